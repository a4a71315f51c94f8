// Stand-in for the DevExpress WinForms printing library (XtraPrinting, XtraPrintingLinks),
// written only from the calls the program makes. A preview is a Windows Forms PrintPreviewDialog
// over a PrintDocument that draws the rows as a table, with the page header and footer texts.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrinting
{
    public class XlsExportOptions
    {
        public bool ShowGridLines { get; set; }
    }

    public enum BrickAlignment
    {
        None,
        Center
    }

    /// <summary>
    /// Texts of a page header or footer: the first goes to the left, the second to the centre and
    /// the third to the right.
    /// </summary>
    public class PageHeaderArea
    {
        public StringCollection Content { get; } = new StringCollection();
        public BrickAlignment LineAlignment { get; set; }
    }

    public class PageHeaderFooter
    {
        public PageHeaderArea Header { get; } = new PageHeaderArea();
        public PageHeaderArea Footer { get; } = new PageHeaderArea();
    }

    public class PrintingSystem : Component, ISupportInitialize
    {
        public PrintingSystem(IContainer container)
        {
            container.Add(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// Prints a title, the column captions and the rows as a table, as many pages as the rows
    /// need, each with the page header and footer texts.
    /// </summary>
    internal class DocumentoTabla : PrintDocument
    {
        private readonly string titulo;
        private readonly string[] encabezados;
        private readonly List<string[]> filas;
        private readonly string[] cabecera;
        private readonly string[] pie;
        private readonly Font letra = new Font(FontFamily.GenericSansSerif, 8f);
        private readonly Font negrita = new Font(FontFamily.GenericSansSerif, 8f, FontStyle.Bold);
        private float[] anchos;
        private int pagina;

        internal DocumentoTabla(string titulo, string[] encabezados, List<string[]> filas, string[] cabecera, string[] pie)
        {
            this.titulo = titulo;
            this.encabezados = encabezados;
            this.filas = filas;
            this.cabecera = cabecera;
            this.pie = pie;
            DocumentName = titulo ?? "document";
            DefaultPageSettings.Landscape = Apaisada;
        }

        private bool Apaisada
        {
            get { return encabezados.Length > 6; }
        }

        /// <summary>
        /// A list or a DataTable as a table: one column per property or DataColumn.
        /// </summary>
        internal static DocumentoTabla DesdeOrigen(string titulo, object origen)
        {
            List<string[]> filas = new List<string[]>();
            if (origen == null)
            {
                return new DocumentoTabla(titulo, new string[0], filas, new string[0], new string[0]);
            }
            PropertyDescriptor[] propiedades = ListBindingHelper.GetListItemProperties(origen).Cast<PropertyDescriptor>().ToArray();
            foreach (object item in (System.Collections.IEnumerable)ListBindingHelper.GetList(origen))
            {
                filas.Add(propiedades.Select(p => Convert.ToString(p.GetValue(item), CultureInfo.CurrentCulture)).ToArray());
            }
            return new DocumentoTabla(titulo, propiedades.Select(p => p.DisplayName).ToArray(), filas, new string[0], new string[0]);
        }

        /// <summary>
        /// Opens the preview window titled textoVentana. Mono prints, and so previews, only to an
        /// installed printer; without one the pages are drawn here onto images and handed to the
        /// preview control.
        /// </summary>
        internal void MostrarVistaPrevia(string textoVentana, bool modal)
        {
            PrintPreviewDialog dialogo = new PrintPreviewDialog();
            dialogo.Document = this;
            dialogo.Text = textoVentana;
            dialogo.Size = new Size(900, 700);
            if (!PrinterSettings.IsValid)
            {
                FieldInfo paginas = typeof(PrintPreviewControl).GetField("page_infos", BindingFlags.NonPublic | BindingFlags.Instance);
                if (paginas != null)
                {
                    paginas.SetValue(dialogo.PrintPreviewControl, Paginas());
                }
            }
            if (modal)
            {
                dialogo.ShowDialog();
            }
            else
            {
                dialogo.Show();
            }
        }

        private PreviewPageInfo[] Paginas()
        {
            int ancho = Apaisada ? 1169 : 827;
            int alto = Apaisada ? 827 : 1169;
            List<PreviewPageInfo> lista = new List<PreviewPageInfo>();
            int total = 1;
            for (int i = 0; i < total; i++)
            {
                Bitmap imagen = new Bitmap(ancho, alto);
                using (Graphics g = Graphics.FromImage(imagen))
                {
                    g.Clear(Color.White);
                    total = DibujarPagina(g, new Rectangle(100, 100, ancho - 200, alto - 200), i);
                }
                lista.Add(new PreviewPageInfo(imagen, new Size(ancho, alto)));
            }
            return lista.ToArray();
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            pagina = 0;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            int total = DibujarPagina(e.Graphics, e.MarginBounds, pagina);
            pagina++;
            e.HasMorePages = pagina < total;
        }

        /// <summary>
        /// Draws page numero (from 0) inside area and returns how many pages there are.
        /// </summary>
        private int DibujarPagina(Graphics g, Rectangle area, int numero)
        {
            float alto = letra.GetHeight(g) + 6;
            float arriba = area.Top + (cabecera.Length > 0 ? alto * 1.5f : 0) + (titulo != null ? alto * 2 : 0);
            float abajo = area.Bottom - (pie.Length > 0 ? alto * 1.5f : 0);
            int porPagina = Math.Max(1, (int)((abajo - arriba) / alto) - 1);
            int total = Math.Max(1, (filas.Count + porPagina - 1) / porPagina);

            if (cabecera.Length > 0)
            {
                DibujarTercios(g, cabecera, new RectangleF(area.Left, area.Top, area.Width, alto), numero + 1, total);
            }
            if (titulo != null)
            {
                g.DrawString(titulo, negrita, Brushes.Black, area.Left, arriba - alto * 1.75f);
            }
            if (pie.Length > 0)
            {
                DibujarTercios(g, pie, new RectangleF(area.Left, area.Bottom - alto, area.Width, alto), numero + 1, total);
            }
            if (encabezados.Length == 0)
            {
                return total;
            }

            if (anchos == null)
            {
                anchos = new float[encabezados.Length];
                for (int c = 0; c < encabezados.Length; c++)
                {
                    float maximo = g.MeasureString(encabezados[c], negrita).Width;
                    foreach (string[] fila in filas)
                    {
                        maximo = Math.Max(maximo, g.MeasureString(fila[c], letra).Width);
                    }
                    anchos[c] = Math.Min(maximo + 8, 300);
                }
                float escala = Math.Min(1f, area.Width / anchos.Sum());
                for (int c = 0; c < anchos.Length; c++)
                {
                    anchos[c] *= escala;
                }
            }

            StringFormat formato = new StringFormat(StringFormatFlags.NoWrap);
            formato.Trimming = StringTrimming.EllipsisCharacter;
            formato.LineAlignment = StringAlignment.Center;
            g.FillRectangle(Brushes.LightGray, area.Left, arriba, anchos.Sum(), alto);
            DibujarFila(g, encabezados, negrita, area.Left, arriba, alto, formato);
            float y = arriba + alto;
            for (int f = numero * porPagina; f < Math.Min(filas.Count, (numero + 1) * porPagina); f++)
            {
                DibujarFila(g, filas[f], letra, area.Left, y, alto, formato);
                y += alto;
                g.DrawLine(Pens.LightGray, area.Left, y, area.Left + anchos.Sum(), y);
            }
            return total;
        }

        private void DibujarFila(Graphics g, string[] textos, Font fuente, float x, float y, float alto, StringFormat formato)
        {
            for (int c = 0; c < textos.Length; c++)
            {
                g.DrawString(textos[c], fuente, Brushes.Black, new RectangleF(x + 2, y, anchos[c] - 4, alto), formato);
                x += anchos[c];
            }
        }

        /// <summary>
        /// Left, centre and right texts on one line, with the date, user and page fields filled in.
        /// </summary>
        private void DibujarTercios(Graphics g, string[] textos, RectangleF linea, int numero, int total)
        {
            StringAlignment[] lados = { StringAlignment.Near, StringAlignment.Center, StringAlignment.Far };
            for (int i = 0; i < textos.Length && i < lados.Length; i++)
            {
                string texto = textos[i]
                    .Replace("[Date Printed]", DateTime.Now.ToShortDateString())
                    .Replace("[User Name]", Environment.UserName)
                    .Replace("[Page # of Pages #]", numero + " de " + total);
                StringFormat formato = new StringFormat();
                formato.Alignment = lados[i];
                g.DrawString(texto, letra, Brushes.Black, linea, formato);
            }
        }
    }
}

namespace DevExpress.XtraPrintingLinks
{
    /// <summary>
    /// Prints a GridControl's visible columns and rows with the page header and footer texts.
    /// </summary>
    public class PrintableComponentLink
    {
        public PrintableComponentLink(PrintingSystem printingSystem)
        {
            PageHeaderFooter = new PageHeaderFooter();
        }

        public IComponent Component { get; set; }

        public PageHeaderFooter PageHeaderFooter { get; private set; }

        /// <summary>
        /// Opens the print preview and waits until it is closed.
        /// </summary>
        public void ShowPreviewDialog()
        {
            string[] encabezados = new string[0];
            List<string[]> filas = new List<string[]>();
            GridControl grilla = Component as GridControl;
            if (grilla != null)
            {
                filas = grilla.TablaVisible(out encabezados);
            }
            DocumentoTabla documento = new DocumentoTabla(null, encabezados, filas,
                PageHeaderFooter.Header.Content.Cast<string>().ToArray(),
                PageHeaderFooter.Footer.Content.Cast<string>().ToArray());
            documento.MostrarVistaPrevia("Vista previa", true);
        }
    }
}
