/*
 * Pairs a Font with an ExcelColor so the pair compares and hashes as one value.
 */
using System;
using System.Drawing;

namespace XLSExportDemo
{
	/// <summary>
	/// Helper class to maintain font and color values.
	/// </summary>
	internal class FontInfo
	{
		public Font Font;
		public ExcelColor Color;

		public FontInfo(Font font, ExcelColor color)
		{
			Font = font;
			Color = color;
		}

		public override bool Equals(object obj)
		{
			if(obj is FontInfo)
			{
				FontInfo tmp = (FontInfo) obj;
				// Both fields must match. A null Font in this instance would throw.
				return Font.Equals(tmp.Font) && Color.Equals(tmp.Color);
			}

			return false;
		}

		public override int GetHashCode()
		{
			// XOR of both hashes, so equal pairs always hash alike, consistent with Equals.
			return Font.GetHashCode() ^ Color.GetHashCode();
		}
	}
}
