/*
 * Builds the order-note window for one DJAI: the constructor loads its lines and dollar total
 * once, shows them in a read-only grid with a footer holding the total and an export button. The
 * grid and the .xls export both take each line's values from valores, in the order of titulos, so
 * the two always show the same columns. Clicking the button saves the sheet and reports the path
 * in a message box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using XLSExportDemo;

namespace NotaDePedido
{
    /// <summary>
    /// Nota de pedido de una DJAI: sus renglones, el total en dolares y la exportacion a .xls.
    /// </summary>
    public class Form1 : Form
    {
        /// <summary>
        /// Column captions; valores returns its values in this same order, and the fixed column
        /// indexes in the constructor and in exportar depend on it.
        /// </summary>
        internal static readonly string[] titulos = { "Despacho", "Descripción", "Marca", "Modelo", "Cantidad", "Unidad", "Divisa",
            "Precio Unitario", "Precio Unitario U$S", "Total U$S", "Origen", "Posición Arancelaria", "Fecha Embarque", "Fecha Arribo" };

        internal DataGridView grilla = new DataGridView();
        internal Label lblTotal = new Label();
        /// <summary>
        /// Kept so that the export click writes the same lines the grid was filled with.
        /// </summary>
        private List<ReporteColumnas> lista;

        public Form1(string nroDjai, string connectionString)
        {
            ReporteBaseDatos reporte = new ReporteBaseDatos();
            // A null list (the error is already logged and shown) leaves the window without lines.
            lista = reporte.llenarListaDesdeSPdevolverRegistrosXNroDjai(nroDjai, connectionString) ?? new List<ReporteColumnas>();
            // Read from the same reporte object, after the fill call.
            decimal montoTotalDolar = reporte.getValorRetornoMontoTotalDolar();

            Text = "Nota de Pedido - DJAI " + nroDjai;
            Size = new Size(1100, 450);
            grilla.Dock = DockStyle.Fill;
            grilla.ReadOnly = true;
            grilla.AllowUserToAddRows = false;
            grilla.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            foreach (string titulo in titulos)
            {
                grilla.Columns.Add(titulo, titulo);
            }
            // Columns 4, 7, 8 and 9 are Cantidad, Precio Unitario, Precio Unitario U$S and Total
            // U$S, shown with two decimals.
            foreach (int columna in new[] { 4, 7, 8, 9 })
            {
                grilla.Columns[columna].DefaultCellStyle.Format = "N2";
            }
            // Columns 12 and 13 are the shipping and arrival dates; the short date format only
            // applies when fecha managed to turn the text into a DateTime.
            grilla.Columns[12].DefaultCellStyle.Format = grilla.Columns[13].DefaultCellStyle.Format = "d";
            foreach (ReporteColumnas renglon in lista)
            {
                grilla.Rows.Add(valores(renglon));
            }

            lblTotal.Text = "Total U$S: " + montoTotalDolar.ToString("N2");
            lblTotal.Dock = DockStyle.Fill;
            lblTotal.TextAlign = ContentAlignment.MiddleLeft;
            Button btnExportar = new Button();
            btnExportar.Text = "Exportar a Excel";
            btnExportar.Dock = DockStyle.Right;
            btnExportar.Width = 140;
            btnExportar.Click += delegate
            {
                MessageBox.Show("Nota de pedido exportada a " + exportar(nroDjai, lista, montoTotalDolar));
            };
            Panel pie = new Panel();
            pie.Dock = DockStyle.Bottom;
            pie.Height = 32;
            // The label is added before the button, so the button is docked first and takes the
            // right edge, and the label fills what is left; grilla and pie follow the same rule,
            // so the footer takes the bottom before the grid fills the rest.
            pie.Controls.Add(lblTotal);
            pie.Controls.Add(btnExportar);
            Controls.Add(grilla);
            Controls.Add(pie);
        }

        /// <summary>
        /// Valores de un renglon en el orden de titulos; las fechas, que llegan como texto, vuelven a ser fechas.
        /// </summary>
        internal static object[] valores(ReporteColumnas r)
        {
            return new object[] { r.getDESPACHO(), r.getDescripcion(), r.getMarca(), r.getModelo(), r.getCantidad(), r.getUnidad(),
                r.getDivisa(), r.getPrecioUnitario(), r.getPrecioUnitarioDol(), r.getTOTAL_USD(), r.getORIGEN(),
                r.getPOSICION_ARANCELARIA(), fecha(r.getFECHA_EMBARQUE()), fecha(r.getFECHA_ARRIBO()) };
        }

        /// <summary>
        /// Text that DateTime.TryParse accepts under the current culture comes back as a DateTime;
        /// anything else, null included, comes back unchanged.
        /// </summary>
        private static object fecha(string texto)
        {
            DateTime valor;
            return DateTime.TryParse(texto, out valor) ? (object)valor : texto;
        }

        /// <summary>
        /// Guarda la nota en Mis Documentos como NotaDePedido_NRO.xls y devuelve la ruta.
        /// </summary>
        internal static string exportar(string nroDjai, List<ReporteColumnas> lista, decimal montoTotalDolar)
        {
            ExcelDocument documento = new ExcelDocument();
            Font negrita = new Font(documento.DefaultFont, FontStyle.Bold);
            for (int columna = 0; columna < titulos.Length; columna++)
            {
                CellInfo titulo = celda(documento, 0, columna, titulos[columna]);
                titulo.Font = negrita;
                titulo.BackColor = ExcelColor.Silver;
                titulo.Alignment = Alignment.Centered;
            }
            // Row 0 holds the captions, so lines start at row 1.
            int fila = 1;
            foreach (ReporteColumnas renglon in lista)
            {
                object[] valoresRenglon = valores(renglon);
                for (int columna = 0; columna < valoresRenglon.Length; columna++)
                {
                    celda(documento, fila, columna, valoresRenglon[columna]);
                }
                fila++;
            }
            // The total goes on the row after the last line, under Precio Unitario U$S (8) and
            // Total U$S (9): with 3 lines it lands on row 4, and with none on row 1.
            celda(documento, fila, 8, "Total U$S").Font = negrita;
            celda(documento, fila, 9, montoTotalDolar).Font = negrita;

            // Saving again for the same DJAI replaces the earlier file, since Save creates the
            // file anew.
            string ruta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "NotaDePedido_" + nroDjai + ".xls");
            documento.Save(ruta);
            Log.getLog().Info("Nota de pedido exportada a " + ruta);
            return ruta;
        }

        private static CellInfo celda(ExcelDocument documento, int fila, int columna, object valor)
        {
            CellInfo celda = documento.Cell(fila, columna);
            celda.Value = valor;
            // Only decimals get Formats[4] ("#,##0.00"), which covers the amounts, the quantity
            // and the total; other values keep the default format.
            if (valor is decimal)
            {
                celda.Format = documento.Formats[4];
            }
            return celda;
        }
    }
}
