using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Consulta_DJAI.DA;
using Consulta_DJAI.Reportes;

namespace Consulta_DJAI.Forms
{
	public partial class frmReportes : Form
	{
		/// <summary>
		/// Declarations per state drawn on the chart page; null until the chart is asked for.
		/// </summary>
		private List<GraficoEstadosDJAI> datosGrafico;

		/// <summary>
		/// Reports window: the defined reports with their filters, the incomplete declarations, the
		/// state movements and the chart of declarations per state.
		/// </summary>
		public frmReportes()
		{
			InitializeComponent();
		}

		private void frmReportes_Load(object sender, EventArgs e)
		{
			List<Reportes_DJAI> reportes = Reportes_DJAIDA.selectAll();
			if (reportes != null)
			{
				foreach (Reportes_DJAI reporte in reportes)
				{
					cboReporte.Properties.Items.Add(reporte);
				}
				if (reportes.Count > 0) cboReporte.SelectedIndex = 0;
			}
			List<ESTADOS_DJAI> estados = Estados_DJAIDA.selectAll(true);
			if (estados != null)
			{
				foreach (ESTADOS_DJAI estado in estados)
				{
					cboEstado.Properties.Items.Add(estado);
				}
				cboEstado.SelectedIndex = 0;
			}
			dtDesde.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
			dtHasta.DateTime = DateTime.Today;
		}

		/// <summary>
		/// Runs the chosen definition's procedure with the filters it marks: the state (TODOS sends
		/// none), the dates and, when typed, the declaration number.
		/// </summary>
		private void cmdGenerar_Click(object sender, EventArgs e)
		{
			Reportes_DJAI reporte = cboReporte.SelectedItem as Reportes_DJAI;
			if (reporte == null) return;

			FiltrosReportes filtros = new FiltrosReportes();
			ESTADOS_DJAI estado = cboEstado.SelectedItem as ESTADOS_DJAI;
			if (reporte.Estado != 0 && estado != null && estado.Generadorid > 0) filtros.Id_Estado = estado.Generadorid;
			if (reporte.Desde != 0) filtros.Desde = dtDesde.DateTime.ToString("yyyy-MM-dd");
			if (reporte.Hasta != 0) filtros.Hasta = dtHasta.DateTime.ToString("yyyy-MM-dd");
			if (txDespacho.Text.Trim() != "") filtros.IDN_DESPACHO = txDespacho.Text.Trim();

			mostrarTabla(Reportes_da.getDatosReporte(reporte.Stored_Procedure, filtros));
		}

		private void cmdIncompletas_Click(object sender, EventArgs e)
		{
			mostrarTabla(BO.Reportes.getDatosDJAIIncompletos(dtDesde.DateTime, dtHasta.DateTime));
		}

		private void cmdMovimientos_Click(object sender, EventArgs e)
		{
			mostrarTabla(MovimientosEstadosDespachos_da.getDatosReporte());
		}

		private void mostrarTabla(DataTable tabla)
		{
			if (tabla == null)
			{
				MessageBox.Show("Error");
				return;
			}
			gridView1.Columns.Clear();
			gridControl1.DataSource = tabla;
			statuslabel1.Text = "Cantidad de Registros: " + tabla.Rows.Count.ToString();
			xtraTabControl1.SelectedTabPage = tabDatos;
		}

		private void cmdGrafico_Click(object sender, EventArgs e)
		{
			datosGrafico = GraficoEstadosDJAIDA.cargarDatosGraficos(dtDesde.DateTime, dtHasta.DateTime);
			xtraTabControl1.SelectedTabPage = tabGrafico;
			pnlGrafico.Invalidate();
		}

		/// <summary>
		/// One bar a state, its height in proportion to the largest count, with the count above it
		/// and the state's name below.
		/// </summary>
		private void pnlGrafico_Paint(object sender, PaintEventArgs e)
		{
			if (datosGrafico == null || datosGrafico.Count == 0) return;

			int maximo = 1;
			foreach (GraficoEstadosDJAI dato in datosGrafico) maximo = Math.Max(maximo, dato.CANTIDAD);

			int ancho = (pnlGrafico.Width - 20) / datosGrafico.Count;
			int alto = pnlGrafico.Height - 60;
			for (int i = 0; i < datosGrafico.Count; i++)
			{
				int altura = alto * datosGrafico[i].CANTIDAD / maximo;
				Rectangle barra = new Rectangle(10 + i * ancho + ancho / 6, 30 + alto - altura, ancho * 2 / 3, altura);
				e.Graphics.FillRectangle(Brushes.SteelBlue, barra);
				e.Graphics.DrawString(datosGrafico[i].CANTIDAD.ToString(), Font, Brushes.Black, barra.X, barra.Y - 15);
				e.Graphics.DrawString(datosGrafico[i].ESTADO, Font, Brushes.Black, barra.X, 35 + alto);
			}
		}

		private void cmdExportar_Click(object sender, EventArgs e)
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
			long num = new DirectoryInfo(folder).LastWriteTime.Ticks + 1;
			string fileName = Path.Combine(folder, String.Format("Exp_Reporte_{0}.XLS", num));
			DevExpress.XtraPrinting.XlsExportOptions options = new DevExpress.XtraPrinting.XlsExportOptions();
			options.ShowGridLines = true;
			gridControl1.ExportToXls(fileName, options);
			statuslabel1.Text = "Exportado a " + fileName;
		}
	}
}
