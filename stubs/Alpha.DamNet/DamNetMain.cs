// Stand-in for the maker's connection library Alpha.DamNet, which no registry serves. It holds only
// what Consulta_DJAI calls: getDatosConexion reads the entity's type and connection string from the
// settings file Alpha.DamNet.config beside the program.
using System;
using System.IO;

namespace Alpha.DamNet
{
    public enum Tipos
    {
        SqlServer,
        Oracle
    }

    public class DatosConexionNet
    {
        public Tipos Tipo { get; set; }
        public string ConnectionStringNet { get; set; }
    }

    public class DamNetMain
    {
        public const string ArchivoConfiguracion = "Alpha.DamNet.config";

        /// <summary>
        /// Each line of the settings file is "ENTIDAD|Tipo|cadena de conexión"; blank lines and lines
        /// starting with # are skipped. Returns null for an entity the file does not list.
        /// </summary>
        public DatosConexionNet getDatosConexion(string entidad)
        {
            string archivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ArchivoConfiguracion);
            foreach (string linea in File.ReadAllLines(archivo))
            {
                string[] partes = linea.Split(new[] { '|' }, 3);
                if (linea.TrimStart().StartsWith("#") || partes.Length < 3)
                    continue;
                if (string.Equals(partes[0].Trim(), entidad, StringComparison.OrdinalIgnoreCase))
                    return new DatosConexionNet
                    {
                        Tipo = (Tipos)Enum.Parse(typeof(Tipos), partes[1].Trim(), true),
                        ConnectionStringNet = partes[2].Trim()
                    };
            }
            return null;
        }
    }
}
