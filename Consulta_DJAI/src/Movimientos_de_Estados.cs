/*
 * Carries the strings Despacho, Estado and Fecha through plain get/set properties with no checks.
 * Fecha is kept as text, so sorting or comparing it compares characters rather than dates.
 */
using System;

namespace Consulta_DJAI
{
    public class Movimientos_de_Estados 
    {
        String _Despacho;
        String _Estado;
        String _Fecha;

        public String Despacho
        {
            get { return _Despacho; }
            set { _Despacho = value; }
        }
        public String Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }
        public String Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
    }
}
