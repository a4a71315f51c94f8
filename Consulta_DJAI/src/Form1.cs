/*
 * Drives the declaration search screen. On load it connects with the first command-line argument,
 * fills the state combo and shows the last loaded file. Buscar turns the filter fields into a
 * Caratula_DJAIParam, runs the search while a progress dialog is shown, and binds the resulting
 * list to the main grid. Each focus change in that grid, and each toggle of the state-change
 * checkbox, reloads the movements grid and the assigned-data fields for the focused declaration.
 * When an edit dialog closes, its public result field is copied into the focused row object and
 * the grid is refreshed, so no new search is needed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Consulta_DJAI
{
    /// <summary>
    /// Main window: connects to the entity given on the command line, searches declarations and opens
    /// the detail, edit, third-party and report windows on the focused one.
    /// </summary>
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            Procesos.Conectar(Procesos.Parametro1LineaComando);
            // Conectar has already shown the message and ended the message loop.
            if (string.IsNullOrEmpty(Procesos.ConnectionStringEntidad))
            {
                return;
            }

            List<ESTADOS_DJAI> estados = Estados_DJAIDA.selectAll(true);
            if (estados != null)
            {
                foreach (ESTADOS_DJAI estado in estados)
                {
                    cboEstado.Properties.Items.Add(estado);
                }
                // The first state starts selected, so a search filters by it unless the user picks
                // another.
                cboEstado.SelectedIndex = 0;
            }

            List<MovimientoEstadosDJAI> ultimo = MovimientoEstadosDJAIDA.UltimoArchivoCargado();
            if (ultimo != null && ultimo.Count > 0)
            {
                statuslabel2.Text = "Ultimo archivo cargado: " + ultimo[0].IdArchivoOrigen;
            }
        }

        /// <summary>
        /// Empty fields are left unset, so the procedure does not filter by them.
        /// </summary>
        private void cmdBuscar_Click(object sender, EventArgs e)
        {
            Caratula_DJAIParam param = new Caratula_DJAIParam();
            // The combo holds ESTADOS_DJAI objects, and their Generadorid is sent as the state
            // filter.
            if (cboEstado.SelectedItem != null) param.Id_estado_djai = (cboEstado.SelectedItem as ESTADOS_DJAI).Generadorid;
            // A date editor with no value sets no date bound. A picked date is sent as text such
            // as 2020-03-15, whatever the user's culture.
            if (dtDesde.EditValue != null) param.Fecha_desde = dtDesde.DateTime.ToString("yyyy-MM-dd");
            if (dtHasta.EditValue != null) param.Fecha_hasta = dtHasta.DateTime.ToString("yyyy-MM-dd");
            int dias;
            // Text that does not parse leaves the filter unset: "15" sends 15, while "" or "abc"
            // sends nothing.
            if (int.TryParse(txDiasRestantes.Text, out dias)) param.Dias_restantes = dias;
            param.Cuit_impo_expo = Texto(txCuit);
            param.Nombre_impo_expo = Texto(txNombre);
            param.Articulo = Texto(txArticulo);
            param.Cod_aduana = Texto(txAduana);
            param.Despacho = Texto(txDespacho);
            param.Posicion_arancelaria = Texto(txPosicion);
            param.Pais_procedencia = Texto(txPais);

            // The dialog is shown modeless and repainted at once, because the search that follows
            // blocks the UI thread until it returns.
            ProgressDialog progreso = new ProgressDialog("Buscando declaraciones...", FormStartPosition.CenterParent);
            progreso.Show(this);
            progreso.Refresh();
            List<Caratula_DJAI> lista = Caratula_DJAIDA.SelectBy(param);
            progreso.Close();

            // When the list is null the grid and the record count stay as they were.
            if (lista == null)
            {
                MessageBox.Show("Error");
                return;
            }
            statuslabel1.Text = "Cantidad de Registros: " + lista.Count.ToString();
            gridControl1.DataSource = lista;
            gridView1.GridControl = gridControl1;
            // Loads the detail panel for whichever row is focused once the new list is bound.
            cargarDatosDeclaracion();
        }

        private static string Texto(TextBox caja)
        {
            // Whitespace-only text becomes null, which leaves the field unset: "  " gives null and
            // " 20 " gives "20".
            return caja.Text.Trim() == "" ? null : caja.Text.Trim();
        }

        private Caratula_DJAI DeclaracionActual()
        {
            // Null when the grid is empty or no data row has focus, so every button handler checks
            // it first.
            return gridView1.GetFocusedRow() as Caratula_DJAI;
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            cargarDatosDeclaracion();
        }

        private void chkSoloCambiosEstado_CheckedChanged(object sender, EventArgs e)
        {
            cargarDatosDeclaracion();
        }

        /// <summary>
        /// Shows the focused declaration's state movements and its assigned transport, arrival date
        /// and notes.
        /// </summary>
        private void cargarDatosDeclaracion()
        {
            Caratula_DJAI caratula = DeclaracionActual();
            if (caratula == null)
            {
                return;
            }

            // The checkbox chooses between the two selectBy calls. Toggling it runs this method
            // again through its handler.
            gridControlMovimientos.DataSource = chkSoloCambiosEstado.Checked
                ? Movimientos_Estados_DespachosDA.selectBy(caratula.Despacho, 1)
                : Movimientos_Estados_DespachosDA.selectBy(caratula.Despacho);

            // Without a saved edit record, a new CARATULA_DJAI_EDICION supplies the values,
            // replacing those shown for the previously focused declaration.
            CARATULA_DJAI_EDICION edicion = CARATULA_DJAI_EDICIONDA.selectById(caratula.Despacho) ?? new CARATULA_DJAI_EDICION();
            txMedioTransporte.Text = edicion.MedioTransporteAsignado;
            dtFechaArribo.DateTime = edicion.FechaArrivoAsignada;
            txNotas.Text = edicion.NotasAsignadas;
        }

        private void cmdGuardarAsignados_Click(object sender, EventArgs e)
        {
            Caratula_DJAI caratula = DeclaracionActual();
            if (caratula == null)
            {
                return;
            }
            CARATULA_DJAI_EDICION edicion = new CARATULA_DJAI_EDICION();
            edicion.DESPACHO = caratula.Despacho;
            edicion.MedioTransporteAsignado = txMedioTransporte.Text;
            edicion.FechaArrivoAsignada = dtFechaArribo.DateTime;
            edicion.NotasAsignadas = txNotas.Text;
            // The row object in the grid changes only when the update reports at least one
            // affected row, so what the grid shows stays in line with what was saved.
            if (CARATULA_DJAI_EDICIONDA.update(edicion) > 0)
            {
                caratula.MedioTransporteAsignado = edicion.MedioTransporteAsignado;
                caratula.FechaArrivoAsignada = edicion.FechaArrivoAsignada;
                caratula.NotasAsignadas = edicion.NotasAsignadas;
                gridView1.RefreshData();
            }
        }

        private void cmdDetalle_Click(object sender, EventArgs e)
        {
            Caratula_DJAI caratula = DeclaracionActual();
            if (caratula != null) new frmDetalleDJAI(caratula.Despacho).ShowDialog(this);
        }

        private void cmdIC04_Click(object sender, EventArgs e)
        {
            Caratula_DJAI caratula = DeclaracionActual();
            // Same window as Detalle, but the IC04 button opens it with the second argument set to
            // true.
            if (caratula != null) new frmDetalleDJAI(caratula.Despacho, true).ShowDialog(this);
        }

        private void cmdEstado_Click(object sender, EventArgs e)
        {
            Caratula_DJAI caratula = DeclaracionActual();
            if (caratula == null) return;
            frmEditDJAI frm = new frmEditDJAI(caratula.Despacho, caratula.Estado);
            frm.ShowDialog(this);
            // A null result means the dialog gave no new state. Otherwise the row and the
            // movements panel are both reloaded.
            if (frm._NuevoEstado != null)
            {
                caratula.Estado = frm._NuevoEstado;
                gridView1.RefreshData();
                cargarDatosDeclaracion();
            }
        }

        private void cmdVencimiento_Click(object sender, EventArgs e)
        {
            Caratula_DJAI caratula = DeclaracionActual();
            if (caratula == null) return;
            frmEditFechaProrrogaDJAI frm = new frmEditFechaProrrogaDJAI(caratula.Despacho, caratula.Fecha_vencimiento);
            frm.ShowDialog(this);
            // DateTime.MinValue is the dialog's value for "not accepted", so the row keeps its old
            // due date.
            if (frm._NUEVA_FECHAPRORROGA != DateTime.MinValue)
            {
                caratula.Fecha_vencimiento = frm._NUEVA_FECHAPRORROGA;
                gridView1.RefreshData();
            }
        }

        private void cmdObservaciones_Click(object sender, EventArgs e)
        {
            Caratula_DJAI caratula = DeclaracionActual();
            if (caratula == null) return;
            frmEditObsDJAI frm = new frmEditObsDJAI(caratula.Despacho, caratula.Observaciones);
            frm.ShowDialog(this);
            // A null result leaves the row's observations unchanged.
            if (frm._NUEVASOBSERVACIONES != null)
            {
                caratula.Observaciones = frm._NUEVASOBSERVACIONES;
                gridView1.RefreshData();
            }
        }

        private void cmdTerceros_Click(object sender, EventArgs e)
        {
            Caratula_DJAI caratula = DeclaracionActual();
            if (caratula != null) new frmTercerosOrganismos(caratula.Despacho).ShowDialog(this);
        }

        private void cmdReportes_Click(object sender, EventArgs e)
        {
            new Forms.frmReportes().ShowDialog(this);
        }

        private void cmdExportar_Click(object sender, EventArgs e)
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            // The file number comes from the Documents folder's last-write ticks plus one. For
            // example, ticks of 638000000000000000 give Exp_DJAI_638000000000000001.XLS.
            long num = new DirectoryInfo(folder).LastWriteTime.Ticks + 1;
            string fileName = Path.Combine(folder, String.Format("Exp_DJAI_{0}.XLS", num));
            DevExpress.XtraPrinting.XlsExportOptions options = new DevExpress.XtraPrinting.XlsExportOptions();
            options.ShowGridLines = true;
            // Writes the grid's rows in their current form to the file, with grid lines shown.
            gridControl1.ExportToXls(fileName, options);
            statuslabel1.Text = "Exportado a " + fileName;
        }
    }
}
