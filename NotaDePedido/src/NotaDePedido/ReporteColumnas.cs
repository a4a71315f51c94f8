/*
 * Holds one line of an order note as private fields behind get and set methods. Quantity and
 * amounts are decimals, which a zero value keeps when never set, while the text fields stay null.
 * The two dates are kept as text; Form1.valores reads every getter in the order of its captions
 * and turns those dates into DateTime values when they parse.
 */
namespace NotaDePedido
{
    /// <summary>
    /// Un renglon de la nota de pedido, tal como lo devuelve SPdevolverRegistrosXNroDjaiYMontoTotalDolar.
    /// </summary>
    public class ReporteColumnas
    {
        private string DESPACHO;
        private string Descripcion;
        private string Marca;
        private string Modelo;
        /// <summary>
        /// Cantidad and the three prices are decimals, so the grid and the export can format them
        /// with two decimals.
        /// </summary>
        private decimal Cantidad;
        private string Unidad;
        private string Divisa;
        private decimal PrecioUnitario;
        private decimal PrecioUnitarioDol;
        private decimal TOTAL_USD;
        private string ORIGEN;
        private string POSICION_ARANCELARIA;
        /// <summary>
        /// The dates stay as received; a value that does not parse as a date is shown and exported
        /// as the same text.
        /// </summary>
        private string FECHA_EMBARQUE;
        private string FECHA_ARRIBO;

        public void setDESPACHO(string valor) { DESPACHO = valor; }
        public void setDescripcion(string valor) { Descripcion = valor; }
        public void setMarca(string valor) { Marca = valor; }
        public void setModelo(string valor) { Modelo = valor; }
        public void setCantidad(decimal valor) { Cantidad = valor; }
        public void setUnidad(string valor) { Unidad = valor; }
        public void setDivisa(string valor) { Divisa = valor; }
        public void setPrecioUnitario(decimal valor) { PrecioUnitario = valor; }
        public void setPrecioUnitarioDol(decimal valor) { PrecioUnitarioDol = valor; }
        public void setTOTAL_USD(decimal valor) { TOTAL_USD = valor; }
        public void setORIGEN(string valor) { ORIGEN = valor; }
        public void setPOSICION_ARANCELARIA(string valor) { POSICION_ARANCELARIA = valor; }
        public void setFECHA_EMBARQUE(string valor) { FECHA_EMBARQUE = valor; }
        public void setFECHA_ARRIBO(string valor) { FECHA_ARRIBO = valor; }

        public string getDESPACHO() { return DESPACHO; }
        public string getDescripcion() { return Descripcion; }
        public string getMarca() { return Marca; }
        public string getModelo() { return Modelo; }
        public decimal getCantidad() { return Cantidad; }
        public string getUnidad() { return Unidad; }
        public string getDivisa() { return Divisa; }
        public decimal getPrecioUnitario() { return PrecioUnitario; }
        public decimal getPrecioUnitarioDol() { return PrecioUnitarioDol; }
        public decimal getTOTAL_USD() { return TOTAL_USD; }
        public string getORIGEN() { return ORIGEN; }
        public string getPOSICION_ARANCELARIA() { return POSICION_ARANCELARIA; }
        public string getFECHA_EMBARQUE() { return FECHA_EMBARQUE; }
        public string getFECHA_ARRIBO() { return FECHA_ARRIBO; }
    }
}
