/*
 * Runs a stored procedure for one NroDjai number and turns each result row into a ReporteColumnas.
 * The procedure's Money output parameter is kept in a field, so callers read the total with
 * getValorRetornoMontoTotalDolar on the same instance after the list call. Any exception is
 * logged, shown in a message box and turned into a null return.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace NotaDePedido
{
    public class ReporteBaseDatos
    {
        /// <summary>
        /// Set only after every row has been read; a call that fails earlier leaves the previous
        /// total, or zero on a new instance.
        /// </summary>
        private decimal valorRetornoMontoTotalDolar;

        public List<ReporteColumnas> llenarListaDesdeSPdevolverRegistrosXNroDjai(string nroDjai, string connectionString)
        {
            SqlDataReader dr = null;
            ReporteColumnas columna = null;
            
            try
            {

                List<ReporteColumnas> lista = new List<ReporteColumnas>();

                using (SqlConnection cn = new SqlConnection(connectionString))
                using (SqlCommand cmd = new SqlCommand())
                {
                    cn.Open();

                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "SPdevolverRegistrosXNroDjaiYMontoTotalDolar";
                    cmd.CommandTimeout = 180;
                  
                    //PARAMETROS
                    cmd.Parameters.AddWithValue("@NroDjai", nroDjai);
                    
                    // This output parameter gets its value only after the reader is closed, so it
                    // is read after dr.Close().
                    SqlParameter param = cmd.Parameters.Add(new SqlParameter("@montoTotalDolar", SqlDbType.Money));
                    param.Direction = ParameterDirection.Output;

                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        columna = new ReporteColumnas();
                        //CAMPOS
                        columna.setDESPACHO(dr["DESPACHO"].ToString());
                        columna.setDescripcion(dr["Descripcion"].ToString());
                        columna.setMarca(dr["Marca"].ToString());
                        columna.setModelo(dr["Modelo"].ToString());
                        // The text of the value is parsed with the current culture; a null column
                        // gives an empty string, which throws and sends the whole call to the
                        // catch block.
                        columna.setCantidad(Convert.ToDecimal(dr["Cantidad"].ToString()));
                        columna.setUnidad(dr["Unidad"].ToString());
                        columna.setDivisa(dr["Divisa"].ToString());
                        // A null value here makes Convert.ToDecimal throw, which also ends in the
                        // catch block.
                        columna.setPrecioUnitario(Convert.ToDecimal(dr["PrecioUnitario"]));
                        columna.setPrecioUnitarioDol(Convert.ToDecimal(dr["PrecioUnitarioDol"]));
                        columna.setTOTAL_USD(Convert.ToDecimal(dr["TOTAL_USD"]));
                        columna.setORIGEN(dr["PAIS_ORIGEN"].ToString());
                        columna.setPOSICION_ARANCELARIA(dr["POSICION_ARANCELARIA"].ToString());
                        columna.setFECHA_EMBARQUE(dr["FECHA_EMBARQUE"].ToString());
                        columna.setFECHA_ARRIBO(dr["FECHA_ARRIBO"].ToString());
                        lista.Add(columna);
                    }

                    dr.Close();
                    // Must come after Close; before that, ADO.NET has not yet filled param.Value.
                    setValorRetornoMontoTotalDolar(param.Value);
                }

                return lista;
            
            }
            catch (Exception ex)
            {
                Log.getLog().Error(ex.StackTrace + "\n" + ex.Message);

                string cadenaStackTrace = ex.StackTrace;
                int index = cadenaStackTrace.IndexOf("NotaDePedido.");
                // Drops the stack-trace text before the first frame that mentions NotaDePedido, so
                // the message box starts at application frames.
                cadenaStackTrace = cadenaStackTrace.Substring(index, (cadenaStackTrace.Length - index));
                MessageBox.Show(cadenaStackTrace + "\n" + ex.Message);
                
                // Null tells the caller the query failed, so it differs from an empty list with no
                // matching rows.
                return null;
            }

        
        }

        public void setValorRetornoMontoTotalDolar(object p)
        {
            // The Money output comes back boxed and is converted to decimal.
            valorRetornoMontoTotalDolar = Convert.ToDecimal(p);
        }

        public decimal getValorRetornoMontoTotalDolar()
        {
            return valorRetornoMontoTotalDolar;
        }
    }
}
