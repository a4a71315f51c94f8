using System;

namespace Consulta_DJAI
{
    /// <summary>
    /// Transport, arrival date and notes assigned to one declaration (CARATULA_DJAI_EDICIONDA). The
    /// date starts at DateTime.Now, as SqlClient cannot send a DateTime before 1753.
    /// </summary>
    public class CARATULA_DJAI_EDICION
    {
        private string _DESPACHO;
        public string DESPACHO
        {
            get { return _DESPACHO; }
            set { _DESPACHO = value; }
        }
        private string _MedioTransporteAsignado;
        public string MedioTransporteAsignado
        {
            get { return _MedioTransporteAsignado; }
            set { _MedioTransporteAsignado = value; }
        }
        private DateTime _FechaArrivoAsignada = DateTime.Now;
        public DateTime FechaArrivoAsignada
        {
            get { return _FechaArrivoAsignada; }
            set { _FechaArrivoAsignada = value; }
        }
        private string _NotasAsignadas;
        public string NotasAsignadas
        {
            get { return _NotasAsignadas; }
            set { _NotasAsignadas = value; }
        }
    }
}
