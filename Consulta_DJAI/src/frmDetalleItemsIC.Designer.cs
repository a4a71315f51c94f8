using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Consulta_DJAI.Reportes;
using System;
using DevExpress.XtraPrinting;
using System.Collections.Generic;

namespace Consulta_DJAI
    {
    partial class frmDetalleItemsIC : System.Windows.Forms.Form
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetalleItemsIC));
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
            this.cmdCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statuslabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statuslabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.cmdExportarInfo = new DevExpress.XtraEditors.SimpleButton();
            this.cmdExportar = new DevExpress.XtraEditors.SimpleButton();
            this.cmdInformacionBasica = new DevExpress.XtraEditors.SimpleButton();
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
            this.gridControl1.Size = new System.Drawing.Size(999, 434);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click_1);
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            this.gridControl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridControl1_KeyPress);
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
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowVertLines = false;
            // 
            // colDESPACHO
            // 
            this.colDESPACHO.Caption = "Despacho";
            this.colDESPACHO.FieldName = "DESPACHO";
            this.colDESPACHO.MinWidth = 100;
            this.colDESPACHO.Name = "colDESPACHO";
            this.colDESPACHO.OptionsColumn.ReadOnly = true;
            this.colDESPACHO.Visible = true;
            this.colDESPACHO.VisibleIndex = 0;
            this.colDESPACHO.Width = 100;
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
            this.colPosicionArancelaria.MaxWidth=120;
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
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cmdCerrar.Location = new System.Drawing.Point(912, 12);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(75, 23);
            this.cmdCerrar.TabIndex = 2;
            this.cmdCerrar.Text = "Cerrar";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statuslabel1,
            this.statuslabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 412);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(999, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            this.statusStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.statusStrip1_ItemClicked);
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
            // cmdExportarInfo
            // 
            this.cmdExportarInfo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cmdExportarInfo.Location = new System.Drawing.Point(619, 12);
            this.cmdExportarInfo.Name = "cmdExportarInfo";
            this.cmdExportarInfo.Size = new System.Drawing.Size(126, 23);
            this.cmdExportarInfo.TabIndex = 2;
            this.cmdExportarInfo.Text = "Detalle de Consumos";
            this.cmdExportarInfo.Visible = false;
            this.cmdExportarInfo.Click += new System.EventHandler(this.cmdExportarInfo_Click);
            // 
            // cmdExportar
            // 
            this.cmdExportar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cmdExportar.Location = new System.Drawing.Point(750, 12);
            this.cmdExportar.Name = "cmdExportar";
            this.cmdExportar.Size = new System.Drawing.Size(102, 23);
            this.cmdExportar.TabIndex = 2;
            this.cmdExportar.Text = "Exportar a XLS";
            this.cmdExportar.Click += new System.EventHandler(this.cmdExportar_Click);
            // 
            // cmdInformacionBasica
            // 
            this.cmdInformacionBasica.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cmdInformacionBasica.Location = new System.Drawing.Point(510, 12);
            this.cmdInformacionBasica.Name = "cmdInformacionBasica";
            this.cmdInformacionBasica.Size = new System.Drawing.Size(103, 23);
            this.cmdInformacionBasica.TabIndex = 2;
            this.cmdInformacionBasica.Text = "Informacion Basica";
            this.cmdInformacionBasica.Visible = false;
            this.cmdInformacionBasica.Click += new System.EventHandler(this.cmdInformacionBasica_Click);
            // 
            // frmDetalleItemsIC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(999, 434);
            this.ControlBox = false;
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.cmdExportar);
            this.Controls.Add(this.cmdInformacionBasica);
            this.Controls.Add(this.cmdExportarInfo);
            this.Controls.Add(this.cmdCerrar);
            this.Controls.Add(this.gridControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDetalleItemsIC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detalle de la Declaracion";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colDESPACHO;
        private GridColumn colSufijosdeValor;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private GridColumn colDISPONIBLE;
        private GridColumn colCantidad;
        private SimpleButton cmdCerrar;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel statuslabel1;
        private ToolStripStatusLabel statuslabel2;
        private GridColumn colNro_Item;
        private GridColumn colNro_Subitem;
        private GridColumn colDescargada;
        private GridColumn colPosicionArancelaria;
        private GridColumn colFob_Unitario;
        private GridColumn colMonto_Fob;
        private GridColumn colPais_Procedencia;
        private SimpleButton cmdExportarInfo;
        private SimpleButton cmdExportar;
        private GridColumn colCantidadDisponible;
        private GridColumn colPais_Origen;
        private GridColumn colDescripcion;
        private GridColumn colMarca;
        private GridColumn colModelo;
        private SimpleButton cmdInformacionBasica;
        private GridColumn colDESCRIPCION_NCM;
    }
}
