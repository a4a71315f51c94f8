/*
 * Runs any stored procedure whose name it is given and returns the whole result as a DataTable.
 * Filter values are sent as parameters only when they are set. On any error it shows a message box
 * and returns null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Consulta_DJAI.Reportes
{
    class Reportes_da
    {
        public static DataTable getDatosReporte(string storedProcedure, FiltrosReportes filtrosReportes)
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
                        command.CommandText = storedProcedure;

                        // An Id_Estado of 0 means no state filter, so the parameter is left out. A
                        // procedure that requires a parameter left out here fails, and the catch
                        // below reports that failure.
                        if (filtrosReportes.Id_Estado != 0)
                        {
                            command.Parameters.AddWithValue("@ID_ESTADO_DJAI", filtrosReportes.Id_Estado);
                        }

                        if (filtrosReportes.Desde != null)
                        {
                            command.Parameters.AddWithValue("@Fecha_Desde", filtrosReportes.Desde);
                        }

                        if (filtrosReportes.Hasta != null)
                        {
                            command.Parameters.AddWithValue("@Fecha_Hasta", filtrosReportes.Hasta);
                        }

                        if (filtrosReportes.IDN_DESPACHO != null)
                        {
                            command.Parameters.AddWithValue("@IDN_DESPACHO", filtrosReportes.IDN_DESPACHO);
                        }

                        // The timeout is 900 seconds, or 15 minutes, for long reports; going past
                        // it throws into the catch.
                        command.CommandTimeout = 900;
                        dataAdapter = new SqlDataAdapter(command);
                        
                        // Fill uses the connection that is already open and leaves it open; the
                        // using block closes it.
                        dataAdapter.Fill(table);
                        return table;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Reportes_DJAIDA->getDatosReporte");
                return null;
            }
        }
    }
}
