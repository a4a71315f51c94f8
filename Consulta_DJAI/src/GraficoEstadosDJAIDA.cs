/*
 * Loads chart data: cargarDatosGraficos opens a connection, runs the stored procedure
 * sp_gf_EstadosDejai_Sel for a date range and turns each row into a GraficoEstadosDJAI through
 * loadGraficoEstadoDJAI. Errors are shown in a message box and returned as null, not thrown.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace Consulta_DJAI
{
    public static class GraficoEstadosDJAIDA
    {
        public static List<GraficoEstadosDJAI> cargarDatosGraficos(DateTime fechaDesde,DateTime fechaHasta)
        {
            // Declared outside the try so that finally can close the reader even after an
            // exception.
            SqlDataReader dr = null;

            try
            {
                using (SqlConnection con = new SqlConnection(Procesos.ConnectionStringEntidad))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        con.Open();
                        List<GraficoEstadosDJAI> GraficoEstadosDJAIList = new List<GraficoEstadosDJAI>();
                        cmd.Connection = con;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_gf_EstadosDejai_Sel";
                        // The procedure gets up to 60 seconds before the call fails into the
                        // catch.
                        cmd.CommandTimeout = 60;
                        cmd.Parameters.AddWithValue("@FechaDesde", fechaDesde);
                        cmd.Parameters.AddWithValue("@FechaHasta", fechaHasta);

                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            GraficoEstadosDJAI graficoEstadosDJAI = loadGraficoEstadoDJAI(dr);
                            GraficoEstadosDJAIList.Add(graficoEstadosDJAI);
                        }

                        return GraficoEstadosDJAIList;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ESTADOS_DJAIDA->SelectAll");
                // Callers must check for null, which means failure; an empty list means no rows
                // were found.
                return null;
            }
            finally
            {
                if (dr != null) dr.Close();
            }

        }

        public static GraficoEstadosDJAI loadGraficoEstadoDJAI(SqlDataReader dr)
        {
            GraficoEstadosDJAI graficoEstadosDJAI = new GraficoEstadosDJAI();
            // A NULL column leaves the property at its default instead of throwing during
            // conversion.
            if (!Convert.IsDBNull(dr["ESTADO"]))
            {
                graficoEstadosDJAI.ESTADO = dr["ESTADO"].ToString();
            }
            if (!Convert.IsDBNull(dr["CANTIDAD"]))
            {
                graficoEstadosDJAI.CANTIDAD = Convert.ToInt32(dr["CANTIDAD"]);
            }
            return graficoEstadosDJAI;
        }
    }
}
