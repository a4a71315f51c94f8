using System.Windows.Forms;

namespace Consulta_DJAI.Forms
{
	public partial class frmReportes : Form
	{
		/// <summary>
		/// Reports window; it has no behaviour beyond its designer layout.
		/// </summary>
		public frmReportes()
		{
			InitializeComponent();
		}
	}
}
