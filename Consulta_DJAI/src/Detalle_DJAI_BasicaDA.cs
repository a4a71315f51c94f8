using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Consulta_DJAI
{
    /// <summary>
    /// Loads the basic item rows of a declaration, or of an IC04 entry, through a stored procedure.
    /// </summary>
    class Detalle_DJAI_BasicaDA
    {
        /// <summary>
        /// Returns an empty list when nothing matches, and null after any error once the message has
        /// been shown, so callers must check for null.
        /// </summary>
        public static List<Detalle_DJAI_Basica> selectData(string IDN_DESPACHO)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cnx = new SqlConnection(Procesos.ConnectionStringEntidad))
                using (SqlCommand cmd = new SqlCommand())
                {
                    cnx.Open();
                    List<Detalle_DJAI_Basica> Lista = new List<Detalle_DJAI_Basica>();
                    cmd.Connection = cnx;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "sp_Items_Basica_Buscar";
                    cmd.CommandTimeout = 90;
                    cmd.Parameters.AddWithValue("@IDN_DESPACHO", IDN_DESPACHO);

                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        Lista.Add(loadDetalle_DJAI_Basica(dr));
                    }
                    return Lista;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Detalle_DJAI_BasicaDA->selectData");
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
            }
        }

        /// <summary>
        /// NULL columns are skipped, so the property keeps its default.
        /// </summary>
        public static Detalle_DJAI_Basica loadDetalle_DJAI_Basica(SqlDataReader dr)
        {
            Detalle_DJAI_Basica p = new Detalle_DJAI_Basica();

            if (!Convert.IsDBNull(dr["DESPACHO"]))
            {
                p.DESPACHO = dr["DESPACHO"].ToString();
            }
            if (!Convert.IsDBNull(dr["POSICION_ARANCELARIA"]))
            {
                p.POSICION_ARANCELARIA = dr["POSICION_ARANCELARIA"].ToString();
            }
            if (!Convert.IsDBNull(dr["MONTO_FOB"]))
            {
                p.MONTO_FOB = Convert.ToDecimal(dr["MONTO_FOB"]);
            }
            if (!Convert.IsDBNull(dr["CANTIDAD"]))
            {
                p.CANTIDAD = Convert.ToDecimal(dr["CANTIDAD"]);
            }
            if (!Convert.IsDBNull(dr["DESCRIPCION"]))
            {
                p.DESCRIPCION = dr["DESCRIPCION"].ToString();
            }
            if (!Convert.IsDBNull(dr["CUIT_IMPO_EXPO"]))
            {
                p.CUIT_IMPO_EXPO = dr["CUIT_IMPO_EXPO"].ToString();
            }
            return p;
        }
    }
}
