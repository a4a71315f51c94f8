/*
 * NUnit tests that drive the order-note form and its spreadsheet export end to end, on an STA
 * thread as Windows Forms requires. Two tests build Form1 from a note number and a connection
 * string and check its grid rows, its total label, and that a failed connection leaves the grid
 * empty. One test calls Program.Main without a connection string and looks for the error appended
 * to the log. The export tests write real .xls files: one reads the file back record by record to
 * find cell values and the date format, and the other checks how ExcelDocument shares cell
 * formats. cerrandoDialogos lets the tests that raise dialogs run unattended.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using XLSExportDemo;

namespace NotaDePedido.Tests
{
    /// <summary>
    /// Needs MariaDB with db/schema.sql and tests/data.sql loaded and the SQL Server stand-in on port 14330.
    /// The export writes to the Documents folder ($HOME under Mono): run with HOME set to a temporary folder.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class NotaDePedidoTests
    {
        private const string conexion = "Data Source=127.0.0.1,14330;Initial Catalog=procesoxml;User ID=nota;Password=nota";

        [Test]
        public void LaNotaMuestraLosRenglonesYElTotal()
        {
            // The constructor loads the note at once, so the grid and the total can be checked
            // without showing the form.
            Form1 form = new Form1("12001DJAI165224E", conexion);

            Assert.AreEqual(2, form.grilla.Rows.Count);
            Assert.AreEqual("Rodamiento de bolas", form.grilla.Rows[0].Cells[1].Value);
            Assert.AreEqual("Correa dentada", form.grilla.Rows[1].Cells[1].Value);
            // Formatted with N2 in the current culture, as the label shows it, so the test passes
            // whatever the machine's number format is.
            Assert.AreEqual("Total U$S: " + 1750.50m.ToString("N2"), form.lblTotal.Text);
        }

        [Test]
        public void LaExportacionEscribeLasCeldasYLaFechaConSuFormato()
        {
            ReporteColumnas renglon = new ReporteColumnas();
            renglon.setDescripcion("Rodamiento de bolas");
            renglon.setCantidad(100);
            // The shipping date goes in as text in the current culture's format, yet the export is
            // expected to write it as a date number (checked at "1,12").
            renglon.setFECHA_EMBARQUE(new DateTime(2012, 3, 15).ToString());
            string ruta = Form1.exportar("TEST0001", new List<ReporteColumnas> { renglon }, 1025.5m);

            Assert.AreEqual(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "NotaDePedido_TEST0001.xls"), ruta);
            Dictionary<string, object> celdas = new Dictionary<string, object>();
            Dictionary<string, int> xfs = new Dictionary<string, int>();
            List<string> formatos = new List<string>();
            List<int> formatoDeXf = new List<int>();
            Encoding encoding = Encoding.GetEncoding(1252);
            using (BinaryReader lector = new BinaryReader(File.OpenRead(ruta)))
            {
                // Reads the file as a chain of records: a 2-byte id, a 2-byte length, then that
                // many data bytes. Only cells, formats and the format link of each cell style are
                // collected.
                while (lector.BaseStream.Position < lector.BaseStream.Length)
                {
                    int id = lector.ReadUInt16();
                    byte[] datos = lector.ReadBytes(lector.ReadUInt16());
                    if (id == 0x041E)
                        formatos.Add(encoding.GetString(datos, 3, datos[2]));
                    else if (id == 0x0443)
                        formatoDeXf.Add(datos[1]);
                    else if (id == 0x0203 || id == 0x0204)
                    {
                        // Cells are keyed "row,column" from the first two 16-bit fields of the
                        // record. Row 0 holds the captions, so the exported line is row 1.
                        string celda = BitConverter.ToUInt16(datos, 0) + "," + BitConverter.ToUInt16(datos, 2);
                        xfs[celda] = BitConverter.ToUInt16(datos, 4);
                        celdas[celda] = id == 0x0203 ? (object)BitConverter.ToDouble(datos, 6) : encoding.GetString(datos, 8, BitConverter.ToUInt16(datos, 6));
                    }
                }
            }
            File.Delete(ruta);

            Assert.AreEqual("Descripción", celdas["0,1"]);
            Assert.AreEqual("Rodamiento de bolas", celdas["1,1"]);
            Assert.AreEqual(100.0, celdas["1,4"]);
            Assert.AreEqual(new DateTime(2012, 3, 15).ToOADate(), celdas["1,12"]);
            // Follows the chain from a cell to its style: the cell's style number picks an entry
            // in formatoDeXf, whose byte is a position in formatos. The date cell must end up at
            // the dd/mm/yyyy format.
            Assert.AreEqual("dd/mm/yyyy", formatos[formatoDeXf[xfs["1,12"]]]);
            // The total passed to exportar lands in row 2, column 9, the row after the single data
            // line.
            Assert.AreEqual(1025.5, celdas["2,9"]);
        }

        [Test]
        public void UnInicioSinLaCadenaDeConexionRegistraElError()
        {
            string archivoLog = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "NotaDePedido.log");
            // The log's length is taken before the run so that only the text this run appends is
            // searched; a missing log counts as 0.
            long largo = File.Exists(archivoLog) ? new FileInfo(archivoLog).Length : 0;

            // Main gets only the note number. Exactly one dialog is expected before it returns.
            Assert.AreEqual(1, cerrandoDialogos(() => Program.Main(new[] { "12001DJAI165224E" })));

            StringAssert.Contains("ERROR Main Index was outside the bounds of the array", File.ReadAllText(archivoLog).Substring((int)largo));
        }

        [Test]
        public void UnaListaNulaDejaLaNotaSinRenglones()
        {
            Form1 form = null;
            // Port 1 and a one-second timeout make the connection fail quickly. Exactly one dialog
            // is expected, and the form must still be built with an empty grid.
            Assert.AreEqual(1, cerrandoDialogos(() => form = new Form1("12001DJAI165224E", "Data Source=127.0.0.1,1;User ID=nota;Password=nota;Connect Timeout=1")));
            Assert.AreEqual(0, form.grilla.Rows.Count);
        }

        [Test]
        public void LasCeldasConIgualFormatoCompartenSuXF()
        {
            ExcelDocument documento = new ExcelDocument();
            // Cells 0 and 1 keep the default look, cell 2 is bold and cell 3 holds a date, so
            // three distinct FXIndex values are expected, with the first two equal. The indexes
            // are read only after Save.
            CellInfo[] celdas = Enumerable.Range(0, 4).Select(columna => documento.Cell(0, columna)).ToArray();
            celdas[2].Font = new Font(documento.DefaultFont, FontStyle.Bold);
            celdas[3].Value = DateTime.Today;
            string ruta = Path.GetTempFileName();
            documento.Save(ruta);
            File.Delete(ruta);

            Assert.AreEqual(celdas[0].FXIndex, celdas[1].FXIndex);
            Assert.AreEqual(3, celdas.Select(celda => celda.FXIndex).Distinct().Count());
        }

        /// <summary>
        /// Runs accion, closing each modal dialog it opens (a MessageBox would block for ever); returns how many it closed.
        /// </summary>
        private static int cerrandoDialogos(Action accion)
        {
            int cerrados = 0;
            // A Windows Forms timer ticks on the thread's message loop, and that loop also runs
            // while a modal dialog is open, so the ticks reach dialogs opened inside accion.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 300;
                timer.Tick += delegate
                {
                    // The modal forms are copied with ToList first, because closing a form removes
                    // it from Application.OpenForms while the loop would still be walking that
                    // collection.
                    foreach (Form dialogo in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
                    {
                        dialogo.Close();
                        cerrados++;
                    }
                };
                timer.Start();
                // accion runs on this thread; leaving the using block disposes the timer and stops
                // further ticks.
                accion();
            }
            return cerrados;
        }
    }
}
