// Stand-in for DevExpress XtraGrid (a commercial library not to be had here): GridControl shows its
// DataSource through a DataGridView; GridView answers for its columns, cells and focused row.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    public class StyleFormatCondition
    {
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object value1)
        {
            Condition = condition; Column = column; Value1 = value1;
        }

        public FormatConditionEnum Condition { get; }
        public GridColumn Column { get; }
        public object Value1 { get; }
        public bool ApplyToRow { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        /// <summary>
        /// The grid is always read-only here, whatever GridOptionsBehavior.Editable says. In
        /// DevExpress, Editable true, which is the default, lets the user edit cells.
        /// </summary>
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false,
            RowHeadersVisible = false
        };
        private GridView mainView;

        public GridControl()
        {
            Controls.Add(Grid);
            Grid.CellClick += (s, e) => OnClick(e);
            Grid.CellDoubleClick += (s, e) => OnDoubleClick(e);
            Grid.KeyDown += (s, e) => OnKeyDown(e);
        }

        public object DataSource
        {
            get { return Grid.DataSource; }
            set { Grid.DataSource = value; if (mainView != null) mainView.DataChanged(); }
        }

        public GridView MainView
        {
            get { return mainView; }
            set { mainView = value; value.GridControl = this; }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        private readonly GridView view;

        internal GridColumn(GridView view, string fieldName) { this.view = view; FieldName = fieldName; }

        public string FieldName { get; }

        public bool Visible
        {
            get { return !view.Hidden.Contains(FieldName); }
            set { if (value) view.Hidden.Remove(FieldName); else view.Hidden.Add(FieldName); view.ApplyColumns(); }
        }
    }

    public class GridColumnCollection
    {
        private readonly GridView view;

        internal GridColumnCollection(GridView view) { this.view = view; }

        /// <summary>The column of that field, null for a field the data does not hold.</summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                DataTable table = view.Table;
                return table != null && table.Columns.Contains(fieldName) ? new GridColumn(view, fieldName) : null;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }

        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewAppearances
    {
        /// <summary>
        /// The header-panel appearance is only stored in this stub; DevExpress paints the column
        /// headers with it.
        /// </summary>
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }

    public class GridOptionsBehavior { public bool Editable { get; set; } = true; }

    /// <summary>
    /// ShowGroupPanel is only stored here, and no group panel is drawn; DevExpress shows the
    /// group-by panel above the grid when it is true.
    /// </summary>
    public class GridOptionsView { public bool ShowGroupPanel { get; set; } = true; }

    public class GridView : BaseView
    {
        private GridControl gridControl;
        private int focused = -1;
        internal readonly HashSet<string> Hidden = new HashSet<string>();

        public GridView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public List<StyleFormatCondition> FormatConditions { get; } = new List<StyleFormatCondition>();
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                value.MainView = this;
                value.Grid.CurrentCellChanged += (s, e) => SetFocused(value.Grid.CurrentCell == null ? -1 : value.Grid.CurrentCell.RowIndex);
                value.Grid.DataBindingComplete += (s, e) => ApplyColumns();
                value.Grid.CellFormatting += (s, e) => ApplyConditions(e);
            }
        }

        internal DataTable Table
        {
            get
            {
                object source = gridControl == null ? null : gridControl.DataSource;
                return source as DataTable ?? (source as DataView)?.Table;
            }
        }

        private DataView View
        {
            get { return gridControl.DataSource as DataView ?? Table?.DefaultView; }
        }

        public int FocusedRowHandle
        {
            get { return focused; }
            set
            {
                DataGridView grid = gridControl.Grid;
                if (value >= 0 && value < grid.Rows.Count)
                    foreach (DataGridViewColumn column in grid.Columns)
                        if (column.Visible) { grid.CurrentCell = grid.Rows[value].Cells[column.Index]; break; }
                SetFocused(value);
            }
        }

        public int RowCount { get { return View == null ? 0 : View.Count; } }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            DataView view = View;
            if (view == null || rowHandle < 0 || rowHandle >= view.Count) return null;
            return view[rowHandle][fieldName];
        }

        public void BestFitColumns() { gridControl.Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells); }

        internal void DataChanged()
        {
            ApplyColumns();
            focused = -1;
            SetFocused(RowCount > 0 ? 0 : -1);
        }

        internal void ApplyColumns()
        {
            foreach (DataGridViewColumn column in gridControl.Grid.Columns)
                column.Visible = !Hidden.Contains(column.DataPropertyName);
        }

        /// <summary>The appearance of each equal-to condition met by the row, on its column or the whole row.</summary>
        private void ApplyConditions(DataGridViewCellFormattingEventArgs e)
        {
            foreach (StyleFormatCondition condition in FormatConditions)
            {
                // This stub honours only Equal conditions and applies only their ForeColor.
                // DevExpress evaluates every FormatConditionEnum kind and applies the whole
                // appearance, including back color and font.
                if (condition.Condition != FormatConditionEnum.Equal || condition.Column == null) continue;
                if (!condition.ApplyToRow && gridControl.Grid.Columns[e.ColumnIndex].DataPropertyName != condition.Column.FieldName) continue;
                if (Equals(GetRowCellValue(e.RowIndex, condition.Column.FieldName), condition.Value1))
                    e.CellStyle.ForeColor = condition.Appearance.ForeColor;
            }
        }

        private void SetFocused(int rowHandle)
        {
            if (rowHandle == focused) return;
            focused = rowHandle;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(rowHandle));
        }
    }
}
