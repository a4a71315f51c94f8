/*
 * Holds one row of third-party movement data as plain properties, each backed by its own field,
 * with no checks and no logic. Id is an int and FechaCarga a nullable DateTime. Every other value
 * is kept as a string, including the date-like ones, so the code that reads them has to parse or
 * format them.
 */
using System;

namespace Consulta_DJAI
{
    /// <summary>
    /// One intervention of a third-party body on a declaration (MovimientoTercerosDA).
    /// </summary>
    public class MovimientoTerceros
    {
        /// <summary>
        /// Defaults to 0 until a value is assigned.
        /// </summary>
        private int _Id;
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// Kept as text, so leading zeros and other characters survive unchanged.
        /// </summary>
        private string _idDecla;
        public string idDecla
        {
            get { return _idDecla; }
            set { _idDecla = value; }
        }
        /// <summary>
        /// CUIT values are strings too, so their format is whatever the source supplies.
        /// </summary>
        private string _cuitImEx;
        public string cuitImEx
        {
            get { return _cuitImEx; }
            set { _cuitImEx = value; }
        }
        private string _cuitDsp;
        public string cuitDsp
        {
            get { return _cuitDsp; }
            set { _cuitDsp = value; }
        }
        /// <summary>
        /// Pairs with descEstado. Setting one does not update the other, so whoever fills the
        /// object must keep both consistent.
        /// </summary>
        private string _codEstado;
        public string codEstado
        {
            get { return _codEstado; }
            set { _codEstado = value; }
        }
        private string _descEstado;
        public string descEstado
        {
            get { return _descEstado; }
            set { _descEstado = value; }
        }
        private string _objAnulacion;
        public string objAnulacion
        {
            get { return _objAnulacion; }
            set { _objAnulacion = value; }
        }
        /// <summary>
        /// The date-like properties are strings. Sorting or comparing them orders by characters,
        /// not by calendar value, unless the text puts the year first.
        /// </summary>
        private string _fOficializacion;
        public string fOficializacion
        {
            get { return _fOficializacion; }
            set { _fOficializacion = value; }
        }
        private string _fvencimiento;
        public string fvencimiento
        {
            get { return _fvencimiento; }
            set { _fvencimiento = value; }
        }
        private string _DeclaRectif;
        public string DeclaRectif
        {
            get { return _DeclaRectif; }
            set { _DeclaRectif = value; }
        }
        private string _FechaRectif;
        public string FechaRectif
        {
            get { return _FechaRectif; }
            set { _FechaRectif = value; }
        }
        /// <summary>
        /// Pairs with descBloqueo in the same way as the state code and its description.
        /// </summary>
        private string _codBloqueo;
        public string codBloqueo
        {
            get { return _codBloqueo; }
            set { _codBloqueo = value; }
        }
        private string _descBloqueo;
        public string descBloqueo
        {
            get { return _descBloqueo; }
            set { _descBloqueo = value; }
        }
        /// <summary>
        /// A second code and description pair, separate from codEstado and descEstado.
        /// </summary>
        private string _codEstadoInt;
        public string codEstadoInt
        {
            get { return _codEstadoInt; }
            set { _codEstadoInt = value; }
        }
        private string _descEstadoInt;
        public string descEstadoInt
        {
            get { return _descEstadoInt; }
            set { _descEstadoInt = value; }
        }
        private string _fInterv;
        public string fInterv
        {
            get { return _fInterv; }
            set { _fInterv = value; }
        }
        /// <summary>
        /// A string rather than a bool, so any flag meaning depends on the text the source writes
        /// into it.
        /// </summary>
        private string _mostrarMotivo;
        public string mostrarMotivo
        {
            get { return _mostrarMotivo; }
            set { _mostrarMotivo = value; }
        }
        private string _descRech_part;
        public string descRech_part
        {
            get { return _descRech_part; }
            set { _descRech_part = value; }
        }
        private string _descRech;
        public string descRech
        {
            get { return _descRech; }
            set { _descRech = value; }
        }
        private string _entidadbloq;
        public string entidadbloq
        {
            get { return _entidadbloq; }
            set { _entidadbloq = value; }
        }
        /// <summary>
        /// The only real date property. A null value means none was assigned.
        /// </summary>
        private DateTime? _FechaCarga;
        public DateTime? FechaCarga
        {
            get { return _FechaCarga; }
            set { _FechaCarga = value; }
        }
        private string _ArchivoOrigen;
        public string ArchivoOrigen
        {
            get { return _ArchivoOrigen; }
            set { _ArchivoOrigen = value; }
        }
    }
}
