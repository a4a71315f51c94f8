using System;

namespace XLSExportDemo
{
	/// <summary>
	/// Colores de la paleta por defecto de Excel (indices BIFF3/BIFF4).
	/// </summary>
	internal enum ExcelColor
	{
		/// <summary>
		/// Color del sistema: texto de la ventana en fuentes, sin relleno en el fondo.
		/// </summary>
		Automatic = 0x7FFF,
		Silver = 22
	}
}
