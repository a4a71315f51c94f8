/*
 * Carries one detail line of a DJAI as string and decimal values in private fields behind plain
 * get/set properties. None of the properties validates, trims or computes anything, so an unset
 * string reads as null and an unset decimal reads as 0 rather than raising an error.
 */
using System.Data.SqlClient;

namespace Consulta_DJAI
{
	public class Detalle_DJAI
	{
		/// <summary>
		/// Each backing field is read and written only through the property of the same name
		/// without the leading underscore.
		/// </summary>
		private string _DESPACHO = null;
		private string _NRO_ITEM = null;
		private string _NRO_SUBITEM = null;
		private decimal _CANTIDAD = 0;
		/// <summary>
		/// The trailing underscore is part of the name, both here and in the DESCARGADA_ property.
		/// </summary>
		private decimal _DESCARGADA_ = 0;
		private string _POSICION_ARANCELARIA = null;
		private string _EXISTENCIA_SUBITEM = null;
		private string _SUFIJOS_DE_VALOR = null;
		/// <summary>
		/// DISPONIBLE is text and is kept apart from the decimal CANTIDAD_DISPONIBLE; neither is
		/// set from the other.
		/// </summary>
		private string _DISPONIBLE = null;
		private decimal _FOB_UNITARIO = 0;
		/// <summary>
		/// Stored as given: nothing here multiplies FOB_UNITARIO by CANTIDAD, so keeping them in
		/// step is left to the code that sets them.
		/// </summary>
		private decimal _MONTO_FOB = 0;
		private string _PAIS_PROCEDENCIA = null;
		/// <summary>
		/// Also stored as given, not derived from CANTIDAD minus DESCARGADA_.
		/// </summary>
		private decimal _CANTIDAD_DISPONIBLE = 0;
		private string _DESCRIPCION = null;
		private string _MARCA = null;
		private string _MODELO = null;
		private string  _PAIS_ORIGEN = null;
		private string _DESCRIPCION_NCM = null;
		
		
		
		#region Propiedades de la Entidad


		public string DESPACHO 
		{
			get{ return _DESPACHO ;}
			set{ _DESPACHO = value;}
		}
		public string NRO_ITEM 
		{
			get{ return _NRO_ITEM ;}
			set{ _NRO_ITEM = value;}
		}
		public string NRO_SUBITEM 
		{
			get{ return _NRO_SUBITEM ;}
			set{ _NRO_SUBITEM = value;}
		}
		public decimal  CANTIDAD 
		{
			get{ return _CANTIDAD ;}
			set{ _CANTIDAD = value;}
		}
		public decimal  DESCARGADA_ 
		{
			get{ return _DESCARGADA_ ;}
			set{ _DESCARGADA_ = value;}
		}
		public string POSICION_ARANCELARIA 
		{
			get{ return _POSICION_ARANCELARIA ;}
			set{ _POSICION_ARANCELARIA = value;}
		}
		public string EXISTENCIA_SUBITEM 
		{
			get{ return _EXISTENCIA_SUBITEM ;}
			set{ _EXISTENCIA_SUBITEM = value;}
		}
		public string SUFIJOS_DE_VALOR 
		{
			get{ return _SUFIJOS_DE_VALOR ;}
			set{ _SUFIJOS_DE_VALOR = value;}
		}
		public string DISPONIBLE
		{
			get{ return _DISPONIBLE;}
			set{ _DISPONIBLE = value;}
		}
		public decimal FOB_UNITARIO 
		{
			get{ return _FOB_UNITARIO ;}
			set{ _FOB_UNITARIO = value;}
		}
		public decimal MONTO_FOB 
		{
			get{ return _MONTO_FOB ;}
			set{ _MONTO_FOB = value;}
		}
		public string PAIS_PROCEDENCIA 
		{
			get{ return _PAIS_PROCEDENCIA ;}
			set{ _PAIS_PROCEDENCIA = value;}
		}
		public decimal  CANTIDAD_DISPONIBLE
		{
			get{ return _CANTIDAD_DISPONIBLE ;}
			set{ _CANTIDAD_DISPONIBLE = value;}
		}
		public string DESCRIPCION 
		{
			get{ return _DESCRIPCION ;}
			set{ _DESCRIPCION = value;}
		}
		public string MARCA 
		{
			get{ return _MARCA ;}
			set{ _MARCA = value;}
		}
		public string MODELO 
		{
			get{ return _MODELO ;}
			set{ _MODELO = value;}
		}
		public string PAIS_ORIGEN 
		{
			get{ return _PAIS_ORIGEN ;}
			set{ _PAIS_ORIGEN = value;}
		}
		public string DESCRIPCION_NCM 
		{
			get{ return _DESCRIPCION_NCM ;}
			set{ _DESCRIPCION_NCM = value;}
		}

		
		
		#endregion
		
	}
}
