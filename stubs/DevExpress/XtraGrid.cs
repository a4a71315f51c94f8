// Stand-in for the DevExpress WinForms grid (XtraGrid), written only from the calls the program
// makes. The GridControl shows its DataSource through a Windows Forms DataGridView, its only child
// control, docked to fill it: one DataGridView column per visible view column, in VisibleIndex
// order, and a row handle is the DataGridView's row index.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        private readonly RejillaDatos rejilla = new RejillaDatos();
        private readonly GridView vistaInicial = new GridView();
        private BaseView vista;
        private object origen;
        private bool iniciando;

        public GridControl()
        {
            rejilla.Dock = DockStyle.Fill;
            rejilla.AutoGenerateColumns = false;
            rejilla.AllowUserToAddRows = false;
            rejilla.AllowUserToDeleteRows = false;
            rejilla.MultiSelect = false;
            rejilla.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            rejilla.CellFormatting += rejilla_CellFormatting;
            rejilla.CurrentCellChanged += (s, e) =>
            {
                ColumnView columnas = vista as ColumnView;
                if (columnas != null)
                {
                    columnas.FilaActualCambiada();
                }
            };
            // The forms listen on the GridControl, while the user clicks and types on the inner grid.
            rejilla.KeyPress += (s, e) => OnKeyPress(e);
            rejilla.Click += (s, e) => OnClick(e);
            rejilla.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(rejilla);
            MainView = vistaInicial;
        }

        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public BaseView MainView
        {
            get { return vista; }
            set
            {
                vista = value;
                if (value != null)
                {
                    value.grid = this;
                }
                Enlazar();
            }
        }

        /// <summary>
        /// A list or a DataTable. A view with no columns gets one column per property or
        /// DataColumn of the new source.
        /// </summary>
        public object DataSource
        {
            get { return origen; }
            set
            {
                origen = value;
                ColumnView columnas = vista as ColumnView;
                if (columnas != null && columnas.Columns.Count == 0)
                {
                    columnas.CrearColumnas(value);
                }
                Enlazar();
            }
        }

        internal DataGridView Rejilla
        {
            get { return rejilla; }
        }

        internal bool EsVistaInicial(BaseView v)
        {
            return v == vistaInicial;
        }

        public void BeginInit()
        {
            iniciando = true;
        }

        public void EndInit()
        {
            iniciando = false;
            Enlazar();
        }

        /// <summary>
        /// Rebuilds the inner grid's columns from the view and binds the data source again.
        /// </summary>
        internal void Enlazar()
        {
            if (iniciando)
            {
                return;
            }
            ColumnView columnas = vista as ColumnView;
            rejilla.DataSource = null;
            rejilla.Columns.Clear();
            if (columnas != null)
            {
                foreach (GridColumn c in columnas.ColumnasVisibles())
                {
                    DataGridViewTextBoxColumn dc = new DataGridViewTextBoxColumn();
                    dc.Name = string.IsNullOrEmpty(c.FieldName) ? (c.Name ?? "") : c.FieldName;
                    dc.HeaderText = string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption;
                    dc.DataPropertyName = c.FieldName ?? "";
                    dc.Tag = c;
                    if (c.MinWidth > 0)
                    {
                        dc.MinimumWidth = c.MinWidth;
                    }
                    if (c.Width > 0)
                    {
                        dc.Width = c.Width;
                    }
                    if (c.AppearanceCell.Options.UseBackColor)
                    {
                        dc.DefaultCellStyle.BackColor = c.AppearanceCell.BackColor;
                    }
                    rejilla.Columns.Add(dc);
                }
                rejilla.ReadOnly = columnas.OptionsBehavior.ReadOnly || !columnas.OptionsBehavior.Editable;
            }
            rejilla.DataSource = origen;
        }

        /// <summary>
        /// Every cell shows the view's display text, and RowCellStyle may colour it.
        /// </summary>
        private void rejilla_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            ColumnView columnas = vista as ColumnView;
            if (columnas == null || e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            GridColumn columna = rejilla.Columns[e.ColumnIndex].Tag as GridColumn;
            e.Value = columnas.GetRowCellDisplayText(e.RowIndex, columna);
            e.FormattingApplied = true;
            GridView vistaGrilla = vista as GridView;
            if (vistaGrilla != null)
            {
                AppearanceObject apariencia = vistaGrilla.EstiloCelda(e.RowIndex, columna);
                if (apariencia != null && apariencia.BackColor != Color.Empty)
                {
                    e.CellStyle.BackColor = apariencia.BackColor;
                }
            }
        }

        /// <summary>
        /// The visible columns' captions and the display text of every row, as the grid shows them.
        /// </summary>
        internal List<string[]> TablaVisible(out string[] encabezados)
        {
            List<DataGridViewColumn> mostradas = ColumnasMostradas();
            List<GridColumn> cols = mostradas.Select(c => (GridColumn)c.Tag).ToList();
            encabezados = mostradas.Select(c => c.HeaderText).ToArray();
            List<string[]> filas = new List<string[]>();
            ColumnView columnas = vista as ColumnView;
            for (int i = 0; i < rejilla.Rows.Count; i++)
            {
                filas.Add(cols.Select(c => columnas.GetRowCellDisplayText(i, c)).ToArray());
            }
            return filas;
        }

        private List<DataGridViewColumn> ColumnasMostradas()
        {
            return rejilla.Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible && c.Tag is GridColumn)
                .OrderBy(c => c.DisplayIndex)
                .ToList();
        }

        /// <summary>
        /// Writes the visible columns (captions as the first row) and every row to an .xls file:
        /// numbers as numbers, everything else as its display text. A missing folder is created.
        /// </summary>
        public void ExportToXls(string filePath, XlsExportOptions options)
        {
            string carpeta = Path.GetDirectoryName(Path.GetFullPath(filePath));
            Directory.CreateDirectory(carpeta);

            ColumnView columnas = vista as ColumnView;
            List<DataGridViewColumn> mostradas = ColumnasMostradas();
            List<GridColumn> cols = mostradas.Select(c => (GridColumn)c.Tag).ToList();
            HSSFWorkbook libro = new HSSFWorkbook();
            ISheet hoja = libro.CreateSheet("Hoja1");
            hoja.DisplayGridlines = options != null && options.ShowGridLines;

            IRow encabezado = hoja.CreateRow(0);
            for (int c = 0; c < cols.Count; c++)
            {
                encabezado.CreateCell(c).SetCellValue(mostradas[c].HeaderText);
                hoja.SetColumnWidth(c, Math.Min(255, mostradas[c].Width / 7 + 2) * 256);
            }
            for (int f = 0; f < rejilla.Rows.Count; f++)
            {
                IRow fila = hoja.CreateRow(f + 1);
                for (int c = 0; c < cols.Count; c++)
                {
                    object valor = columnas.ValorCelda(f, cols[c]);
                    ICell celda = fila.CreateCell(c);
                    if (EsNumero(valor))
                    {
                        celda.SetCellValue(Convert.ToDouble(valor, CultureInfo.InvariantCulture));
                    }
                    else
                    {
                        celda.SetCellValue(columnas.GetRowCellDisplayText(f, cols[c]));
                    }
                }
            }
            using (FileStream archivo = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                libro.Write(archivo);
            }
        }

        private static bool EsNumero(object valor)
        {
            TypeCode tipo = valor == null || valor is Enum ? TypeCode.Empty : Type.GetTypeCode(valor.GetType());
            return tipo >= TypeCode.SByte && tipo <= TypeCode.Decimal;
        }

        /// <summary>
        /// Enter stays on the focused row and reaches KeyPress, where the forms open that row.
        /// </summary>
        private class RejillaDatos : DataGridView
        {
            protected override bool ProcessDialogKey(Keys keyData)
            {
                if ((keyData & Keys.KeyCode) == Keys.Enter)
                {
                    return false;
                }
                return base.ProcessDialogKey(keyData);
            }

            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    return false;
                }
                return base.ProcessDataGridViewKey(e);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode
    {
        Never,
        CheckBoxes,
        UseAlphaBlending
    }

    public class BaseView : Component, ISupportInitialize
    {
        internal GridControl grid;
        internal bool iniciando;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return grid; }
            set
            {
                if (value != null && value.EsVistaInicial(value.MainView))
                {
                    value.MainView = this;
                }
                grid = value;
            }
        }

        public void BeginInit()
        {
            iniciando = true;
        }

        public void EndInit()
        {
            iniciando = false;
            if (grid != null)
            {
                grid.Enlazar();
            }
        }
    }

    public class OpcionesComportamiento
    {
        public OpcionesComportamiento()
        {
            Editable = true;
        }

        /// <summary>
        /// AllowAddRows, AllowDeleteRows and AutoSelectAllInEditor are only stored, and nothing
        /// here reads them. Only Editable and ReadOnly reach the inner grid, through Enlazar. In
        /// DevExpress these options change how rows are added, deleted and edited.
        /// </summary>
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool AutoSelectAllInEditor { get; set; }
        public bool Editable { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class ColumnView : BaseView
    {
        private bool creando;
        private int filaAnterior = -1;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            OptionsBehavior = new OpcionesComportamiento();
        }

        public GridColumnCollection Columns { get; private set; }

        public OpcionesComportamiento OptionsBehavior { get; private set; }

        /// <summary>
        /// The inner grid's current row, or -1 when there is none.
        /// </summary>
        public int FocusedRowHandle
        {
            get
            {
                // No focused row gives -1 in this stub, while DevExpress reports
                // GridControl.InvalidRowHandle in that case.
                if (grid == null || grid.Rejilla.CurrentRow == null)
                {
                    return -1;
                }
                return grid.Rejilla.CurrentRow.Index;
            }
        }

        /// <summary>
        /// Raised when the inner grid's current row changes, also when new data is bound.
        /// </summary>
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        /// <summary>
        /// The list item (or DataRowView) of the current row, or null when there is none.
        /// </summary>
        public object GetFocusedRow()
        {
            int fila = FocusedRowHandle;
            return fila < 0 ? null : grid.Rejilla.Rows[fila].DataBoundItem;
        }

        /// <summary>
        /// Shows the current values of the bound items again.
        /// </summary>
        public void RefreshData()
        {
            if (grid != null)
            {
                grid.Rejilla.Invalidate();
            }
        }

        internal void FilaActualCambiada()
        {
            int fila = FocusedRowHandle;
            if (fila == filaAnterior)
            {
                return;
            }
            int anterior = filaAnterior;
            filaAnterior = fila;
            if (FocusedRowChanged != null)
            {
                FocusedRowChanged(this, new FocusedRowChangedEventArgs(anterior, fila));
            }
        }

        /// <summary>
        /// The cell's text as shown, or "" when there is no such row or the column is not in the
        /// view (a designer column after Columns.Clear(), for one).
        /// </summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null || !Columns.Contains(column))
            {
                return "";
            }
            object valor = ValorCelda(rowHandle, column);
            if (valor == null || valor is DBNull)
            {
                return "";
            }
            IFormattable formateable = valor as IFormattable;
            if (formateable != null && column.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(column.DisplayFormat.FormatString))
            {
                return formateable.ToString(column.DisplayFormat.FormatString, CultureInfo.CurrentCulture);
            }
            return Convert.ToString(valor, CultureInfo.CurrentCulture);
        }

        internal object ValorCelda(int fila, GridColumn columna)
        {
            if (grid == null || fila < 0 || fila >= grid.Rejilla.Rows.Count || string.IsNullOrEmpty(columna.FieldName))
            {
                return null;
            }
            object item = grid.Rejilla.Rows[fila].DataBoundItem;
            if (item == null)
            {
                return null;
            }
            PropertyDescriptor propiedad = TypeDescriptor.GetProperties(item).Find(columna.FieldName, true);
            return propiedad == null ? null : propiedad.GetValue(item);
        }

        internal IEnumerable<GridColumn> ColumnasVisibles()
        {
            return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();
        }

        internal void CrearColumnas(object origen)
        {
            if (origen == null)
            {
                return;
            }
            creando = true;
            int i = 0;
            foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(origen))
            {
                GridColumn c = new GridColumn();
                c.FieldName = p.Name;
                c.Caption = p.DisplayName;
                c.Name = "col" + p.Name;
                c.Visible = true;
                c.VisibleIndex = i++;
                Columns.Add(c);
            }
            creando = false;
        }

        internal void ColumnasCambiadas()
        {
            if (!iniciando && !creando && grid != null)
            {
                grid.Enlazar();
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class OpcionesVista
    {
        /// <summary>
        /// These view options are only stored, and nothing in this stub reads them. In DevExpress,
        /// GridView uses them to show or hide the filter panel, the footer, the group panel and the
        /// vertical grid lines.
        /// </summary>
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowVertLines { get; set; }
    }

    public class OpcionesBusqueda
    {
        /// <summary>
        /// Only stored, so no find panel ever appears, whereas in DevExpress setting it keeps the
        /// find panel shown above the grid.
        /// </summary>
        public bool AlwaysVisible { get; set; }
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        internal RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            Appearance = appearance;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class GridView : ColumnView
    {
        public GridView()
        {
            OptionsView = new OpcionesVista();
            OptionsFind = new OpcionesBusqueda();
        }

        public OpcionesVista OptionsView { get; private set; }

        public OpcionesBusqueda OptionsFind { get; private set; }

        /// <summary>
        /// Raised for each cell the grid formats; the BackColor set here colours that cell.
        /// </summary>
        public event RowCellStyleEventHandler RowCellStyle;

        internal AppearanceObject EstiloCelda(int fila, GridColumn columna)
        {
            if (RowCellStyle == null)
            {
                return null;
            }
            AppearanceObject apariencia = new AppearanceObject();
            if (columna.AppearanceCell.Options.UseBackColor)
            {
                apariencia.BackColor = columna.AppearanceCell.BackColor;
            }
            RowCellStyle(this, new RowCellStyleEventArgs(fila, columna, apariencia));
            return apariencia;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OpcionesColumna
    {
        /// <summary>
        /// Only stored: Enlazar sets ReadOnly for the whole inner grid and never per column, while
        /// in DevExpress this option makes only that column read-only.
        /// </summary>
        public bool ReadOnly { get; set; }
    }

    /// <summary>
    /// A view column: the field it shows, its caption, its place and its display format.
    /// Changing what the grid shows rebuilds the grid.
    /// </summary>
    public class GridColumn
    {
        internal ColumnView vista;
        private string caption;
        private string fieldName;
        private bool visible;
        private int visibleIndex = -1;
        private int width;

        public GridColumn()
        {
            OptionsColumn = new OpcionesColumna();
            AppearanceCell = new AppearanceObject();
            DisplayFormat = new FormatInfo();
        }

        public string Name { get; set; }
        public int MinWidth { get; set; }
        /// <summary>
        /// Stored but never applied: Enlazar copies only MinWidth and Width to the inner column, so
        /// the user can widen a column past it. In DevExpress, MaxWidth limits the column's width.
        /// </summary>
        public int MaxWidth { get; set; }
        public OpcionesColumna OptionsColumn { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Cambio(); }
        }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; Cambio(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Cambio(); }
        }

        /// <summary>
        /// Here VisibleIndex only orders the shown columns and never changes Visible, so a column
        /// with Visible true and index -1 still shows, after the others. In DevExpress, setting
        /// VisibleIndex to -1 hides the column and a non-negative value shows it.
        /// </summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; Cambio(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Cambio(); }
        }

        private void Cambio()
        {
            if (vista != null)
            {
                vista.ColumnasCambiadas();
            }
        }
    }

    /// <summary>
    /// The view's columns in the order they were added; a string index finds a column by FieldName.
    /// </summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        internal GridColumnCollection(ColumnView view)
        {
            View = view;
        }

        public ColumnView View { get; private set; }

        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns)
            {
                Add(c);
            }
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.vista = View;
            View.ColumnasCambiadas();
        }

        protected override void SetItem(int index, GridColumn item)
        {
            this[index].vista = null;
            base.SetItem(index, item);
            item.vista = View;
            View.ColumnasCambiadas();
        }

        protected override void RemoveItem(int index)
        {
            this[index].vista = null;
            base.RemoveItem(index);
            View.ColumnasCambiadas();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn c in this)
            {
                c.vista = null;
            }
            base.ClearItems();
            View.ColumnasCambiadas();
        }
    }
}
