using System;
using System.Data;
using System.Data.SqlClient;

namespace Consulta_DJAI.BO
{
    /// <summary>
    /// Report queries for the business layer. Errors are shown to the user and returned as null.
    /// </summary>
    public static class Reportes
    {
        /// <summary>
        /// Lists incomplete declarations between the two dates. On any failure, a timeout as well as
        /// a bad connection, it shows the error and returns null.
        /// </summary>
        public static DataTable getDatosDJAIIncompletos(DateTime Fecha_Desde, DateTime Fecha_Hasta)
        {
            DataTable table = new DataTable();
            SqlDataAdapter dataAdapter = null;

            try
            {
                using (var connection = new SqlConnection(Procesos.ConnectionStringEntidad))
                {
                    using (var command = new SqlCommand())
                    {
                        connection.Open();

                        command.Connection = connection;
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "sp_Rep_InformeDJAIsIncompletas";
                        // Allows up to 20 minutes (1200 s), because this report can run far longer
                        // than the 90 s item lookup.
                        command.CommandTimeout = 1200;

                        command.Parameters.AddWithValue("@Fecha_Desde", Fecha_Desde);
                        command.Parameters.AddWithValue("@Fecha_Hasta", Fecha_Hasta);

                        dataAdapter = new SqlDataAdapter(command);

                        dataAdapter.Fill(table);
                        return table;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Reportes->getDatosDJAIIncompletos");
                return null;
            }
        }
    }
}
