namespace Consulta_DJAI
{
    partial class frmDetalleDJAI
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetalleDJAI));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabDJAI = new DevExpress.XtraTab.XtraTabPage();
            this.cmdExportar = new DevExpress.XtraEditors.SimpleButton();
            this.cmdInformacionBasica = new DevExpress.XtraEditors.SimpleButton();
            this.cmdExportarInfo = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statuslabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statuslabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDESPACHO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNro_Item = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNro_Subitem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescargada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidadDisponible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDISPONIBLE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosicionArancelaria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSufijosdeValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFob_Unitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonto_Fob = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPais_Procedencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPais_Origen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDESCRIPCION_NCM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.tabIC = new DevExpress.XtraTab.XtraTabPage();
            this.cmdCerrar2 = new DevExpress.XtraEditors.SimpleButton();
            this.statusStripIC = new System.Windows.Forms.StatusStrip();
            this.statuslabelIC = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.cmdExportarIC = new DevExpress.XtraEditors.SimpleButton();
            this.cmdInformacionBasicaIC = new DevExpress.XtraEditors.SimpleButton();
            this.cmdExportarInfoIC = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlIC = new DevExpress.XtraGrid.GridControl();
            this.gridViewIC = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDeclaracionACancelar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDespachoIC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaOficializacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMontoFob = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorcentajeFob = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMontoFlete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMontoSeguro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProgressBar2 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabDJAI.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            this.tabIC.SuspendLayout();
            this.statusStripIC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar2)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabDJAI;
            this.xtraTabControl1.Size = new System.Drawing.Size(1144, 485);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDJAI,
            this.tabIC});
            // 
            // tabDJAI
            // 
            this.tabDJAI.Controls.Add(this.cmdExportar);
            this.tabDJAI.Controls.Add(this.cmdInformacionBasica);
            this.tabDJAI.Controls.Add(this.cmdExportarInfo);
            this.tabDJAI.Controls.Add(this.cmdCerrar);
            this.tabDJAI.Controls.Add(this.statusStrip1);
            this.tabDJAI.Controls.Add(this.gridControl1);
            this.tabDJAI.Name = "tabDJAI";
            this.tabDJAI.Size = new System.Drawing.Size(1138, 458);
            this.tabDJAI.Text = "SIMI";
            // 
            // cmdExportar
            // 
            this.cmdExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdExportar.Location = new System.Drawing.Point(641, 12);
            this.cmdExportar.Name = "cmdExportar";
            this.cmdExportar.Size = new System.Drawing.Size(102, 23);
            this.cmdExportar.TabIndex = 13;
            this.cmdExportar.Text = "Exportar a XLS";
            this.cmdExportar.Click += new System.EventHandler(this.cmdExportar_Click_1);
            // 
            // cmdInformacionBasica
            // 
            this.cmdInformacionBasica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdInformacionBasica.Location = new System.Drawing.Point(749, 12);
            this.cmdInformacionBasica.Name = "cmdInformacionBasica";
            this.cmdInformacionBasica.Size = new System.Drawing.Size(103, 23);
            this.cmdInformacionBasica.TabIndex = 14;
            this.cmdInformacionBasica.Text = "Informacion Basica";
            // 
            // cmdExportarInfo
            // 
            this.cmdExportarInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdExportarInfo.Location = new System.Drawing.Point(858, 12);
            this.cmdExportarInfo.Name = "cmdExportarInfo";
            this.cmdExportarInfo.Size = new System.Drawing.Size(126, 23);
            this.cmdExportarInfo.TabIndex = 11;
            this.cmdExportarInfo.Text = "Detalle de Consumos";
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCerrar.Location = new System.Drawing.Point(1025, 12);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(75, 23);
            this.cmdCerrar.TabIndex = 12;
            this.cmdCerrar.Text = "Cerrar";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statuslabel1,
            this.statuslabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 436);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1138, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 9;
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
            this.statuslabel2.Size = new System.Drawing.Size(278, 17);
            this.statuslabel2.Text = "     Presiones ESC para Salir o Enter para Seleccionar ";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            this.gridControl1.Size = new System.Drawing.Size(1138, 458);
            this.gridControl1.TabIndex = 10;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDESPACHO,
            this.colNro_Item,
            this.colNro_Subitem,
            this.colCantidad,
            this.colDescargada,
            this.colCantidadDisponible,
            this.colDISPONIBLE,
            this.colPosicionArancelaria,
            this.colSufijosdeValor,
            this.colFob_Unitario,
            this.colMonto_Fob,
            this.colPais_Procedencia,
            this.colPais_Origen,
            this.colDescripcion,
            this.colMarca,
            this.colModelo,
            this.colDESCRIPCION_NCM});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.CheckBoxes;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowVertLines = false;
            // 
            // colDESPACHO
            // 
            this.colDESPACHO.Caption = "Despacho";
            this.colDESPACHO.FieldName = "DESPACHO";
            this.colDESPACHO.Name = "colDESPACHO";
            this.colDESPACHO.Visible = true;
            this.colDESPACHO.VisibleIndex = 0;
            // 
            // colNro_Item
            // 
            this.colNro_Item.Caption = "Item";
            this.colNro_Item.FieldName = "NRO_ITEM";
            this.colNro_Item.Name = "colNro_Item";
            this.colNro_Item.Visible = true;
            this.colNro_Item.VisibleIndex = 1;
            // 
            // colNro_Subitem
            // 
            this.colNro_Subitem.Caption = "Sub Item";
            this.colNro_Subitem.FieldName = "NRO_SUBITEM";
            this.colNro_Subitem.Name = "colNro_Subitem";
            this.colNro_Subitem.Visible = true;
            this.colNro_Subitem.VisibleIndex = 2;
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
            this.colCantidad.VisibleIndex = 3;
            // 
            // colDescargada
            // 
            this.colDescargada.Caption = "Descargada";
            this.colDescargada.DisplayFormat.FormatString = "n4";
            this.colDescargada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDescargada.FieldName = "DESCARGADA_";
            this.colDescargada.Name = "colDescargada";
            this.colDescargada.Visible = true;
            this.colDescargada.VisibleIndex = 4;
            // 
            // colCantidadDisponible
            // 
            this.colCantidadDisponible.Caption = "Disponible";
            this.colCantidadDisponible.DisplayFormat.FormatString = "n4";
            this.colCantidadDisponible.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCantidadDisponible.FieldName = "CANTIDAD_DISPONIBLE";
            this.colCantidadDisponible.Name = "colCantidadDisponible";
            this.colCantidadDisponible.Visible = true;
            this.colCantidadDisponible.VisibleIndex = 5;
            // 
            // colDISPONIBLE
            // 
            this.colDISPONIBLE.Caption = "% Disponible";
            this.colDISPONIBLE.FieldName = "DISPONIBLE";
            this.colDISPONIBLE.Name = "colDISPONIBLE";
            this.colDISPONIBLE.OptionsColumn.ReadOnly = true;
            this.colDISPONIBLE.Visible = true;
            this.colDISPONIBLE.VisibleIndex = 8;
            // 
            // colPosicionArancelaria
            // 
            this.colPosicionArancelaria.Caption = "Posicion Arancelaria";
            this.colPosicionArancelaria.FieldName = "POSICION_ARANCELARIA";
            this.colPosicionArancelaria.MaxWidth = 120;
            this.colPosicionArancelaria.Name = "colPosicionArancelaria";
            this.colPosicionArancelaria.Visible = true;
            this.colPosicionArancelaria.VisibleIndex = 6;
            // 
            // colSufijosdeValor
            // 
            this.colSufijosdeValor.Caption = "Sufijos de Valor";
            this.colSufijosdeValor.FieldName = "SUFIJOS_DE_VALOR";
            this.colSufijosdeValor.Name = "colSufijosdeValor";
            this.colSufijosdeValor.OptionsColumn.ReadOnly = true;
            this.colSufijosdeValor.Visible = true;
            this.colSufijosdeValor.VisibleIndex = 7;
            // 
            // colFob_Unitario
            // 
            this.colFob_Unitario.Caption = "FobUnitario";
            this.colFob_Unitario.DisplayFormat.FormatString = "n4";
            this.colFob_Unitario.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFob_Unitario.FieldName = "FOB_UNITARIO";
            this.colFob_Unitario.Name = "colFob_Unitario";
            this.colFob_Unitario.Visible = true;
            this.colFob_Unitario.VisibleIndex = 9;
            // 
            // colMonto_Fob
            // 
            this.colMonto_Fob.Caption = "MontoFob";
            this.colMonto_Fob.DisplayFormat.FormatString = "n4";
            this.colMonto_Fob.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMonto_Fob.FieldName = "MONTO_FOB";
            this.colMonto_Fob.Name = "colMonto_Fob";
            this.colMonto_Fob.Visible = true;
            this.colMonto_Fob.VisibleIndex = 10;
            // 
            // colPais_Procedencia
            // 
            this.colPais_Procedencia.Caption = "PaisProcedencia";
            this.colPais_Procedencia.FieldName = "PAIS_PROCEDENCIA";
            this.colPais_Procedencia.Name = "colPais_Procedencia";
            this.colPais_Procedencia.Visible = true;
            this.colPais_Procedencia.VisibleIndex = 12;
            // 
            // colPais_Origen
            // 
            this.colPais_Origen.Caption = "PaisOrigen";
            this.colPais_Origen.FieldName = "PAIS_ORIGEN";
            this.colPais_Origen.Name = "colPais_Origen";
            this.colPais_Origen.Visible = true;
            this.colPais_Origen.VisibleIndex = 11;
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = "Descripcion";
            this.colDescripcion.FieldName = "DESCRIPCION";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 13;
            // 
            // colMarca
            // 
            this.colMarca.Caption = "Marca";
            this.colMarca.FieldName = "MARCA";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 14;
            // 
            // colModelo
            // 
            this.colModelo.Caption = "Modelo";
            this.colModelo.FieldName = "MODELO";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 15;
            // 
            // colDESCRIPCION_NCM
            // 
            this.colDESCRIPCION_NCM.Caption = "Descripcion NCM";
            this.colDESCRIPCION_NCM.FieldName = "DESCRIPCION_NCM";
            this.colDESCRIPCION_NCM.Name = "colDESCRIPCION_NCM";
            this.colDESCRIPCION_NCM.Visible = true;
            this.colDESCRIPCION_NCM.VisibleIndex = 16;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.EndColor = System.Drawing.Color.Empty;
            this.repositoryItemProgressBar1.Maximum = 200;
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.Step = 1;
            // 
            // tabIC
            // 
            this.tabIC.Controls.Add(this.cmdCerrar2);
            this.tabIC.Controls.Add(this.statusStripIC);
            this.tabIC.Controls.Add(this.cmdExportarIC);
            this.tabIC.Controls.Add(this.cmdInformacionBasicaIC);
            this.tabIC.Controls.Add(this.cmdExportarInfoIC);
            this.tabIC.Controls.Add(this.gridControlIC);
            this.tabIC.Name = "tabIC";
            this.tabIC.Size = new System.Drawing.Size(1138, 458);
            this.tabIC.Text = "IC04";
            // 
            // cmdCerrar2
            // 
            this.cmdCerrar2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCerrar2.Location = new System.Drawing.Point(861, 12);
            this.cmdCerrar2.Name = "cmdCerrar2";
            this.cmdCerrar2.Size = new System.Drawing.Size(75, 23);
            this.cmdCerrar2.TabIndex = 9;
            this.cmdCerrar2.Text = "Cerrar";
            // 
            // statusStripIC
            // 
            this.statusStripIC.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statuslabelIC,
            this.toolStripStatusLabel1});
            this.statusStripIC.Location = new System.Drawing.Point(0, 436);
            this.statusStripIC.Name = "statusStripIC";
            this.statusStripIC.Size = new System.Drawing.Size(1138, 22);
            this.statusStripIC.TabIndex = 8;
            this.statusStripIC.Text = "statusStrip1";
            // 
            // statuslabelIC
            // 
            this.statuslabelIC.Name = "statuslabelIC";
            this.statuslabelIC.Size = new System.Drawing.Size(118, 17);
            this.statuslabelIC.Text = "toolStripStatusLabel1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(278, 17);
            this.toolStripStatusLabel1.Text = "     Presiones ESC para Salir o Enter para Seleccionar ";
            // 
            // cmdExportarIC
            // 
            this.cmdExportarIC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdExportarIC.Location = new System.Drawing.Point(750, 12);
            this.cmdExportarIC.Name = "cmdExportarIC";
            this.cmdExportarIC.Size = new System.Drawing.Size(102, 23);
            this.cmdExportarIC.TabIndex = 7;
            this.cmdExportarIC.Text = "Exportar a XLS";
            this.cmdExportarIC.Click += new System.EventHandler(this.cmdExportarIC_Click_1);
            // 
            // cmdInformacionBasicaIC
            // 
            this.cmdInformacionBasicaIC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdInformacionBasicaIC.Location = new System.Drawing.Point(510, 12);
            this.cmdInformacionBasicaIC.Name = "cmdInformacionBasicaIC";
            this.cmdInformacionBasicaIC.Size = new System.Drawing.Size(103, 23);
            this.cmdInformacionBasicaIC.TabIndex = 6;
            this.cmdInformacionBasicaIC.Text = "Informacion Basica";
            this.cmdInformacionBasicaIC.Visible = false;
            // 
            // cmdExportarInfoIC
            // 
            this.cmdExportarInfoIC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdExportarInfoIC.Location = new System.Drawing.Point(619, 12);
            this.cmdExportarInfoIC.Name = "cmdExportarInfoIC";
            this.cmdExportarInfoIC.Size = new System.Drawing.Size(126, 23);
            this.cmdExportarInfoIC.TabIndex = 5;
            this.cmdExportarInfoIC.Text = "Detalle de Consumos";
            this.cmdExportarInfoIC.Visible = false;
            // 
            // gridControlIC
            // 
            this.gridControlIC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlIC.Location = new System.Drawing.Point(0, 0);
            this.gridControlIC.MainView = this.gridViewIC;
            this.gridControlIC.Name = "gridControlIC";
            this.gridControlIC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar2});
            this.gridControlIC.Size = new System.Drawing.Size(1138, 458);
            this.gridControlIC.TabIndex = 4;
            this.gridControlIC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIC});
            // 
            // gridViewIC
            // 
            this.gridViewIC.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDeclaracionACancelar,
            this.colDespachoIC,
            this.colFechaOficializacion,
            this.colDestinacion,
            this.colMontoFob,
            this.colPorcentajeFob,
            this.colMontoFlete,
            this.colMontoSeguro});
            this.gridViewIC.GridControl = this.gridControlIC;
            this.gridViewIC.Name = "gridViewIC";
            this.gridViewIC.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewIC.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewIC.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewIC.OptionsBehavior.Editable = false;
            this.gridViewIC.OptionsBehavior.ReadOnly = true;
            this.gridViewIC.OptionsFind.AlwaysVisible = true;
            this.gridViewIC.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.CheckBoxes;
            this.gridViewIC.OptionsView.ShowFooter = true;
            this.gridViewIC.OptionsView.ShowGroupPanel = false;
            this.gridViewIC.OptionsView.ShowVertLines = false;
            // 
            // colDeclaracionACancelar
            // 
            this.colDeclaracionACancelar.Caption = "Declaracion A Cancelar";
            this.colDeclaracionACancelar.FieldName = "DeclaracionACancelar";
            this.colDeclaracionACancelar.Name = "colDeclaracionACancelar";
            this.colDeclaracionACancelar.Visible = true;
            this.colDeclaracionACancelar.VisibleIndex = 0;
            // 
            // colDespachoIC
            // 
            this.colDespachoIC.Caption = "Despacho";
            this.colDespachoIC.FieldName = "Despacho";
            this.colDespachoIC.Name = "colDespachoIC";
            this.colDespachoIC.Visible = true;
            this.colDespachoIC.VisibleIndex = 1;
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
            // colMontoFlete
            // 
            this.colMontoFlete.Caption = "Monto Flete";
            this.colMontoFlete.FieldName = "FleteTotal";
            this.colMontoFlete.Name = "colMontoFlete";
            this.colMontoFlete.Visible = true;
            this.colMontoFlete.VisibleIndex = 6;
            // 
            // colMontoSeguro
            // 
            this.colMontoSeguro.Caption = "Monto Seguro";
            this.colMontoSeguro.FieldName = "SeguroTotal";
            this.colMontoSeguro.Name = "colMontoSeguro";
            this.colMontoSeguro.Visible = true;
            this.colMontoSeguro.VisibleIndex = 7;
            // 
            // repositoryItemProgressBar2
            // 
            this.repositoryItemProgressBar2.EndColor = System.Drawing.Color.Empty;
            this.repositoryItemProgressBar2.Maximum = 200;
            this.repositoryItemProgressBar2.Name = "repositoryItemProgressBar2";
            this.repositoryItemProgressBar2.Step = 1;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Despacho";
            this.gridColumn1.FieldName = "Despacho";
            this.gridColumn1.MinWidth = 100;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 100;
            // 
            // frmDetalleDJAI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1144, 485);
            this.ControlBox = false;
            this.Controls.Add(this.xtraTabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDetalleDJAI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Detalle de la Declaracion";
            this.Load += new System.EventHandler(this.frmDetalleDJAI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabDJAI.ResumeLayout(false);
            this.tabDJAI.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            this.tabIC.ResumeLayout(false);
            this.tabIC.PerformLayout();
            this.statusStripIC.ResumeLayout(false);
            this.statusStripIC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabDJAI;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel statuslabel1;
        private System.Windows.Forms.ToolStripStatusLabel statuslabel2;
        private DevExpress.XtraTab.XtraTabPage tabIC;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIC;
        private DevExpress.XtraGrid.Columns.GridColumn colNro_Item;
        private DevExpress.XtraGrid.Columns.GridColumn colNro_Subitem;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colDescargada;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidadDisponible;
        private DevExpress.XtraGrid.Columns.GridColumn colDISPONIBLE;
        private DevExpress.XtraGrid.Columns.GridColumn colPosicionArancelaria;
        private DevExpress.XtraGrid.Columns.GridColumn colSufijosdeValor;
        private DevExpress.XtraGrid.Columns.GridColumn colFob_Unitario;
        private DevExpress.XtraGrid.Columns.GridColumn colMonto_Fob;
        private DevExpress.XtraGrid.Columns.GridColumn colPais_Procedencia;
        private DevExpress.XtraGrid.Columns.GridColumn colPais_Origen;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colDESCRIPCION_NCM;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private System.Windows.Forms.StatusStrip statusStripIC;
        private System.Windows.Forms.ToolStripStatusLabel statuslabelIC;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private DevExpress.XtraEditors.SimpleButton cmdExportarIC;
        private DevExpress.XtraGrid.GridControl gridControlIC;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colDeclaracionACancelar;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaOficializacion;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinacion;
        private DevExpress.XtraGrid.Columns.GridColumn colMontoFob;
        private DevExpress.XtraGrid.Columns.GridColumn colPorcentajeFob;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar2;
        private DevExpress.XtraEditors.SimpleButton cmdCerrar2;
        private DevExpress.XtraEditors.SimpleButton cmdInformacionBasicaIC;
        private DevExpress.XtraEditors.SimpleButton cmdExportarInfoIC;
        private DevExpress.XtraEditors.SimpleButton cmdExportar;
        private DevExpress.XtraEditors.SimpleButton cmdInformacionBasica;
        private DevExpress.XtraEditors.SimpleButton cmdExportarInfo;
        private DevExpress.XtraEditors.SimpleButton cmdCerrar;
        private DevExpress.XtraGrid.Columns.GridColumn colDespachoIC;
        private DevExpress.XtraGrid.Columns.GridColumn colDESPACHO;
        private DevExpress.XtraGrid.Columns.GridColumn colMontoFlete;
        private DevExpress.XtraGrid.Columns.GridColumn colMontoSeguro;
    }
}
