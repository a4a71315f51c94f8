/*
 * Lets the user edit the observations of one declaration. Aceptar, or F10, saves the text through
 * Caratula_DJAIDA.updateObservaciones, copies it into _NUEVASOBSERVACIONES and closes the form.
 * Cancelar closes without saving.
 */
using System;
using System.Windows.Forms;
using Consulta_DJAI;
using DevExpress.XtraEditors;

namespace Consulta_DJAI
{
    public partial class frmEditObsDJAI : Form
    {

        /// <summary>
        /// Stays null unless Aceptar ran, so after closing, the caller can tell a saved edit from a
        /// cancel.
        /// </summary>
        public string _NUEVASOBSERVACIONES = null;
        public frmEditObsDJAI(string IDN_DESPACHO,string OBSERVACIONES)
        {
            InitializeComponent();
            this._IDN_DESPACHO = IDN_DESPACHO;
            this._OBSERVACIONES = OBSERVACIONES;
            // Lets the form's KeyDown see F10 even while the text box has focus.
            KeyPreview = true;
        }

        private void cmdCancelar_Click_1(object sender, EventArgs e)
        {

            this.Close();
        }

        private void frmEditObsDJAI_Load(object sender, EventArgs e)
        {
            txObservaciones.Text = this._OBSERVACIONES;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            Caratula_DJAIParam p = new Caratula_DJAIParam();
            p.Despacho = this._IDN_DESPACHO;
            p.Observaciones = txObservaciones.Text;
            Caratula_DJAIDA.updateObservaciones(p);
            _NUEVASOBSERVACIONES = txObservaciones.Text;
            this.Close();
        }

        private void frmEditObsDJAI_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                // The handler ignores its arguments, so passing nulls is harmless.
                cmdAceptar_Click(null,null);
            }
        }

        private string _IDN_DESPACHO;

        private string _OBSERVACIONES;


    }
}
