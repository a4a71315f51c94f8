using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Consulta_DJAI.Reportes
{
    class MovimientosEstadosDespachos_da
    {

        public MovimientosEstadosDespachos_da()
        { }

        /// <summary>
        /// Unlike the other readers, any failure returns null without showing a message, so a null
        /// result is the only sign of an error.
        /// </summary>
        public static System.Data.DataTable getDatosReporte()
        {
            DataTable retorno = new DataTable();
            SqlDataAdapter da = null;

            try
            {
                using (SqlConnection oCon = new SqlConnection(global::Consulta_DJAI.Procesos.ConnectionStringEntidad))
                using (SqlCommand oCmd = new SqlCommand())
                {
                    oCon.Open();
                    oCmd.Connection = oCon;
                    oCmd.CommandType = CommandType.StoredProcedure;
                    oCmd.CommandText = "sp_rep_Movimientos_Estados_Despachos";
                    // Ninety seconds, well above the ten used by the per-declaration queries.
                    oCmd.CommandTimeout = 90;

                    da = new SqlDataAdapter(oCmd);
                    da.Fill(retorno);

                    return retorno;
                }
            }
            catch (Exception)
            {                                
                return null;
            }
        }

    }
}
