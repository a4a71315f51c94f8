using System;
using System.Drawing;

namespace XLSExportDemo
{
	/// <summary>
	/// Informacion de la celda
	/// </summary>
	internal class CellInfo
	{
		/// <summary>
		/// Holds the raw cell value; assign it through Value so that dates pick up the document's
		/// date format.
		/// </summary>
		private object value;
		internal byte FXIndex;
		public ExcelDocument Document;
		public string Format;
		public ExcelColor  BackColor;
		public ExcelColor  ForeColor;
		public int Row;
		public int Column;
		public System.Drawing.Font Font;
		public Alignment Alignment;

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="document"></param>
		public CellInfo(ExcelDocument document)
		{
			BackColor		= ExcelColor.Automatic;
			ForeColor		= ExcelColor.Automatic;
			Font			= document.DefaultFont;
			Document		= document;		
		}

        /// <summary>
        /// Valor de la celda
        /// </summary>
		public object Value
		{
			get{ return value;}
			// A DateTime value replaces any Format set earlier with Formats[15], so a custom date
			// format must be set after the value.
			set
			{
				this.value = value;
				if(value is DateTime)
					Format = Document.Formats[15];
			}
		}
 	}
}
