/*
 * Dialog for changing the status of one dispatch. On load it fills the combo from
 * Estados_DJAIDA.selectAll(false) and preselects the entry whose Estado_DJAI equals the status
 * given to the constructor. Aceptar, or Enter in the combo, saves the choice and closes the
 * dialog. Callers read _NuevoEstado after it closes; the value stays null when the user cancels or
 * nothing is selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Consulta_DJAI
{
    public partial class frmEditDJAI : Form
    {
        public frmEditDJAI(string IDN_DESPACHO, string ESTADO)
        {
            InitializeComponent();
            _IDN_DESPACHO = IDN_DESPACHO;
            _ESTADO = ESTADO;
        }

        string _IDN_DESPACHO;
        string _ESTADO;
        public string _NuevoEstado;

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves the new status first, then a history row that carries the same status id; with no
        /// status chosen it saves nothing.
        /// </summary>
        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (cboEstado.SelectedItem == null) return;
            Caratula_DJAIParam param = new Caratula_DJAIParam();
            param.Despacho = _IDN_DESPACHO;
            param.Id_estado_djai = (cboEstado.SelectedItem as ESTADOS_DJAI).Generadorid;

            Caratula_DJAIDA.updateEstado(param);

            _NuevoEstado = cboEstado.Text;
            Caratula_DJAIDA.insertMovimientos_Estados_Despachos(
                new Movimientos_Estados_Despachos() { Creadopor = 1, Creadoel = DateTime.Now, Modificadopor = 1, Modificadoel = DateTime.Now, IDN_DESPACHO = _IDN_DESPACHO, Id_Estado = param.Id_estado_djai, Descripcion = "" });

            this.Close();
        }

        private void frmEditDJAI_Load(object sender, EventArgs e)
        {
            int idEstado = 0;
            List<ESTADOS_DJAI> list = Estados_DJAIDA.selectAll(false);

            if (list == null)
            {
                MessageBox.Show("Error");
                this.Close();
            }
            else
            {
                foreach (ESTADOS_DJAI item in list)
                {
                    this.cboEstado.Properties.Items.Add(item);
                    // idEstado keeps the 1-based position of the last match. If the third item
                    // matches, Count is 3 and the selection becomes index 2; with no match it
                    // stays 0, and SelectedIndex -1 leaves nothing selected.
                    if (item.Estado_DJAI == _ESTADO) idEstado = this.cboEstado.Properties.Items.Count;
                }

                this.cboEstado.SelectedIndex = idEstado - 1;
            }
        }

        private void cboEstado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter goes through the same handler, so its no-selection guard still applies.
                cmdAceptar_Click(sender, e);
            }
        }
    }
}
