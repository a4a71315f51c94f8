/*
 * Shows the items of one despacho in a read-only grid, loaded in the constructor through
 * cargarDatos from either the detail or the basic data source. The id passed to the constructor is
 * kept in idn_despacho and reused later by the XLS export and the basic reload. Export writes the
 * grid to an XLS file in the user's documents folder and then opens Explorer on it through
 * ExecuteShellCommand. Another button builds a report preview for the DESPACHO of the focused row.
 * In the grid, Escape closes the form and Enter goes to the double-click handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Consulta_DJAI.Reportes;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.IO;
using System.Data;

namespace Consulta_DJAI
{
    public partial class frmDetalleItemsIC : Form
    {
        /// <summary>
        /// Keeps the constructor's id so that later button handlers can reuse it after
        /// construction.
        /// </summary>
        String idn_despacho = "";
        public frmDetalleItemsIC(String IDN_DESPACHO)
        {
            InitializeComponent();
            this.KeyPreview = true;
            idn_despacho = IDN_DESPACHO;
            // The load runs before the window handle exists, which is why cargarDatos postpones
            // Close on failure.
            cargarDatos(IDN_DESPACHO,false);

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
        /// With Basico false it binds Detalle_DJAI rows, and with true it binds
        /// Detalle_DJAI_BasicaDA rows. In both modes a null list counts as failure and an empty
        /// list still binds, with the label showing 0.
        /// </summary>
        private void cargarDatos(String IDN_DESPACHO,bool Basico) 
        {
            if (Basico == false)
            {
                List<Detalle_DJAI> items = Detalle_ICItemsDA.selectAll(IDN_DESPACHO);

                if (items == null)
                {
                    // Called from the constructor, the form has no handle yet, so closing is
                    // deferred by hooking Load and the form closes as soon as it loads.
                    MessageBox.Show("Error"); if (IsHandleCreated) this.Close(); else this.Load += delegate { this.Close(); };
                }
                else
                {

                    statuslabel1.Text = "Cantidad de Registros: " + items.Count.ToString();

                    gridControl1.DataSource = items;
                    gridView1.GridControl = gridControl1;
                    gridControl1.Focus();

                }
            }
            else
            {
                List<Detalle_DJAI_Basica> items = Detalle_DJAI_BasicaDA.selectData(IDN_DESPACHO);

                if (items == null)
                {
                    MessageBox.Show("Error"); if (IsHandleCreated) this.Close(); else this.Load += delegate { this.Close(); };
                }
                else
                {
                    // Clears the designer columns with their captions and n4 formats, because the
                    // basic rows have a different type than the detail rows.
                    gridView1.Columns.Clear();
                    statuslabel1.Text = "Cantidad de Registros: " + items.Count.ToString();

                    gridControl1.DataSource = items;
                    gridView1.GridControl = gridControl1;
                    gridControl1.Focus();

                }
            }

        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {

        }

        private void gridControl1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Routes the keyboard into the same handlers as the mouse: Enter goes to double-click
            // and Escape goes to Cerrar.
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
            // The button stays disabled while the report is built and is re-enabled on both the
            // early return and the normal end.
            cmdExportarInfo.Enabled = false; 
            DevExpress.XtraGrid.Views.Base.ColumnView view = gridControl1.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            // Reads the display text of the focused row's DESPACHO cell; empty text ends the
            // method without a report.
            String _despacho = view.GetRowCellDisplayText(gridView1.FocusedRowHandle, view.Columns["DESPACHO"]);
            if (String.IsNullOrEmpty(_despacho))
            {
                cmdExportarInfo.Enabled = true;
                return;
            }

            FiltrosReportes filtro = new FiltrosReportes();
            filtro.IDN_DESPACHO = _despacho;


            XtraReport reporte = new DJAI_Detalle_Full_rp();
            DataTable dt = Reportes_da.getDatosReporte("sp_rep_DJAI_Detalle_Full_Buscar", filtro);

            reporte.DataSource = dt;
            ReportPrintTool pt = new ReportPrintTool(reporte);
            // Passing false builds the pages before ShowPreview opens the preview.
            pt.Report.CreateDocument(false);
            pt.ShowPreview();
            cmdExportarInfo.Enabled = true;
        }

        private void gridControl1_Click_1(object sender, EventArgs e)
        {

        }

        private void cmdExportar_Click(object sender, EventArgs e)
        {
            string directory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);


            String IDDJAI = idn_despacho;
            var dir = new DirectoryInfo(directory);
            // The name uses the folder's last-write ticks plus one instead of the clock, so two
            // exports get different names only if the folder timestamp changed between them. For
            // example, ticks T and id 123 give Exp_123_{T+1}.XLS.
            var ticks = dir.LastWriteTime.Ticks + 1;
            var filename = string.Format( "Exp_" + IDDJAI + "_{0}.XLS",  ticks);
            filename = Path.Combine(directory, filename);
            var options = new XlsExportOptions();
            options.ShowGridLines = true;
            gridControl1.ExportToXls(filename,options);
 
            // Opens Explorer with the new file highlighted, and this blocks until cmd.exe exits.
            ExecuteShellCommand("Explorer.exe", "/select ,\"" + filename + "\"");
        }
        /// <summary>
        /// Runs the program through a hidden cmd.exe /C. For example, ("Explorer.exe", "/select
        /// ,\"C:\\a.XLS\"") gives the arguments /C Explorer.exe /select ,"C:\a.XLS". Exceptions are
        /// only written to the console.
        /// </summary>
        private void ExecuteShellCommand(string _FileToExecute, string _CommandLine)
        {
            System.Diagnostics.Process process = null;
            try
            {
                // Start a process with a string command line
                process = new System.Diagnostics.Process();

                // Specify StartInformation
                string Command = string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{0}\cmd.exe", System.Environment.SystemDirectory);
                string cmd = string.Format(System.Globalization.CultureInfo.InvariantCulture, "/C {0}", _FileToExecute);
                // A null or empty command line adds nothing after the program name.
                if ((null != _CommandLine) && (0 < _CommandLine.Length))
                {
                    cmd += string.Format(System.Globalization.CultureInfo.InvariantCulture, " {0}", _CommandLine);
                }
                System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo(Command, cmd);
                psi.CreateNoWindow = true;
                // UseShellExecute must be false for the three stream redirections below to be
                // allowed.
                psi.UseShellExecute = false;
                psi.RedirectStandardOutput = true;
                psi.RedirectStandardInput = true;
                psi.RedirectStandardError = true;
                process.StartInfo = psi;
                process.Start();
                process.WaitForExit();
                process.WaitForExit();
            }
            catch (Win32Exception wex)
            {
                Console.WriteLine("Win32 Exception caught in process: {0}", wex.ToString());
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception caught in process: {0}", ex.ToString());
            }
            finally
            {
                // Releases the process whichever way the try block ended.
                process.Close();
                process.Dispose();
                process = null;
            }
        }

        private void cmdInformacionBasica_Click(object sender, EventArgs e)
        {
            // Reloads the grid in basic mode with the stored id; this button is hidden by the
            // designer.
            cargarDatos(idn_despacho, true);
        }

    }
}
