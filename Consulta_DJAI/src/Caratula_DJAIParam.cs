/*
 * Carries the filters and header fields of one declaration between forms and the data layer. Only
 * frmEditObsDJAI is shown filling it, and it sets just Despacho and Observaciones before passing
 * it to Caratula_DJAIDA.updateObservaciones. Every other property keeps its default there: 0 for
 * the integers, null for the strings and DateTime.MinValue for Fecha_Prorroga.
 */
using System;

namespace Consulta_DJAI
{
    public class Caratula_DJAIParam
    {
        private int id_estado_djai;

        public int Id_estado_djai
        {
            get { return id_estado_djai; }
            set { id_estado_djai = value; }
        }
        /// <summary>
        /// Held as a string rather than a DateTime, so this class does no date parsing or format
        /// checks.
        /// </summary>
        private string fecha_desde;

        public string Fecha_desde
        {
            get { return fecha_desde; }
            set { fecha_desde = value; }
        }
        private string fecha_hasta;

        public string Fecha_hasta
        {
            get { return fecha_hasta; }
            set { fecha_hasta = value; }
        }
        private int dias_restantes;

        public int Dias_restantes
        {
            get { return dias_restantes; }
            set { dias_restantes = value; }
        }
        private string cuit_impo_expo;

        public string Cuit_impo_expo
        {
            get { return cuit_impo_expo; }
            set { cuit_impo_expo = value; }
        }
        private string nombre_impo_expo;

        public string Nombre_impo_expo
        {
            get { return nombre_impo_expo; }
            set { nombre_impo_expo = value; }
        }
        private string articulo;

        public string Articulo
        {
            get { return articulo; }
            set { articulo = value; }
        }
        private string cod_aduana;

        public string Cod_aduana
        {
            get { return cod_aduana; }
            set { cod_aduana = value; }
        }
        private string despacho;

        public string Despacho
        {
            get { return despacho; }
            set { despacho = value; }
        }
        private string observaciones;

        public string Observaciones
        {
            get { return observaciones; }
            set { observaciones = value; }
        }
        private string posicion_arancelaria;

        public string Posicion_arancelaria
        {
            get { return posicion_arancelaria; }
            set { posicion_arancelaria = value; }
        }
        /// <summary>
        /// The only DateTime field. Left unset, it reads 0001-01-01, not null.
        /// </summary>
        private DateTime fecha_Prorroga;

        public DateTime Fecha_Prorroga
        {
            get { return fecha_Prorroga; }
            set { fecha_Prorroga = value; }
        }
        private string pais_procedencia;

        public string Pais_procedencia
        {
            get { return pais_procedencia; }
            set { pais_procedencia = value; }
        }
    }
}
