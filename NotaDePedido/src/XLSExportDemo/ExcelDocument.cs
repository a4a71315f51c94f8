using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;

namespace XLSExportDemo
{
	/// <summary>
	/// Hoja de calculo que se guarda como una hoja BIFF4 (Excel 4.0), que no lleva contenedor OLE.
	/// </summary>
	internal class ExcelDocument
	{
		public Font DefaultFont = new Font("Arial", 10);

		/// <summary>
		/// Formatos numericos: la posicion de cada uno es su indice en el archivo. Formats[15] es el de fecha.
		/// </summary>
		public List<string> Formats = new List<string> { "General", "0", "0.00", "#,##0", "#,##0.00",
			"$#,##0_);($#,##0)", "$#,##0_);[Red]($#,##0)", "$#,##0.00_);($#,##0.00)", "$#,##0.00_);[Red]($#,##0.00)",
			"0%", "0.00%", "0.00E+00", "# ?/?", "# ??/??", "m/d/yy", "dd/mm/yyyy" };

		private List<CellInfo> cells = new List<CellInfo>();
		private Encoding encoding = Encoding.GetEncoding(1252);

		public CellInfo Cell(int row, int column)
		{
			CellInfo cell = new CellInfo(this);
			cell.Row = row;
			cell.Column = column;
			cells.Add(cell);
			return cell;
		}

		public void Save(string path)
		{
			// Cells with equal font, format, colours and alignment share one XF; XF 0 is the
			// style XF that every cell XF inherits from.
			List<FontInfo> fonts = new List<FontInfo> { new FontInfo(DefaultFont, ExcelColor.Automatic) };
			List<int[]> xfs = new List<int[]>();
			foreach (CellInfo cell in cells)
			{
				int[] xf = { indexOf(fonts, new FontInfo(cell.Font, cell.ForeColor)), indexOf(Formats, cell.Format ?? Formats[0]),
					(int)cell.BackColor, (int)cell.Alignment };
				int index = xfs.FindIndex(x => x.SequenceEqual(xf));
				if (index < 0)
				{
					index = xfs.Count;
					xfs.Add(xf);
				}
				cell.FXIndex = (byte)(index + 1);
			}

			using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
			{
				record(writer, 0x0409, 0, 0x0010, 0);	// BOF: hoja BIFF4
				record(writer, 0x0042, 1252);			// CODEPAGE
				foreach (FontInfo font in fonts)
					record(writer, 0x0231, (int)(font.Font.SizeInPoints * 20), (int)font.Font.Style, (int)font.Color, text(font.Font.Name, 1));
				foreach (string format in Formats)
					record(writer, 0x041E, 0, text(format, 1));
				record(writer, 0x0443, (byte)0, (byte)0, 0xFFF5, (byte)0, (byte)0, 0xCE00, 0, 0);
				foreach (int[] xf in xfs)
				{
					// The font with index 4 does not exist in BIFF: the fifth font is index 5.
					int background = xf[2] == (int)ExcelColor.Automatic ? 0xCE00 : 1 | xf[2] << 6 | 0x19 << 11;
					record(writer, 0x0443, (byte)(xf[0] < 4 ? xf[0] : xf[0] + 1), (byte)xf[1], 0x0001, (byte)xf[3], (byte)0xFC, background, 0, 0);
				}
				record(writer, 0x0200, 0, cells.Max(c => c.Row) + 1, 0, cells.Max(c => c.Column) + 1, 0);	// DIMENSIONS
				foreach (CellInfo cell in cells)
				{
					object value = cell.Value is DateTime ? ((DateTime)cell.Value).ToOADate() : cell.Value;
					if (value is decimal || value is double || value is int)
						record(writer, 0x0203, cell.Row, cell.Column, (int)cell.FXIndex, Convert.ToDouble(value));	// NUMBER
					else
						record(writer, 0x0204, cell.Row, cell.Column, (int)cell.FXIndex, text(Convert.ToString(value), 2));	// LABEL
				}
				record(writer, 0x000A);	// EOF
			}
		}

		private static int indexOf<T>(List<T> list, T item)
		{
			if (!list.Contains(item))
				list.Add(item);
			return list.IndexOf(item);
		}

		/// <summary>
		/// Texto de 8 bits precedido de su largo en lengthSize bytes (BIFF4 admite hasta 255 caracteres).
		/// </summary>
		private byte[] text(string value, int lengthSize)
		{
			byte[] chars = encoding.GetBytes(value.Length > 255 ? value.Substring(0, 255) : value);
			return new byte[] { (byte)chars.Length, 0 }.Take(lengthSize).Concat(chars).ToArray();
		}

		/// <summary>
		/// Escribe un registro: cada int ocupa 2 bytes, cada byte 1, cada double 8 y cada byte[] su largo.
		/// </summary>
		private static void record(BinaryWriter writer, int id, params object[] fields)
		{
			MemoryStream data = new MemoryStream();
			BinaryWriter body = new BinaryWriter(data);
			foreach (object field in fields)
			{
				if (field is int)
					body.Write((ushort)(int)field);
				else if (field is byte)
					body.Write((byte)field);
				else if (field is double)
					body.Write((double)field);
				else
					body.Write((byte[])field);
			}
			writer.Write((ushort)id);
			writer.Write((ushort)data.Length);
			writer.Write(data.ToArray());
		}
	}
}
