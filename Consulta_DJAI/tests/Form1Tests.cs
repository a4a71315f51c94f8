/*
 * NUnit fixture that drives the main Form1 window. Each test builds a fresh form, runs searches
 * through its filter controls, and checks the declarations returned, the windows its buttons open
 * and the edits saved to the database. Buscar applies a filter action, clicks the search button
 * and returns the Despacho column. BuscarYEnfocar searches for one declaration and focuses it, and
 * Fila returns that focused row. The assembly-wide STA apartment is what Windows Forms controls
 * and modal dialogs require on the test thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using static Consulta_DJAI.Tests.Ventanas;

[assembly: Apartment(ApartmentState.STA)]

namespace Consulta_DJAI.Tests
{
    /// <summary>
    /// The main window as Program.Main starts it, on the declarations of tests/data.sql. Only D3 is
    /// edited, so the other tests' expectations hold in any order.
    /// </summary>
    [TestFixture]
    public class Form1Tests
    {
        /// <summary>
        /// The filter cases depend on these ids: "073" and "000002" occur only in D2, so each of
        /// those searches finds D2 alone.
        /// </summary>
        public const string D1 = "24001DJAI000001A", D2 = "24073DJAI000002B", D3 = "23001DJAI000003C", D4 = "24001DJAI000004D";

        /// <summary>
        /// Recreated in SetUp and closed in TearDown, so every test starts from an unfiltered
        /// window.
        /// </summary>
        Form1 form;

        [SetUp]
        public void Abrir()
        {
            Mensajes.Clear();
            Vigilar();
            // Assigned before Form1 is built, so anything the constructor reads from it already
            // sees "DJAI".
            Procesos.Parametro1LineaComando = "DJAI";
            form = new Form1();
            form.Show();
        }

        [TearDown]
        public void Cerrar()
        {
            form.Close();
        }

        /// <summary>
        /// Filters set through the action stay on the form, so successive calls narrow the same
        /// search unless the control is reset.
        /// </summary>
        List<string> Buscar(Action<Form1> filtros)
        {
            filtros(form);
            Click(form, "cmdBuscar");
            return Columna(form, "gridView1", "Despacho");
        }

        void BuscarYEnfocar(string despacho)
        {
            Buscar(f => Campo<TextBox>(f, "txDespacho").Text = despacho);
            // A full declaration number matches one row, which becomes row 0 and is focused.
            Enfocar(form, "gridView1", 0);
        }

        Caratula_DJAI Fila()
        {
            // The as cast gives null when the focused row is not a Caratula_DJAI, for example when
            // nothing is focused.
            return Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").GetFocusedRow() as Caratula_DJAI;
        }

        [Test]
        public void Inicio_ConEntidadConocida_ListaLosEstadosYElUltimoArchivo()
        {
            DevExpress.XtraEditors.ComboBoxEdit estados = Campo<DevExpress.XtraEditors.ComboBoxEdit>(form, "cboEstado");
            Assert.AreEqual("TODOS", estados.Text);
            CollectionAssert.Contains(estados.Properties.Items.Cast<object>().Select(e => e.ToString()).ToList(), "VENCIDA");
            StringAssert.Contains("ARCH-002", Campo<ToolStripStatusLabel>(form, "statuslabel2").Text);
        }

        [Test]
        public void Inicio_ConEntidadDesconocida_AvisaQueLaConexionEstaVaciaYTermina()
        {
            Procesos.ConnectionStringEntidad = null;
            try
            {
                // Program.Main is private, so it is called by reflection with "NOEXISTE" as its
                // single argument; with the connection string cleared, the expected message names
                // that entity.
                typeof(Form1).Assembly.GetType("Consulta_DJAI.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { new[] { "NOEXISTE" } });
                Assert.That(Mensajes, Has.Some.Contains("La cadena de conexión NOEXISTE no puede estar vacía"));
            }
            finally
            {
                // Restores the connection even if the assertion fails, so later tests can still
                // reach the database.
                Conectar();
            }
        }

        [Test]
        public void Buscar_EstadoYFechasAcotanLaLista()
        {
            // An empty filter returns all four declarations, in any order.
            CollectionAssert.AreEquivalent(new[] { D1, D2, D3, D4 }, Buscar(f => { }));
            Assert.AreEqual("Cantidad de Registros: 4", Campo<ToolStripStatusLabel>(form, "statuslabel1").Text);
            Click(form, "cmdExportar");
            // The header plus the four rows.
            Assert.AreEqual(5, LeerExportacion(Environment.SpecialFolder.MyDocuments, "Exp_DJAI_*.XLS").Count);
            // The filters accumulate: state index 1 leaves D1 and D4, a start date of 1 Feb 2024
            // then leaves only D4, and an end date of 31 Jan 2024, before that start, leaves
            // nothing.
            CollectionAssert.AreEquivalent(new[] { D1, D4 }, Buscar(f => Campo<DevExpress.XtraEditors.ComboBoxEdit>(f, "cboEstado").SelectedIndex = 1));
            CollectionAssert.AreEquivalent(new[] { D4 }, Buscar(f => Campo<DevExpress.XtraEditors.DateEdit>(f, "dtDesde").DateTime = new DateTime(2024, 2, 1)));
            Assert.IsEmpty(Buscar(f => Campo<DevExpress.XtraEditors.DateEdit>(f, "dtHasta").DateTime = new DateTime(2024, 1, 31)));
        }

        [Test]
        public void Buscar_FiltrosDeItemsYDeLaDeclaracion()
        {
            var casos = new Dictionary<string, string[]>
            {
                { "txCuit:3011", new[] { D1 } },
                { "txDiasRestantes:50", new[] { D1, D3 } },
                { "txNombre:acme", new[] { D1 } },
                { "txAduana:073", new[] { D2 } },
                { "txDespacho:000002", new[] { D2 } },
                { "txArticulo:TORNILLO", new[] { D1 } },
                { "txPosicion:8501.52", new[] { D2 } },
                { "txPais:ALEMANIA", new[] { D2 } },
            };
            foreach (var caso in casos)
            {
                // Each key is a control name and a text split at ':', so "txAduana:073" types 073
                // into txAduana.
                string[] campo = caso.Key.Split(':');
                List<string> encontradas = Buscar(f => Campo<TextBox>(f, campo[0]).Text = campo[1]);
                // Cleared so that the next case searches with only its own filter.
                Campo<TextBox>(form, campo[0]).Text = "";
                CollectionAssert.AreEquivalent(caso.Value, encontradas, caso.Key);
            }
        }

        [Test]
        public void Botones_AbrenSuVentanaSobreLaDeclaracionEnfocada()
        {
            BuscarYEnfocar(D1);
            var abiertas = new List<string>();
            // cmdDetalle and cmdIC04 both open frmDetalleDJAI and differ only in the starting tab,
            // 0 for the items and 1 for IC04, as the expected strings show.
            Cuando<frmDetalleDJAI>(f => { abiertas.Add("Detalle " + Campo<string>(f, "idn_despacho") + " " + Campo<DevExpress.XtraTab.XtraTabControl>(f, "xtraTabControl1").SelectedTabPageIndex); f.Close(); });
            Click(form, "cmdDetalle");
            Cuando<frmDetalleDJAI>(f => { abiertas.Add("IC04 " + Campo<string>(f, "idn_despacho") + " " + Campo<DevExpress.XtraTab.XtraTabControl>(f, "xtraTabControl1").SelectedTabPageIndex); f.Close(); });
            Click(form, "cmdIC04");
            Cuando<frmTercerosOrganismos>(f => { abiertas.Add("Terceros " + Campo<Label>(f, "lblDeclaracion").Text); f.Close(); });
            Click(form, "cmdTerceros");
            Cuando<Forms.frmReportes>(f => { abiertas.Add("Reportes"); f.Close(); });
            Click(form, "cmdReportes");
            CollectionAssert.AreEqual(new[] { "Detalle " + D1 + " 0", "IC04 " + D1 + " 1", "Terceros " + D1, "Reportes" }, abiertas);
        }

        [Test]
        public void Estado_Aceptado_SeVeEnLaFilaYQuedaConSuMovimiento()
        {
            BuscarYEnfocar(D3);
            // The movement count before any edit, kept for comparison after each step.
            int movimientos = Movimientos_Estados_DespachosDA.selectBy(D3).Count;
            // With no state chosen (the current one is not in the list) Aceptar saves nothing.
            using (frmEditDJAI sinEstado = new frmEditDJAI(D3, "SIN ESTADO"))
            {
                sinEstado.Show();
                Click(sinEstado, "cmdAceptar");
                Assert.IsNull(sinEstado._NuevoEstado);
            }
            Assert.AreEqual(movimientos, Movimientos_Estados_DespachosDA.selectBy(D3).Count);
            Cuando<frmEditDJAI>(f =>
            {
                Assert.AreEqual("VENCIDA", Campo<DevExpress.XtraEditors.ComboBoxEdit>(f, "cboEstado").Text);
                // Index 3 is ANULADA, which the asserts below expect to be stored as state id 4.
                Campo<DevExpress.XtraEditors.ComboBoxEdit>(f, "cboEstado").SelectedIndex = 3;
                Click(f, "cmdAceptar");
            });
            Click(form, "cmdEstado");

            Assert.AreEqual("ANULADA", Fila().Estado);
            Assert.AreEqual("ANULADA", Caratula_DJAIDA.SelectBy(new Caratula_DJAIParam { Despacho = D3 })[0].Estado);
            List<Movimientos_Estados_Despachos> despues = Movimientos_Estados_DespachosDA.selectBy(D3);
            Assert.AreEqual(movimientos + 1, despues.Count);
            // Reads the first entry, so the check expects selectBy to return the newest movement
            // first.
            Assert.AreEqual(4, despues[0].Id_Estado);
        }

        [Test]
        public void Vencimiento_Aceptado_SeVeEnLaFila_YUnaFechaAnteriorA2001SeEleva()
        {
            BuscarYEnfocar(D3);
            Cuando<frmEditFechaProrrogaDJAI>(f =>
            {
                // A 1999 date is entered; the asserts expect it saved as 1 January 2001, both in
                // the row and in the database.
                Campo<DevExpress.XtraEditors.DateEdit>(f, "dtFechaVto").DateTime = new DateTime(1999, 5, 5);
                Click(f, "cmdAceptar");
            });
            Click(form, "cmdVencimiento");

            Assert.AreEqual(new DateTime(2001, 1, 1), Fila().Fecha_vencimiento);
            Assert.AreEqual(new DateTime(2001, 1, 1), Caratula_DJAIDA.SelectBy(new Caratula_DJAIParam { Despacho = D3 })[0].Fecha_vencimiento);
        }

        [Test]
        public void Observaciones_Aceptadas_SeVenEnLaFilaYEnLaBase()
        {
            BuscarYEnfocar(D3);
            Cuando<frmEditObsDJAI>(f =>
            {
                Campo<TextBox>(f, "txObservaciones").Text = "REVISAR CERTIFICADO";
                Click(f, "cmdAceptar");
            });
            Click(form, "cmdObservaciones");

            Assert.AreEqual("REVISAR CERTIFICADO", Fila().Observaciones);
            Assert.AreEqual("REVISAR CERTIFICADO", Caratula_DJAIDA.SelectBy(new Caratula_DJAIParam { Despacho = D3 })[0].Observaciones);
        }

        [Test]
        public void Movimientos_DeLaDeclaracionEnfocada_ConYSinLaTildeDeCambiosDeEstado()
        {
            BuscarYEnfocar(D2);
            // D2 has three movements, two of which are state changes.
            Assert.AreEqual(3, Columna(form, "gridViewMovimientos", "Descripcion").Count);
            Campo<CheckBox>(form, "chkSoloCambiosEstado").Checked = true;
            CollectionAssert.AreEquivalent(new[] { "OFICIALIZADA", "SALIDA" }, Columna(form, "gridViewMovimientos", "Descripcion"));
        }

        [Test]
        public void DatosAsignados_SeGuardanYSeLeenAlVolverALaDeclaracion()
        {
            // D2 already carries assigned data, while D1 has none, as the empty text below shows.
            BuscarYEnfocar(D2);
            Assert.AreEqual("MARITIMO", Campo<TextBox>(form, "txMedioTransporte").Text);

            BuscarYEnfocar(D1);
            Assert.AreEqual("", Campo<TextBox>(form, "txMedioTransporte").Text);
            Campo<TextBox>(form, "txMedioTransporte").Text = "AEREO";
            Campo<DevExpress.XtraEditors.DateEdit>(form, "dtFechaArribo").DateTime = new DateTime(2024, 6, 1);
            Campo<TextBox>(form, "txNotas").Text = "GUIA 123";
            Click(form, "cmdGuardarAsignados");
            Assert.AreEqual("AEREO", Fila().MedioTransporteAsignado);

            // Searching and focusing D1 again reloads its values, so the checks below show they
            // were stored.
            BuscarYEnfocar(D1);
            Assert.AreEqual("AEREO", Campo<TextBox>(form, "txMedioTransporte").Text);
            // Only the date part is compared, so any time of day the control adds is ignored.
            Assert.AreEqual(new DateTime(2024, 6, 1), Campo<DevExpress.XtraEditors.DateEdit>(form, "dtFechaArribo").DateTime.Date);
            Assert.AreEqual("GUIA 123", Campo<TextBox>(form, "txNotas").Text);
        }
    }
}
