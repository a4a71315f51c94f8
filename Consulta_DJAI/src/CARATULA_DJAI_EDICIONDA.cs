/*
 * Reads and saves one edition record for a declaration through stored procedures, using the
 * connection string held by Procesos. selectById runs the load procedure, reads at most one row
 * and passes the reader to loadCARATULA_DJAI_EDICION, which copies the columns onto a new object;
 * update sends the same four fields back. Each call opens and disposes its own connection, and any
 * exception is shown in a message box and turned into a return value instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace Consulta_DJAI
{
    public static class CARATULA_DJAI_EDICIONDA
    {
        /// <summary>
        /// Returns the number of affected rows, or -1 after showing the error. ExecuteNonQuery also
        /// returns -1 when the procedure turns off row counts, so -1 on its own does not prove a
        /// failure.
        /// </summary>
        public static int update(CARATULA_DJAI_EDICION caratula_djai_edicion)
        {
            try
            {
                // Both objects are disposed when the block exits, including through the return
                // inside it, so the connection is closed before the value reaches the caller.
                using (SqlConnection conn = new SqlConnection(Procesos.ConnectionStringEntidad))
                using (SqlCommand oCmd = new SqlCommand())
                {
                    conn.Open();
                    oCmd.Connection = conn;
                    oCmd.CommandType = CommandType.StoredProcedure;
                    oCmd.CommandText = "sp_CARATULA_DJAI_EDICIONUpdate";
                    // A procedure that runs longer than ten seconds throws, which ends in the
                    // message box and -1.
                    oCmd.CommandTimeout = 10;
                    oCmd.Parameters.AddWithValue("@DESPACHO", caratula_djai_edicion.DESPACHO);
                    // Null is replaced by DBNull because a parameter whose value is null is not
                    // sent, and the procedure would then fail for a missing argument.
                    oCmd.Parameters.AddWithValue("@MedioTransporteAsignado", (object)caratula_djai_edicion.MedioTransporteAsignado ?? DBNull.Value);
                    // Passed as it stands, without the DBNull mapping used for the two text
                    // fields.
                    oCmd.Parameters.AddWithValue("@FechaArrivoAsignada", caratula_djai_edicion.FechaArrivoAsignada);
                    oCmd.Parameters.AddWithValue("@NotasAsignadas", (object)caratula_djai_edicion.NotasAsignadas ?? DBNull.Value);
                    return oCmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CARATULA_DJAI_EDICIONDA->CARATULA_DJAI_EDICIONUpDate");
                return -1;
            }
        }

        public static List<CARATULA_DJAI_EDICION> selectBy(int id1, int id2)
        {
            return null;
        }

        /// <summary>
        /// Reads only the first row. Returns null both when no row matches and after an error; in
        /// the error case a message is shown first.
        /// </summary>
        public static CARATULA_DJAI_EDICION selectById(string despacho)
        {
            // Declared outside the try so the finally block can close it; it stays null when Open
            // or ExecuteReader throws, hence the null check there.
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection conn = new SqlConnection(Procesos.ConnectionStringEntidad))
                using (SqlCommand oCmd = new SqlCommand())
                {
                    conn.Open();
                    oCmd.Connection = conn;
                    oCmd.CommandType = CommandType.StoredProcedure;
                    oCmd.CommandText = "sp_CARATULA_DJAI_EDICIONLoadByPrimaryKey";
                    oCmd.CommandTimeout = 10;
                    oCmd.Parameters.AddWithValue("@DESPACHO", despacho);
                    dr = oCmd.ExecuteReader();
                    // Only the first row is read; any further rows are ignored.
                    if (dr.Read())
                    {
                        return loadCARATULA_DJAI_EDICION(dr);
                    }

                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CARATULA_DJAI_EDICIONDA->CARATULA_DJAI_EDICION");
                return null;
            }
            finally
            {
                if (dr != null) dr.Close();
            }
        }

        /// <summary>
        /// Columns holding DBNull are skipped, so those properties keep their default values.
        /// </summary>
        public static CARATULA_DJAI_EDICION loadCARATULA_DJAI_EDICION(SqlDataReader dr)
        {
            CARATULA_DJAI_EDICION temp = new CARATULA_DJAI_EDICION();

            // Each of these four columns must be in the result set, or the indexer throws; when
            // called from selectById that reaches the catch and gives null.
            if (!Convert.IsDBNull(dr["DESPACHO"])) temp.DESPACHO = dr["DESPACHO"].ToString();
            if (!Convert.IsDBNull(dr["MedioTransporteAsignado"])) temp.MedioTransporteAsignado = dr["MedioTransporteAsignado"].ToString();
            if (!Convert.IsDBNull(dr["FechaArrivoAsignada"])) temp.FechaArrivoAsignada = Convert.ToDateTime(dr["FechaArrivoAsignada"]);
            if (!Convert.IsDBNull(dr["NotasAsignadas"])) temp.NotasAsignadas = dr["NotasAsignadas"].ToString();
            
            return temp;
        }
    }
}
