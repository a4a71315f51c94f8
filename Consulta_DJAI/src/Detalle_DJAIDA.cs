/*
 * Reads the item and subitem rows of one dispatch from the database and turns each row into a
 * Detalle_DJAI object. selectAll opens a connection with Procesos.ConnectionStringEntidad, runs a
 * stored procedure with the dispatch id, and calls loadDetalle_DJAI once per row while the reader
 * is positioned on it. Errors are shown to the user in a message box and reach the caller as a
 * null result instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace Consulta_DJAI
{
    class Detalle_DJAIDA
    {
        /// <summary>
        /// Returns an empty list when the procedure yields no rows and null on any failure, so
        /// callers must handle both cases differently.
        /// </summary>
        public static List<Detalle_DJAI> selectAll(String IDN_DESPACHO)
        {
            // Declared outside the try so the finally block can close the reader whether the loop
            // finishes or throws.
            SqlDataReader dr = null;
            try
            {

                using (SqlConnection cnx = new SqlConnection(Procesos.ConnectionStringEntidad))
                using (SqlCommand cmd = new SqlCommand())
                {
                    cnx.Open();
                    List<Detalle_DJAI> Lista = new List<Detalle_DJAI>();
                    cmd.Connection = cnx;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "sp_Items_Subitems_DJAI_Buscar";
                    // A query running longer than 90 seconds throws, lands in the catch and makes
                    // the method return null.
                    cmd.CommandTimeout = 90;

                    cmd.Parameters.AddWithValue("@IDN_DESPACHO", IDN_DESPACHO);
                    // The article parameter is sent as an empty string on every call.
                    cmd.Parameters.AddWithValue("@Articulo", "");
 
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // The mapper reads the reader's current row, so it is only valid inside
                        // this Read loop.
                        Detalle_DJAI p = loadDetalle_DJAI(dr);
                        Lista.Add(p);
                    }
                    return Lista;
                }

            }
            catch (Exception ex)
            {
                // Needs a UI context, since the error is shown in a message box rather than logged
                // or rethrown.
                MessageBox.Show(ex.Message, "Detalle_DJAIDA->SelectAll");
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
        /// Copies a column only when it is not DBNull, so a null column leaves the property at the
        /// value the Detalle_DJAI constructor gives it. Every named column must exist in the result
        /// set; a missing one throws, and selectAll catches it.
        /// </summary>
        public static Detalle_DJAI loadDetalle_DJAI(SqlDataReader dr)
        {
            Detalle_DJAI p = new Detalle_DJAI();

            

            if (!Convert.IsDBNull(dr["DESPACHO"]))
            {
                p.DESPACHO = dr["DESPACHO"].ToString();
            }
            if (!Convert.IsDBNull(dr["NRO_ITEM"]))
            {
                // Text properties use ToString on the raw value, so an integer item number 3
                // becomes "3".
                p.NRO_ITEM = dr["NRO_ITEM"].ToString();
            }
            if (!Convert.IsDBNull(dr["NRO_SUBITEM"]))
            {
                p.NRO_SUBITEM = dr["NRO_SUBITEM"].ToString();
            }
            if (!Convert.IsDBNull(dr["CANTIDAD"]))
            {
                // Numeric columns go through Convert.ToDecimal, which throws if the stored value
                // cannot be converted.
                p.CANTIDAD = Convert.ToDecimal(dr["CANTIDAD"]);
            }


            if (!Convert.IsDBNull(dr["DESCARGADA_"]))
            {
                p.DESCARGADA_ = Convert.ToDecimal(dr["DESCARGADA_"]);
            }


            if (!Convert.IsDBNull(dr["POSICION_ARANCELARIA"]))
            {
                p.POSICION_ARANCELARIA = dr["POSICION_ARANCELARIA"].ToString();
            }
            if (!Convert.IsDBNull(dr["EXISTENCIA_SUBITEM"]))
            {
                p.EXISTENCIA_SUBITEM = dr["EXISTENCIA_SUBITEM"].ToString();
            }
            if (!Convert.IsDBNull(dr["SUFIJOS_DE_VALOR"]))
            {
                p.SUFIJOS_DE_VALOR = dr["SUFIJOS_DE_VALOR"].ToString();
            }
            if (!Convert.IsDBNull(dr["DISPONIBLE"]))
            {
                p.DISPONIBLE = dr["DISPONIBLE"].ToString();
            }
            if (!Convert.IsDBNull(dr["FOB_UNITARIO"]))
            {
                p.FOB_UNITARIO = Convert.ToDecimal(dr["FOB_UNITARIO"]);
            }
            if (!Convert.IsDBNull(dr["MONTO_FOB"]))
            {
                p.MONTO_FOB = Convert.ToDecimal(dr["MONTO_FOB"]);
            }
            if (!Convert.IsDBNull(dr["PAIS_PROCEDENCIA"]))
            {
                p.PAIS_PROCEDENCIA = dr["PAIS_PROCEDENCIA"].ToString();
            }
            if (!Convert.IsDBNull(dr["CANTIDAD_DISPONIBLE"]))
            {
                p.CANTIDAD_DISPONIBLE = Convert.ToDecimal(dr["CANTIDAD_DISPONIBLE"]);
            }
            if (!Convert.IsDBNull(dr["DESCRIPCION"]))
            {
                p.DESCRIPCION = dr["DESCRIPCION"].ToString();
            }
            if (!Convert.IsDBNull(dr["MARCA"]))
            {
                p.MARCA = dr["MARCA"].ToString();
            }
            if (!Convert.IsDBNull(dr["MODELO"]))
            {
                p.MODELO = dr["MODELO"].ToString();
            }
            if (!Convert.IsDBNull(dr["PAIS_ORIGEN"]))
            {
                p.PAIS_ORIGEN = dr["PAIS_ORIGEN"].ToString();
            }
            if (!Convert.IsDBNull(dr["DESCRIPCION_NCM"]))
            {
                p.DESCRIPCION_NCM = dr["DESCRIPCION_NCM"].ToString();
            }
   
            return p;

        }
    }
}
