/*
 * Carries the report filters that frmReportes.cmdGenerar_Click fills only for the fields the
 * chosen report marks. Desde and Hasta hold yyyy-MM-dd strings, and a filter that is not applied
 * stays null, or 0 for Id_Estado.
 */
namespace Consulta_DJAI
{
    class FiltrosReportes
    {
        private string _Desde;
        private string _hasta;
        private int id_Estado;
        private string _idn_despacho;
        public string Desde
        {
            get { return _Desde; }
            set { _Desde = value; }
        }
        public string Hasta
        {
            get { return _hasta; }
            set { _hasta = value; }
        }
        public int Id_Estado
        {
            get { return id_Estado; }
            set { id_Estado = value; }
        }
        public string IDN_DESPACHO
        {
            get { return _idn_despacho; }
            set { _idn_despacho = value; }
        }
    }
}
