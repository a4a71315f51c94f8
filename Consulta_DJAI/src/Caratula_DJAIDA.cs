/*
 * Static data-access helpers that each open their own SQL Server connection from
 * Procesos.ConnectionStringEntidad, run one stored procedure and dispose the connection before
 * returning, so calls share no state and need no particular order. SelectBy sends the search
 * filter as parameters and maps each result row into a Caratula_DJAI list. The three update
 * methods and the movement insert send a Despacho key plus their values and return the row count
 * that ExecuteNonQuery reports. Every method catches its own exceptions, shows the message in a
 * Windows Forms message box and returns null or -1 instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Consulta_DJAI
{
    /// <summary>
    /// Has no fields, so no connection or reader stays open between calls.
    /// </summary>
    class Caratula_DJAIDA
    {
        /// <summary>
        /// Returns an empty list when the procedure yields no rows and null when anything fails
        /// (opening the connection, the timeout, a parameter or a column conversion), so callers
        /// must tell these two cases apart. Rows are added in the order the procedure returns them.
        /// </summary>
        public static List<Caratula_DJAI> SelectBy(Caratula_DJAIParam consulta_DJAIParam)
        {
            // Declared outside the try so the finally block can still close the reader when an
            // exception is thrown partway through the read loop.
            SqlDataReader drConsulta = null;
            try
            {
                using (SqlConnection objConexion = new SqlConnection(Procesos.ConnectionStringEntidad))
                {
                    using (SqlCommand objComando = new SqlCommand())
                    {
                        objConexion.Open();
                        List<Caratula_DJAI> lstcaratulaDJAI  = new List<Caratula_DJAI>();
                        objComando.Connection = objConexion;
                        objComando.CommandType = System.Data.CommandType.StoredProcedure;
                        objComando.CommandText = "sp_Caratula_DJAI_Buscar";
                        objComando.CommandTimeout = 380;//Se agrega este timeout porque tarda un poco mas de lo común en algunas consultas.
                        // AddWithValue infers each SQL type from the runtime value. A property
                        // holding C# null is not sent as SQL NULL; the parameter is left out, so
                        // the procedure's default applies, or the call fails and returns null if
                        // the procedure has no default.
                        objComando.Parameters.AddWithValue("@ID_ESTADO_DJAI", consulta_DJAIParam.Id_estado_djai);
                        objComando.Parameters.AddWithValue("@FECHA_DESDE", consulta_DJAIParam.Fecha_desde);
                        objComando.Parameters.AddWithValue("@FECHA_HASTA", consulta_DJAIParam.Fecha_hasta);
                        objComando.Parameters.AddWithValue("@DIAS_RESTANTES", consulta_DJAIParam.Dias_restantes);
                        objComando.Parameters.AddWithValue("@CUIT_IMPO_EXPO", consulta_DJAIParam.Cuit_impo_expo);
                        objComando.Parameters.AddWithValue("@NOMBRE_IMPO_EXPO", consulta_DJAIParam.Nombre_impo_expo);
                        objComando.Parameters.AddWithValue("@ARTICULO", consulta_DJAIParam.Articulo);
                        objComando.Parameters.AddWithValue("@COD_ADUANA", consulta_DJAIParam.Cod_aduana);
                        objComando.Parameters.AddWithValue("@Despacho", consulta_DJAIParam.Despacho);
                        objComando.Parameters.AddWithValue("@POSICION_ARANCELARIA", consulta_DJAIParam.Posicion_arancelaria);
                        objComando.Parameters.AddWithValue("@PAIS_PROCEDENCIA", consulta_DJAIParam.Pais_procedencia);
                        // The reader runs on objConexion, so all rows are read before the using
                        // blocks dispose that connection.
                        drConsulta = objComando.ExecuteReader();
                        while (drConsulta.Read())
                        {
                            //Llenar la lista
                            Caratula_DJAI caratula_DJAIDTO = new Caratula_DJAI();
                            // Columns read without a DBNull check are treated as required. A NULL
                            // in FECHA_OFICIALIZACION, DIAS_RESTANTES or FOB makes Convert throw,
                            // and the whole call then returns null. A NULL in a column read with
                            // ToString becomes an empty string instead.
                            caratula_DJAIDTO.Despacho = drConsulta["DESPACHO"].ToString();
                            caratula_DJAIDTO.Fecha_oficializacion = Convert.ToDateTime(drConsulta["FECHA_OFICIALIZACION"]);
                            // FECHA_VENCIMIENTO may be NULL, and in that case the property is left
                            // unassigned.
                            if (!Convert.IsDBNull(drConsulta["FECHA_VENCIMIENTO"]))
                            {
                                caratula_DJAIDTO.Fecha_vencimiento = Convert.ToDateTime(drConsulta["FECHA_VENCIMIENTO"]);
                            }
                            caratula_DJAIDTO.Dias_restantes = Convert.ToInt32(drConsulta["DIAS_RESTANTES"]);
                            caratula_DJAIDTO.Estado = drConsulta["ESTADO"].ToString();
                            caratula_DJAIDTO.Cuit_impo_expo = drConsulta["CUIT_IMPO_EXPO"].ToString();
                            caratula_DJAIDTO.Nombre_impo_expo = drConsulta["NOMBRE_IMPO_EXPO"].ToString();
                            caratula_DJAIDTO.Disponible = drConsulta["DISPONIBLE"].ToString();
                            caratula_DJAIDTO.Observaciones = drConsulta["OBSERVACIONES"].ToString();
                            caratula_DJAIDTO.Fob = Convert.ToDouble(drConsulta["FOB"]);
                            caratula_DJAIDTO.Identificador_propio = drConsulta["IDENTIFICADOR_PROPIO"].ToString();
                            caratula_DJAIDTO.Prorroga = drConsulta["PRORROGA"].ToString();
                            caratula_DJAIDTO.Divisa_Fob = drConsulta["DIVISA_FOB"].ToString();

                            // From here on each column is assigned only when it is not NULL. A
                            // NULL leaves the property unassigned, unlike the ToString columns
                            // above, where NULL becomes an empty string.
                            if (!Convert.IsDBNull(drConsulta["MedioTransporteAsignado"]))
                            {
                                caratula_DJAIDTO.MedioTransporteAsignado = drConsulta["MedioTransporteAsignado"].ToString();
                            }
                            if (!Convert.IsDBNull(drConsulta["FechaArrivoAsignada"]))
                            {
                                caratula_DJAIDTO.FechaArrivoAsignada = Convert.ToDateTime(drConsulta["FechaArrivoAsignada"]);
                            }
                            if (!Convert.IsDBNull(drConsulta["NotasAsignadas"]))
                            {
                                caratula_DJAIDTO.NotasAsignadas = drConsulta["NotasAsignadas"].ToString();
                            }
                            if (!Convert.IsDBNull(drConsulta["FechaDatosActualizado"]))
                            {
                                caratula_DJAIDTO.FechaDatosActualizado = Convert.ToDateTime(drConsulta["FechaDatosActualizado"]);
                            }
                            if (!Convert.IsDBNull(drConsulta["FechaMovEstado"]))
                            {
                                caratula_DJAIDTO.FechaMovEstado = Convert.ToDateTime(drConsulta["FechaMovEstado"]);
                            }
                            if (!Convert.IsDBNull(drConsulta["Comprador_Vendedor"]))
                            {
                                // The check uses Comprador_Vendedor and the read uses
                                // comprador_vendedor. The reader's name lookup falls back to a
                                // case-insensitive match, so both names resolve to the same
                                // column.
                                caratula_DJAIDTO.Comprador_Vendedor = drConsulta["comprador_vendedor"].ToString();
                            }
                            if (!Convert.IsDBNull(drConsulta["MONTO_FOB_DISPONIBLE"]))
                            {
                                caratula_DJAIDTO.FobDisponible = Convert.ToDecimal(drConsulta["MONTO_FOB_DISPONIBLE"]);
                            }
                            if (!Convert.IsDBNull(drConsulta["PORCENTAJE_FOB_DISPONIBLE"]))
                            {
                                // Kept as text exactly as the procedure returns it and not parsed
                                // as a number, unlike the decimal amounts around it.
                                caratula_DJAIDTO.PorcentajeFobDisponible = drConsulta["PORCENTAJE_FOB_DISPONIBLE"].ToString();
                            }
                            if (!Convert.IsDBNull(drConsulta["TIENE_LNA"]))
                            {
                                caratula_DJAIDTO.TieneLNA = drConsulta["TIENE_LNA"].ToString();
                            }
                            if (!Convert.IsDBNull(drConsulta["MovimientoTerceros_OBS"]))
                            {
                                caratula_DJAIDTO.MovimientoTerceros_OBS = drConsulta["MovimientoTerceros_OBS"].ToString();
                            }
                            if (!Convert.IsDBNull(drConsulta["MovimientoTerceros_DistintoOBS"]))
                            {
                                caratula_DJAIDTO.MovimientoTerceros_DistintoOBS = drConsulta["MovimientoTerceros_DistintoOBS"].ToString();
                            }
                            if (!Convert.IsDBNull(drConsulta["Divisa_Flete_Desc"]))
                            {
                                caratula_DJAIDTO.DivisaFlete = drConsulta["Divisa_Flete_Desc"].ToString();
                            }
                            if (!Convert.IsDBNull(drConsulta["FLETE_DISPONIBLE"]))
                            {
                                caratula_DJAIDTO.FleteDisponible = Convert.ToDecimal(drConsulta["FLETE_DISPONIBLE"]);
                            }
                            if (!Convert.IsDBNull(drConsulta["DIVISA_SEGURO_DESC"]))
                            {
                                caratula_DJAIDTO.DivisaSeguro = drConsulta["DIVISA_SEGURO_DESC"].ToString();
                            }
                            if (!Convert.IsDBNull(drConsulta["SEGURO_DISPONIBLE"]))
                            {
                                caratula_DJAIDTO.SeguroDisponible = Convert.ToDecimal(drConsulta["SEGURO_DISPONIBLE"]);
                            }

                            lstcaratulaDJAI.Add(caratula_DJAIDTO);
                        }

                        // Returned inside the using blocks, so the connection is disposed on the
                        // way out and the finally block then closes the reader.
                        return lstcaratulaDJAI;
                    }
                }
            }
            catch (Exception ex)
            {
                // The message box blocks until the user dismisses it. The caller then receives
                // only null, with no exception and no detail about the failure.
                System.Windows.Forms.MessageBox.Show(ex.Message,"listcaratulaDJAI->SelectAll");
                return null;
            }
            finally
            {
                // The reader is still null if the failure came before ExecuteReader, for example
                // when the connection could not be opened.
                if (drConsulta != null)
                {
                    drConsulta.Close();
                }
            }
        }

        /// <summary>
        /// Sets the state of the row keyed by Despacho to Id_estado_djai and uses only those two
        /// properties of the parameter object. Returns the reported count, or -1 after showing the
        /// error.
        /// </summary>
        public static int updateEstado(Caratula_DJAIParam caratula_djai)
        {
            try
            {
                using (SqlConnection objConexion = new SqlConnection(Procesos.ConnectionStringEntidad))
                {
                    using (SqlCommand objComando = new SqlCommand())
                    {
                        objConexion.Open();
                        objComando.Connection = objConexion;
                        objComando.CommandType = System.Data.CommandType.StoredProcedure;
                        objComando.CommandText = "sp_Caratula_DJAI_Estado_Upd";
                        // Updates get 10 seconds, much less than the search. A slower update
                        // throws, is caught, and the method returns -1.
                        objComando.CommandTimeout = 10;
                        objComando.Parameters.AddWithValue("@IDN_DESPACHO", caratula_djai.Despacho);
                        objComando.Parameters.AddWithValue("@ID_ESTADO", caratula_djai.Id_estado_djai);

                        return objComando.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Caratula_DJAIParam->Caratula_DJAIUpDate");
                return -1;
            }
        }
        /// <summary>
        /// Works like updateEstado but sends Fecha_Prorroga for the given Despacho. If that
        /// property is null, the parameter is not sent, as with the search filters.
        /// </summary>
        public static int updateFechaProrroga(Caratula_DJAIParam caratula_djai)
        {
            try
            {
                using (SqlConnection objConexion = new SqlConnection(Procesos.ConnectionStringEntidad))
                {
                    using (SqlCommand objComando = new SqlCommand())
                    {
                        objConexion.Open();
                        objComando.Connection = objConexion;
                        objComando.CommandType = System.Data.CommandType.StoredProcedure;
                        objComando.CommandText = "sp_Caratula_DJAI_Fecha_Prorroga_Upd";
                        objComando.CommandTimeout = 10;
                        objComando.Parameters.AddWithValue("@IDN_DESPACHO", caratula_djai.Despacho);
                        objComando.Parameters.AddWithValue("@Fecha_Prorroga", caratula_djai.Fecha_Prorroga);

                        return objComando.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Caratula_DJAIParam->Caratula_DJAIUpDate");
                return -1;
            }
        }

        /// <summary>
        /// Replaces the observations stored for the Despacho. The three update methods and the
        /// insert share one message-box caption, so the caption alone does not show which of them
        /// failed.
        /// </summary>
        public static int updateObservaciones(Caratula_DJAIParam caratula_djai)
        {
            try
            {
                using (SqlConnection objConexion = new SqlConnection(Procesos.ConnectionStringEntidad))
                {
                    using (SqlCommand objComando = new SqlCommand())
                    {
                        objConexion.Open();
                        objComando.Connection = objConexion;
                        objComando.CommandType = System.Data.CommandType.StoredProcedure;
                        objComando.CommandText = "sp_Caratula_DJAI_Observaciones_Upd";
                        objComando.CommandTimeout = 10;
                        objComando.Parameters.AddWithValue("@IDN_DESPACHO", caratula_djai.Despacho);
                        objComando.Parameters.AddWithValue("@OBSERVACIONES", caratula_djai.Observaciones);

                        return objComando.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message,"Caratula_DJAIParam->Caratula_DJAIUpDate");
                return -1;
            }
        }

        /// <summary>
        /// Writes one state-movement record for a Despacho, with the audit fields taken from the
        /// passed object. It runs on its own connection, so it is not in a transaction with
        /// updateEstado: one can succeed while the other returns -1.
        /// </summary>
        public static int insertMovimientos_Estados_Despachos(Movimientos_Estados_Despachos movimientos_Estados_Despachos)
        {
            try
            {
                using (SqlConnection objConexion = new SqlConnection(Procesos.ConnectionStringEntidad))
                {
                    using (SqlCommand objComando = new SqlCommand())
                    {
                        objConexion.Open();
                        objComando.Connection = objConexion;
                        objComando.CommandType = System.Data.CommandType.StoredProcedure;
                        objComando.CommandText = "sp_Movimientos_Estados_DespachosInsert";
                        objComando.CommandTimeout = 10;
                        // GENERADORID is sent as 0 on every insert, whatever the passed object
                        // holds.
                        objComando.Parameters.AddWithValue("@GENERADORID", 0);
                        objComando.Parameters.AddWithValue("@CREADOPOR", movimientos_Estados_Despachos.Creadopor);
                        objComando.Parameters.AddWithValue("@CREADOEL", movimientos_Estados_Despachos.Creadoel);
                        objComando.Parameters.AddWithValue("@MODIFICADOPOR", movimientos_Estados_Despachos.Modificadopor);
                        objComando.Parameters.AddWithValue("@MODIFICADOEL", movimientos_Estados_Despachos.Modificadoel);
                        objComando.Parameters.AddWithValue("@IDN_DESPACHO", movimientos_Estados_Despachos.IDN_DESPACHO);
                        objComando.Parameters.AddWithValue("@ID_ESTADO", movimientos_Estados_Despachos.Id_Estado);
                        objComando.Parameters.AddWithValue("@FECHA", movimientos_Estados_Despachos.Fecha);
                        objComando.Parameters.AddWithValue("@DESCRIPCION", movimientos_Estados_Despachos.Descripcion);

                        return objComando.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Caratula_DJAIParam->Caratula_DJAIUpDate");
                return -1;
            }
        }
    }
}
