using DevExpress.XtraReports.UI;

namespace Consulta_DJAI.Reportes
{
    /// <summary>
    /// Consumption detail of a declaration: its items and the IC04 entries that consumed them. The
    /// forms fill DataSource from sp_rep_DJAI_Detalle_Full_Buscar and preview it.
    /// </summary>
    public class DJAI_Detalle_Full_rp : XtraReport
    {
        public DJAI_Detalle_Full_rp()
        {
            this.DisplayName = "Detalle de Consumos SIMI";
        }
    }
}
