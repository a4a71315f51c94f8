/*
 * NUnit fixture that opens each detail window on the fixed test declarations and checks grid
 * contents, exported files and print previews through the Ventanas helpers. Columna reads a view's
 * column as display strings, and Campo reaches a form member by name. Cuando registers what to do
 * with the next window of a given type, so in every test here it is set up before the click that
 * opens that window. The last two tests point Procesos.ConnectionStringEntidad at a missing
 * catalog to exercise the failure paths.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using static Consulta_DJAI.Tests.Ventanas;
using static Consulta_DJAI.Tests.Form1Tests;

namespace Consulta_DJAI.Tests
{
    /// <summary>
    /// The detail windows Form1 opens on a declaration: items, cancellations, IC04 entries and
    /// third-party interventions, with their exports and previews.
    /// </summary>
    [TestFixture]
    public class DetalleTests
    {
        const string IC1 = "24001IC04000001X";

        /// <summary>
        /// Before each test this clears the recorded messages and calls Conectar, the same call
        /// Form1Tests uses to restore the connection after changing it, so a failing-database test
        /// does not carry its connection into the next one.
        /// </summary>
        [SetUp]
        public void Preparar()
        {
            Mensajes.Clear();
            Conectar();
        }

        [Test]
        public void DetalleDJAI_ItemsConLoDescargadoYDisponible_VistaBasicaEIC04()
        {
            using (frmDetalleDJAI form = new frmDetalleDJAI(D1))
            {
                form.Show();
                // The figures fit quantities taken and left per item: the first item's 60 taken
                // and 40 left, out of the 100 exported below, give 40.00 percent; the second item
                // has nothing left (0.00) and the third has nothing taken (100.00).
                CollectionAssert.AreEqual(new[] { "60.0000", "50.0000", "0.0000" }, Columna(form, "gridView1", "DESCARGADA_"));
                CollectionAssert.AreEqual(new[] { "40.0000", "0.0000", "50.0000" }, Columna(form, "gridView1", "CANTIDAD_DISPONIBLE"));
                CollectionAssert.AreEqual(new[] { "40.00", "0.00", "100.00" }, Columna(form, "gridView1", "DISPONIBLE"));

                Click(form, "cmdInformacionBasica");
                // The basic view still shows the three item rows, each carrying the importer's
                // CUIT.
                Assert.AreEqual(3, Columna(form, "gridView1", "CUIT_IMPO_EXPO").Count(c => c == "30111111111"));

                // Tab page 1 holds the IC04 grid, whose status label counts its two entries.
                Campo<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPageIndex = 1;
                CollectionAssert.AreEqual(new[] { "45.00", "10.00" }, Columna(form, "gridViewIC", "PorcentajeFob"));
                Assert.AreEqual("Cantidad de Registros: 2", Campo<ToolStripStatusLabel>(form, "statuslabelIC").Text);
            }
        }

        [Test]
        public void DetalleDJAI_ExportaLosItemsYPrevisualizaElDetalleDeConsumos()
        {
            using (frmDetalleDJAI form = new frmDetalleDJAI(D1))
            {
                form.Show();
                Click(form, "cmdExportar");
                // This form exports to the Desktop rather than Documents; the 4 lines are the
                // header plus the 3 items, read back with '|' between fields.
                List<string> filas = LeerExportacion(Environment.SpecialFolder.DesktopDirectory, "Exp_" + D1 + "_*.XLS");
                Assert.AreEqual(4, filas.Count);
                StringAssert.StartsWith("DESPACHO|NRO_ITEM|NRO_SUBITEM|CANTIDAD", filas[0]);
                StringAssert.StartsWith(D1 + "|1|0|100", filas[1]);

                string titulo = null;
                List<string> despachos = null;
                Cuando<PrintPreviewDialog>(f => { titulo = f.Text; despachos = ColumnaVistaPrevia(f, "DESPACHO"); f.Close(); });
                Click(form, "cmdExportarInfo");
                // The preview is a separate dialog, so the test waits until the Cuando handler has
                // recorded its title.
                Esperar(() => titulo != null);
                Assert.AreEqual("Detalle de Consumos SIMI", titulo);
                // The focused row's declaration filters the report: its 3 items, item 1/0 once for each IC04.
                CollectionAssert.AreEqual(Enumerable.Repeat(D1, 4), despachos);
            }
        }

        [Test]
        public void DetalleDJAI_EnterSobreUnItem_AbreSusCancelaciones_QueSeExportan()
        {
            using (frmDetalleDJAI form = new frmDetalleDJAI(D1))
            {
                form.Show();
                List<string> cancelaciones = null;
                List<string> exportadas = null;
                Cuando<frmDetalleCancelacion>(f =>
                {
                    cancelaciones = Columna(f, "gridView1", "CANTIDAD");
                    Click(f, "cmdExportarXLS");
                    // The item and subitem follow the declaration in the name, so item 1, subitem
                    // 0 gives Exp_<declaration>I_1SI_0_*.XLS; the 3 lines are the header plus the
                    // two cancellations.
                    exportadas = LeerExportacion(Environment.SpecialFolder.MyDocuments, "Exp_" + D1 + "I_1SI_0_*.XLS");
                    f.Close();
                });
                // Enter on the grid opens the cancellations of the focused item, which is the
                // first row.
                Tecla(Campo<DevExpress.XtraGrid.GridControl>(form, "gridControl1"), (char)Keys.Enter);
                CollectionAssert.AreEqual(new[] { "40.0000", "20.0000" }, cancelaciones);
                Assert.AreEqual(3, exportadas.Count);
            }
        }

        [Test]
        public void DetalleItemsIC_CompletaYBasica_YDetalleIC()
        {
            using (frmDetalleItemsIC form = new frmDetalleItemsIC(IC1))
            {
                form.Show();
                CollectionAssert.AreEqual(new[] { "40.0000", "50.0000" }, Columna(form, "gridView1", "DESCARGADA_"));
                // The designer keeps this button hidden; its handler still switches the view.
                typeof(frmDetalleItemsIC).GetMethod("cmdInformacionBasica_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form, new object[] { null, EventArgs.Empty });
                // Quantities are reparsed and printed with no decimals, so "40.0000" and "40"
                // compare equal.
                CollectionAssert.AreEqual(new[] { "40", "50" }, Columna(form, "gridView1", "CANTIDAD").Select(c => decimal.Parse(c).ToString("0")));
                // In the basic view the report is still filtered by the focused entry (hidden button too).
                List<string> ic04 = null;
                Cuando<PrintPreviewDialog>(f => { ic04 = ColumnaVistaPrevia(f, "IC04"); f.Close(); });
                typeof(frmDetalleItemsIC).GetMethod("cmdExportarInfo_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form, new object[] { null, EventArgs.Empty });
                Esperar(() => ic04 != null);
                CollectionAssert.AreEqual(new[] { IC1, IC1 }, ic04);
                Click(form, "cmdExportar");
                // The header plus the two IC04 item rows.
                Assert.AreEqual(3, LeerExportacion(Environment.SpecialFolder.MyDocuments, "Exp_" + IC1 + "_*.XLS").Count);
            }
            // frmDetalleIC takes a declaration, not an IC04, and lists both IC04 entries of D1.
            using (frmDetalleIC form = new frmDetalleIC(D1))
            {
                form.Show();
                CollectionAssert.AreEqual(new[] { IC1, "24001IC04000002Y" }, Columna(form, "gridViewIC", "Despacho"));
            }
        }

        [Test]
        public void Terceros_ColoreaAprobadasYObservadas_ExportaEImprime()
        {
            using (frmTercerosOrganismos form = new frmTercerosOrganismos(D1))
            {
                form.Show();
                // Single fails the test unless exactly one DataGridView is found among the grid
                // control's child controls.
                DataGridView grilla = Campo<DevExpress.XtraGrid.GridControl>(form, "gridControl1").Controls.OfType<DataGridView>().Single();
                var colores = new Dictionary<int, Color>();
                grilla.CellFormatting += (s, e) => { if (e.ColumnIndex == 0) colores[e.RowIndex] = e.CellStyle.BackColor; };
                // Reading FormattedValue raises CellFormatting for that cell, which records the
                // colour of column 0 for each row in colores.
                foreach (DataGridViewRow fila in grilla.Rows)
                {
                    object texto = fila.Cells[0].FormattedValue;
                }
                CollectionAssert.AreEqual(new[] { "AUT", "OBS", "PEN" }, Columna(form, "gridView1", "codEstadoInt"));
                // The row order follows the codes above: AUT is green, OBS is salmon, and PEN
                // matches neither colour.
                Assert.AreEqual(Color.FromArgb(150, Color.Green), colores[0]);
                Assert.AreEqual(Color.FromArgb(150, Color.Salmon), colores[1]);
                Assert.AreNotEqual(Color.FromArgb(150, Color.Green), colores[2]);
                Assert.AreNotEqual(Color.FromArgb(150, Color.Salmon), colores[2]);

                Click(form, "cmdExportarExcel");
                // Personal is the Documents folder the form writes to; the 4 lines are the header
                // plus the three interventions.
                Assert.AreEqual(4, LeerExportacion(Environment.SpecialFolder.Personal, "Exp_Terc_" + D1 + "_*.XLS").Count);

                string titulo = null;
                Cuando<PrintPreviewDialog>(f => { titulo = f.Text; f.Close(); });
                Click(form, "btnImprimir");
                // Only checks that a preview opened; its content is not inspected.
                Assert.IsNotNull(titulo);
            }
        }

        [Test]
        public void ConUnaBaseQueFalla_LasLecturasDevuelvenNullYLasEscriturasMenosUno()
        {
            Procesos.ConnectionStringEntidad = "Data Source=127.0.0.1,14330;Initial Catalog=noexiste;User ID=djai;Password=djai";
            Assert.IsNull(Detalle_DJAIDA.selectAll(D1));
            Assert.IsNull(Caratula_DJAIDA.SelectBy(new Caratula_DJAIParam()));
            Assert.AreEqual(-1, Caratula_DJAIDA.updateEstado(new Caratula_DJAIParam { Despacho = D1, Id_estado_djai = 2 }));
            Assert.AreEqual(-1, CARATULA_DJAI_EDICIONDA.update(new CARATULA_DJAI_EDICION { DESPACHO = D1 }));
            // One message naming the missing catalog is expected for each of the four failed
            // calls; the joined messages become the failure text.
            Assert.AreEqual(4, Mensajes.Count(m => m.Contains("noexiste")), string.Join("\n", Mensajes));
        }

        [Test]
        public void ConUnaBaseQueFalla_LosDetallesAvisanYSeCierranAlAbrirse()
        {
            Procesos.ConnectionStringEntidad = "Data Source=127.0.0.1,14330;Initial Catalog=noexiste;User ID=djai;Password=djai";
            foreach (Form form in new Form[] { new frmDetalleDJAI(D1), new frmDetalleDJAI(D1, true), new frmDetalleIC(D1),
                new frmDetalleItemsIC(IC1), new frmDetalleCancelacion(D1, "1", "0") })
            {
                using (form)
                {
                    // Each form closes itself while loading, and a modal form closed that way
                    // returns DialogResult.Cancel; the form name shows which one failed.
                    Assert.AreEqual(DialogResult.Cancel, form.ShowDialog(), form.Name);
                }
            }
            // One ": Error" message per form, five in all.
            Assert.AreEqual(5, Mensajes.Count(m => m == ": Error"), string.Join("\n", Mensajes));
        }
    }
}
