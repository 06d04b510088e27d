// Stand-in for the DevExpress grid view: drives its GridControl's DataGridView. Rows are the data
// source's items in SortInfo's order, and a row handle is the row's index there; with
// AllowAddRows and NewItemRowPosition.Bottom the new item row follows them. Cell edits go into the
// row objects (IEditableObject's BeginEdit, EndEdit and CancelEdit as WinForms binding calls
// them), and the view raises the editing events when the program expects them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        /// <summary>
        /// This stub's BeginInit and EndInit have empty bodies, so they defer nothing. In
        /// DevExpress, the view holds off layout and update work between these calls.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class FocusedRowObjectChangedEventArgs : EventArgs
    {
        public FocusedRowObjectChangedEventArgs(object row)
        {
            Row = row;
        }

        public object Row { get; }
    }

    public delegate void FocusedRowObjectChangedEventHandler(object sender, FocusedRowObjectChangedEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(object row)
        {
            Row = row;
        }

        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
    }

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; }
        public object Row { get; }
    }

    public class ErrorPanel
    {
        /// <summary>
        /// Fills the view's error panel, which stands below its rows.
        /// </summary>
        public void ShowErrorPanel(Grid.GridView view, string errorText, int bottom, Rectangle bounds)
        {
            view.GridControl.ShowError(errorText);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridViewInfo
    {
        internal GridViewInfo(Rectangle clientBounds)
        {
            ClientBounds = clientBounds;
        }

        public Rectangle ClientBounds { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Bottom }

    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
    }

    public class GridOptionsView
    {
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool RowAutoHeight { get; set; }
        public DefaultBoolean ShowErrorPanel { get; set; }
    }

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>
    /// A text cell that commits its editor's text as it is: the view's Parse turns it into the
    /// field's value, so a number cell's empty or mistyped text reaches ValidatingEditor too.
    /// </summary>
    internal class TextCell : DataGridViewTextBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            return formattedValue;
        }
    }

    public class GridView : BaseView
    {
        private GridControl gridControl;
        private IList list = new ArrayList();
        private List<object> rows = new List<object>();
        private object newRow;
        private int editHandle = -1, focusedHandle = -1;
        private bool modified, busy;
        private ComboBox lookUpEditor;

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        /// <summary>
        /// GroupCount is only stored here, so no rows are grouped. In DevExpress, setting it groups
        /// the rows by the first sorted columns.
        /// </summary>
        public int GroupCount { get; set; }
        /// <summary>
        /// RowHeight is only stored here; row heights come from the DataGridView's template or
        /// FitRowHeight. In DevExpress, it sets the height of the data rows.
        /// </summary>
        public int RowHeight { get; set; }

        /// <summary>Raised when a cell edit ends with a changed value; Valid false keeps the editor open.</summary>
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        /// <summary>Raised when a changed or new row is left or committed; Valid false keeps it there.</summary>
        public event EventHandler<ValidateRowEventArgs> ValidateRow;
        public event EventHandler<InvalidRowExceptionEventArgs> InvalidRowException;
        /// <summary>Raised after a changed or new row is committed.</summary>
        public event EventHandler<RowObjectEventArgs> RowUpdated;
        /// <summary>Raised before a row is removed, while GetRow still returns it.</summary>
        public event EventHandler<RowDeletedEventArgs> RowDeleting;
        public event EventHandler<RowCellStyleEventArgs> RowCellStyle;
        /// <summary>Raised when an edit starts in the new item row, once its object exists.</summary>
        public event EventHandler<InitNewRowEventArgs> InitNewRow;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;

        public GridControl GridControl
        {
            get => gridControl;
            set => value.MainView = this;
        }

        private GridTable Grid => gridControl.Grid;

        private bool AllowsNewRow => OptionsBehavior.AllowAddRows != DefaultBoolean.False && OptionsView.NewItemRowPosition == NewItemRowPosition.Bottom;

        public int RowCount => rows.Count;

        internal bool InNewItemRow => newRow != null && editHandle == rows.Count;

        public int FocusedRowHandle
        {
            // With no current cell this stub gives -1. DevExpress gives
            // GridControl.InvalidRowHandle instead.
            get => Grid.CurrentCell?.RowIndex ?? -1;
            set
            {
                Grid.CurrentCell = value >= 0 && value < Grid.Rows.Count && Grid.ColumnCount > 0 ? Grid[0, value] : null;
                CheckFocusedRow(false);
            }
        }

        public GridColumn FocusedColumn => Grid.CurrentCell == null ? null : (GridColumn)Grid.Columns[Grid.CurrentCell.ColumnIndex].Tag;

        internal void Attach(GridControl control)
        {
            if (gridControl == control)
                return;
            gridControl = control;
            var grid = control.Grid;
            grid.View = this;
            grid.CellValidating += OnCellValidating;
            grid.CellEndEdit += (s, e) => RefreshRow(e.RowIndex);
            grid.CurrentCellChanged += (s, e) => { if (!busy) CheckFocusedRow(false); };
            grid.CellFormatting += OnCellFormatting;
            grid.EditingControlShowing += OnEditingControlShowing;
        }

        internal void Bind(IList source)
        {
            EnsureColumns();
            busy = true;
            try
            {
                list = source;
                newRow = null;
                editHandle = -1;
                // The sort order is applied only here, when the source is bound. In DevExpress, a
                // row whose sorted value changes, or a newly added row, moves to its sorted place.
                rows = Sort(source.Cast<object>()).ToList();
                Grid.Rows.Clear();
                int count = rows.Count + (AllowsNewRow ? 1 : 0);
                if (count > 0 && Grid.ColumnCount > 0)
                    Grid.Rows.Add(count);
                RefreshRows();
            }
            finally
            {
                busy = false;
            }
            CheckFocusedRow(true);
        }

        private IEnumerable<object> Sort(IEnumerable<object> items)
        {
            IOrderedEnumerable<object> sorted = null;
            foreach (var info in SortInfo)
            {
                Func<object, object> key = row => GetValue(row, info.Column.FieldName);
                bool descending = info.SortOrder == ColumnSortOrder.Descending;
                sorted = sorted == null
                    ? (descending ? items.OrderByDescending(key) : items.OrderBy(key))
                    : (descending ? sorted.ThenByDescending(key) : sorted.ThenBy(key));
            }
            return sorted ?? items;
        }

        private void EnsureColumns()
        {
            if (Grid.ColumnCount > 0)
                return;
            Grid.EditMode = OptionsBehavior.EditorShowMode == EditorShowMode.Click ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditOnKeystrokeOrF2;
            foreach (var column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                var lookUp = column.ColumnEdit as RepositoryItemLookUpEdit;
                DataGridViewColumn cells = lookUp != null ? new DataGridViewComboBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn { CellTemplate = new TextCell() };
                cells.Tag = column;
                cells.HeaderText = column.Caption;
                cells.ReadOnly = !column.OptionsColumn.AllowEdit;
                cells.FillWeight = column.Width > 0 ? column.Width : 75;
                if (column.MaxWidth > 0)
                {
                    cells.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    cells.Width = Math.Min(column.Width > 0 ? column.Width : 75, column.MaxWidth);
                }
                cells.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                if (column.AppearanceCell.Options.UseBackColor)
                    cells.DefaultCellStyle.BackColor = column.AppearanceCell.BackColor;
                if (column.AppearanceCell.Options.UseForeColor)
                    cells.DefaultCellStyle.ForeColor = column.AppearanceCell.ForeColor;
                if (column.ColumnEdit is RepositoryItemMemoEdit)
                    cells.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Grid.Columns.Add(cells);
                if (lookUp != null)
                    lookUp.Changed += RefreshRows;
            }
        }

        private static object GetValue(object row, string field)
        {
            return row == null ? null : TypeDescriptor.GetProperties(row)[field]?.GetValue(row);
        }

        private static void SetValue(object row, string field, object value)
        {
            var property = TypeDescriptor.GetProperties(row)[field];
            if (property == null)
                return;
            var type = property.PropertyType;
            if (value == null || value is DBNull)
                value = type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            else if (!type.IsInstanceOfType(value))
                value = Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type, CultureInfo.CurrentCulture);
            property.SetValue(row, value);
        }

        private void RefreshRows()
        {
            for (int handle = 0; handle < Grid.Rows.Count; handle++)
                RefreshRow(handle);
        }

        /// <summary>
        /// Shows the row object's values in its cells, but for a cell whose editor is open.
        /// </summary>
        private void RefreshRow(int handle)
        {
            if (handle < 0 || handle >= Grid.Rows.Count)
                return;
            var row = GetRow(handle);
            foreach (DataGridViewColumn cells in Grid.Columns)
            {
                if (Grid.IsCurrentCellInEditMode && Grid.CurrentCell.RowIndex == handle && Grid.CurrentCell.ColumnIndex == cells.Index)
                    continue;
                var column = (GridColumn)cells.Tag;
                var value = GetValue(row, column.FieldName);
                // A lookup cell holds the text of its item; the row object holds the item's value.
                if (column.ColumnEdit is RepositoryItemLookUpEdit lookUp)
                    value = lookUp.DisplayText(value);
                Grid[cells.Index, handle].Value = value;
            }
            if (OptionsView.RowAutoHeight)
                FitRowHeight(handle);
        }

        /// <summary>
        /// Makes the row tall enough for all lines of its cells' text.
        /// </summary>
        private void FitRowHeight(int handle)
        {
            int height = Grid.RowTemplate.Height;
            foreach (DataGridViewColumn cells in Grid.Columns)
            {
                var text = Convert.ToString(Grid[cells.Index, handle].FormattedValue);
                height = Math.Max(height, TextRenderer.MeasureText(text, Grid.Font, new Size(cells.Width, 0), TextFormatFlags.WordBreak).Height + 8);
            }
            Grid.Rows[handle].Height = height;
        }

        /// <summary>
        /// In this stub the new item row's handle is rows.Count, one past the last data row, so
        /// GetRow(RowCount) gives the new object. DevExpress instead uses the constant
        /// GridControl.NewItemRowHandle for that row.
        /// </summary>
        public object GetRow(int rowHandle)
        {
            if (rowHandle >= 0 && rowHandle < rows.Count)
                return rows[rowHandle];
            return rowHandle == rows.Count ? newRow : null;
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            SetRowCellValue(rowHandle, column.FieldName, value);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null)
                return;
            SetValue(row, fieldName, value);
            RefreshRow(rowHandle);
        }

        /// <summary>
        /// A null column sets the error of the focused row itself.
        /// </summary>
        public void SetColumnError(GridColumn column, string errorText)
        {
            var row = Grid.CurrentRow;
            if (row == null)
                return;
            if (column == null)
                row.ErrorText = errorText;
            else
                foreach (DataGridViewColumn cells in Grid.Columns)
                    if (cells.Tag == column)
                        row.Cells[cells.Index].ErrorText = errorText;
        }

        public void SelectRow(int rowHandle)
        {
            if (rowHandle >= 0 && rowHandle < Grid.Rows.Count)
                Grid.Rows[rowHandle].Selected = true;
        }

        /// <summary>
        /// Sizes each column to its content: columns with a MaxWidth get that width at most, the
        /// others share the remaining width in proportion to their content.
        /// </summary>
        public void BestFitColumns()
        {
            foreach (DataGridViewColumn cells in Grid.Columns)
            {
                var column = (GridColumn)cells.Tag;
                int best = Math.Max(cells.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true),
                    cells.GetPreferredWidth(DataGridViewAutoSizeColumnMode.ColumnHeader, true));
                if (column.MaxWidth > 0)
                    cells.Width = Math.Min(best, column.MaxWidth);
                else
                    cells.FillWeight = best;
            }
        }

        public void LayoutChanged()
        {
            Grid.Invalidate();
        }

        public GridViewInfo GetViewInfo()
        {
            return new GridViewInfo(Grid.Bounds);
        }

        private void CheckFocusedRow(bool force)
        {
            int handle = FocusedRowHandle;
            if (!force && handle == focusedHandle)
                return;
            focusedHandle = handle;
            FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(GetRow(handle)));
        }

        /// <summary>
        /// Starts the row's edit when its first value changes; in the new item row the new object
        /// is made then.
        /// </summary>
        private void BeginRowEdit(int handle)
        {
            if (busy || handle == editHandle)
                return;
            editHandle = handle;
            modified = false;
            if (handle == rows.Count)
            {
                newRow = ((IBindingList)list).AddNew();
                InitNewRow?.Invoke(this, new InitNewRowEventArgs(handle));
            }
            (GetRow(handle) as IEditableObject)?.BeginEdit();
        }

        private void OnCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // An edit that leaves the cell's text as it was changes nothing.
            if (busy || !Grid.EditorChanged)
                return;
            BeginRowEdit(e.RowIndex);
            var column = (GridColumn)Grid.Columns[e.ColumnIndex].Tag;
            var args = new BaseContainerValidateEditorEventArgs(null);
            if (column.ColumnEdit is RepositoryItemLookUpEdit lookUp)
                args.Value = lookUp.ValueOf((Grid.EditingControl as ComboBox)?.SelectedItem);
            else
                Parse(Convert.ToString(e.FormattedValue), GetRow(e.RowIndex), column, args);
            if (args.Valid)
                ValidatingEditor?.Invoke(this, args);
            Grid[e.ColumnIndex, e.RowIndex].ErrorText = args.Valid ? "" : args.ErrorText;
            if (!args.Valid)
            {
                e.Cancel = true;
                gridControl.ShowError(args.ErrorText);
                return;
            }
            SetValue(GetRow(e.RowIndex), column.FieldName, args.Value);
            modified = true;
        }

        /// <summary>
        /// Turns an editor's text into a value of the field's type; empty text gives null.
        /// </summary>
        private static void Parse(string text, object row, GridColumn column, BaseContainerValidateEditorEventArgs args)
        {
            var property = TypeDescriptor.GetProperties(row)[column.FieldName];
            var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (type == typeof(string) || text == "")
            {
                args.Value = type == typeof(string) ? text : null;
                return;
            }
            try
            {
                args.Value = Convert.ChangeType(text, type, CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                args.Valid = false;
                args.ErrorText = $"'{text}' is not a valid {column.Caption}";
            }
        }

        /// <summary>
        /// Validates and commits the row under edit; false when it is invalid and stays under edit.
        /// A row left with no change is cancelled.
        /// </summary>
        internal bool EndRowEdit()
        {
            if (busy || editHandle < 0)
                return true;
            if (!modified)
            {
                CancelRowEdit();
                return true;
            }
            int handle = editHandle;
            var row = GetRow(handle);
            var args = new ValidateRowEventArgs(row);
            ValidateRow?.Invoke(this, args);
            if (!args.Valid)
            {
                var exception = new InvalidRowExceptionEventArgs();
                InvalidRowException?.Invoke(this, exception);
                if (exception.ExceptionMode == ExceptionMode.DisplayError)
                    MessageBox.Show(args.ErrorText, "Invalid row");
                return false;
            }
            editHandle = -1;
            (row as IEditableObject)?.EndEdit();
            if (row == newRow)
            {
                // A committed new row is appended after the existing rows, whatever SortInfo says.
                rows.Add(newRow);
                newRow = null;
                Grid.Rows.Add();
            }
            ClearErrors(handle);
            RowUpdated?.Invoke(this, new RowObjectEventArgs(handle, row));
            RefreshRow(handle);
            return true;
        }

        /// <summary>
        /// Restores the row under edit, or drops it when it is the new item row's; false when no
        /// row is under edit.
        /// </summary>
        internal bool CancelRowEdit()
        {
            if (editHandle < 0)
                return false;
            DropEditorChange();
            int handle = editHandle;
            editHandle = -1;
            (GetRow(handle) as IEditableObject)?.CancelEdit();
            if (newRow != null)
                list.Remove(newRow);
            newRow = null;
            ClearErrors(handle);
            RefreshRow(handle);
            return true;
        }

        /// <summary>
        /// Closes the open cell editor without keeping its change.
        /// </summary>
        private void DropEditorChange()
        {
            if (!Grid.IsCurrentCellInEditMode)
                return;
            Grid.CancelEdit();
            Grid.EndEdit();
        }

        private void ClearErrors(int handle)
        {
            Grid.Rows[handle].ErrorText = "";
            foreach (DataGridViewCell cell in Grid.Rows[handle].Cells)
                cell.ErrorText = "";
            gridControl.ShowError(null);
        }

        /// <summary>
        /// Removes the focused row from the data source, after RowDeleting; in the new item row it
        /// drops the row under edit.
        /// </summary>
        internal void DeleteFocusedRow()
        {
            int handle = FocusedRowHandle;
            DropEditorChange();
            if (handle == rows.Count)
                CancelRowEdit();
            if (handle < 0 || handle >= rows.Count)
                return;
            RowDeleting?.Invoke(this, new RowDeletedEventArgs(handle));
            busy = true;
            try
            {
                if (editHandle == handle)
                    editHandle = -1;
                int column = Grid.CurrentCell.ColumnIndex;
                Grid.CurrentCell = null;
                list.Remove(rows[handle]);
                rows.RemoveAt(handle);
                Grid.Rows.RemoveAt(handle);
                if (Grid.Rows.Count > 0)
                    Grid.CurrentCell = Grid[column, Math.Min(handle, Grid.Rows.Count - 1)];
                gridControl.ShowError(null);
            }
            finally
            {
                busy = false;
            }
            CheckFocusedRow(true);
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (RowCellStyle == null || e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            var args = new RowCellStyleEventArgs(e.RowIndex, (GridColumn)Grid.Columns[e.ColumnIndex].Tag);
            RowCellStyle(this, args);
            // Only the event's back color reaches the cell here; fore color, font and other
            // appearance settings are ignored. In DevExpress, the whole appearance set in
            // RowCellStyle is applied to the cell.
            if (!args.Appearance.BackColor.IsEmpty)
                e.CellStyle.BackColor = args.Appearance.BackColor;
        }

        private void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox text)
                text.Multiline = FocusedColumn.ColumnEdit is RepositoryItemMemoEdit;
            if (lookUpEditor != null)
                lookUpEditor.SelectedIndexChanged -= OnLookUpChanged;
            lookUpEditor = e.Control as ComboBox;
            if (lookUpEditor == null)
                return;
            // The drop-down lists the lookup's items as they are now and shows the cell's item.
            var lookUp = (RepositoryItemLookUpEdit)FocusedColumn.ColumnEdit;
            lookUpEditor.Items.Clear();
            lookUpEditor.DisplayMember = lookUp.DisplayMember;
            if (lookUp.DataSource is IEnumerable items)
                lookUpEditor.Items.AddRange(items.Cast<object>().ToArray());
            lookUpEditor.SelectedItem = lookUp.ItemFor(GetValue(GetRow(FocusedRowHandle), FocusedColumn.FieldName));
            lookUpEditor.SelectedIndexChanged += OnLookUpChanged;
        }

        private void OnLookUpChanged(object sender, EventArgs e)
        {
            BeginRowEdit(FocusedRowHandle);
            (FocusedColumn?.ColumnEdit as RepositoryItemLookUpEdit)?.RaiseEditValueChanged(new LookUpEdit(lookUpEditor));
        }
    }
}
