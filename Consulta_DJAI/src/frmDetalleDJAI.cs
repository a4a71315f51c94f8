/*
 * Shows the details of one dispatch in two tabs: item lines in the "SIMI" tab and related
 * declarations in the "IC04" tab, both keyed by the dispatch id given to the constructor. Each tab
 * loads its list from a data-access class into a read-only grid and shows the row count in its
 * status bar. Double-click or Enter on a row opens a modal detail form, and Escape or Cerrar
 * closes the form. The SIMI tab switches between a full and a basic view through the djaiBasico
 * flag, which is reused whenever that tab is reselected. Both tabs can export their grid to an XLS
 * file on the desktop and open Explorer on it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Windows.Forms;
using Consulta_DJAI.Reportes;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;


namespace Consulta_DJAI
{
    public partial class frmDetalleDJAI : Form
    { 
        /// <summary>
        /// Disposed in the designer's Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Dispatch id passed to every data load and used in export file names; it is set once in
        /// the constructor.
        /// </summary>
        string idn_despacho = "";

        /// <summary>
        /// False shows the full item list and true the basic list; only cmdInformacionBasica_Click
        /// changes it.
        /// </summary>
        bool djaiBasico = false;


        public frmDetalleDJAI(string IDN_DESPACHO, bool iniciarEnTabIC = false)
        {
            InitializeComponent();
            // Lets the form see key presses before the focused control does.
            this.KeyPreview = true;
            this.idn_despacho = IDN_DESPACHO;
            cmdInformacionBasica.Click += new EventHandler(cmdInformacionBasica_Click);
            cmdExportar.Click += new EventHandler(cmdExportar_Click);
            cmdExportarInfo.Click += new EventHandler(cmdExportarInfo_Click);
            cmdCerrar.Click += new EventHandler(cmdCerrar_Click);
            // Both Cerrar buttons share one handler.
            cmdCerrar2.Click += new EventHandler(cmdCerrar_Click);
            gridControl1.DoubleClick += new EventHandler(gridControl1_DoubleClick);
            gridControl1.KeyPress += new KeyPressEventHandler(gridControl1_KeyPress);
            gridControlIC.DoubleClick += new EventHandler(gridControlIC_DoubleClick);
            gridControlIC.KeyPress += new KeyPressEventHandler(gridControlIC_KeyPress);

            // This handler is attached before the start page is chosen below, so a page change
            // made there also goes through the handler.
            xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);

            if (iniciarEnTabIC)
            {
                // Opening on IC04 loads that tab here; the explicit load covers the case where the
                // selected page does not change.
                xtraTabControl1.SelectedTabPageIndex = 1;
                cargarDatosIC(idn_despacho);
            }
            else
            {
                xtraTabControl1.SelectedTabPageIndex = 0;
                cargarDatosDJAI(idn_despacho, false);
            }
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == tabDJAI)
            {
                // Reloads on every visit and keeps the current full or basic mode.
                cargarDatosDJAI(idn_despacho, djaiBasico);
            }
            else if (e.Page == tabIC)
            {
                cargarDatosIC(idn_despacho);
            }
        }

        /// <summary>
        /// Enter acts like a double-click on the focused row and Escape closes the form, the same
        /// as on the SIMI grid.
        /// </summary>
        private void gridControlIC_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                gridControlIC_DoubleClick(sender, e);
            }
            if (e.KeyChar == (char)Keys.Escape)
            {
                cmdCerrar_Click(sender, e);
            }
        }

        private void gridControlIC_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = (DevExpress.XtraGrid.Views.Base.ColumnView)gridControlIC.MainView;
            // Reads the shown text of the Despacho column in the focused row; this grid never
            // clears its columns, so the designer column is still valid.
            string despacho = view.GetRowCellDisplayText(gridViewIC.Columns.View.FocusedRowHandle, colDespachoIC);
            // An empty value opens no dialog.
            if (despacho != "")
            {
                frmDetalleItemsIC frm = new frmDetalleItemsIC(despacho);
                frm.ShowDialog(this);
            }
        }

        private void cargarDatosIC(string IDN_DESPACHO)
        {
            // A null result is treated as a load failure; an empty list is still shown, with a
            // count of 0.
            List<DetalleIC> dataIC = DetalleICDA.selectAll(IDN_DESPACHO);
            if (dataIC == null)
            {
                MessageBox.Show("Error");
                // The constructor loads the first tab before the form is shown; it closes once shown.
                if (IsHandleCreated) this.Close(); else this.Load += delegate { this.Close(); };
            }
            else
            {
                // The label reads, for example, "Cantidad de Registros: 3" for three rows.
                this.statuslabelIC.Text = "Cantidad de Registros: " + dataIC.Count.ToString();

                // Set the data source to a bound list of objects.
                gridControlIC.DataSource = dataIC;

                // Point the view to the grid control.
                gridViewIC.GridControl = gridControlIC;
                gridControlIC.Focus();
            }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }


        /// <summary>
        /// Basico picks the data source: false loads Detalle_DJAIDA.selectAll and true loads
        /// Detalle_DJAI_BasicaDA.selectData. Both share one grid and status label, and a null
        /// result closes the form the same way as cargarDatosIC.
        /// </summary>
        private void cargarDatosDJAI(string IDN_DESPACHO, bool Basico)
        {
            if (!Basico)
            {
                List<Detalle_DJAI> data = Detalle_DJAIDA.selectAll(IDN_DESPACHO);

                if (data == null)
                {
                    MessageBox.Show("Error");
                    if (IsHandleCreated) this.Close(); else this.Load += delegate { this.Close(); };
                }
                else
                {
                    this.statuslabel1.Text = "Cantidad de Registros: " + data.Count.ToString();

                    // Removes the designer columns so the view rebuilds its columns from the list
                    // type that is bound next; this matters because the two modes bind different
                    // types.
                    this.gridView1.Columns.Clear();
                    gridControl1.DataSource = data;
                    gridView1.GridControl = gridControl1;
                    gridControl1.Focus();
                }
            }
            else
            {
                List<Detalle_DJAI_Basica> data = Detalle_DJAI_BasicaDA.selectData(IDN_DESPACHO);

                if (data == null)
                {
                    MessageBox.Show("Error");
                    if (IsHandleCreated) this.Close(); else this.Load += delegate { this.Close(); };
                }
                else
                {
                    // Same column reset as in the full branch, for the basic list type.
                    this.gridView1.Columns.Clear();
                    this.statuslabel1.Text = "Cantidad de Registros: " + data.Count.ToString();

                    gridControl1.DataSource = data;
                    gridView1.GridControl = gridControl1;
                    gridControl1.Focus();
                }
            }
        }


        /// <summary>
        /// Does nothing in basic mode, because the rows there are not meant to be opened here.
        /// </summary>
        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            if (!djaiBasico)
            {
                DevExpress.XtraGrid.Views.Base.ColumnView view = (DevExpress.XtraGrid.Views.Base.ColumnView)gridControl1.MainView;
                // The dispatch is found by field name, but item and sub-item are taken by column
                // position 1 and 2, so they depend on the column order of the bound type.
                string IDN_DESPACHO = view.GetRowCellDisplayText(gridView1.Columns.View.FocusedRowHandle, view.Columns["DESPACHO"]);
                string nro_item = view.GetRowCellDisplayText(gridView1.Columns.View.FocusedRowHandle, view.Columns[1]);
                string nro_subitem = view.GetRowCellDisplayText(gridView1.Columns.View.FocusedRowHandle, view.Columns[2]);

                // An empty dispatch value opens no dialog.
                if (IDN_DESPACHO != "")
                {
                    frmDetalleCancelacion frm = new frmDetalleCancelacion(IDN_DESPACHO, nro_item, nro_subitem);
                    frm.ShowDialog(this);
                }
            }
        }

        private void gridControl1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                gridControl1_DoubleClick(sender, e);
            }
            if (e.KeyChar == (char)Keys.Escape)
            {
                cmdCerrar_Click(sender, e);
            }
        }

        private void cmdExportarInfo_Click(object sender, EventArgs e)
        {
            // Disabled while the report is built and previewed so a second click cannot start
            // another one; it is enabled again on both exit paths.
            cmdExportarInfo.Enabled = false;
            DevExpress.XtraGrid.Views.Base.ColumnView view = (DevExpress.XtraGrid.Views.Base.ColumnView)gridControl1.MainView;
            // Uses the dispatch of the focused row, not idn_despacho.
            String IDN_DESPACHO = view.GetRowCellDisplayText(gridView1.Columns.View.FocusedRowHandle, view.Columns["DESPACHO"]);
            if (String.IsNullOrEmpty(IDN_DESPACHO))
            {
                cmdExportarInfo.Enabled = true;
                return;
            }

            FiltrosReportes filtros = new FiltrosReportes();
            filtros.IDN_DESPACHO = IDN_DESPACHO;

            DevExpress.XtraReports.UI.XtraReport reporte = new DJAI_Detalle_Full_rp();

            // The stored procedure name and filters are passed to Reportes_da, and the returned
            // table becomes the report's data source.
            System.Data.DataTable _data = Reportes_da.getDatosReporte("sp_rep_DJAI_Detalle_Full_Buscar", filtros);
            reporte.DataSource = _data;

            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(reporte);
            // Builds the pages before the preview opens.
            printTool.Report.CreateDocument(false);
            printTool.ShowPreview();
            cmdExportarInfo.Enabled = true;
        }

        private void cmdExportar_Click(object sender, EventArgs e)
        {
            // The file name is "Exp_", the dispatch id, then the desktop folder's LastWriteTime
            // ticks plus one. For example, id 123 and 5 ticks give "Exp_123_6.XLS".
            string folder = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            string name = this.idn_despacho;
            DirectoryInfo dirInfo = new DirectoryInfo(folder);

            long num;
            num = dirInfo.LastWriteTime.Ticks + 1;

            String autoName = String.Format("Exp_" + name + "_{0}.XLS", num);

            autoName = Path.Combine(folder, autoName);

            DevExpress.XtraPrinting.XlsExportOptions options = new DevExpress.XtraPrinting.XlsExportOptions();
            options.ShowGridLines = true;

            gridControl1.ExportToXls(autoName, options);
            // Opens Explorer with the new file selected.
            ExecuteShellCommand("Explorer.exe", "/select ,\"" + autoName + "\"");
        }



        /// <summary>
        /// Runs the given program through cmd.exe from the system directory with no window. For
        /// example, ("Explorer.exe", "/select ,\"C:\\x.XLS\"") gives the arguments "/C Explorer.exe
        /// /select ,\"C:\\x.XLS\"". It waits for the process to exit and writes any exception to
        /// the console, so the caller never sees an error.
        /// </summary>
        private void ExecuteShellCommand(String _FileToExecute, String _CommandLine)
        {
            Process process = null;
            try
            {
                process = new Process();
                String _pathExecuter = String.Format(CultureInfo.InvariantCulture, "{0}\\cmd.exe", Environment.SystemDirectory);
                String _argument = String.Format(CultureInfo.InvariantCulture, "/C {0}", _FileToExecute);

                // With a null or empty command line, only the program name follows /C.
                if (_CommandLine != null && _CommandLine.Length > 0)
                    _argument += String.Format(CultureInfo.InvariantCulture, " {0}", _CommandLine);

                ProcessStartInfo startInfo = new ProcessStartInfo(_pathExecuter, _argument);
                startInfo.CreateNoWindow = true;
                startInfo.UseShellExecute = false;
                startInfo.RedirectStandardOutput = true;
                startInfo.RedirectStandardInput = true;
                startInfo.RedirectStandardError = true;

                process.StartInfo = startInfo;
                process.Start();

                process.WaitForExit();

                process.WaitForExit();
            }
            catch (Win32Exception w)
            {
                Console.WriteLine("Win32 Exception caught in process: {0}", w.ToString());
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception caught in process: {0}", ex.ToString());
            }
            finally
            {
                process.Close();
                process.Dispose();
                process = null;
            }
        }


        /// <summary>
        /// Each click toggles between full and basic mode and reloads the SIMI grid.
        /// </summary>
        private void cmdInformacionBasica_Click(object sender, EventArgs e)
        {
            djaiBasico = !djaiBasico;
            cargarDatosDJAI(idn_despacho, djaiBasico);
        }

        private void frmDetalleDJAI_Load(object sender, EventArgs e)
        {

        }

        private void gridControl1_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the same desktop file name as the SIMI export, including the dispatch id, but
        /// exports the IC04 grid.
        /// </summary>
        private void cmdExportarIC_Click(object sender, EventArgs e)
        {
            string folder = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            string name = this.idn_despacho;
            DirectoryInfo dirInfo = new DirectoryInfo(folder);

            long num;
            num = dirInfo.LastWriteTime.Ticks + 1;

            String autoName = String.Format("Exp_" + name + "_{0}.XLS", num);

            autoName = Path.Combine(folder, autoName);
            DevExpress.XtraPrinting.XlsExportOptions options = new DevExpress.XtraPrinting.XlsExportOptions();
            options.ShowGridLines = true;
            gridControlIC.ExportToXls(autoName, options);
            ExecuteShellCommand("Explorer.exe", "/select ,\"" + autoName + "\"");
        }

        /// <summary>
        /// The designer attaches this to cmdExportar.Click in addition to the constructor's
        /// cmdExportar_Click, so a click runs both and this one does nothing.
        /// </summary>
        private void cmdExportar_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Attached by the designer to the IC04 export button. It builds the name and exports the
        /// same way as cmdExportar_Click, but from gridControlIC.
        /// </summary>
        private void cmdExportarIC_Click_1(object sender, EventArgs e)
        {
            string folder = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            string name = this.idn_despacho;
            DirectoryInfo dirInfo = new DirectoryInfo(folder);

            long num;
            num = dirInfo.LastWriteTime.Ticks + 1;

            String autoName = String.Format("Exp_" + name + "_{0}.XLS", num);

            autoName = Path.Combine(folder, autoName);
            DevExpress.XtraPrinting.XlsExportOptions options = new DevExpress.XtraPrinting.XlsExportOptions();
            options.ShowGridLines = true;
            gridControlIC.ExportToXls(autoName, options);
            ExecuteShellCommand("Explorer.exe", "/select ,\"" + autoName + "\"");
        }
    }
}
