/*
 * Loads the whole status-movement report into a DataTable from one stored procedure that takes no
 * parameters. The method is static, so callers need no instance, and the connection it opens is
 * disposed when its using block ends.
 */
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
        /// Like the other readers, any failure is shown and returns null.
        /// </summary>
        public static System.Data.DataTable getDatosReporte()
        {
            DataTable retorno = new DataTable();
            SqlDataAdapter da = null;

            try
            {
                using (SqlConnection oCon = new SqlConnection(Procesos.ConnectionStringEntidad))
                using (SqlCommand oCmd = new SqlCommand())
                {
                    oCon.Open();
                    oCmd.Connection = oCon;
                    oCmd.CommandType = CommandType.StoredProcedure;
                    oCmd.CommandText = "sp_rep_Movimientos_Estados_Despachos";
                    // Ninety seconds, well above the ten used by the per-declaration queries.
                    oCmd.CommandTimeout = 90;

                    da = new SqlDataAdapter(oCmd);
                    // Because the connection is already open, Fill leaves it open; the using block
                    // closes it after the table holds every row.
                    da.Fill(retorno);

                    return retorno;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "MovimientosEstadosDespachos_da->getDatosReporte");
                return null;
            }
        }

    }
}
