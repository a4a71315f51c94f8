/*
 * Mutable data holder with creator and modifier fields; it has no logic, and each property only
 * reads and writes its backing field.
 */
using System;

namespace Consulta_DJAI
{
    public class Movimientos_Estados_Despachos
    {

        /// <summary>
        /// Numeric ids are decimal and start at zero, so an unassigned id reads as zero.
        /// </summary>
        private decimal _Generadorid = 0;
        private decimal _Creadopor = 0;
        /// <summary>
        /// DateTime fields default to the local time when the object is built, so an unset date
        /// looks like a real one.
        /// </summary>
        private DateTime _Creadoel = DateTime.Now;
        private decimal _Modificadopor = 0;
        private DateTime _Modificadoel = DateTime.Now;
        /// <summary>
        /// Strings start as null, so callers reading them must handle null.
        /// </summary>
        private string _IDN_DESPACHO = null;
        private decimal _Id_Estado = 0;
        private DateTime _Fecha = DateTime.Now;
        private string _Descripcion = null;
        /// <summary>
        /// Kept as a string, unlike the DateTime fields, so its format is whatever the caller sets
        /// and nothing parses or checks it.
        /// </summary>
        private string _FechaMovEstado = null;

        public decimal Generadorid
        {
            get { return _Generadorid; }
            set { _Generadorid = value; }
        }
        public decimal Creadopor
        {
            get { return _Creadopor; }
            set { _Creadopor = value; }
        }
        public DateTime Creadoel
        {
            get { return _Creadoel; }
            set { _Creadoel = value; }
        }
        public decimal Modificadopor
        {
            get { return _Modificadopor; }
            set { _Modificadopor = value; }
        }
        public DateTime Modificadoel
        {
            get { return _Modificadoel; }
            set { _Modificadoel = value; }
        }
        public string IDN_DESPACHO
        {
            get { return _IDN_DESPACHO; }
            set { _IDN_DESPACHO = value; }
        }
        public decimal Id_Estado
        {
            get { return _Id_Estado; }
            set { _Id_Estado = value; }
        }
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        public string FechaMovEstado
        {
            get { return _FechaMovEstado; }
            set { _FechaMovEstado = value; }
        }
    }
}
