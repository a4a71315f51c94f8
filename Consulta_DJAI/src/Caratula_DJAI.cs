/*
 * Holds one declaration row as plain get/set properties, each backed by its own private field,
 * with no validation and no value derived from another. The values are only what the caller
 * assigns. Any property left unset keeps its type's default: null for strings, zero for numbers
 * and DateTime.MinValue for dates.
 */
using System;

namespace Consulta_DJAI
{
    /// <summary>
    /// One declaration as the search returns it (Caratula_DJAIDA.SelectBy). Optional columns that come
    /// back null leave their default value.
    /// </summary>
    public class Caratula_DJAI
    {
        private string _despacho;
        public string Despacho
        {
            get { return _despacho; }
            set { _despacho = value; }
        }

        /// <summary>
        /// Date fields start at DateTime.MinValue (year 1), not at DateTime.Now as in
        /// CARATULA_DJAI_EDICION. A date column that comes back null therefore shows as year 1
        /// rather than as today.
        /// </summary>
        private DateTime _fecha_oficializacion;
        public DateTime Fecha_oficializacion
        {
            get { return _fecha_oficializacion; }
            set { _fecha_oficializacion = value; }
        }

        private DateTime _fecha_vencimiento;
        public DateTime Fecha_vencimiento
        {
            get { return _fecha_vencimiento; }
            set { _fecha_vencimiento = value; }
        }

        /// <summary>
        /// An unset value reads as 0, so a null column cannot be told apart from a declaration with
        /// zero days left.
        /// </summary>
        private int _dias_restantes;
        public int Dias_restantes
        {
            get { return _dias_restantes; }
            set { _dias_restantes = value; }
        }

        private string _estado;
        public string Estado
        {
            get { return _estado; }
            set { _estado = value; }
        }

        /// <summary>
        /// String fields stay null when their column is null, so code that calls string methods on
        /// optional values must check for null first.
        /// </summary>
        private string _cuit_impo_expo;
        public string Cuit_impo_expo
        {
            get { return _cuit_impo_expo; }
            set { _cuit_impo_expo = value; }
        }

        private string _nombre_impo_expo;
        public string Nombre_impo_expo
        {
            get { return _nombre_impo_expo; }
            set { _nombre_impo_expo = value; }
        }

        /// <summary>
        /// Disponible, Prorroga and TieneLNA are strings, not bools, so any test on them is a
        /// string comparison against the text the row carried.
        /// </summary>
        private string _disponible;
        public string Disponible
        {
            get { return _disponible; }
            set { _disponible = value; }
        }

        private string _observaciones;
        public string Observaciones
        {
            get { return _observaciones; }
            set { _observaciones = value; }
        }

        /// <summary>
        /// Fob is a double, while FobDisponible, FleteDisponible and SeguroDisponible are decimals.
        /// C# has no implicit conversion between the two types, so comparing or subtracting them
        /// needs an explicit cast, for example (decimal)Fob - FobDisponible.
        /// </summary>
        private double _fob;
        public double Fob
        {
            get { return _fob; }
            set { _fob = value; }
        }

        private string _identificador_propio;
        public string Identificador_propio
        {
            get { return _identificador_propio; }
            set { _identificador_propio = value; }
        }

        private string _prorroga;
        public string Prorroga
        {
            get { return _prorroga; }
            set { _prorroga = value; }
        }

        private string _divisa_Fob;
        public string Divisa_Fob
        {
            get { return _divisa_Fob; }
            set { _divisa_Fob = value; }
        }

        private string _medioTransporteAsignado;
        public string MedioTransporteAsignado
        {
            get { return _medioTransporteAsignado; }
            set { _medioTransporteAsignado = value; }
        }

        /// <summary>
        /// Before this value is copied into CARATULA_DJAI_EDICION for saving, a MinValue left by a
        /// null column has to be replaced, since SqlClient cannot send a DateTime before 1753.
        /// </summary>
        private DateTime _fechaArrivoAsignada;
        public DateTime FechaArrivoAsignada
        {
            get { return _fechaArrivoAsignada; }
            set { _fechaArrivoAsignada = value; }
        }

        private string _notasAsignadas;
        public string NotasAsignadas
        {
            get { return _notasAsignadas; }
            set { _notasAsignadas = value; }
        }

        private DateTime _fechaDatosActualizado;
        public DateTime FechaDatosActualizado
        {
            get { return _fechaDatosActualizado; }
            set { _fechaDatosActualizado = value; }
        }

        private DateTime _fechaMovEstado;
        public DateTime FechaMovEstado
        {
            get { return _fechaMovEstado; }
            set { _fechaMovEstado = value; }
        }

        private string _comprador_Vendedor;
        public string Comprador_Vendedor
        {
            get { return _comprador_Vendedor; }
            set { _comprador_Vendedor = value; }
        }

        /// <summary>
        /// These decimals default to 0 when unset, so a null amount looks the same as an amount of
        /// zero.
        /// </summary>
        private decimal _fobDisponible;
        public decimal FobDisponible
        {
            get { return _fobDisponible; }
            set { _fobDisponible = value; }
        }

        /// <summary>
        /// PorcentajeFobDisponible is text, not a number. It cannot be used in arithmetic with
        /// FobDisponible unless it is parsed first.
        /// </summary>
        private string _porcentajeFobDisponible;
        public string PorcentajeFobDisponible
        {
            get { return _porcentajeFobDisponible; }
            set { _porcentajeFobDisponible = value; }
        }

        private string _tieneLNA;
        public string TieneLNA
        {
            get { return _tieneLNA; }
            set { _tieneLNA = value; }
        }

        private string _movimientoTerceros_OBS;
        public string MovimientoTerceros_OBS
        {
            get { return _movimientoTerceros_OBS; }
            set { _movimientoTerceros_OBS = value; }
        }

        private string _movimientoTerceros_DistintoOBS;
        public string MovimientoTerceros_DistintoOBS
        {
            get { return _movimientoTerceros_DistintoOBS; }
            set { _movimientoTerceros_DistintoOBS = value; }
        }

        private string _divisaFlete;
        public string DivisaFlete
        {
            get { return _divisaFlete; }
            set { _divisaFlete = value; }
        }

        private decimal _fleteDisponible;
        public decimal FleteDisponible
        {
            get { return _fleteDisponible; }
            set { _fleteDisponible = value; }
        }

        private string _divisaSeguro;
        public string DivisaSeguro
        {
            get { return _divisaSeguro; }
            set { _divisaSeguro = value; }
        }

        private decimal _seguroDisponible;
        public decimal SeguroDisponible
        {
            get { return _seguroDisponible; }
            set { _seguroDisponible = value; }
        }
    }
}
