/*
 * Pairs a state string with an Int32 count through plain get/set properties, with no validation or
 * derived values.
 */
using System;

namespace Consulta_DJAI
{
   public class GraficoEstadosDJAI
    {
       String estado;
       Int32 cantidad;
       public String ESTADO
       {
           get { return estado; }
           set { estado = value; }
       }
       public Int32 CANTIDAD
       {
           get { return cantidad; }
           set { cantidad = value; }
       }
    }
}
