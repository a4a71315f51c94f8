/*
 * Describes one report definition as plain get/set properties. Creadoel and Modificadoel start at
 * the moment the object is built. Reporte names the report, and Stored_Procedure names the
 * procedure that produces it. All the filter flags are decimals, and each one starts at 0 until it
 * is set.
 */
using System;

namespace Consulta_DJAI
{
    /// <summary>
    /// A report definition: its name, the stored procedure that produces it and which filters it takes
    /// (Estado, Desde, Hasta... hold 1 when the filter applies). ToString returns the name, so a combo
    /// shows it.
    /// </summary>
    public class Reportes_DJAI
    {
        /// <summary>
        /// Starts at 0 until a loaded value is assigned.
        /// </summary>
        private decimal _Generadorid;
        public decimal Generadorid
        {
            get { return _Generadorid; }
            set { _Generadorid = value; }
        }
        private decimal _Creadopor;
        public decimal Creadopor
        {
            get { return _Creadopor; }
            set { _Creadopor = value; }
        }
        /// <summary>
        /// Starts at DateTime.Now when the object is constructed, so a new instance carries its own
        /// creation time until a loaded value overwrites it.
        /// </summary>
        private DateTime _Creadoel = DateTime.Now;
        public DateTime Creadoel
        {
            get { return _Creadoel; }
            set { _Creadoel = value; }
        }
        private decimal _Modificadopor;
        public decimal Modificadopor
        {
            get { return _Modificadopor; }
            set { _Modificadopor = value; }
        }
        /// <summary>
        /// Initialised at construction just like Creadoel, so a new object has both times set
        /// almost together.
        /// </summary>
        private DateTime _Modificadoel = DateTime.Now;
        public DateTime Modificadoel
        {
            get { return _Modificadoel; }
            set { _Modificadoel = value; }
        }
        private string _Reporte;
        public string Reporte
        {
            get { return _Reporte; }
            set { _Reporte = value; }
        }
        /// <summary>
        /// The filter flags from Estado through Pais_Procedencia share this decimal type. At the
        /// default of 0 a flag is not 1, so a new object takes no filters until they are set.
        /// </summary>
        private decimal _Estado;
        public decimal Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }
        private decimal _Desde;
        public decimal Desde
        {
            get { return _Desde; }
            set { _Desde = value; }
        }
        private decimal _Hasta;
        public decimal Hasta
        {
            get { return _Hasta; }
            set { _Hasta = value; }
        }
        private decimal _CUIT_Importador;
        public decimal CUIT_Importador
        {
            get { return _CUIT_Importador; }
            set { _CUIT_Importador = value; }
        }
        private decimal _Nombre_Importador;
        public decimal Nombre_Importador
        {
            get { return _Nombre_Importador; }
            set { _Nombre_Importador = value; }
        }
        private decimal _Dias_Restantes;
        public decimal Dias_Restantes
        {
            get { return _Dias_Restantes; }
            set { _Dias_Restantes = value; }
        }
        private decimal _Aduana;
        public decimal Aduana
        {
            get { return _Aduana; }
            set { _Aduana = value; }
        }
        private decimal _Articulo;
        public decimal Articulo
        {
            get { return _Articulo; }
            set { _Articulo = value; }
        }
        private decimal _Posicion_Arancelaria;
        public decimal Posicion_Arancelaria
        {
            get { return _Posicion_Arancelaria; }
            set { _Posicion_Arancelaria = value; }
        }
        private decimal _Pais_Procedencia;
        public decimal Pais_Procedencia
        {
            get { return _Pais_Procedencia; }
            set { _Pais_Procedencia = value; }
        }
        /// <summary>
        /// A procedure name in the form that Reportes_da.getDatosReporte takes as its first
        /// argument.
        /// </summary>
        private string _Stored_Procedure;
        public string Stored_Procedure
        {
            get { return _Stored_Procedure; }
            set { _Stored_Procedure = value; }
        }
        /// <summary>
        /// Only the report name appears in the text, so two definitions with the same Reporte look
        /// identical in a list.
        /// </summary>
        public override string ToString()
        {
            return this.Reporte;
        }
    }
}
