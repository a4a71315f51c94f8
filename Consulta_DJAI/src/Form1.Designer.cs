namespace Consulta_DJAI
{
    partial class Form1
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
            this.cboEstado = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtDesde = new DevExpress.XtraEditors.DateEdit();
            this.dtHasta = new DevExpress.XtraEditors.DateEdit();
            this.dtFechaArribo = new DevExpress.XtraEditors.DateEdit();
            this.lblEstado = new DevExpress.XtraEditors.LabelControl();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.lblDiasRestantes = new DevExpress.XtraEditors.LabelControl();
            this.lblCuit = new DevExpress.XtraEditors.LabelControl();
            this.lblNombre = new DevExpress.XtraEditors.LabelControl();
            this.lblArticulo = new DevExpress.XtraEditors.LabelControl();
            this.lblAduana = new DevExpress.XtraEditors.LabelControl();
            this.lblDespacho = new DevExpress.XtraEditors.LabelControl();
            this.lblPosicion = new DevExpress.XtraEditors.LabelControl();
            this.lblPais = new DevExpress.XtraEditors.LabelControl();
            this.lblMedioTransporte = new DevExpress.XtraEditors.LabelControl();
            this.lblFechaArribo = new DevExpress.XtraEditors.LabelControl();
            this.lblNotas = new DevExpress.XtraEditors.LabelControl();
            this.txDiasRestantes = new System.Windows.Forms.TextBox();
            this.txCuit = new System.Windows.Forms.TextBox();
            this.txNombre = new System.Windows.Forms.TextBox();
            this.txArticulo = new System.Windows.Forms.TextBox();
            this.txAduana = new System.Windows.Forms.TextBox();
            this.txDespacho = new System.Windows.Forms.TextBox();
            this.txPosicion = new System.Windows.Forms.TextBox();
            this.txPais = new System.Windows.Forms.TextBox();
            this.txMedioTransporte = new System.Windows.Forms.TextBox();
            this.txNotas = new System.Windows.Forms.TextBox();
            this.cmdBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.cmdDetalle = new DevExpress.XtraEditors.SimpleButton();
            this.cmdIC04 = new DevExpress.XtraEditors.SimpleButton();
            this.cmdEstado = new DevExpress.XtraEditors.SimpleButton();
            this.cmdVencimiento = new DevExpress.XtraEditors.SimpleButton();
            this.cmdObservaciones = new DevExpress.XtraEditors.SimpleButton();
            this.cmdTerceros = new DevExpress.XtraEditors.SimpleButton();
            this.cmdReportes = new DevExpress.XtraEditors.SimpleButton();
            this.cmdExportar = new DevExpress.XtraEditors.SimpleButton();
            this.cmdGuardarAsignados = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlMovimientos = new DevExpress.XtraGrid.GridControl();
            this.gridViewMovimientos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chkSoloCambiosEstado = new System.Windows.Forms.CheckBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statuslabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statuslabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.cboEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaArribo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMovimientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMovimientos)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboEstado
            // 
            this.cboEstado.Location = new System.Drawing.Point(12, 26);
            this.cboEstado.Name = "cboEstado";
            this.cboEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEstado.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboEstado.Size = new System.Drawing.Size(150, 20);
            // 
            // dtDesde
            // 
            this.dtDesde.EditValue = null;
            this.dtDesde.Location = new System.Drawing.Point(170, 26);
            this.dtDesde.Name = "dtDesde";
            this.dtDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDesde.Size = new System.Drawing.Size(110, 20);
            // 
            // dtHasta
            // 
            this.dtHasta.EditValue = null;
            this.dtHasta.Location = new System.Drawing.Point(290, 26);
            this.dtHasta.Name = "dtHasta";
            this.dtHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtHasta.Size = new System.Drawing.Size(110, 20);
            // 
            // dtFechaArribo
            // 
            this.dtFechaArribo.EditValue = null;
            this.dtFechaArribo.Location = new System.Drawing.Point(730, 528);
            this.dtFechaArribo.Name = "dtFechaArribo";
            this.dtFechaArribo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFechaArribo.Size = new System.Drawing.Size(140, 20);
            // 
            // lblEstado
            // 
            this.lblEstado.Location = new System.Drawing.Point(12, 10);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Text = "Estado";
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(170, 10);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Text = "Oficializada desde";
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(290, 10);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Text = "Hasta";
            // 
            // lblDiasRestantes
            // 
            this.lblDiasRestantes.Location = new System.Drawing.Point(410, 10);
            this.lblDiasRestantes.Name = "lblDiasRestantes";
            this.lblDiasRestantes.Text = "Días restantes";
            // 
            // lblCuit
            // 
            this.lblCuit.Location = new System.Drawing.Point(490, 10);
            this.lblCuit.Name = "lblCuit";
            this.lblCuit.Text = "CUIT";
            // 
            // lblNombre
            // 
            this.lblNombre.Location = new System.Drawing.Point(610, 10);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Text = "Importador";
            // 
            // lblArticulo
            // 
            this.lblArticulo.Location = new System.Drawing.Point(12, 52);
            this.lblArticulo.Name = "lblArticulo";
            this.lblArticulo.Text = "Artículo";
            // 
            // lblAduana
            // 
            this.lblAduana.Location = new System.Drawing.Point(170, 52);
            this.lblAduana.Name = "lblAduana";
            this.lblAduana.Text = "Aduana";
            // 
            // lblDespacho
            // 
            this.lblDespacho.Location = new System.Drawing.Point(240, 52);
            this.lblDespacho.Name = "lblDespacho";
            this.lblDespacho.Text = "Declaración";
            // 
            // lblPosicion
            // 
            this.lblPosicion.Location = new System.Drawing.Point(410, 52);
            this.lblPosicion.Name = "lblPosicion";
            this.lblPosicion.Text = "Posición arancelaria";
            // 
            // lblPais
            // 
            this.lblPais.Location = new System.Drawing.Point(530, 52);
            this.lblPais.Name = "lblPais";
            this.lblPais.Text = "País de origen";
            // 
            // lblMedioTransporte
            // 
            this.lblMedioTransporte.Location = new System.Drawing.Point(730, 468);
            this.lblMedioTransporte.Name = "lblMedioTransporte";
            this.lblMedioTransporte.Text = "Medio de transporte asignado";
            // 
            // lblFechaArribo
            // 
            this.lblFechaArribo.Location = new System.Drawing.Point(730, 512);
            this.lblFechaArribo.Name = "lblFechaArribo";
            this.lblFechaArribo.Text = "Fecha de arribo asignada";
            // 
            // lblNotas
            // 
            this.lblNotas.Location = new System.Drawing.Point(880, 512);
            this.lblNotas.Name = "lblNotas";
            this.lblNotas.Text = "Notas asignadas";
            // 
            // txDiasRestantes
            // 
            this.txDiasRestantes.Location = new System.Drawing.Point(410, 26);
            this.txDiasRestantes.Name = "txDiasRestantes";
            this.txDiasRestantes.Size = new System.Drawing.Size(70, 20);
            // 
            // txCuit
            // 
            this.txCuit.Location = new System.Drawing.Point(490, 26);
            this.txCuit.Name = "txCuit";
            this.txCuit.Size = new System.Drawing.Size(110, 20);
            // 
            // txNombre
            // 
            this.txNombre.Location = new System.Drawing.Point(610, 26);
            this.txNombre.Name = "txNombre";
            this.txNombre.Size = new System.Drawing.Size(200, 20);
            // 
            // txArticulo
            // 
            this.txArticulo.Location = new System.Drawing.Point(12, 68);
            this.txArticulo.Name = "txArticulo";
            this.txArticulo.Size = new System.Drawing.Size(150, 20);
            // 
            // txAduana
            // 
            this.txAduana.Location = new System.Drawing.Point(170, 68);
            this.txAduana.Name = "txAduana";
            this.txAduana.Size = new System.Drawing.Size(60, 20);
            // 
            // txDespacho
            // 
            this.txDespacho.Location = new System.Drawing.Point(240, 68);
            this.txDespacho.Name = "txDespacho";
            this.txDespacho.Size = new System.Drawing.Size(160, 20);
            // 
            // txPosicion
            // 
            this.txPosicion.Location = new System.Drawing.Point(410, 68);
            this.txPosicion.Name = "txPosicion";
            this.txPosicion.Size = new System.Drawing.Size(110, 20);
            // 
            // txPais
            // 
            this.txPais.Location = new System.Drawing.Point(530, 68);
            this.txPais.Name = "txPais";
            this.txPais.Size = new System.Drawing.Size(100, 20);
            // 
            // txMedioTransporte
            // 
            this.txMedioTransporte.Location = new System.Drawing.Point(730, 484);
            this.txMedioTransporte.Name = "txMedioTransporte";
            this.txMedioTransporte.Size = new System.Drawing.Size(300, 20);
            // 
            // txNotas
            // 
            this.txNotas.Location = new System.Drawing.Point(880, 528);
            this.txNotas.Name = "txNotas";
            this.txNotas.Size = new System.Drawing.Size(290, 60);
            this.txNotas.Multiline = true;
            // 
            // cmdBuscar
            // 
            this.cmdBuscar.Location = new System.Drawing.Point(640, 66);
            this.cmdBuscar.Name = "cmdBuscar";
            this.cmdBuscar.Size = new System.Drawing.Size(90, 23);
            this.cmdBuscar.Text = "Buscar";
            this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
            // 
            // cmdDetalle
            // 
            this.cmdDetalle.Location = new System.Drawing.Point(12, 100);
            this.cmdDetalle.Name = "cmdDetalle";
            this.cmdDetalle.Size = new System.Drawing.Size(95, 23);
            this.cmdDetalle.Text = "Detalle";
            this.cmdDetalle.Click += new System.EventHandler(this.cmdDetalle_Click);
            // 
            // cmdIC04
            // 
            this.cmdIC04.Location = new System.Drawing.Point(112, 100);
            this.cmdIC04.Name = "cmdIC04";
            this.cmdIC04.Size = new System.Drawing.Size(95, 23);
            this.cmdIC04.Text = "IC04";
            this.cmdIC04.Click += new System.EventHandler(this.cmdIC04_Click);
            // 
            // cmdEstado
            // 
            this.cmdEstado.Location = new System.Drawing.Point(212, 100);
            this.cmdEstado.Name = "cmdEstado";
            this.cmdEstado.Size = new System.Drawing.Size(95, 23);
            this.cmdEstado.Text = "Estado";
            this.cmdEstado.Click += new System.EventHandler(this.cmdEstado_Click);
            // 
            // cmdVencimiento
            // 
            this.cmdVencimiento.Location = new System.Drawing.Point(312, 100);
            this.cmdVencimiento.Name = "cmdVencimiento";
            this.cmdVencimiento.Size = new System.Drawing.Size(95, 23);
            this.cmdVencimiento.Text = "Vencimiento";
            this.cmdVencimiento.Click += new System.EventHandler(this.cmdVencimiento_Click);
            // 
            // cmdObservaciones
            // 
            this.cmdObservaciones.Location = new System.Drawing.Point(412, 100);
            this.cmdObservaciones.Name = "cmdObservaciones";
            this.cmdObservaciones.Size = new System.Drawing.Size(95, 23);
            this.cmdObservaciones.Text = "Observaciones";
            this.cmdObservaciones.Click += new System.EventHandler(this.cmdObservaciones_Click);
            // 
            // cmdTerceros
            // 
            this.cmdTerceros.Location = new System.Drawing.Point(512, 100);
            this.cmdTerceros.Name = "cmdTerceros";
            this.cmdTerceros.Size = new System.Drawing.Size(95, 23);
            this.cmdTerceros.Text = "Terceros";
            this.cmdTerceros.Click += new System.EventHandler(this.cmdTerceros_Click);
            // 
            // cmdReportes
            // 
            this.cmdReportes.Location = new System.Drawing.Point(612, 100);
            this.cmdReportes.Name = "cmdReportes";
            this.cmdReportes.Size = new System.Drawing.Size(95, 23);
            this.cmdReportes.Text = "Reportes";
            this.cmdReportes.Click += new System.EventHandler(this.cmdReportes_Click);
            // 
            // cmdExportar
            // 
            this.cmdExportar.Location = new System.Drawing.Point(712, 100);
            this.cmdExportar.Name = "cmdExportar";
            this.cmdExportar.Size = new System.Drawing.Size(95, 23);
            this.cmdExportar.Text = "Exportar a XLS";
            this.cmdExportar.Click += new System.EventHandler(this.cmdExportar_Click);
            // 
            // cmdGuardarAsignados
            // 
            this.cmdGuardarAsignados.Location = new System.Drawing.Point(1095, 596);
            this.cmdGuardarAsignados.Name = "cmdGuardarAsignados";
            this.cmdGuardarAsignados.Size = new System.Drawing.Size(75, 23);
            this.cmdGuardarAsignados.Text = "Guardar";
            this.cmdGuardarAsignados.Click += new System.EventHandler(this.cmdGuardarAsignados_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(12, 130);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1160, 330);
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // chkSoloCambiosEstado
            // 
            this.chkSoloCambiosEstado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkSoloCambiosEstado.AutoSize = true;
            this.chkSoloCambiosEstado.Location = new System.Drawing.Point(12, 468);
            this.chkSoloCambiosEstado.Name = "chkSoloCambiosEstado";
            this.chkSoloCambiosEstado.Text = "solo cambios de estado";
            this.chkSoloCambiosEstado.CheckedChanged += new System.EventHandler(this.chkSoloCambiosEstado_CheckedChanged);
            // 
            // gridControlMovimientos
            // 
            this.gridControlMovimientos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlMovimientos.Location = new System.Drawing.Point(12, 490);
            this.gridControlMovimientos.MainView = this.gridViewMovimientos;
            this.gridControlMovimientos.Name = "gridControlMovimientos";
            this.gridControlMovimientos.Size = new System.Drawing.Size(700, 170);
            this.gridControlMovimientos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMovimientos});
            // 
            // gridViewMovimientos
            // 
            this.gridViewMovimientos.GridControl = this.gridControlMovimientos;
            this.gridViewMovimientos.Name = "gridViewMovimientos";
            this.gridViewMovimientos.OptionsBehavior.Editable = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statuslabel1,
            this.statuslabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 668);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1184, 22);
            this.statusStrip1.Text = "statusStrip1";
            // 
            // statuslabel1
            // 
            this.statuslabel1.Name = "statuslabel1";
            this.statuslabel1.Size = new System.Drawing.Size(400, 17);
            // 
            // statuslabel2
            // 
            this.statuslabel2.Name = "statuslabel2";
            this.statuslabel2.Size = new System.Drawing.Size(400, 17);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 690);
            this.Controls.Add(this.cmdBuscar);
            this.Controls.Add(this.cmdDetalle);
            this.Controls.Add(this.cmdIC04);
            this.Controls.Add(this.cmdEstado);
            this.Controls.Add(this.cmdVencimiento);
            this.Controls.Add(this.cmdObservaciones);
            this.Controls.Add(this.cmdTerceros);
            this.Controls.Add(this.cmdReportes);
            this.Controls.Add(this.cmdExportar);
            this.Controls.Add(this.cmdGuardarAsignados);
            this.Controls.Add(this.txDiasRestantes);
            this.Controls.Add(this.txCuit);
            this.Controls.Add(this.txNombre);
            this.Controls.Add(this.txArticulo);
            this.Controls.Add(this.txAduana);
            this.Controls.Add(this.txDespacho);
            this.Controls.Add(this.txPosicion);
            this.Controls.Add(this.txPais);
            this.Controls.Add(this.txMedioTransporte);
            this.Controls.Add(this.txNotas);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.lblDiasRestantes);
            this.Controls.Add(this.lblCuit);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.lblArticulo);
            this.Controls.Add(this.lblAduana);
            this.Controls.Add(this.lblDespacho);
            this.Controls.Add(this.lblPosicion);
            this.Controls.Add(this.lblPais);
            this.Controls.Add(this.lblMedioTransporte);
            this.Controls.Add(this.lblFechaArribo);
            this.Controls.Add(this.lblNotas);
            this.Controls.Add(this.dtDesde);
            this.Controls.Add(this.dtHasta);
            this.Controls.Add(this.dtFechaArribo);
            this.Controls.Add(this.cboEstado);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.chkSoloCambiosEstado);
            this.Controls.Add(this.gridControlMovimientos);
            this.Controls.Add(this.statusStrip1);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta SIMI";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaArribo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMovimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMovimientos)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit cboEstado;
        private DevExpress.XtraEditors.DateEdit dtDesde;
        private DevExpress.XtraEditors.DateEdit dtHasta;
        private DevExpress.XtraEditors.DateEdit dtFechaArribo;
        private DevExpress.XtraEditors.LabelControl lblEstado;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.LabelControl lblDiasRestantes;
        private DevExpress.XtraEditors.LabelControl lblCuit;
        private DevExpress.XtraEditors.LabelControl lblNombre;
        private DevExpress.XtraEditors.LabelControl lblArticulo;
        private DevExpress.XtraEditors.LabelControl lblAduana;
        private DevExpress.XtraEditors.LabelControl lblDespacho;
        private DevExpress.XtraEditors.LabelControl lblPosicion;
        private DevExpress.XtraEditors.LabelControl lblPais;
        private DevExpress.XtraEditors.LabelControl lblMedioTransporte;
        private DevExpress.XtraEditors.LabelControl lblFechaArribo;
        private DevExpress.XtraEditors.LabelControl lblNotas;
        private System.Windows.Forms.TextBox txDiasRestantes;
        private System.Windows.Forms.TextBox txCuit;
        private System.Windows.Forms.TextBox txNombre;
        private System.Windows.Forms.TextBox txArticulo;
        private System.Windows.Forms.TextBox txAduana;
        private System.Windows.Forms.TextBox txDespacho;
        private System.Windows.Forms.TextBox txPosicion;
        private System.Windows.Forms.TextBox txPais;
        private System.Windows.Forms.TextBox txMedioTransporte;
        private System.Windows.Forms.TextBox txNotas;
        private DevExpress.XtraEditors.SimpleButton cmdBuscar;
        private DevExpress.XtraEditors.SimpleButton cmdDetalle;
        private DevExpress.XtraEditors.SimpleButton cmdIC04;
        private DevExpress.XtraEditors.SimpleButton cmdEstado;
        private DevExpress.XtraEditors.SimpleButton cmdVencimiento;
        private DevExpress.XtraEditors.SimpleButton cmdObservaciones;
        private DevExpress.XtraEditors.SimpleButton cmdTerceros;
        private DevExpress.XtraEditors.SimpleButton cmdReportes;
        private DevExpress.XtraEditors.SimpleButton cmdExportar;
        private DevExpress.XtraEditors.SimpleButton cmdGuardarAsignados;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControlMovimientos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMovimientos;
        private System.Windows.Forms.CheckBox chkSoloCambiosEstado;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel statuslabel1;
        private System.Windows.Forms.ToolStripStatusLabel statuslabel2;
    }
}
