/*
 * Starts the application in a single instance: a named system mutex tells a second launch to show
 * a notice and exit. The first instance stores an optional command-line argument in Procesos and
 * runs Form1 until it closes.
 */
using System;
using System.Windows.Forms;

namespace Consulta_DJAI
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool creoNueva;
            // Taking ownership at creation makes creoNueva false for any later process that opens
            // the same name while this one runs.
            System.Threading.Mutex mutex = new System.Threading.Mutex(true, "Consulta_DJAI", out creoNueva);

            if (creoNueva == true)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                
                // Only exactly one argument is kept. Zero or two or more arguments are ignored.
                if (args.Length == 1)
                {
                    Procesos.Parametro1LineaComando = args[0];
                }
                
                Application.Run(new Form1());
               
                // Reached only after Application.Run returns, when the main form closes, so the
                // mutex is held for the whole session.
                mutex.ReleaseMutex();
                   
            }
            else
            {
                MessageBox.Show("La aplicacion ya esta iniciada", "¡Atención!", MessageBoxButtons.OK, MessageBoxIcon.Information);
              
            }

        }
    }
}
