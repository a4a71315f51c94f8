/*
 * Holds the detail values of one declaration as plain strings: the declaration to cancel, the
 * dispatch, the officialization date, the destination, and the FOB, freight and insurance totals.
 * It does no conversion or validation, so amounts and dates stay in whatever text form the caller
 * supplies, and an unset value reads null.
 */
namespace Consulta_DJAI
{
    public class DetalleIC
    {
        private string _declaracionACancelar;
        private string _despacho;
        private string _fechaOficializacion;
        private string _destinacion;
        /// <summary>
        /// A string, so any sum or comparison must parse it first. A value such as "1.234,50" stays
        /// exactly as stored.
        /// </summary>
        private string _fobTotal;
        private string _porcentajeFob;
        private string _fleteTotal;
        private string _seguroTotal;

        public string DeclaracionACancelar
        {
            get { return _declaracionACancelar; }
            set { _declaracionACancelar = value; }
        }
        public string Despacho
        {
            get { return _despacho; }
            set { _despacho = value; }
        }
        public string FechaOficializacion
        {
            get { return _fechaOficializacion; }
            set { _fechaOficializacion = value; }
        }
        public string Destinacion
        {
            get { return _destinacion; }
            set { _destinacion = value; }
        }
        public string FobTotal
        {
            get { return _fobTotal; }
            set { _fobTotal = value; }
        }
        public string PorcentajeFob
        {
            get { return _porcentajeFob; }
            set { _porcentajeFob = value; }
        }
        public string FleteTotal
        {
            get { return _fleteTotal; }
            set { _fleteTotal = value; }
        }
        public string SeguroTotal
        {
            get { return _seguroTotal; }
            set { _seguroTotal = value; }
        }
    }
}
