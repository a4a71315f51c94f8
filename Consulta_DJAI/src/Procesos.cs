/*
 * Looks up connection data for a named entity through DamNetMain and stores its connection string
 * in the static ConnectionStringEntidad, but only when the data is of SqlServer type.
 */
using System;
using System.Windows.Forms;
using Alpha.DamNet;

namespace Consulta_DJAI
{
	internal class Procesos
	{
		public static string ConnectionStringEntidad;
		public static string Parametro1LineaComando;
		
		public static void Conectar(string Entidad)
		{
			DatosConexionNet DC;
			DamNetMain DM = new DamNetMain();
			try				
			{
				DC = DM.getDatosConexion(Entidad);
				if (DC != null && DC.Tipo == Tipos.SqlServer )
				{
					ConnectionStringEntidad = DC.ConnectionStringNet;
				}
				// A failed lookup leaves any earlier string in place, so this check fails only if
				// none was ever stored.
				if (string.IsNullOrEmpty(ConnectionStringEntidad))
				{	
                    MessageBox.Show("Error Conectando con la Base de Datos " + "\n" + " La cadena de conexión " + Entidad + " no puede estar vacía");
					Application.ExitThread();
					return;
				}
			}
			catch (Exception ex)
			{
                MessageBox.Show("Error de Conexion" + "\n\n" + ex.StackTrace + "\n" + ex.Message);
			}
		}
	} 
}
