using System;

namespace XLSExportDemo
{
	/// <summary>
	/// Alineacion horizontal de la celda (valores del registro XF).
	/// </summary>
	internal enum Alignment
	{
		General = 0,
		Centered = 2
	}
}
