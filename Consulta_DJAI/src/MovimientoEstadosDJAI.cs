/*
 * Holds one state-movement record of a declaration: its id, officialization number, raw state
 * text, source file id, update flag, channel, date, manifest, the two CUITs and the
 * officialization date. Apart from the DateTime, every field starts at null or 0.
 */
namespace Consulta_DJAI
{
    public class MovimientoEstadosDJAI
    {
        private int _Generadorid=0;
        public int Generadorid
        {
            get { return _Generadorid; }
            set { _Generadorid = value; }
        }
        private string _NroOficializacion=null;
        public string NroOficializacion
        {
            get { return _NroOficializacion; }
            set { _NroOficializacion = value; }
        }
        /// <summary>
        /// The state as raw text, with no link to an ESTADOS_DJAI id.
        /// </summary>
        private string _EstadoDjai_Raw=null;
        public string EstadoDjai_Raw
        {
            get { return _EstadoDjai_Raw; }
            set { _EstadoDjai_Raw = value; }
        }
        private string _IdArchivoOrigen=null;
        public string IdArchivoOrigen
        {
            get { return _IdArchivoOrigen; }
            set { _IdArchivoOrigen = value; }
        }
        /// <summary>
        /// A short, 0 when unset. No other values are interpreted in this class.
        /// </summary>
        private short _DatoActualizado=0;
        public short DatoActualizado
        {
            get { return _DatoActualizado; }
            set { _DatoActualizado = value; }
        }
        private string _CANAL=null;
        public string CANAL
        {
            get { return _CANAL; }
            set { _CANAL = value; }
        }
        /// <summary>
        /// Stored as text, separate from the typed fechaoficializado below.
        /// </summary>
        private string _FECHA=null;
        public string FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        }
        private string _MANIFIESTO=null;
        public string MANIFIESTO
        {
            get { return _MANIFIESTO; }
            set { _MANIFIESTO = value; }
        }
        private string _cuitimpoexpo=null;
        public string cuitimpoexpo
        {
            get { return _cuitimpoexpo; }
            set { _cuitimpoexpo = value; }
        }
        private string _cuitdespadu=null;
        public string cuitdespadu
        {
            get { return _cuitdespadu; }
            set { _cuitdespadu = value; }
        }
        /// <summary>
        /// Initialized to DateTime.Now when the object is built, so an unset value reads as that
        /// moment, not as an empty date.
        /// </summary>
        private System.DateTime _fechaoficializado= System.DateTime.Now;
        public System.DateTime fechaoficializado
        {
            get { return _fechaoficializado; }
            set { _fechaoficializado = value; }
        }
    }
}
