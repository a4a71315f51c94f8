/*
 * Holds one line of cancellation detail as seven text values, each null until assigned. The
 * properties only read and write their backing fields, with no parsing or checks, so dates, item
 * numbers and quantities stay as strings.
 */
namespace Consulta_DJAI
{
    public class Detalle_Cancelacion_DJAI
    {
        /// <summary>
        /// Every field starts as null, so reading a property that was never set gives null rather
        /// than an empty string.
        /// </summary>
        private string _IDN_DESPACHO = null;
        private string _FECHA_OFICIALIZACION = null;
        private string _DESTINACION = null;
        private string _SUFIJOS_DE_VALOR = null;
        private string _NRO_ITEM = null;
        private string _NRO_SUBITEM = null;
        private string _CANTIDAD = null;

        public string IDN_DESPACHO { get { return _IDN_DESPACHO; } set { _IDN_DESPACHO = value; } }
        public string FECHA_OFICIALIZACION { get { return _FECHA_OFICIALIZACION; } set { _FECHA_OFICIALIZACION = value; } }
        public string DESTINACION { get { return _DESTINACION; } set { _DESTINACION = value; } }
        public string SUFIJOS_DE_VALOR { get { return _SUFIJOS_DE_VALOR; } set { _SUFIJOS_DE_VALOR = value; } }
        public string NRO_ITEM { get { return _NRO_ITEM; } set { _NRO_ITEM = value; } }
        public string NRO_SUBITEM { get { return _NRO_SUBITEM; } set { _NRO_SUBITEM = value; } }
        public string CANTIDAD { get { return _CANTIDAD; } set { _CANTIDAD = value; } }
    }
}
