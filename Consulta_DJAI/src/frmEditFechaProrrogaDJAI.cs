/*
 * Dialog that edits the due date stored for one despacho. The constructor keeps the id and the
 * current date, and Load shows that date. Aceptar, or F11, saves the picked date through
 * Caratula_DJAIDA.updateFechaProrroga, copies it to the public _NUEVA_FECHAPRORROGA and closes the
 * form; Cancelar only closes it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace Consulta_DJAI
{
 	public class frmEditFechaProrrogaDJAI : System.Windows.Forms.Form {
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel statuslabel1;
		private DevExpress.XtraEditors.SimpleButton cmdCancelar;
		private DevExpress.XtraEditors.SimpleButton cmdAceptar;
		private DevExpress.XtraEditors.DateEdit dtFechaVto;
		private DevExpress.XtraEditors.LabelControl labelControl1;

		
		private string _IDN_DESPACHO;
		private DateTime _FECHAPRORROGA;
		/// <summary>
		/// Stays at DateTime.MinValue when the dialog is cancelled, since only Aceptar assigns it.
		/// </summary>
		public DateTime _NUEVA_FECHAPRORROGA;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.statuslabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.cmdCancelar = new DevExpress.XtraEditors.SimpleButton();
			this.cmdAceptar = new DevExpress.XtraEditors.SimpleButton();
			this.dtFechaVto = new DevExpress.XtraEditors.DateEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.statusStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtFechaVto.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFechaVto.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																						   this.statuslabel1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 113);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(277, 22);
			this.statusStrip1.TabIndex = 7;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// statuslabel1
			// 
			this.statuslabel1.Name = "statuslabel1";
			this.statuslabel1.Size = new System.Drawing.Size(208, 17);
			this.statuslabel1.Text = "F11  Almacenar Fecha de Vencimiento";
			// 
			// cmdCancelar
			// 
			this.cmdCancelar.Location = new System.Drawing.Point(196, 70);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Size = new System.Drawing.Size(63, 23);
			this.cmdCancelar.TabIndex = 6;
			this.cmdCancelar.Text = "Cancelar";
			this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
			// 
			// cmdAceptar
			// 
			this.cmdAceptar.Location = new System.Drawing.Point(123, 70);
			this.cmdAceptar.Name = "cmdAceptar";
			this.cmdAceptar.Size = new System.Drawing.Size(62, 23);
			this.cmdAceptar.TabIndex = 5;
			this.cmdAceptar.Text = "Aceptar";
			this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
			// 
			// dtFechaVto
			// 
			this.dtFechaVto.EditValue = null;
			this.dtFechaVto.Location = new System.Drawing.Point(123, 21);
			this.dtFechaVto.Name = "dtFechaVto";
			this.dtFechaVto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtFechaVto.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																   new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dtFechaVto.Size = new System.Drawing.Size(136, 20);
			this.dtFechaVto.TabIndex = 8;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(12, 24);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(104, 13);
			this.labelControl1.TabIndex = 9;
			this.labelControl1.Text = "Fecha de Vencimiento";
			// 
			// frmEditFechaProrrogaDJAI
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(277, 135);
			this.ControlBox = false;
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.dtFechaVto);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.cmdCancelar);
			this.Controls.Add(this.cmdAceptar);
			this.Name = "frmEditFechaProrrogaDJAI";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Editar fecha de vencimiento";
			this.Load += new System.EventHandler(this.frmEditFechaProrrogaDJAI_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditFechaProrrogaDJAI_KeyDown);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtFechaVto.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFechaVto.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.ComponentModel.IContainer components = null;

		public frmEditFechaProrrogaDJAI(string IDN_DESPACHO, DateTime FECHAPRORROGA)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			_IDN_DESPACHO = IDN_DESPACHO;
			_FECHAPRORROGA = FECHAPRORROGA;

			// Lets the form's KeyDown handler see F11 even while the date editor has focus.
			this.KeyPreview = true;
		}

		private void cmdAceptar_Click(object sender, System.EventArgs e)
		{
		    // Dates before 01/01/2001 are raised to that day before saving; for example,
		    // 15/03/1999 is stored as 01/01/2001.
		    if (this.dtFechaVto.DateTime < Convert.ToDateTime("01/01/2001")){
		        this.dtFechaVto.DateTime = Convert.ToDateTime("01/01/2001");
		    }
		    Caratula_DJAIDA.updateFechaProrroga(
		    	new Caratula_DJAIParam(){
		    		Despacho = _IDN_DESPACHO,
		    		Fecha_Prorroga = dtFechaVto.DateTime
		    	});
			// Set after the update call, so if that call throws, this field stays unchanged and
			// Close is not reached.
			_NUEVA_FECHAPRORROGA = dtFechaVto.DateTime;
			this.Close();
		}

		private void cmdCancelar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void frmEditFechaProrrogaDJAI_Load(object sender, System.EventArgs e)
		{
			dtFechaVto.DateTime = this._FECHAPRORROGA;
		}

		private void frmEditFechaProrrogaDJAI_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F11 ){
				// Null sender and args are fine here because the click handler reads neither.
				cmdAceptar_Click(null,null);    
			}
		}
    }
}
