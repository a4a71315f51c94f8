// Stand-in for the DevExpress WinForms reports (XtraReports), written only from the calls the
// program makes: a report prints its DataSource as a table under its DisplayName, and the print
// tool previews it.
using System.ComponentModel;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        private DocumentoTabla documento;

        /// <summary>
        /// A DataTable or a list; each column is one property or DataColumn.
        /// </summary>
        public object DataSource { get; set; }

        /// <summary>
        /// The report's title, on the first line of each page and on the preview window.
        /// </summary>
        public string DisplayName { get; set; }

        public void CreateDocument(bool buildPagesInBackground)
        {
            documento = DocumentoTabla.DesdeOrigen(DisplayName, DataSource);
        }

        internal DocumentoTabla Documento
        {
            get
            {
                if (documento == null)
                {
                    CreateDocument(false);
                }
                return documento;
            }
        }
    }

    public class ReportPrintTool
    {
        public ReportPrintTool(XtraReport report)
        {
            Report = report;
        }

        public XtraReport Report { get; private set; }

        /// <summary>
        /// Opens the print preview and returns at once.
        /// </summary>
        public void ShowPreview()
        {
            Report.Documento.MostrarVistaPrevia(Report.DisplayName ?? "Vista previa", false);
        }
    }
}
