using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Consulta_DJAI.Forms
{
	partial class frmReportes
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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
			this.cboReporte = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cboEstado = new DevExpress.XtraEditors.ComboBoxEdit();
			this.dtDesde = new DevExpress.XtraEditors.DateEdit();
			this.dtHasta = new DevExpress.XtraEditors.DateEdit();
			this.lblReporte = new DevExpress.XtraEditors.LabelControl();
			this.lblEstado = new DevExpress.XtraEditors.LabelControl();
			this.lblDesde = new DevExpress.XtraEditors.LabelControl();
			this.lblHasta = new DevExpress.XtraEditors.LabelControl();
			this.lblDespacho = new DevExpress.XtraEditors.LabelControl();
			this.cmdGenerar = new DevExpress.XtraEditors.SimpleButton();
			this.cmdIncompletas = new DevExpress.XtraEditors.SimpleButton();
			this.cmdMovimientos = new DevExpress.XtraEditors.SimpleButton();
			this.cmdGrafico = new DevExpress.XtraEditors.SimpleButton();
			this.cmdExportar = new DevExpress.XtraEditors.SimpleButton();
			this.txDespacho = new System.Windows.Forms.TextBox();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.tabDatos = new DevExpress.XtraTab.XtraTabPage();
			this.tabGrafico = new DevExpress.XtraTab.XtraTabPage();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.pnlGrafico = new System.Windows.Forms.Panel();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.statuslabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			((System.ComponentModel.ISupportInitialize)(this.cboReporte.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboEstado.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDesde.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtHasta.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cboReporte
			// 
			this.cboReporte.Location = new System.Drawing.Point(12, 26);
			this.cboReporte.Name = "cboReporte";
			this.cboReporte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboReporte.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboReporte.Size = new System.Drawing.Size(250, 20);
			// 
			// cboEstado
			// 
			this.cboEstado.Location = new System.Drawing.Point(272, 26);
			this.cboEstado.Name = "cboEstado";
			this.cboEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboEstado.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboEstado.Size = new System.Drawing.Size(150, 20);
			// 
			// dtDesde
			// 
			this.dtDesde.EditValue = null;
			this.dtDesde.Location = new System.Drawing.Point(432, 26);
			this.dtDesde.Name = "dtDesde";
			this.dtDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtDesde.Size = new System.Drawing.Size(110, 20);
			// 
			// dtHasta
			// 
			this.dtHasta.EditValue = null;
			this.dtHasta.Location = new System.Drawing.Point(552, 26);
			this.dtHasta.Name = "dtHasta";
			this.dtHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtHasta.Size = new System.Drawing.Size(110, 20);
			// 
			// lblReporte
			// 
			this.lblReporte.Location = new System.Drawing.Point(12, 10);
			this.lblReporte.Name = "lblReporte";
			this.lblReporte.Text = "Reporte";
			// 
			// lblEstado
			// 
			this.lblEstado.Location = new System.Drawing.Point(272, 10);
			this.lblEstado.Name = "lblEstado";
			this.lblEstado.Text = "Estado";
			// 
			// lblDesde
			// 
			this.lblDesde.Location = new System.Drawing.Point(432, 10);
			this.lblDesde.Name = "lblDesde";
			this.lblDesde.Text = "Desde";
			// 
			// lblHasta
			// 
			this.lblHasta.Location = new System.Drawing.Point(552, 10);
			this.lblHasta.Name = "lblHasta";
			this.lblHasta.Text = "Hasta";
			// 
			// lblDespacho
			// 
			this.lblDespacho.Location = new System.Drawing.Point(672, 10);
			this.lblDespacho.Name = "lblDespacho";
			this.lblDespacho.Text = "Declaración";
			// 
			// txDespacho
			// 
			this.txDespacho.Location = new System.Drawing.Point(672, 26);
			this.txDespacho.Name = "txDespacho";
			this.txDespacho.Size = new System.Drawing.Size(150, 20);
			// 
			// cmdGenerar
			// 
			this.cmdGenerar.Location = new System.Drawing.Point(12, 56);
			this.cmdGenerar.Name = "cmdGenerar";
			this.cmdGenerar.Size = new System.Drawing.Size(140, 23);
			this.cmdGenerar.Text = "Generar";
			this.cmdGenerar.Click += new System.EventHandler(this.cmdGenerar_Click);
			// 
			// cmdIncompletas
			// 
			this.cmdIncompletas.Location = new System.Drawing.Point(162, 56);
			this.cmdIncompletas.Name = "cmdIncompletas";
			this.cmdIncompletas.Size = new System.Drawing.Size(140, 23);
			this.cmdIncompletas.Text = "DJAI Incompletas";
			this.cmdIncompletas.Click += new System.EventHandler(this.cmdIncompletas_Click);
			// 
			// cmdMovimientos
			// 
			this.cmdMovimientos.Location = new System.Drawing.Point(312, 56);
			this.cmdMovimientos.Name = "cmdMovimientos";
			this.cmdMovimientos.Size = new System.Drawing.Size(140, 23);
			this.cmdMovimientos.Text = "Movimientos de Estados";
			this.cmdMovimientos.Click += new System.EventHandler(this.cmdMovimientos_Click);
			// 
			// cmdGrafico
			// 
			this.cmdGrafico.Location = new System.Drawing.Point(462, 56);
			this.cmdGrafico.Name = "cmdGrafico";
			this.cmdGrafico.Size = new System.Drawing.Size(140, 23);
			this.cmdGrafico.Text = "Gráfico por Estado";
			this.cmdGrafico.Click += new System.EventHandler(this.cmdGrafico_Click);
			// 
			// cmdExportar
			// 
			this.cmdExportar.Location = new System.Drawing.Point(612, 56);
			this.cmdExportar.Name = "cmdExportar";
			this.cmdExportar.Size = new System.Drawing.Size(140, 23);
			this.cmdExportar.Text = "Exportar a XLS";
			this.cmdExportar.Click += new System.EventHandler(this.cmdExportar_Click);
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.xtraTabControl1.Location = new System.Drawing.Point(12, 90);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.tabDatos;
			this.xtraTabControl1.Size = new System.Drawing.Size(1263, 580);
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.tabDatos,
			this.tabGrafico});
			// 
			// tabDatos
			// 
			this.tabDatos.Controls.Add(this.gridControl1);
			this.tabDatos.Name = "tabDatos";
			this.tabDatos.Text = "Datos";
			// 
			// tabGrafico
			// 
			this.tabGrafico.Controls.Add(this.pnlGrafico);
			this.tabGrafico.Name = "tabGrafico";
			this.tabGrafico.Text = "Gráfico";
			// 
			// gridControl1
			// 
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			// 
			// pnlGrafico
			// 
			this.pnlGrafico.BackColor = System.Drawing.Color.White;
			this.pnlGrafico.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlGrafico.Name = "pnlGrafico";
			this.pnlGrafico.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlGrafico_Paint);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.statuslabel1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 676);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(1287, 22);
			this.statusStrip1.Text = "statusStrip1";
			// 
			// statuslabel1
			// 
			this.statuslabel1.Name = "statuslabel1";
			this.statuslabel1.Size = new System.Drawing.Size(400, 17);
			// 
			// frmReportes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1287, 698);
			this.Controls.Add(this.cmdGenerar);
			this.Controls.Add(this.cmdIncompletas);
			this.Controls.Add(this.cmdMovimientos);
			this.Controls.Add(this.cmdGrafico);
			this.Controls.Add(this.cmdExportar);
			this.Controls.Add(this.txDespacho);
			this.Controls.Add(this.lblReporte);
			this.Controls.Add(this.lblEstado);
			this.Controls.Add(this.lblDesde);
			this.Controls.Add(this.lblHasta);
			this.Controls.Add(this.lblDespacho);
			this.Controls.Add(this.dtDesde);
			this.Controls.Add(this.dtHasta);
			this.Controls.Add(this.cboReporte);
			this.Controls.Add(this.cboEstado);
			this.Controls.Add(this.xtraTabControl1);
			this.Controls.Add(this.statusStrip1);
			this.Name = "frmReportes";
			this.Text = "Repores - Informes SIMI";
			this.Load += new System.EventHandler(this.frmReportes_Load);
			((System.ComponentModel.ISupportInitialize)(this.cboReporte.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboEstado.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDesde.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtHasta.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraEditors.ComboBoxEdit cboReporte;
		private DevExpress.XtraEditors.ComboBoxEdit cboEstado;
		private DevExpress.XtraEditors.DateEdit dtDesde;
		private DevExpress.XtraEditors.DateEdit dtHasta;
		private DevExpress.XtraEditors.LabelControl lblReporte;
		private DevExpress.XtraEditors.LabelControl lblEstado;
		private DevExpress.XtraEditors.LabelControl lblDesde;
		private DevExpress.XtraEditors.LabelControl lblHasta;
		private DevExpress.XtraEditors.LabelControl lblDespacho;
		private DevExpress.XtraEditors.SimpleButton cmdGenerar;
		private DevExpress.XtraEditors.SimpleButton cmdIncompletas;
		private DevExpress.XtraEditors.SimpleButton cmdMovimientos;
		private DevExpress.XtraEditors.SimpleButton cmdGrafico;
		private DevExpress.XtraEditors.SimpleButton cmdExportar;
		private System.Windows.Forms.TextBox txDespacho;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage tabDatos;
		private DevExpress.XtraTab.XtraTabPage tabGrafico;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private System.Windows.Forms.Panel pnlGrafico;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel statuslabel1;
	}
}
