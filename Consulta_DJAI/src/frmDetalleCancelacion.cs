/*
 * Shows, in a read-only grid, the cancellation rows that Detalle_Cancelacion_DJAIDA.selectAll
 * returns for one despacho, item and sub-item. The rows are loaded from the constructor, and the
 * row count goes to the status bar. The Cerrar button and the Escape key both end in
 * cmdCerrar_Click. Export writes the grid to an XLS file in the user's Documents folder, named
 * from the three values the constructor stored, then opens Explorer on that file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;

namespace Consulta_DJAI
{
	/// <summary>
	/// Dialog listing the cancellations recorded against one item and sub-item of a declaration;
	/// data is loaded in the constructor.
	/// </summary>
	public class frmDetalleCancelacion : System.Windows.Forms.Form
	{
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colDESPACHO;
		private DevExpress.XtraGrid.Columns.GridColumn colFECHA_OFICIALIZACION;
		private DevExpress.XtraGrid.Columns.GridColumn colSufijosdeValor;
		private DevExpress.XtraGrid.Columns.GridColumn colNro_Item;
		private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
		private DevExpress.XtraGrid.Columns.GridColumn colNroSubitem;
		private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
		private DevExpress.XtraEditors.SimpleButton cmdCerrar;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel statuslabel1;
        private ToolStripStatusLabel statuslabel2;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinacion;
        private DevExpress.XtraEditors.SimpleButton cmdExportarXLS;

        
        /// <summary>
        /// Stored as received, with no trimming or checks; a null value adds nothing to the export
        /// file name, because string concatenation treats null as empty.
        /// </summary>
        String idn_despacho;
        String nro_item;
        String nro_subitem;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call, so the designer components are
			// released there; on the finalizer path only the base class cleans up.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetalleCancelacion));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDESPACHO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFECHA_OFICIALIZACION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSufijosdeValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNro_Item = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNroSubitem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.cmdCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statuslabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statuslabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.cmdExportarXLS = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            this.gridControl1.Size = new System.Drawing.Size(961, 539);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridControl1_KeyPress);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDESPACHO,
            this.colFECHA_OFICIALIZACION,
            this.colDestinacion,
            this.colSufijosdeValor,
            this.colNro_Item,
            this.colNroSubitem,
            this.colCantidad});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.UseAlphaBlending;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowVertLines = false;
            // 
            // colDESPACHO
            // 
            this.colDESPACHO.Caption = "Despacho";
            this.colDESPACHO.FieldName = "IDN_DESPACHO";
            this.colDESPACHO.Name = "colDESPACHO";
            this.colDESPACHO.OptionsColumn.ReadOnly = true;
            this.colDESPACHO.Visible = true;
            this.colDESPACHO.VisibleIndex = 0;
            // 
            // colFECHA_OFICIALIZACION
            // 
            this.colFECHA_OFICIALIZACION.Caption = "Oficializacion";
            this.colFECHA_OFICIALIZACION.FieldName = "FECHA_OFICIALIZACION";
            this.colFECHA_OFICIALIZACION.Name = "colFECHA_OFICIALIZACION";
            this.colFECHA_OFICIALIZACION.OptionsColumn.ReadOnly = true;
            this.colFECHA_OFICIALIZACION.Visible = true;
            this.colFECHA_OFICIALIZACION.VisibleIndex = 1;
            // 
            // colDestinacion
            // 
            this.colDestinacion.Caption = "Destinacion";
            this.colDestinacion.FieldName = "DESTINACION";
            this.colDestinacion.Name = "colDestinacion";
            this.colDestinacion.Visible = true;
            this.colDestinacion.VisibleIndex = 2;
            // 
            // colSufijosdeValor
            // 
            this.colSufijosdeValor.Caption = "Sufijos de Valor";
            this.colSufijosdeValor.FieldName = "SUFIJOS_DE_VALOR";
            this.colSufijosdeValor.Name = "colSufijosdeValor";
            this.colSufijosdeValor.OptionsColumn.ReadOnly = true;
            this.colSufijosdeValor.Visible = true;
            this.colSufijosdeValor.VisibleIndex = 3;
            // 
            // colNro_Item
            // 
            this.colNro_Item.Caption = "Nro Item";
            this.colNro_Item.FieldName = "NRO_ITEM";
            this.colNro_Item.Name = "colNro_Item";
            this.colNro_Item.OptionsColumn.ReadOnly = true;
            this.colNro_Item.Visible = true;
            this.colNro_Item.VisibleIndex = 4;
            // 
            // colNroSubitem
            // 
            this.colNroSubitem.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.colNroSubitem.AppearanceCell.Options.UseBackColor = true;
            this.colNroSubitem.Caption = "Nro Subitem";
            this.colNroSubitem.FieldName = "NRO_SUBITEM";
            this.colNroSubitem.Name = "colNroSubitem";
            this.colNroSubitem.OptionsColumn.ReadOnly = true;
            this.colNroSubitem.Visible = true;
            this.colNroSubitem.VisibleIndex = 5;
            // 
            // colCantidad
            // 
            this.colCantidad.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.colCantidad.AppearanceCell.Options.UseBackColor = true;
            this.colCantidad.Caption = "Cantidad";
            this.colCantidad.DisplayFormat.FormatString = "n4";
            this.colCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCantidad.FieldName = "CANTIDAD";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.OptionsColumn.ReadOnly = true;
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 6;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.EndColor = System.Drawing.Color.Empty;
            this.repositoryItemProgressBar1.Maximum = 200;
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.Step = 1;
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCerrar.Location = new System.Drawing.Point(874, 12);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(75, 23);
            this.cmdCerrar.TabIndex = 3;
            this.cmdCerrar.Text = "Cerrar";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statuslabel1,
            this.statuslabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 517);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(961, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // statuslabel1
            // 
            this.statuslabel1.Name = "statuslabel1";
            this.statuslabel1.Size = new System.Drawing.Size(118, 17);
            this.statuslabel1.Text = "toolStripStatusLabel1";
            // 
            // statuslabel2
            // 
            this.statuslabel2.Name = "statuslabel2";
            this.statuslabel2.Size = new System.Drawing.Size(131, 17);
            this.statuslabel2.Text = "Presiones ESC para Salir";
            // 
            // cmdExportarXLS
            // 
            this.cmdExportarXLS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdExportarXLS.Location = new System.Drawing.Point(750, 12);
            this.cmdExportarXLS.Name = "cmdExportarXLS";
            this.cmdExportarXLS.Size = new System.Drawing.Size(99, 23);
            this.cmdExportarXLS.TabIndex = 3;
            this.cmdExportarXLS.Text = "Exportar a XLS";
            this.cmdExportarXLS.Click += new System.EventHandler(this.cmdExportarXLS_Click);
            // 
            // frmDetalleCancelacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(961, 539);
            this.ControlBox = false;
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.cmdExportarXLS);
            this.Controls.Add(this.cmdCerrar);
            this.Controls.Add(this.gridControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDetalleCancelacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Detalle de Cancelaciones";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmDetalleCancelacion_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmDetalleCancelacion(String IDN_DESPACHO, String NRO_ITEM, String NRO_SUBITEM)
		{
			InitializeComponent();
            // KeyPreview lets the form's KeyPress handler see keys typed while the grid has focus.
            this.KeyPreview = true;

            // Kept in fields because the export builds its file name from these three values.
            idn_despacho = IDN_DESPACHO;
            nro_item = NRO_ITEM;
            nro_subitem = NRO_SUBITEM;


            // Must run after InitializeComponent, because cargarDatos writes to statuslabel1 and
            // gridControl1, which are created there.
            cargarDatos(IDN_DESPACHO, NRO_ITEM, NRO_SUBITEM);

		}
		/// <summary>
		/// The button and both Escape handlers all route here, so a change to how the dialog closes
		/// covers every way out.
		/// </summary>
		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

        private void cargarDatos(String IDN_DESPACHO, String NRO_ITEM, String NRO_SUBITEM)
        {

            // The three keys are passed through unchanged as strings.
            List<Detalle_Cancelacion_DJAI> datos = Detalle_Cancelacion_DJAIDA.selectAll(IDN_DESPACHO, NRO_ITEM, NRO_SUBITEM);

            // A null list means the load failed, and the data class has already shown the
            // exception text; an empty list is not an error and shows a count of 0.
            if (datos == null)
            {
                MessageBox.Show("Error");
                // Called from the constructor, before the form is shown: it closes once shown.
                if (IsHandleCreated) this.Close(); else this.Load += delegate { this.Close(); };
            }
            else
            {
                // For example, three returned rows give "Cantidad de Registros: 3".
                statuslabel1.Text = "Cantidad de Registros: " + datos.Count.ToString();

                // Columns bind by FieldName, so the list items must expose properties with those
                // exact names.
                gridControl1.DataSource = datos;
                gridView1.GridControl = gridControl1;

                gridControl1.Focus();
            }

        }

        /// <summary>
        /// Makes the same Escape check as the form-level handler, but for keys that the grid
        /// control itself receives.
        /// </summary>
        private void gridControl1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The status bar tells the user that Escape closes the dialog.
            if (e.KeyChar == (char)Keys.Escape)
            {
                cmdCerrar_Click(sender, e);
            }
        }

        private void frmDetalleCancelacion_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape arrives as KeyChar 27, which equals (char)Keys.Escape, so the cast comparison
            // matches it.
            if (e.KeyChar == (char)Keys.Escape)
            {
                cmdCerrar_Click(sender, e);
            }
        }

        private void cmdExportarXLS_Click(object sender, EventArgs e)
        {
            // Both the export file and the Explorer selection use this Documents folder.
            String myDocumentsPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            // Example: despacho "123", item "4", sub-item "2" gives "123I_4SI_2".
            string ArchivoXLS = idn_despacho + "I_" + nro_item + "SI_" + nro_subitem;

            DirectoryInfo dir = new DirectoryInfo(myDocumentsPath);
            
            // The ticks come from the folder's last write time plus one, not from the clock, so
            // the suffix stays the same until something in the folder changes.
            Int64 ticks = dir.LastWriteTime.Ticks + 1;
            // The text around {0} is used as a format string. For example, ticks 5000 with the
            // earlier values give "Exp_123I_4SI_2_5000.XLS".
            string fileName = string.Format(("Exp_" + ArchivoXLS + "_{0}.XLS"), ticks);

            fileName = Path.Combine(myDocumentsPath, fileName);

            // Only grid lines are switched on; every other export option keeps the library
            // default.
            DevExpress.XtraPrinting.XlsExportOptions options = new DevExpress.XtraPrinting.XlsExportOptions();
            options.ShowGridLines = true;

            // Any existing file with the same name is passed straight to the exporter.
            gridControl1.ExportToXls(fileName, options);
            // "/select" opens Explorer with the new file highlighted; the quotes keep paths with
            // spaces as one argument.
            ExecuteShellCommand("Explorer.exe", "/select ,\"" + fileName + "\""); 
        }

        /// <summary>
        /// Starts the program directly, without the shell and with no window, then waits for it to
        /// exit. Exceptions are written to the console and not rethrown, so the caller is never
        /// told that a start failed.
        /// </summary>
        private void ExecuteShellCommand(string _FileToExecute, string _CommandLine)
        {

            System.Diagnostics.Process p = null;

            try
            {
                p = new System.Diagnostics.Process();

                System.Diagnostics.ProcessStartInfo ProcessStartInfo = new System.Diagnostics.ProcessStartInfo(_FileToExecute);

                // A null or empty command line leaves Arguments unset, so the program starts with
                // no arguments.
                if (_CommandLine != null && _CommandLine.Length > 0)
                {
                    ProcessStartInfo.Arguments = _CommandLine;
                }
                ProcessStartInfo.CreateNoWindow = true;
                // Redirecting the standard streams requires UseShellExecute to be false; Start
                // throws if redirection is requested with shell execution on.
                ProcessStartInfo.UseShellExecute = false;
                ProcessStartInfo.RedirectStandardOutput = true;
                ProcessStartInfo.RedirectStandardInput = true;
                ProcessStartInfo.RedirectStandardError = true;
                p.StartInfo = ProcessStartInfo;
                p.Start();
                // This blocks the UI thread until the started process exits.
                p.WaitForExit();
                p.WaitForExit();
            }
            catch (System.ComponentModel.Win32Exception Win32Exception)
            {
                // Win32Exception is raised, for example, when the executable cannot be found. It
                // has to be caught before the general Exception clause, which would otherwise
                // absorb it.
                Console.WriteLine("Win32 Exception caught in process: {0}", Win32Exception.ToString());
            }
            catch (Exception Exception)
            {
                Console.WriteLine("Exception caught in process: {0}", Exception.ToString());
            }
            finally
            {
                // If the Process constructor threw, p is still null here.
                p.Close();
                // Releases the process handle that Start acquired.
                p.Dispose();
                p = null;
            }
            

        }


	}
}
