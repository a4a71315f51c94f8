/*
 * Loads the item and sub-item rows of one dispatch into a list of Detalle_DJAI objects. selectAll
 * runs a stored procedure and hands each row of the reader to loadDetalle_DJAI, which copies the
 * columns into a new object. Any error along the way, whether opening the connection, running the
 * procedure or reading a column, is shown in a message box, and selectAll returns null.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;

namespace Consulta_DJAI
{
    class Detalle_ICItemsDA
    {
        /// <summary>
        /// Returns one entry per row, in the order the reader returns them; a dispatch with no rows
        /// gives an empty list, not null.
        /// </summary>
        public static List<Detalle_DJAI> selectAll(string IDN_DESPACHO)
        {
            SqlDataReader dr = null;

            try
            {
                using (SqlConnection con = new SqlConnection(Procesos.ConnectionStringEntidad))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        con.Open();

                        List<Detalle_DJAI> Lista = new List<Detalle_DJAI>();

                        cmd.Connection = con;

                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Items_Subitems_IC_Buscar";
                        // The timeout is in seconds, so the procedure may run up to 90 seconds
                        // before the call throws and the catch below reports it.
                        cmd.CommandTimeout = 90;

                        cmd.Parameters.AddWithValue("@IDN_DESPACHO", IDN_DESPACHO);
                        // @Articulo is always sent as an empty string, so only the dispatch number
                        // changes from one call to the next.
                        cmd.Parameters.AddWithValue("@Articulo", "");

                        dr = cmd.ExecuteReader();

                        while (dr.Read())
                        {
                            // This runs only after Read has returned true, so the reader is on a
                            // valid row when loadDetalle_DJAI reads it.
                            Detalle_DJAI Entity = loadDetalle_DJAI(dr);

                            Lista.Add(Entity);
                        }

                        return Lista;
                    }
                }
            }
            catch (Exception ex)
            {
                // Null here means the call failed, which callers can tell apart from an empty list
                // with no matches.
                MessageBox.Show(ex.Message, "Detalle_DJAIDA->SelectAll");
                return null;
            }
            finally
            {
                // dr is null if the failure came before ExecuteReader, so the check stops Close
                // from throwing a second exception.
                if (dr != null)
                    dr.Close();
            }
        }

        /// <summary>
        /// Reads each column by name from the row the reader is on. A name the result set lacks
        /// throws IndexOutOfRangeException, and selectAll's catch turns that into null.
        /// </summary>
        public static Detalle_DJAI loadDetalle_DJAI(SqlDataReader dr)
        {
            Detalle_DJAI Entity = new Detalle_DJAI();

            // A column holding DBNull is skipped, so that property keeps its default from the
            // Detalle_DJAI constructor.
            if (!Convert.IsDBNull(dr["DESPACHO"]))
            {
                Entity.DESPACHO = dr["DESPACHO"].ToString();
            }

            if (!Convert.IsDBNull(dr["NRO_ITEM"]))
            {
                Entity.NRO_ITEM = dr["NRO_ITEM"].ToString();
            }

            if (!Convert.IsDBNull(dr["NRO_SUBITEM"]))
            {
                Entity.NRO_SUBITEM = dr["NRO_SUBITEM"].ToString();
            }

            if (!Convert.IsDBNull(dr["CANTIDAD"]))
            {
                // The numeric columns go through Convert.ToDecimal, so a value that cannot be
                // converted throws instead of giving a wrong number.
                Entity.CANTIDAD = Convert.ToDecimal(dr["CANTIDAD"]);
            }

            if (!Convert.IsDBNull(dr["DESCARGADA_"]))
            {
                Entity.DESCARGADA_ = Convert.ToDecimal(dr["DESCARGADA_"]);
            }

            if (!Convert.IsDBNull(dr["POSICION_ARANCELARIA"]))
            {
                Entity.POSICION_ARANCELARIA = dr["POSICION_ARANCELARIA"].ToString();
            }

            if (!Convert.IsDBNull(dr["EXISTENCIA_SUBITEM"]))
            {
                Entity.EXISTENCIA_SUBITEM = dr["EXISTENCIA_SUBITEM"].ToString();
            }

            if (!Convert.IsDBNull(dr["SUFIJOS_DE_VALOR"]))
            {
                Entity.SUFIJOS_DE_VALOR = dr["SUFIJOS_DE_VALOR"].ToString();
            }

            if (!Convert.IsDBNull(dr["DISPONIBLE"]))
            {
                Entity.DISPONIBLE = dr["DISPONIBLE"].ToString();
            }

            if (!Convert.IsDBNull(dr["FOB_UNITARIO"]))
            {
                Entity.FOB_UNITARIO = Convert.ToDecimal(dr["FOB_UNITARIO"]);
            }

            if (!Convert.IsDBNull(dr["MONTO_FOB"]))
            {
                Entity.MONTO_FOB = Convert.ToDecimal(dr["MONTO_FOB"]);
            }

            if (!Convert.IsDBNull(dr["PAIS_PROCEDENCIA"]))
            {
                Entity.PAIS_PROCEDENCIA = dr["PAIS_PROCEDENCIA"].ToString();
            }

            if (!Convert.IsDBNull(dr["CANTIDAD_DISPONIBLE"]))
            {
                Entity.CANTIDAD_DISPONIBLE = Convert.ToDecimal(dr["CANTIDAD_DISPONIBLE"]);
            }

            if (!Convert.IsDBNull(dr["DESCRIPCION"]))
            {
                Entity.DESCRIPCION = dr["DESCRIPCION"].ToString();
            }

            if (!Convert.IsDBNull(dr["MARCA"]))
            {
                Entity.MARCA = dr["MARCA"].ToString();
            }

            if (!Convert.IsDBNull(dr["MODELO"]))
            {
                Entity.MODELO = dr["MODELO"].ToString();
            }

            if (!Convert.IsDBNull(dr["PAIS_ORIGEN"]))
            {
                Entity.PAIS_ORIGEN = dr["PAIS_ORIGEN"].ToString();
            }

            if (!Convert.IsDBNull(dr["DESCRIPCION_NCM"]))
            {
                Entity.DESCRIPCION_NCM = dr["DESCRIPCION_NCM"].ToString();
            }

            return Entity;
        }
    }
}
