/*
 * Shows, for one despacho identifier, the rows that DetalleICDA.selectAll reads from a stored
 * procedure, in a read-only DevExpress grid. A basic mode can reload the same grid from
 * Detalle_DJAI_BasicaDA.selectData instead. Enter or double-click on a row opens frmDetalleItemsIC
 * for that row's Despacho text, and Escape closes the form. The buttons export the grid to an XLS
 * file in My Documents and reveal it in Explorer, or preview a report. The data-access classes
 * below open a connection per call, run a stored procedure with @IDN_DESPACHO and map each reader
 * row to an object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Consulta_DJAI.Reportes;
using DevExpress.XtraGrid.Columns;
using System.Diagnostics;
using System.IO;


namespace Consulta_DJAI
{
    public partial class frmDetalleIC : Form
    {
        /// <summary>
        /// Set once by the constructor and read later by cmdInformacionBasica_Click for the basic
        /// reload and by cmdExportar_Click as part of the export file name.
        /// </summary>
        string idn_despacho = "";
        
        /// <summary>
        /// The full detail list is loaded here, so the grid is already filled by the time the form
        /// is first shown.
        /// </summary>
        public frmDetalleIC( string IDN_DESPACHO)
        {
            InitializeComponent();
            // Lets the form receive key events before the focused control does.
            this.KeyPreview = true;
            idn_despacho = IDN_DESPACHO;
            cargarDatos(IDN_DESPACHO, false);
        }

        #region ":: Eventos":

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        #endregion

        #region ":: Metodos"
        /// <summary>
        /// Basico chooses the source: false calls DetalleICDA.selectAll and true calls
        /// Detalle_DJAI_BasicaDA.selectData. A null list is how the data layer reports failure;
        /// selectAll also shows its own message first. On null, both branches show "Error" and
        /// close the form. On success, the record count goes to the status label and the list
        /// becomes the grid's data source.
        /// </summary>
        private void cargarDatos(string IDN_DESPACHO, bool Basico)
        {
            List<DetalleIC> oList_DetalleIC;
            List<Detalle_DJAI_Basica> oList_DetalleIC_Basica ;
         

            if(!Basico)
            {

                oList_DetalleIC = DetalleICDA.selectAll(IDN_DESPACHO);
                if (oList_DetalleIC == null)
                {
                    System.Windows.Forms.MessageBox.Show("Error");
                    // From the constructor the form is not shown yet, so it closes once it is.
                    if (IsHandleCreated) this.Close(); else this.Load += delegate { this.Close(); };
                }
                else
                {
                    // For a list of 3 rows the label reads "Cantidad de Registros: 3"; an empty
                    // list is bound normally and shows 0.
                    this.statuslabelIC.Text = "Cantidad de Registros: " + oList_DetalleIC.Count.ToString();
                    gridControlIC.DataSource = oList_DetalleIC;
                    gridViewIC.GridControl = this.gridControlIC;
                    this.gridControlIC.Focus();
                }
            }
            else
            {

                oList_DetalleIC_Basica = Detalle_DJAI_BasicaDA.selectData(IDN_DESPACHO);

                if (oList_DetalleIC_Basica == null)
                {
                    System.Windows.Forms.MessageBox.Show("Error");
                    if (IsHandleCreated) this.Close(); else this.Load += delegate { this.Close(); };
                }
                else
                {

                        // Removes the six designer columns, which are bound to the full detail
                        // fields, before the grid is switched to the basic list type.
                        gridViewIC.Columns.Clear();

                    this.statuslabelIC.Text = "Cantidad de Registros: " + oList_DetalleIC_Basica.Count.ToString();
                    gridControlIC.DataSource = oList_DetalleIC_Basica;
                    gridViewIC.GridControl = this.gridControlIC;
                    this.gridControlIC.Focus();

                }

            }

        }
        #endregion

        /// <summary>
        /// Uses the display text of the Despacho column on the focused row as the key for the item
        /// detail form. Only a non-empty value opens it, as a modal dialog owned by this form.
        /// </summary>
        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {


            DevExpress.XtraGrid.Views.Base.ColumnView view = gridControlIC.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            // The display text of the Despacho column on the focused row is the key passed to the
            // item detail form.
            string despacho = view.GetRowCellDisplayText(gridViewIC.FocusedRowHandle, colDESPACHO);

     
            if (despacho != "")
            {

                frmDetalleItemsIC detalleItems = new frmDetalleItemsIC(despacho);
                detalleItems.ShowDialog(this);



            }

        }

        /// <summary>
        /// Enter reuses the double-click handler and Escape reuses the close handler, matching the
        /// hint in the second status label.
        /// </summary>
        private void gridControl1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                gridControl1_DoubleClick(sender, e);

            }

            if (e.KeyChar == (char)Keys.Escape)
            {
                cmdCerrar_Click(sender, e);

            }
            
        }


        /// <summary>
        /// Disables the button while the report is built and re-enables it both on the early return
        /// for an empty Despacho and after the preview opens. The focused row's Despacho becomes
        /// the IDN_DESPACHO filter for sp_rep_DJAI_Detalle_Full_Buscar. The resulting DataTable is
        /// the report's data source. CreateDocument(false) builds the pages in the foreground
        /// before the preview is shown.
        /// </summary>
        private void cmdExportarInfo_Click(object sender, EventArgs e)
        {

            cmdExportarInfoIC.Enabled = false;
            DevExpress.XtraGrid.Views.Base.ColumnView view = gridControlIC.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            string despacho= view.GetRowCellDisplayText(gridViewIC.FocusedRowHandle, colDESPACHO);

            if (String.IsNullOrEmpty(despacho))
            {
                cmdExportarInfoIC.Enabled = true;
                return;
            }

            FiltrosReportes filtros = new FiltrosReportes();
            filtros.IDN_DESPACHO = despacho;
            
     
      
            XtraReport rp = new DJAI_Detalle_Full_rp();
    

            DataTable dt = Reportes_da.getDatosReporte("sp_rep_DJAI_Detalle_Full_Buscar", filtros);

            rp.DataSource = dt;
            ReportPrintTool printTool = new ReportPrintTool(rp);
            printTool.Report.CreateDocument(false);
            printTool.ShowPreview();
            cmdExportarInfoIC.Enabled = true;
        }

        private void gridControl1_Click_1(object sender, EventArgs e)
        {

        }

        private void cmdExportar_Click(object sender, EventArgs e)
        {
            // Exports go to the current user's My Documents folder.
            string folders = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

            string fname = idn_despacho;
            DirectoryInfo folder = new DirectoryInfo(folders);
            // The file name is "Exp_", then idn_despacho, then the folder's last write time in
            // ticks plus one. For example, "ABC" and 638000000000000000 ticks give
            // Exp_ABC_638000000000000001.XLS. Writing the file updates the folder's write time, so
            // a later export normally gets a different name.
            long timestamp = folder.LastWriteTime.Ticks + 1;
            
            string filename = String.Format("Exp_" + fname + "_{0}.XLS", timestamp);
            filename = Path.Combine(folders, filename);
            // Set XLS-specific export options.
            XlsExportOptions options = new XlsExportOptions();
            // Set the ShowGridLines option.
            options.ShowGridLines = true;
            // Export the grid.
            gridControlIC.ExportToXls(filename, options);
            // Show the exported file in Explorer.
            this.ExecuteShellCommand("Explorer.exe", "/select,\"" + filename + "\"");



        }

        /// <summary>
        /// Starts the given program with the command line as its arguments. An empty or null
        /// command line means no arguments. The process gets no window and no shell, its standard
        /// streams are redirected, and the call blocks until the process exits. Exceptions from
        /// starting or waiting are written to the console rather than passed to the caller. For the
        /// export, the arguments /select,"path" make Explorer open with the new file highlighted.
        /// </summary>
        private void ExecuteShellCommand(string _FileToExecute, string _CommandLine)
        {
            Process process = null;
            try
            {
                process = new Process();
                string Arguments = String.Empty;
                if (_CommandLine != null && _CommandLine.Length > 0)
                    Arguments = _CommandLine;


                ProcessStartInfo startInfo = new ProcessStartInfo(_FileToExecute, Arguments);

                startInfo.CreateNoWindow = true;
                startInfo.UseShellExecute = false;
                startInfo.RedirectStandardOutput = true;
                startInfo.RedirectStandardInput = true;
                startInfo.RedirectStandardError = true;

                process.StartInfo = startInfo;
                process.Start();
                process.WaitForExit();
                process.WaitForExit();


            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                Console.WriteLine("Win32 Exception caught in process: {0}", ex.ToString());
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception caught in process: {0}", ex.ToString());
            }
            finally
            {
                process.Close();
                process.Dispose();
                process = null;
            }

        }

        /// <summary>
        /// Reloads the grid in basic mode, using the identifier stored by the constructor.
        /// </summary>
        private void cmdInformacionBasica_Click(object sender, EventArgs e)
        {
            cargarDatos(idn_despacho, true);
        }










    }

    /// <summary>
    /// Runs sp_MovimientoTerceros_Buscar for one despacho with a 90-second timeout and returns one
    /// MovimientoTerceros per row, in reader order. Every string field is read with a direct cast,
    /// so a DBNull in any of those columns throws. Any exception reaches the caller as a new
    /// Exception that carries only the original message.
    /// </summary>
    public class MovimientoTercerosDA
    {
       
     public static List<MovimientoTerceros> GetMovimientoTercerosList(string IDN_DESPACHO)
        {
			SqlDataReader dr=null;
            List<MovimientoTerceros> lstMovimiento = new List<MovimientoTerceros>();
            try
            {
                using (SqlConnection con = new SqlConnection(Procesos.ConnectionStringEntidad))
                {

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        con.Open();
                        cmd.Connection = con;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_MovimientoTerceros_Buscar";
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("@IDN_DESPACHO", IDN_DESPACHO);
						
						dr = cmd.ExecuteReader();
						while(dr.Read()) 
{
                        MovimientoTerceros mt = new MovimientoTerceros();
						
                        mt.Id = (int)dr["Id"];  
                        mt.idDecla = (string)dr["idDecla"];  
                        mt.cuitImEx = (string)dr["cuitImEx"];  
                        mt.cuitDsp = (string)dr["cuitDsp"];  
                        mt.codEstado = (string)dr["codEstado"];  
                        mt.descEstado = (string)dr["descEstado"];  
                        mt.objAnulacion = (string)dr["objAnulacion"];  
                        mt.fOficializacion = (string)dr["fOficializacion"];  
                        mt.fvencimiento = (string)dr["fvencimiento"];  
                        mt.DeclaRectif = (string)dr["DeclaRectif"];  
                        mt.FechaRectif = (string)dr["FechaRectif"];  
                        mt.codBloqueo = (string)dr["codBloqueo"];  
                        mt.descBloqueo = (string)dr["descBloqueo"];  
                        mt.codEstadoInt = (string)dr["codEstadoInt"];  
                        mt.descEstadoInt = (string)dr["descEstadoInt"];  
                        mt.fInterv = (string)dr["fInterv"];  
                        mt.mostrarMotivo = (string)dr["mostrarMotivo"];  
                        mt.descRech_part = (string)dr["descRech_part"];  
                        mt.descRech = (string)dr["descRech"];  
                        mt.entidadbloq = (string)dr["entidadbloq"];  
                        // The as DateTime? read turns a DBNull FechaCarga into null instead of
                        // throwing.
                        mt.FechaCarga = dr["FechaCarga"] as DateTime?;  
                        mt.ArchivoOrigen = (string)dr["ArchivoOrigen"];  
						
								lstMovimiento.Add(mt);
							}	
							
							// The return sits inside both using blocks, so the command and
							// connection are disposed once the list is complete.
							return lstMovimiento;
						}
                }
            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
					
		}
	}

    /// <summary>
    /// Reads the relation rows for one despacho through sp_Caratula_Relacion_DJAI_IC_Buscar. On
    /// failure it shows a message box titled "Detalle_DJAIDA-&gt;SelectAll" and returns null rather
    /// than throwing.
    /// </summary>
    class DetalleICDA
    {
        /// <summary>
        /// Returns an empty list, not null, when the procedure yields no rows. Any exception,
        /// including a column missing from the result that loadDetalle_DJAI asks for, ends in the
        /// message box and a null return, which cargarDatos then treats as an error.
        /// </summary>
        public static List<DetalleIC> selectAll(string IDN_DESPACHO)
        {
          
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection con = new SqlConnection(Procesos.ConnectionStringEntidad))
                {

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        con.Open();

                        List<DetalleIC> listDetalle = new List<DetalleIC>();
                        cmd.Connection = con;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Caratula_Relacion_DJAI_IC_Buscar";
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("@IDN_DESPACHO", IDN_DESPACHO);

                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {

                            DetalleIC detalle = loadDetalle_DJAI(dr);
                            listDetalle.Add(detalle);

                        }


                        return listDetalle;

                    }

                }
            }

            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "Detalle_DJAIDA->SelectAll");
                return null;
            }
            finally
            {

                // The reader is closed here on both the success and the failure path; the
                // connection is released by its using block.
                if (dr != null)
                    dr.Close();
            }
        }


        /// <summary>
        /// Uses the same procedure, parameter, timeout and failure handling as selectAll, but its
        /// result type is a DataTable.
        /// </summary>
        public static DataTable selectAllDT(string IDN_DESPACHO)
        {
          
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection con = new SqlConnection(Procesos.ConnectionStringEntidad))
                {

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        con.Open();

                        DataTable  dt = new DataTable();
                        cmd.Connection = con;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Caratula_Relacion_DJAI_IC_Buscar";
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("@IDN_DESPACHO", IDN_DESPACHO);

                        dr = cmd.ExecuteReader();
                        return dt;



                    }

                }
            }

            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "Detalle_DJAIDA->SelectAll");
                return null;
            }
            finally
            {

                if (dr != null)
                    dr.Close();
            }
        }
        /// <summary>
        /// Copies eight named columns of the current reader row into a new DetalleIC. Each column
        /// is checked for DBNull first, so a null leaves that property unassigned instead of
        /// throwing. Values are stored through ToString whatever their database type, so amounts,
        /// percentages and dates reach the grid as text. FleteTotal and SeguroTotal are filled even
        /// though the designer defines no grid columns for them.
        /// </summary>
        public static DetalleIC loadDetalle_DJAI(SqlDataReader dr)
        {
            DetalleIC detalle = new DetalleIC();

            if (!Convert.IsDBNull(dr["IDN_DESPACHO"]))
                detalle.Despacho=dr["IDN_DESPACHO"].ToString();
			
            if (!Convert.IsDBNull(dr["DECLARACION_A_CANCELAR"]))
                detalle.DeclaracionACancelar=dr["DECLARACION_A_CANCELAR"].ToString();

            if (!Convert.IsDBNull(dr["DESTINACION"]))
                detalle.Destinacion = dr["DESTINACION"].ToString();

            if (!Convert.IsDBNull(dr["FOB_TOTAL"]))
                detalle.FobTotal = dr["FOB_TOTAL"].ToString();

            if (!Convert.IsDBNull(dr["PORCENTAJE_FOB"]))
                detalle.PorcentajeFob = dr["PORCENTAJE_FOB"].ToString();

            if (!Convert.IsDBNull(dr["FLETE_TOTAL"]))
                detalle.FleteTotal =dr["FLETE_TOTAL"].ToString();

            if (!Convert.IsDBNull(dr["SEGURO_TOTAL"]))
                detalle.SeguroTotal =dr["SEGURO_TOTAL"].ToString();

            if (!Convert.IsDBNull(dr["FECHA_OFICIALIZACION"]))
                detalle.FechaOficializacion = dr["FECHA_OFICIALIZACION"].ToString();


            return detalle;
        }
    }







}
