using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Consulta_DJAI
{
    class Estados_DJAIDA
    {
        public static List<ESTADOS_DJAI> selectAll(bool Todos)
        {
            SqlDataReader dr = null;
            try
            {
                using (var cnn = new SqlConnection(Procesos.ConnectionStringEntidad))
                {
                    using (var cmd = new SqlCommand())
                    {
                        cnn.Open();

                        List<ESTADOS_DJAI> Items = new List<ESTADOS_DJAI>();
                        cmd.Connection = cnn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Estados_DJAI_Sel";
                        cmd.CommandTimeout = 60;

                        dr = cmd.ExecuteReader();
                        ESTADOS_DJAI item = new ESTADOS_DJAI();
                        if (Todos)
                        {
                            item.Generadorid = -1;
                            item.Estado_DJAI = "TODOS";
                            Items.Add(item);
                        }

                        while (dr.Read())
                        {

                            ESTADOS_DJAI obj = loadESTADOS_DJAI(dr);
                            Items.Add(obj);

                        }
                        return Items;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ESTADOS_DJAIDA->SelectAll");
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

        public static ESTADOS_DJAI loadESTADOS_DJAI(SqlDataReader dr)
        {
            ESTADOS_DJAI obj = new ESTADOS_DJAI();
            if (!Convert.IsDBNull(dr["Generadorid"]))
            {
                // A non-numeric value would throw here and end in selectAll's catch.
                obj.Generadorid = Convert.ToInt32(dr["Generadorid"]);
            }
            if (!Convert.IsDBNull(dr["Estado_DJAI"]))
            {
                obj.Estado_DJAI = dr["Estado_DJAI"].ToString();
            }
            return obj;
        }
    }
}
