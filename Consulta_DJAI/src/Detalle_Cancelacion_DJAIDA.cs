/*
 * Loads the item and sub-item rows related to one dispatch through the
 * sp_Items_Subitems_Relacion_DJAI_IC_Buscar procedure. selectAll opens a connection, runs the
 * procedure with the three keys and turns each row into an object through
 * loadDetalle_Cancelacion_DJAI. On any failure it shows the message and returns null, so callers
 * must tell null (error) apart from an empty list (no rows).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Consulta_DJAI
{
    class Detalle_Cancelacion_DJAIDA
    {
        /// <summary>
        /// All three keys go in as strings, so the procedure receives nvarchar parameters whatever
        /// the column types are.
        /// </summary>
        public static List<Detalle_Cancelacion_DJAI> selectAll(string IDN_DESPACHO,  string NRO_ITEM, string NRO_SUBITEM)
        {
            SqlDataReader dr = null;
            try
            {
                using (var cnn = new SqlConnection(Procesos.ConnectionStringEntidad))
                {
                    using (var cmd = new SqlCommand())
                    {
                        cnn.Open();

                        List<Detalle_Cancelacion_DJAI> Items = new List<Detalle_Cancelacion_DJAI>();
                        cmd.Connection = cnn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Items_Subitems_Relacion_DJAI_IC_Buscar";
                        // Ten seconds, shorter than the 60 seconds used by the other loaders. A
                        // slower run raises a timeout, which the catch turns into a message box
                        // and null.
                        cmd.CommandTimeout = 10;
                        cmd.Parameters.AddWithValue("@IDN_DESPACHO", IDN_DESPACHO);
                        cmd.Parameters.AddWithValue("@NRO_ITEM", NRO_ITEM);
                        cmd.Parameters.AddWithValue("@NRO_SUBITEM", NRO_SUBITEM);
                   

                        dr = cmd.ExecuteReader();
                   
                        while (dr.Read())
                        {

                            Detalle_Cancelacion_DJAI obj = loadDetalle_Cancelacion_DJAI(dr);
                            Items.Add(obj);
                        }

                        // Returning here still runs the finally below, so the reader is closed
                        // after the using blocks dispose the command and the connection.
                        return Items;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Detalle_Cancelacion_DJAIDA->SelectAll");
                return null;
            }
            finally
            {
                // The reader stays null when Open or ExecuteReader throws, hence the check.
                if (dr != null)
                {
                    dr.Close();

                }
            }
        }

        /// <summary>
        /// Copies each column only when it is not DBNull, so a NULL column leaves that property at
        /// its default. Every value goes through ToString, so a date column arrives as text in the
        /// current culture's format. A column missing from the result set throws, and inside
        /// selectAll that ends in the message box and null.
        /// </summary>
        public static Detalle_Cancelacion_DJAI loadDetalle_Cancelacion_DJAI(SqlDataReader dr)
        {
            Detalle_Cancelacion_DJAI obj = new Detalle_Cancelacion_DJAI();

            if (!Convert.IsDBNull(dr["IDN_DESPACHO"]))
            {    obj.IDN_DESPACHO = dr["IDN_DESPACHO"].ToString();
            }
            if (!Convert.IsDBNull(dr["FECHA_OFICIALIZACION"]))
            {
                obj.FECHA_OFICIALIZACION = dr["FECHA_OFICIALIZACION"].ToString();
            }
            if (!Convert.IsDBNull(dr["DESTINACION"]))
            {
                obj.DESTINACION = dr["DESTINACION"].ToString();
            }
            if (!Convert.IsDBNull(dr["SUFIJOS_DE_VALOR"]))
            {
                obj.SUFIJOS_DE_VALOR = dr["SUFIJOS_DE_VALOR"].ToString();
            }
            if (!Convert.IsDBNull(dr["NRO_ITEM"]))
            {
                obj.NRO_ITEM = dr["NRO_ITEM"].ToString();
            }
            if (!Convert.IsDBNull(dr["NRO_SUBITEM"]))
            {
                obj.NRO_SUBITEM = dr["NRO_SUBITEM"].ToString();
            }
            if (!Convert.IsDBNull(dr["CANTIDAD"]))
            {
                obj.CANTIDAD = dr["CANTIDAD"].ToString();
            }

            return obj;
        }
    }
}
