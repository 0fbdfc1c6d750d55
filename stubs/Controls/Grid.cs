// Stand-in for DevExpress XtraGrid (GridControl, GridView, GridColumn, …) and BRITEREX.BizControlWF.GridControls
// (OGridControl, OGridView and the column attributes), on a plain WinForms DataGridView: the columns come from
// the bound item type's public properties ([Browsable], [DisplayName], [ColumnWidth], [CellNumberDisplayFormat]).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using BRITEREX.BizControlWF.GridControls;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public string RelationName { get; set; }
    }

    public class GridLevelTree
    {
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    public class GridControlNavigator
    {
        public Padding Margin { get; set; }
    }

    /// <summary>
    /// Shows DataSource (a list) in a DataGridView. <see cref="InnerGrid"/> is the hosted grid, for tests that act
    /// like a user (tick cells, select rows, click cells: <see cref="DataGridViewEx.PerformCellClick"/>).
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        private BindingSource _binding = new BindingSource();
        private readonly Label _loadingMark;
        private object _dataSource;
        private Type _itemType;
        private BaseView _mainView;

        public GridControl()
        {
            InnerGrid = new DataGridViewEx
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = true,
                BackgroundColor = SystemColors.Window,
            };
            // A click on a tick box toggles it (Mono: before CellContentClick); write it into the item at once.
            InnerGrid.CellContentClick += (s, e) =>
            {
                if (e.ColumnIndex >= 0 && InnerGrid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                    InnerGrid.EndEdit();
            };
            InnerGrid.CellClick += (s, e) =>
            {
                var view = MainView as GridView;
                if (view != null && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                    view.RaiseRowCellClick(new RowCellClickEventArgs(Columns.ByGridColumn(InnerGrid.Columns[e.ColumnIndex]), e.RowIndex));
            };
            _loadingMark = new Label
            {
                Text = "正在加载…",
                TextAlign = ContentAlignment.MiddleCenter,
                Size = new Size(140, 36),
                BorderStyle = BorderStyle.FixedSingle,
                BackColor = Color.LightYellow,
                Anchor = AnchorStyles.None,
                Visible = false,
            };
            Controls.Add(_loadingMark);
            Controls.Add(InnerGrid);
        }

        public DataGridViewEx InnerGrid { get; }

        /// <summary>The columns made for the bound item type.</summary>
        internal GridColumnCollection Columns { get; } = new GridColumnCollection();

        /// <summary>True between ShowLoadingPanel and HideLoadingPanel.</summary>
        public bool IsLoadingPanelVisible { get; private set; }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                var itemType = value == null ? null : ListBindingHelper.GetListItemType(value);
                if (itemType != _itemType)
                {
                    _itemType = itemType;
                    MakeColumns();
                }
                // A new binding each time: Mono's grid reads the cells of a new list only through a new data source.
                _binding = new BindingSource { DataSource = value };
                InnerGrid.DataSource = _binding;
            }
        }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                if (value != null) value.GridControl = this;
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public GridLevelTree LevelTree { get; } = new GridLevelTree();

        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();

        public bool UseDisabledStatePainter { get; set; }

        /// <summary>Shows the current content of the bound list.</summary>
        public void RefreshDataSource()
        {
            InnerGrid.CancelEdit();
            _binding.ResetBindings(false);
        }

        internal object GetRow(int rowHandle)
        {
            IList list = _binding.List;
            return rowHandle >= 0 && rowHandle < list.Count ? list[rowHandle] : null;
        }

        internal void ShowLoadingMark(bool show)
        {
            if (show)
            {
                _loadingMark.Location = new Point(Math.Max(0, (Width - _loadingMark.Width) / 2), Math.Max(0, (Height - _loadingMark.Height) / 2));
                _loadingMark.BringToFront();
            }
            _loadingMark.Visible = show;
            IsLoadingPanelVisible = show;
        }

        private void MakeColumns()
        {
            InnerGrid.Columns.Clear();
            Columns.Clear();
            if (_itemType == null) return;
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(_itemType))
            {
                if (!property.IsBrowsable) continue;
                var editor = (ColumnEditorAttribute)property.Attributes[typeof(ColumnEditorAttribute)];
                DataGridViewColumn column;
                if (property.PropertyType == typeof(bool))
                    column = new DataGridViewCheckBoxColumn();
                else if (editor != null && editor.EditorType == typeof(RepositoryItemHyperLinkEdit))
                    column = new DataGridViewLinkColumn();
                else
                    column = new DataGridViewTextBoxColumn();
                column.Name = property.Name;
                column.DataPropertyName = property.Name;
                column.HeaderText = property.DisplayName;
                // Only writable bool columns can be edited here, as tick boxes. A DevExpress grid
                // view lets the user edit cells of every type by default.
                column.ReadOnly = property.IsReadOnly || property.PropertyType != typeof(bool);
                // Columns are never sortable in this stub, so a row handle is always the list
                // index. In DevExpress, a header click sorts a column by default, and row handles
                // then follow the sorted order.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                var width = (ColumnWidthAttribute)property.Attributes[typeof(ColumnWidthAttribute)];
                if (width != null) column.Width = width.Width;
                var format = (CellNumberDisplayFormatAttribute)property.Attributes[typeof(CellNumberDisplayFormatAttribute)];
                if (format != null) column.DefaultCellStyle.Format = format.GridFormat;
                InnerGrid.Columns.Add(column);
                Columns.Add(new GridColumn(column));
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>The hosted DataGridView, with a way to click a cell as a user would.</summary>
    public class DataGridViewEx : DataGridView
    {
        /// <summary>Like a mouse click on the cell: focuses and selects its row, ticks a tick box, raises CellClick.</summary>
        public void PerformCellClick(int columnIndex, int rowIndex)
        {
            CurrentCell = Rows[rowIndex].Cells[columnIndex];
            ClearSelection();
            Rows[rowIndex].Selected = true;
            OnCellContentClick(new DataGridViewCellEventArgs(columnIndex, rowIndex));
            OnCellClick(new DataGridViewCellEventArgs(columnIndex, rowIndex));
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A grid column; Visible shows or hides it.</summary>
    public class GridColumn
    {
        internal GridColumn(DataGridViewColumn column)
        {
            GridViewColumn = column;
        }

        internal DataGridViewColumn GridViewColumn { get; }

        public string FieldName => GridViewColumn.DataPropertyName;

        public string Caption
        {
            get { return GridViewColumn.HeaderText; }
            set { GridViewColumn.HeaderText = value; }
        }

        public bool Visible
        {
            get { return GridViewColumn.Visible; }
            set { GridViewColumn.Visible = value; }
        }
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly List<GridColumn> _columns = new List<GridColumn>();

        public int Count => _columns.Count;

        public GridColumn this[int index] => _columns[index];

        /// <summary>The column bound to the property, or null.</summary>
        public GridColumn ColumnByFieldName(string fieldName) => _columns.FirstOrDefault(c => c.FieldName == fieldName);

        internal GridColumn ByGridColumn(DataGridViewColumn column) => _columns.FirstOrDefault(c => c.GridViewColumn == column);

        internal void Add(GridColumn column) => _columns.Add(column);

        internal void Clear() => _columns.Clear();

        public IEnumerator<GridColumn> GetEnumerator() => _columns.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowOnlyInEditor }

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public virtual GridControl GridControl { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>
    /// LayoutView adds nothing to BaseView in this stub, so a grid whose main view is one still
    /// shows plain rows, and it raises no RowCellClick. DevExpress draws each record of a
    /// LayoutView as a card.
    /// </summary>
    public class LayoutView : BaseView
    {
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowCellClickEventArgs : EventArgs
    {
        public RowCellClickEventArgs(GridColumn column, int rowHandle)
        {
            Column = column;
            RowHandle = rowHandle;
        }

        public GridColumn Column { get; }
        public int RowHandle { get; }
    }

    public class GridOptionsView
    {
        /// <summary>
        /// These three options are only stored, and nothing in the stub reads them. In DevExpress
        /// they decide whether the filter panel and the horizontal and vertical cell lines are
        /// drawn.
        /// </summary>
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowHorizontalLines { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowVerticalLines { get; set; }
    }

    /// <summary>The grid's view: columns, selection and rows of the grid control's list (row handle = list index).</summary>
    public class GridView : BaseView
    {
        private static readonly GridColumnCollection NoColumns = new GridColumnCollection();

        public event RowCellClickEventHandler RowCellClick;

        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public ShowButtonModeEnum ShowButtonMode { get; set; }

        /// <summary>
        /// Here the columns belong to the grid control and are shared by its views, and a view with
        /// no grid control has none. In DevExpress, each view keeps its own column collection.
        /// </summary>
        public GridColumnCollection Columns => GridControl != null ? GridControl.Columns : NoColumns;

        public object DataSource => GridControl?.DataSource;

        private DataGridView Grid => GridControl.InnerGrid;

        /// <summary>Handles of the selected rows; with none selected, the focused row.</summary>
        public int[] GetSelectedRows()
        {
            var rows = Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            if (rows.Length == 0 && Grid.CurrentCell != null) rows = new[] { Grid.CurrentCell.RowIndex };
            return rows;
        }

        public object GetRow(int rowHandle) => GridControl.GetRow(rowHandle);

        public int FocusedRowHandle
        {
            // With no current cell this stub gives -1, while DevExpress gives
            // GridControl.InvalidRowHandle when no row is focused.
            get { return Grid.CurrentCell != null ? Grid.CurrentCell.RowIndex : -1; }
            set
            {
                if (value < 0 || value >= Grid.Rows.Count) return;
                var column = Grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                if (column == null) return;
                Grid.CurrentCell = Grid.Rows[value].Cells[column.Index];
                Grid.ClearSelection();
                Grid.Rows[value].Selected = true;
            }
        }

        public void RefreshData() => GridControl.RefreshDataSource();

        public void ShowLoadingPanel() => GridControl.ShowLoadingMark(true);

        public void HideLoadingPanel() => GridControl.ShowLoadingMark(false);

        internal void RaiseRowCellClick(RowCellClickEventArgs e) => RowCellClick?.Invoke(this, e);
    }
}

namespace BRITEREX.BizControlWF.GridControls
{
    public class OGridControl : DevExpress.XtraGrid.GridControl
    {
        public Color HeaderLineColor { get; set; }
        public Color HeaderLineColor2 { get; set; }
        public bool IsDrawBottomLine { get; set; }
        public bool IsDrawHeaderLine { get; set; }
    }

    public class OGridView : GridView
    {
        public string GridViewName { get; set; }
        public bool IsCustomSort { get; set; }
        public object OFindControlView { get; set; }
        public Action RefreshDataAction { get; set; }
    }

    public enum NumberDisplayFormat { PRICE, VOUCHER }

    /// <summary>Column width in pixels (the other arguments, min/max width and fixing, are not used here).</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnWidthAttribute : Attribute
    {
        public ColumnWidthAttribute(int width, int minWidth, int maxWidth, bool fixedWidth)
        {
            Width = width;
        }

        public int Width { get; }
    }

    /// <summary>Number format of a column: the given "{0:N2}" style format, else N2 for prices and N0 for amounts.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CellNumberDisplayFormatAttribute : Attribute
    {
        public CellNumberDisplayFormatAttribute(NumberDisplayFormat kind, string format = null)
        {
            Kind = kind;
            Format = format;
        }

        public NumberDisplayFormat Kind { get; }
        public string Format { get; }

        internal string GridFormat
        {
            get
            {
                if (string.IsNullOrEmpty(Format)) return Kind == NumberDisplayFormat.PRICE ? "N2" : "N0";
                int colon = Format.IndexOf(':');
                return colon < 0 ? Format : Format.Substring(colon + 1).TrimEnd('}');
            }
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnFontAttribute : Attribute
    {
        public ColumnFontAttribute(bool bold)
        {
            Bold = bold;
        }

        public bool Bold { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnColorAttribute : Attribute
    {
        public ColumnColorAttribute(BRITEREX.ThemeWF.Skin.OSkinManager.ColorSetEnum color)
        {
            Color = color;
        }

        public BRITEREX.ThemeWF.Skin.OSkinManager.ColorSetEnum Color { get; }
    }

    /// <summary>The editor of a column; a RepositoryItemHyperLinkEdit column is shown as links.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnEditorAttribute : Attribute
    {
        public ColumnEditorAttribute(bool editable, Type editorType, DevExpress.Data.UnboundColumnType unboundType)
        {
            EditorType = editorType;
        }

        public Type EditorType { get; }
    }
}
