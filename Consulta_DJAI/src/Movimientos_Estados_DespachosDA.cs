/*
 * Reads a dispatch's status-movement rows from SQL Server stored procedures and turns each row
 * into a Movimientos_Estados_Despachos object. Both string overloads open their own connection
 * from Procesos.ConnectionStringEntidad and run one procedure with the dispatch id. They pass
 * every reader row through loadMovimientos_Estados_Despachos and differ only in the procedure
 * name. Errors are shown in a message box and returned to the caller as null instead of being
 * thrown. Callers must therefore treat null as a failure and an empty list as no rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Consulta_DJAI
{
    public static class Movimientos_Estados_DespachosDA
    {
        public static List<Movimientos_Estados_Despachos> selectBy(int id1, int id2)
        {
            return null;
        }

        /// <summary>
        /// Runs the procedure that groups a dispatch's movements by status, and maps every row in
        /// the same way as the ungrouped overload.
        /// </summary>
        public static List<Movimientos_Estados_Despachos> selectBy(string idn_despacho, int SoloCambiosEstado)
        {
            // Declared outside the try so the finally block can close it whether reading finished,
            // failed midway, or never began (still null).
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection conn = new SqlConnection(Procesos.ConnectionStringEntidad))
                using (SqlCommand oCmd = new SqlCommand())
                {
                    conn.Open();
                    List<Movimientos_Estados_Despachos> list = new List<Movimientos_Estados_Despachos>();
                    oCmd.Connection = conn;
                    oCmd.CommandType = CommandType.StoredProcedure;
                    oCmd.CommandText = "sp_Movimientos_Estados_DespachosSelectGroupByEstado";
                    // A procedure taking longer than 10 seconds throws, and the catch turns that
                    // into a null result.
                    oCmd.CommandTimeout = 10;
                    oCmd.Parameters.AddWithValue("@IDN_DESPACHO", idn_despacho);
                    dr = oCmd.ExecuteReader();
                    while (dr.Read())
                    {
                        Movimientos_Estados_Despachos c = loadMovimientos_Estados_Despachos(dr);
                        list.Add(c);
                    }
                    // Returning here disposes the command and connection first, then the finally
                    // closes the reader; a dispatch with no rows yields an empty list.
                    return list;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Movimientos_Estados_DespachosDA->SelectBy");
                return null;
            }
            finally
            {
                if (dr != null) dr.Close();
            }
        }

        public static List<Movimientos_Estados_Despachos> selectBy(string idn_despacho)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection conn = new SqlConnection(Procesos.ConnectionStringEntidad))
                using (SqlCommand oCmd = new SqlCommand())
                {
                    conn.Open();
                    List<Movimientos_Estados_Despachos> list = new List<Movimientos_Estados_Despachos>();
                    oCmd.Connection = conn;
                    oCmd.CommandType = CommandType.StoredProcedure;
                    oCmd.CommandText = "sp_Movimientos_Estados_DespachosselectBy";
                    oCmd.CommandTimeout = 10;
                    oCmd.Parameters.AddWithValue("@IDN_DESPACHO", idn_despacho);
                    dr = oCmd.ExecuteReader();
                    while (dr.Read())
                    {
                        Movimientos_Estados_Despachos c = loadMovimientos_Estados_Despachos(dr);
                        list.Add(c);
                    }
                    return list;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Movimientos_Estados_DespachosDA->SelectBy");
                return null;
            }
            finally
            {
                if (dr != null) dr.Close();
            }
        }


        /// <summary>
        /// All ten columns must be present in the result set, or the indexer throws; a DBNull
        /// column is skipped, leaving that property at its default. Ids and audit users are read as
        /// decimals and dates through Convert.ToDateTime, while FechaMovEstado is kept as text.
        /// </summary>
        public static Movimientos_Estados_Despachos loadMovimientos_Estados_Despachos(SqlDataReader dr)
        {
            Movimientos_Estados_Despachos temp = new Movimientos_Estados_Despachos();

            if (!Convert.IsDBNull(dr["Generadorid"])) temp.Generadorid = Convert.ToDecimal(dr["Generadorid"]);
            if (!Convert.IsDBNull(dr["Creadopor"])) temp.Creadopor = Convert.ToDecimal(dr["Creadopor"]);
            if (!Convert.IsDBNull(dr["Creadoel"])) temp.Creadoel = Convert.ToDateTime(dr["Creadoel"]);
            if (!Convert.IsDBNull(dr["Modificadopor"])) temp.Modificadopor = Convert.ToDecimal(dr["Modificadopor"]);
            if (!Convert.IsDBNull(dr["Modificadoel"])) temp.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);
            if (!Convert.IsDBNull(dr["IDN_DESPACHO"])) temp.IDN_DESPACHO = dr["IDN_DESPACHO"].ToString();
            if (!Convert.IsDBNull(dr["Id_Estado"])) temp.Id_Estado = Convert.ToDecimal(dr["Id_Estado"]);
            if (!Convert.IsDBNull(dr["Fecha"])) temp.Fecha = Convert.ToDateTime(dr["Fecha"]);
            if (!Convert.IsDBNull(dr["Descripcion"])) temp.Descripcion = dr["Descripcion"].ToString();
            if (!Convert.IsDBNull(dr["FechaMovEstado"])) temp.FechaMovEstado = dr["FechaMovEstado"].ToString();
       
            return temp;
        }
    }
}
