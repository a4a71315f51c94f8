namespace Consulta_DJAI
{
    partial class frmDetalleIC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetalleIC));
            this.cmdCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.gridViewIC = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDESPACHO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeclaracionACancelar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaOficializacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMontoFob = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorcentajeFob = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlIC = new DevExpress.XtraGrid.GridControl();
            this.cmdExportarInfoIC = new DevExpress.XtraEditors.SimpleButton();
            this.cmdInformacionBasicaIC = new DevExpress.XtraEditors.SimpleButton();
            this.cmdExportarIC = new DevExpress.XtraEditors.SimpleButton();
            this.statuslabelIC = new System.Windows.Forms.ToolStripStatusLabel();
            this.statuslabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStripIC = new System.Windows.Forms.StatusStrip();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIC)).BeginInit();
            this.statusStripIC.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCerrar.Location = new System.Drawing.Point(912, 12);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(75, 23);
            this.cmdCerrar.TabIndex = 2;
            this.cmdCerrar.Text = "Cerrar";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.EndColor = System.Drawing.Color.Empty;
            this.repositoryItemProgressBar1.Maximum = 200;
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.Step = 1;
            // 
            // gridViewIC
            // 
            this.gridViewIC.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDESPACHO,
            this.colDeclaracionACancelar,
            this.colFechaOficializacion,
            this.colDestinacion,
            this.colMontoFob,
            this.colPorcentajeFob});
            this.gridViewIC.GridControl = this.gridControlIC;
            this.gridViewIC.Name = "gridView1";
            this.gridViewIC.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewIC.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewIC.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewIC.OptionsBehavior.Editable = false;
            this.gridViewIC.OptionsBehavior.ReadOnly = true;
            this.gridViewIC.OptionsFind.AlwaysVisible = true;
            this.gridViewIC.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewIC.OptionsView.ShowFooter = true;
            this.gridViewIC.OptionsView.ShowGroupPanel = false;
            this.gridViewIC.OptionsView.ShowVertLines = false;
            // 
            // colDESPACHO
            // 
            this.colDESPACHO.Caption = "Despacho";
            this.colDESPACHO.FieldName = "Despacho";
            this.colDESPACHO.MinWidth = 100;
            this.colDESPACHO.Name = "colDESPACHO";
            this.colDESPACHO.OptionsColumn.ReadOnly = true;
            this.colDESPACHO.Visible = true;
            this.colDESPACHO.VisibleIndex = 0;
            this.colDESPACHO.Width = 100;
            // 
            // colDeclaracionACancelar
            // 
            this.colDeclaracionACancelar.Caption = "Declaracion A Cancelar";
            this.colDeclaracionACancelar.FieldName = "DeclaracionACancelar";
            this.colDeclaracionACancelar.Name = "colDeclaracionACancelar";
            this.colDeclaracionACancelar.Visible = true;
            this.colDeclaracionACancelar.VisibleIndex = 1;
            // 
            // colFechaOficializacion
            // 
            this.colFechaOficializacion.Caption = "Fecha Oficializacion";
            this.colFechaOficializacion.FieldName = "FechaOficializacion";
            this.colFechaOficializacion.Name = "colFechaOficializacion";
            this.colFechaOficializacion.Visible = true;
            this.colFechaOficializacion.VisibleIndex = 2;
            // 
            // colDestinacion
            // 
            this.colDestinacion.Caption = "Destinación";
            this.colDestinacion.FieldName = "Destinacion";
            this.colDestinacion.Name = "colDestinacion";
            this.colDestinacion.Visible = true;
            this.colDestinacion.VisibleIndex = 3;
            // 
            // colMontoFob
            // 
            this.colMontoFob.Caption = "Fob Total";
            this.colMontoFob.FieldName = "FobTotal";
            this.colMontoFob.Name = "colMontoFob";
            this.colMontoFob.Visible = true;
            this.colMontoFob.VisibleIndex = 4;
            // 
            // colPorcentajeFob
            // 
            this.colPorcentajeFob.Caption = "% Fob del SIMI";
            this.colPorcentajeFob.FieldName = "PorcentajeFob";
            this.colPorcentajeFob.Name = "colPorcentajeFob";
            this.colPorcentajeFob.Visible = true;
            this.colPorcentajeFob.VisibleIndex = 5;
            // 
            // gridControlIC
            // 
            this.gridControlIC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlIC.Location = new System.Drawing.Point(0, 0);
            this.gridControlIC.MainView = this.gridViewIC;
            this.gridControlIC.Name = "gridControlIC";
            this.gridControlIC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            this.gridControlIC.Size = new System.Drawing.Size(999, 434);
            this.gridControlIC.TabIndex = 1;
            this.gridControlIC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIC});
            this.gridControlIC.Click += new System.EventHandler(this.gridControl1_Click_1);
            this.gridControlIC.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            this.gridControlIC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridControl1_KeyPress);
            // 
            // cmdExportarInfoIC
            // 
            this.cmdExportarInfoIC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdExportarInfoIC.Location = new System.Drawing.Point(619, 12);
            this.cmdExportarInfoIC.Name = "cmdExportarInfoIC";
            this.cmdExportarInfoIC.Size = new System.Drawing.Size(126, 23);
            this.cmdExportarInfoIC.TabIndex = 2;
            this.cmdExportarInfoIC.Text = "Detalle de Consumos";
            this.cmdExportarInfoIC.Visible = false;
            this.cmdExportarInfoIC.Click += new System.EventHandler(this.cmdExportarInfo_Click);
            // 
            // cmdInformacionBasicaIC
            // 
            this.cmdInformacionBasicaIC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdInformacionBasicaIC.Location = new System.Drawing.Point(510, 12);
            this.cmdInformacionBasicaIC.Name = "cmdInformacionBasicaIC";
            this.cmdInformacionBasicaIC.Size = new System.Drawing.Size(103, 23);
            this.cmdInformacionBasicaIC.TabIndex = 2;
            this.cmdInformacionBasicaIC.Text = "Informacion Basica";
            this.cmdInformacionBasicaIC.Visible = false;
            this.cmdInformacionBasicaIC.Click += new System.EventHandler(this.cmdInformacionBasica_Click);
            // 
            // cmdExportarIC
            // 
            this.cmdExportarIC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdExportarIC.Location = new System.Drawing.Point(750, 12);
            this.cmdExportarIC.Name = "cmdExportarIC";
            this.cmdExportarIC.Size = new System.Drawing.Size(102, 23);
            this.cmdExportarIC.TabIndex = 2;
            this.cmdExportarIC.Text = "Exportar a XLS";
            this.cmdExportarIC.Click += new System.EventHandler(this.cmdExportar_Click);
            // 
            // statuslabelIC
            // 
            this.statuslabelIC.Name = "statuslabelIC";
            this.statuslabelIC.Size = new System.Drawing.Size(118, 17);
            this.statuslabelIC.Text = "toolStripStatusLabel1";
            // 
            // statuslabel2
            // 
            this.statuslabel2.Name = "statuslabel2";
            this.statuslabel2.Size = new System.Drawing.Size(278, 17);
            this.statuslabel2.Text = "     Presiones ESC para Salir o Enter para Seleccionar ";
            // 
            // statusStripIC
            // 
            this.statusStripIC.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statuslabelIC,
            this.statuslabel2});
            this.statusStripIC.Location = new System.Drawing.Point(0, 412);
            this.statusStripIC.Name = "statusStripIC";
            this.statusStripIC.Size = new System.Drawing.Size(999, 22);
            this.statusStripIC.TabIndex = 3;
            this.statusStripIC.Text = "statusStrip1";
            this.statusStripIC.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.statusStrip1_ItemClicked);
            // 
            // frmDetalleIC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(999, 434);
            this.ControlBox = false;
            this.Controls.Add(this.statusStripIC);
            this.Controls.Add(this.cmdExportarIC);
            this.Controls.Add(this.cmdInformacionBasicaIC);
            this.Controls.Add(this.cmdExportarInfoIC);
            this.Controls.Add(this.cmdCerrar);
            this.Controls.Add(this.gridControlIC);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDetalleIC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detalle de la Declaracion";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIC)).EndInit();
            this.statusStripIC.ResumeLayout(false);
            this.statusStripIC.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton cmdCerrar;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIC;
        private DevExpress.XtraGrid.Columns.GridColumn colDESPACHO;
        private DevExpress.XtraGrid.Columns.GridColumn colDeclaracionACancelar;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaOficializacion;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinacion;
        private DevExpress.XtraGrid.Columns.GridColumn colMontoFob;
        private DevExpress.XtraGrid.Columns.GridColumn colPorcentajeFob;
        private DevExpress.XtraGrid.GridControl gridControlIC;
        private DevExpress.XtraEditors.SimpleButton cmdExportarInfoIC;
        private DevExpress.XtraEditors.SimpleButton cmdInformacionBasicaIC;
        private DevExpress.XtraEditors.SimpleButton cmdExportarIC;
        private System.Windows.Forms.ToolStripStatusLabel statuslabelIC;
        private System.Windows.Forms.ToolStripStatusLabel statuslabel2;
        private System.Windows.Forms.StatusStrip statusStripIC;
    }
}
