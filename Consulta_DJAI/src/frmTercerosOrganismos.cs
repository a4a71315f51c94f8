/*
 * Shows, in a read-only grid, the third-party interventions of one declaration, with an Excel
 * export and a print preview. The constructor stores the declaration id and puts it in
 * lblDeclaracion. When the grid control loads, the list is fetched with that id and bound; if the
 * fetch fails, the form shows an error box and closes. While the grid paints,
 * gridView1_RowCellStyle colours the status column from each row's codEstadoInt text. Export
 * writes an XLS file to Documents and opens Explorer on it through ExecuteShellCommand, and
 * printing wraps the grid in a PrintableComponentLink with its own header and footer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Runtime.InteropServices;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrinting;
using System.IO;


namespace Consulta_DJAI
{
    /// <summary>
    /// Lists the interventions recorded for one declaration; the declaration id is passed in and
    /// shown in the header label.
    /// </summary>
    public class frmTercerosOrganismos : Form
    {
        /// <summary>
        /// Set only by the constructor and read only by the load handler; export and print use
        /// lblDeclaracion's text instead, which holds the same value.
        /// </summary>
        private string IdnDespacho;

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        /// <summary>
        /// Has no FieldName, so it is an unbound column whose cells carry no data; its "Estado"
        /// caption is what gridView1_RowCellStyle looks for when it paints the status colour.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn imgEstado;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn codBloqueo;
        private DevExpress.XtraGrid.Columns.GridColumn descBloqueo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblDeclaracion;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoInt;
        private DevExpress.XtraGrid.Columns.GridColumn coldescEstadoInt;
        private DevExpress.XtraGrid.Columns.GridColumn colfInterv;
        private DevExpress.XtraEditors.SimpleButton cmdExportarExcel;
        private SimpleButton btnImprimir;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent has to run first, because lblDeclaracion only exists after it.
        /// </summary>
        public frmTercerosOrganismos(string Idn_Despacho)
        {
            InitializeComponent();
            IdnDespacho = Idn_Despacho;
            lblDeclaracion.Text = Idn_Despacho;
        }

        /// <summary>
        /// InitializeComponent hooks this to gridControl1's Load event rather than the form's, so
        /// the query runs when the grid is first loaded.
        /// </summary>
        private void frmTercerosOrganismos_Load(object sender, EventArgs e)
        {
            // A null list means the lookup failed, while an empty list is still bound and shows an
            // empty grid.
            List<MovimientoTerceros> movimientotercerosList = MovimientoTercerosDA.GetMovimientoTercerosList(IdnDespacho);
            if (movimientotercerosList == null)
            {
                MessageBox.Show("Error");
                // Closing here ends the form before anything is bound, so the grid never sees a
                // null data source.
                this.Close();
            }
            else
            {
                gridControl1.DataSource = movimientotercerosList;
                gridView1.GridControl = gridControl1;
                gridControl1.Focus();
            }
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Raised for each cell the grid paints; only cells of the Estado column are changed, and
        /// every other cell keeps the view's normal appearance.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;

            // Matched by caption, so renaming the "Estado" column caption stops the colouring.
            if (e.Column.Caption == "Estado")
            {
                // The status code is read from the visible cell text of the codEstadoInt column,
                // not from the bound object.
                string estadoINT = view.GetRowCellDisplayText(e.RowHandle, view.Columns["codEstadoInt"]);

                // AUT and OAT get green, OBS gets red, and any other code keeps the default look.
                // Alpha 150 lets the row selection colour show through.
                switch (estadoINT)
                {  
                    // For example, a row whose codEstadoInt shows "AUT" gets the green and lime
                    // pair, while a row showing "PEN" matches no case and stays plain.
                    case "AUT":
                    case "OAT":
                    {
                        e.Appearance.BackColor = Color.FromArgb(150, Color.Green);
                        e.Appearance.BackColor2 = Color.FromArgb(150, Color.LimeGreen);                        
                        break;
                    }
                    case "OBS":
                    {
                        e.Appearance.BackColor = Color.FromArgb(150, Color.Salmon);
                        e.Appearance.BackColor2 = Color.FromArgb(150, Color.Red);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs a program with the given arguments and waits until it has finished.
        /// </summary>
        /// <param name="_FileToExecute">Program to run</param>
        /// <param name="_CommandLine">Arguments</param>
        private void ExecuteShellCommand(String _FileToExecute, String _CommandLine)
        {
            // Declared outside the try so that the finally block can reach it.
            Process proc = null;  

            try
            {
                proc = new Process();
                string sCommandLine = string.Empty;

                // A null or empty argument string becomes an empty string before it reaches
                // ProcessStartInfo.
                if (_CommandLine != null && _CommandLine.Length > 0)
                    sCommandLine = _CommandLine;

                // See http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpref/html/T_System_Diagnostics_ProcessStartInfo.asp
                ProcessStartInfo startinfo = new ProcessStartInfo(_FileToExecute, sCommandLine);
                // The launched program opens no console window.
                startinfo.CreateNoWindow = true;
                // UseShellExecute must be false for the standard streams to be redirected.
                startinfo.UseShellExecute = false;
                startinfo.RedirectStandardOutput = true;
                startinfo.RedirectStandardInput = true;
                startinfo.RedirectStandardError = true;
                proc.StartInfo = startinfo;

                proc.Start();   // Start the process

                // This blocks the UI thread until the launched program exits.
                proc.WaitForExit();

                proc.WaitForExit();   
            }
            catch (System.ComponentModel.Win32Exception Ex)
            {
                // Failures are only written to the console; the caller gets no result and no
                // exception, so a failed launch goes unnoticed in the UI.
                Console.WriteLine("Win32 Exception caught in process: {0}", Ex.ToString());
            }
            catch (Exception Ex)
            {
                Console.WriteLine("Exception caught in process: {0}", Ex.ToString());
            }
            finally
            {
                // If the Process constructor itself threw, proc would still be null here.
                proc.Close();
                proc.Dispose();
                proc = null;
            }  
        }

        /// <summary>
        /// Builds a file name under Documents, lets the grid write the XLS file there, then shows
        /// it in Explorer. Example: for declaration 24001DJAI000001A and a folder time of N ticks,
        /// the file is Documents\Exp_Terc_24001DJAI000001A_{N+1}.XLS, which is the pattern
        /// DetalleTests searches for.
        /// </summary>
        private void cmdExportarExcel_Click(object sender, EventArgs e)
        {
            // The file goes to the user's Documents folder.
            String myDocumentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            DirectoryInfo dir = new DirectoryInfo(myDocumentsPath);
            // The folder's last write time in ticks, plus one, is used as a file-name suffix. Each
            // export writes into that folder, so the next export gets a different name.
            long ticks = dir.LastWriteTime.Ticks + 1;
            // The declaration text is put straight into the file name, so characters that are not
            // allowed in paths would make the export fail.
            string s_archivo = string.Format("Exp_Terc_" + lblDeclaracion.Text + "_{0}.XLS", ticks);
            // Path.Combine inserts the separator between the Documents path and the file name.
            s_archivo = System.IO.Path.Combine(myDocumentsPath, s_archivo);
            DevExpress.XtraPrinting.XlsExportOptions options = new DevExpress.XtraPrinting.XlsExportOptions();
            options.ShowGridLines = true;

            // Writes the grid's rows, as its main view shows them, to that file.
            gridControl1.ExportToXls(s_archivo, options);
            // Explorer opens with the exported file selected, and the path is quoted so that
            // spaces survive.
            ExecuteShellCommand("Explorer.exe", "/select ,\"" + s_archivo + "\"");

        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // With the designer caption this reads "Intervenciones de Terceros Organismos
            // Declaracion: " followed by the id, and it fills the centre of the header.
            String Titulo = this.Text + " Declaracion: " + lblDeclaracion.Text;
            // This text appears both in the header and in the footer.
            String UsuarioImpresion = "Orbis Consulta Simi";
            //Creamos un PrintableComponentLink
            PrintableComponentLink link = new PrintableComponentLink(this.printingSystem1);
            //Le decimos que documento imprimir            
            link.Component = gridControl1;

            //Mostramos el encabezado y el pie de pagina
            PageHeaderFooter phf = link.PageHeaderFooter as PageHeaderFooter;
            // The default header is cleared first; the footer is only added to, so any default
            // footer entries stay.
            phf.Header.Content.Clear();
            // The three entries fill the left, centre and right header areas. The bracketed text
            // is filled in by the printing system when the page is printed.
            phf.Header.Content.AddRange(new string[] { UsuarioImpresion, Titulo, "[Date Printed]" });
            phf.Header.LineAlignment = BrickAlignment.Center;

            // The three footer entries also map to left, centre and right; [User Name] and [Page #
            // of Pages #] are placeholders that the printing system replaces with the user and the
            // page numbers.
            phf.Footer.Content.AddRange(new string[] { "Por: [User Name]", UsuarioImpresion + " - Orbis Sistemas", "Página [Page # of Pages #]   " });
            phf.Footer.LineAlignment = BrickAlignment.Center;


            //Mostramos la visualizacion preliminar
            link.ShowPreviewDialog();

        }

        /// <summary>
        /// printingSystem1 was created with components as its container, so disposing components
        /// releases it as well; base.Dispose takes care of the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each DevExpress component gets BeginInit before its properties are set and EndInit
        /// afterwards, and layout is suspended in between so the form lays out only once, at the
        /// end. The grid is anchored to top, left and right only, so it widens with the form but
        /// keeps its height.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.imgEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codBloqueo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.descBloqueo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoInt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescEstadoInt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfInterv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDeclaracion = new System.Windows.Forms.Label();
            this.cmdExportarExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(0, 42);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1,
            this.repositoryItemPictureEdit1});
            this.gridControl1.Size = new System.Drawing.Size(782, 375);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            this.gridControl1.Load += new System.EventHandler(this.frmTercerosOrganismos_Load);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.imgEstado,
            this.codBloqueo,
            this.descBloqueo,
            this.colEstadoInt,
            this.coldescEstadoInt,
            this.colfInterv});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowVertLines = false;
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            // 
            // imgEstado
            // 
            this.imgEstado.Caption = "Estado";
            this.imgEstado.MaxWidth = 40;
            this.imgEstado.MinWidth = 40;
            this.imgEstado.Name = "imgEstado";
            this.imgEstado.Visible = true;
            this.imgEstado.VisibleIndex = 0;
            this.imgEstado.Width = 40;
            // 
            // codBloqueo
            // 
            this.codBloqueo.Caption = "codigoBloqueo";
            this.codBloqueo.FieldName = "codBloqueo";
            this.codBloqueo.Name = "codBloqueo";
            this.codBloqueo.Visible = true;
            this.codBloqueo.VisibleIndex = 1;
            // 
            // descBloqueo
            // 
            this.descBloqueo.Caption = "DescripcionBloqueo";
            this.descBloqueo.FieldName = "descBloqueo";
            this.descBloqueo.Name = "descBloqueo";
            this.descBloqueo.Visible = true;
            this.descBloqueo.VisibleIndex = 2;
            // 
            // colEstadoInt
            // 
            this.colEstadoInt.Caption = "Estado Intervencion";
            this.colEstadoInt.FieldName = "codEstadoInt";
            this.colEstadoInt.Name = "colEstadoInt";
            this.colEstadoInt.Visible = true;
            this.colEstadoInt.VisibleIndex = 3;
            // 
            // coldescEstadoInt
            // 
            this.coldescEstadoInt.Caption = "Descripcion Estado";
            this.coldescEstadoInt.FieldName = "descEstadoInt";
            this.coldescEstadoInt.Name = "coldescEstadoInt";
            this.coldescEstadoInt.Visible = true;
            this.coldescEstadoInt.VisibleIndex = 4;
            // 
            // colfInterv
            // 
            this.colfInterv.Caption = "Fecha Intervencion";
            this.colfInterv.FieldName = "fInterv";
            this.colfInterv.Name = "colfInterv";
            this.colfInterv.Visible = true;
            this.colfInterv.VisibleIndex = 5;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.EndColor = System.Drawing.Color.Empty;
            this.repositoryItemProgressBar1.Maximum = 200;
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.Step = 1;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Declaración:";
            // 
            // lblDeclaracion
            // 
            this.lblDeclaracion.AutoSize = true;
            this.lblDeclaracion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeclaracion.Location = new System.Drawing.Point(97, 12);
            this.lblDeclaracion.Name = "lblDeclaracion";
            this.lblDeclaracion.Size = new System.Drawing.Size(67, 13);
            this.lblDeclaracion.TabIndex = 4;
            this.lblDeclaracion.Text = "Declaración:";
            // 
            // cmdExportarExcel
            // 
            this.cmdExportarExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdExportarExcel.Location = new System.Drawing.Point(467, 9);
            this.cmdExportarExcel.Name = "cmdExportarExcel";
            this.cmdExportarExcel.Size = new System.Drawing.Size(172, 27);
            this.cmdExportarExcel.TabIndex = 5;
            this.cmdExportarExcel.Text = "Exportar a Archivo Excel";
            this.cmdExportarExcel.Click += new System.EventHandler(this.cmdExportarExcel_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.Location = new System.Drawing.Point(659, 9);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(121, 27);
            this.btnImprimir.TabIndex = 5;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // frmTercerosOrganismos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 416);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.cmdExportarExcel);
            this.Controls.Add(this.lblDeclaracion);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gridControl1);
            this.MinimizeBox = false;
            this.Name = "frmTercerosOrganismos";
            this.ShowIcon = false;
            this.Text = "Intervenciones de Terceros Organismos";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
