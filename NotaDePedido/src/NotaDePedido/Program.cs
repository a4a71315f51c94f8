/*
 * Starts the order-entry window from command-line input. Main stores the first two arguments in
 * GlobalVar, logs the start, and runs Form1 with both values. Any exception is logged and shown in
 * a message box.
 */
using System;
using System.Windows.Forms;

namespace NotaDePedido
{
    public static class Program
    {
        private static bool primeraVez = true;

        [STAThread]
        public static void Main(string[] argumentos)
        {
            try
            {
                Application.EnableVisualStyles();
                // Allowed only before the process's first window; a test calls Main more than once.
                if (primeraVez) Application.SetCompatibleTextRenderingDefault(false);
                primeraVez = false;

                // Both arguments are required. With fewer than two, the indexer throws
                // IndexOutOfRangeException, and the catch below handles it.
                GlobalVar.NroDjai           = argumentos[0];
                GlobalVar.ConnectionString  = argumentos[1];

                Log.getLog().Info("COMIENZA PROGRAMA NroDjai_parametro " + GlobalVar.NroDjai);

                Application.Run(new Form1(GlobalVar.NroDjai, GlobalVar.ConnectionString));
            }
            catch (Exception e)
            {
                // Exceptions raised while Form1 runs also reach this handler, so Main never
                // rethrows.
                Log.getLog().Error("Main " + e.Message);
                MessageBox.Show(e.Message);
            }
        }
    }
}
