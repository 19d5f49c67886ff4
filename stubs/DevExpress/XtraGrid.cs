// Stand-in for DevExpress.XtraGrid: a GridControl is a DataGridView showing the rows of its
// DataSource in the columns of its MainView (GridView) - a check box column for a bool field, a
// button column for a column edited by a RepositoryItemButtonEdit (its ButtonClick is raised) -
// or in columns made from the fields when the view has none. The view reports the focused row and
// raises CellValueChanging with the new value when a cell's value is changed (a check box at once).
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView, ISupportInitialize
    {
        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (IsCurrentCellDirty && CurrentCell is DataGridViewCheckBoxCell) CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            CellValueChanged += (s, e) =>
            {
                if (e.RowIndex >= 0 && MainView is ColumnView view)
                    view.RaiseCellValueChanging(new CellValueChangedEventArgs((GridColumn)Columns[e.ColumnIndex].Tag, this[e.ColumnIndex, e.RowIndex].Value));
            };
            CellContentClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && Columns[e.ColumnIndex].Tag is GridColumn column && column.ColumnEdit is RepositoryItemButtonEdit edit)
                {
                    CurrentCell = this[e.ColumnIndex, e.RowIndex];
                    // Raised after the grid's own event, as a handler may rebind the grid.
                    BeginInvoke((MethodInvoker)(() => edit.RaiseButtonClick(this)));
                }
            };
        }

        public BaseView MainView { get; set; }
        public object MenuManager { get; set; }
        public ItemCollection<RepositoryItem> RepositoryItems { get; } = new ItemCollection<RepositoryItem>();
        public ItemCollection<BaseView> ViewCollection { get; } = new ItemCollection<BaseView>();

        /// <summary>Binds the rows, making the columns from the view's visible columns (in their
        /// visible order) or, when it has none, from the fields of the rows.</summary>
        public new object DataSource
        {
            get => base.DataSource;
            set
            {
                Columns.Clear();
                var fields = ListBindingHelper.GetListItemProperties(value);
                var columns = (MainView as ColumnView)?.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
                if (columns == null || columns.Count == 0)
                    columns = fields.Cast<PropertyDescriptor>().Select(f => new GridColumn { FieldName = f.Name, Visible = true }).ToList();
                foreach (var column in columns)
                {
                    var property = string.IsNullOrEmpty(column.FieldName) ? null : fields.Find(column.FieldName, true);
                    DataGridViewColumn shown = column.ColumnEdit is RepositoryItemButtonEdit ? new DataGridViewButtonColumn { Text = "X", UseColumnTextForButtonValue = true }
                        : property?.PropertyType == typeof(bool) ? new DataGridViewCheckBoxColumn()
                        : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    shown.DataPropertyName = property?.Name;
                    shown.HeaderText = string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption;
                    shown.ReadOnly = !column.OptionsColumn.AllowEdit;
                    if (column.Width > 0) shown.Width = column.Width;
                    shown.Tag = column;
                    Columns.Add(shown);
                }
                base.DataSource = value;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    public class GridColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(GridColumn column, object value) { Column = column; Value = value; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class ColumnView : BaseView
    {
        public ItemCollection<GridColumn> Columns { get; } = new ItemCollection<GridColumn>();
        public event CellValueChangedEventHandler CellValueChanging;

        /// <summary>The row object (a DataRowView for a table) of the focused row, or null.</summary>
        public object GetFocusedRow() => GridControl?.CurrentRow?.DataBoundItem;

        internal void RaiseCellValueChanging(CellValueChangedEventArgs e) => CellValueChanging?.Invoke(this, e);
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; }
        public bool ShowIndicator { get; set; }
    }

    public class GridView : ColumnView
    {
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    internal static class NamespaceMarker { }
}
