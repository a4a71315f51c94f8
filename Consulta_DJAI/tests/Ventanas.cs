using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;

namespace Consulta_DJAI.Tests
{
    /// <summary>
    /// Drives the program's windows from a test: a UI timer closes every message box (recording its
    /// caption and text) and hands each window a test waits for to the test's action, so modal dialogs
    /// can be answered while the form that opened them waits.
    /// </summary>
    static class Ventanas
    {
        public static readonly List<string> Mensajes = new List<string>();
        static readonly List<KeyValuePair<Type, Action<Form>>> pendientes = new List<KeyValuePair<Type, Action<Form>>>();
        static readonly HashSet<Form> atendidas = new HashSet<Form>();
        static Timer timer;

        public static void Cuando<T>(Action<T> accion) where T : Form
        {
            pendientes.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => accion((T)f)));
            Vigilar();
        }

        public static void Vigilar()
        {
            if (timer != null) return;
            timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || !f.IsHandleCreated || atendidas.Contains(f)) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        atendidas.Add(f);
                        Mensajes.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.BeginInvoke(new Action(f.Close));
                        continue;
                    }
                    int i = pendientes.FindIndex(p => p.Key.IsInstanceOfType(f));
                    if (i < 0) continue;
                    Action<Form> accion = pendientes[i].Value;
                    pendientes.RemoveAt(i);
                    atendidas.Add(f);
                    // Run outside the tick, so a dialog the action opens is served by later ticks.
                    f.BeginInvoke(new Action(() => accion(f)));
                }
            };
            timer.Start();
        }

        /// <summary>Pumps messages until the condition holds, or fails after a few seconds.</summary>
        public static void Esperar(Func<bool> condicion)
        {
            Vigilar();
            DateTime limite = DateTime.Now.AddSeconds(15);
            while (!condicion())
            {
                if (DateTime.Now > limite) throw new TimeoutException("La ventana no llegó al estado esperado");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>A control or field of a form, by its designer name.</summary>
        public static T Campo<T>(object objeto, string nombre)
        {
            return (T)objeto.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(objeto);
        }

        /// <summary>The rows of a grid as shown: the display text of the column with that field name.</summary>
        public static List<string> Columna(object form, string vista, string fieldName)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, vista);
            DataGridView grilla = view.GridControl.Controls.OfType<DataGridView>().First();
            return Enumerable.Range(0, grilla.Rows.Count).Select(i => view.GetRowCellDisplayText(i, view.Columns[fieldName])).ToList();
        }

        /// <summary>The rows a report preview shows: the texts of the column with that caption.</summary>
        public static List<string> ColumnaVistaPrevia(PrintPreviewDialog vista, string encabezado)
        {
            int columna = Array.IndexOf(Campo<string[]>(vista.Document, "encabezados"), encabezado);
            return Campo<List<string[]>>(vista.Document, "filas").Select(f => f[columna]).ToList();
        }

        /// <summary>Focuses a row of a grid as a click on it would.</summary>
        public static void Enfocar(object form, string vista, int fila)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, vista);
            DataGridView grilla = view.GridControl.Controls.OfType<DataGridView>().First();
            grilla.CurrentCell = grilla.Rows[fila].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        /// <summary>The rows of the one .xls file a window exported into the folder.</summary>
        public static List<string> LeerExportacion(Environment.SpecialFolder carpeta, string patron)
        {
            string archivo = Directory.GetFiles(Environment.GetFolderPath(carpeta), patron).Single();
            try
            {
                using (FileStream stream = File.OpenRead(archivo))
                {
                    NPOI.SS.UserModel.ISheet hoja = new HSSFWorkbook(stream).GetSheetAt(0);
                    return Enumerable.Range(0, hoja.LastRowNum + 1)
                        .Select(i => string.Join("|", hoja.GetRow(i).Cells.Select(c => c.ToString()))).ToList();
                }
            }
            finally
            {
                File.Delete(archivo);
            }
        }

        /// <summary>A key typed on a grid, as its inner DataGridView receives it.</summary>
        public static void Tecla(Control grid, char tecla)
        {
            DataGridView grilla = grid.Controls.OfType<DataGridView>().First();
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grilla, new object[] { new KeyPressEventArgs(tecla) });
        }

        public static void Click(object form, string boton)
        {
            Campo<Button>(form, boton).PerformClick();
        }

        /// <summary>Connects as Program.Main and Form1 do, to the entity the tests use.</summary>
        public static void Conectar()
        {
            Procesos.Conectar("DJAI");
            Vigilar();
        }
    }
}
