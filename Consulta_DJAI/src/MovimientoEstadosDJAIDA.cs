/*
 * Asks sp_MovimientoEstadosDJAILoadUltimo for the rows of the last loaded file and maps each row
 * to a MovimientoEstadosDJAI. It follows the same pattern as the other loaders: open, execute, map
 * each row, and return the list, or null after a message box on error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Consulta_DJAI
{
    public static class MovimientoEstadosDJAIDA
    {

        /// <summary>
        /// Returns one object per row, even when rows repeat the same file id. An empty list means
        /// the procedure returned no rows.
        /// </summary>
        public static List<MovimientoEstadosDJAI> UltimoArchivoCargado()
        {
            SqlDataReader dr = null;
            try
            {
                using (var cnn = new SqlConnection(Procesos.ConnectionStringEntidad))
                {
                    using (var cmd = new SqlCommand())
                    {
                        cnn.Open();

                        List<MovimientoEstadosDJAI> Items = new List<MovimientoEstadosDJAI>();
                        cmd.Connection = cnn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_MovimientoEstadosDJAILoadUltimo";
                        cmd.CommandTimeout = 60;
                     
                        dr = cmd.ExecuteReader();
                  
                            
                        
                        while (dr.Read())
                        {

                            MovimientoEstadosDJAI obj = loadMovimientoEstadosDJAI(dr);
                            Items.Add(obj);

                        }
                        return Items;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "MOVIMIENTO_ESTADOSDJAIDA->UltimoArchivoCargado");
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
        /// Reads only IdArchivoOrigen. Every other property keeps its default, including
        /// fechaoficializado, which holds the time the object was built. Callers can rely on this
        /// column alone.
        /// </summary>
        public static MovimientoEstadosDJAI loadMovimientoEstadosDJAI(SqlDataReader dr)
        {
            MovimientoEstadosDJAI obj = new MovimientoEstadosDJAI();
            if (!Convert.IsDBNull(dr["IdArchivoOrigen"]))
            {
                obj.IdArchivoOrigen = dr["IdArchivoOrigen"].ToString();
            }
            return obj;
        }
    }
}
