/*
 * Mutable data holder with no logic: each property only reads and writes its backing field, with
 * the strings starting as null and the decimals as zero.
 */
namespace Consulta_DJAI
{
    public class Detalle_DJAI_Basica
    {
        private string _DESPACHO = null;
        private string _POSICION_ARANCELARIA = null;
        /// <summary>
        /// Decimal keeps the amount exact, with no binary rounding, but an unset amount reads as
        /// zero and can't be told from a real zero.
        /// </summary>
        private decimal _MONTO_FOB = 0;
        /// <summary>
        /// Quantity is decimal as well, so fractional quantities are accepted.
        /// </summary>
        private decimal _CANTIDAD = 0;
        private string _DESCRIPCION = null;
        private string _CUIT_IMPO_EXPO = null;

        public string DESPACHO
        {
            get { return _DESPACHO; }
            set { _DESPACHO = value; }
        }
        public string POSICION_ARANCELARIA
        {
            get { return _POSICION_ARANCELARIA; }
            set { _POSICION_ARANCELARIA = value; }
        }
        public decimal MONTO_FOB
        {
            get { return _MONTO_FOB; }
            set { _MONTO_FOB = value; }
        }
        public decimal CANTIDAD
        {
            get { return _CANTIDAD; }
            set { _CANTIDAD = value; }
        }
        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }
        public string CUIT_IMPO_EXPO
        {
            get { return _CUIT_IMPO_EXPO; }
            set { _CUIT_IMPO_EXPO = value; }
        }

    }
}
