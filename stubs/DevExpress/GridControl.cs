// Stand-in for the DevExpress grid control: a WinForms DataGridView that shows MainView's columns
// over the rows of DataSource, with the embedded navigator and an error panel below it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        internal readonly GridTable Grid = new GridTable();
        private readonly Label errorPanel = new Label
        {
            Dock = DockStyle.Bottom,
            ForeColor = Color.DarkRed,
            BackColor = Color.MistyRose,
            Padding = new Padding(4),
            Visible = false
        };
        private BaseView mainView;
        private object dataSource;

        public GridControl()
        {
            EmbeddedNavigator = new ControlNavigator(this);
            // A binding context of its own: a parent's new context would move the current cell.
            Grid.BindingContext = new BindingContext();
            Controls.Add(Grid);
            Controls.Add(errorPanel);
            Controls.Add(EmbeddedNavigator);
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                (value as GridView)?.Attach(this);
            }
        }

        /// <summary>
        /// Returns the very list that was set; the main view shows its rows.
        /// </summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                (mainView as GridView)?.Bind(value as IList ?? new ArrayList());
            }
        }

        public bool UseEmbeddedNavigator { get => EmbeddedNavigator.Shown; set => EmbeddedNavigator.Shown = value; }

        public ControlNavigator EmbeddedNavigator { get; }

        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        /// <summary>
        /// Shows the text in the error panel below the rows; null hides the panel.
        /// </summary>
        internal void ShowError(string text)
        {
            errorPanel.Text = text;
            errorPanel.Height = text == null ? 0 : TextRenderer.MeasureText(text, errorPanel.Font).Height + errorPanel.Padding.Vertical;
            errorPanel.Visible = text != null;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// The rows' table, with the keys and focus changes that commit or cancel a row's edit.
    /// </summary>
    internal class GridTable : DataGridView
    {
        internal GridView View;

        public GridTable()
        {
            Dock = DockStyle.Fill;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            MultiSelect = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            BackgroundColor = SystemColors.Window;
        }

        /// <summary>
        /// Ends the open cell edit and commits the row under edit; false when either is refused.
        /// </summary>
        internal bool CommitRow()
        {
            return View == null || (EndEdit() && View.EndRowEdit());
        }

        internal bool EditorChanged => IsCurrentCellInEditMode && EditingControl.Text != Convert.ToString(CurrentCell.FormattedValue);

        /// <summary>
        /// Leaving the grid commits the row under edit; an invalid row stays under edit.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            e.Cancel = !CommitRow();
        }

        /// <summary>
        /// Moving to another row ends the cell edit and commits the row left; an invalid row keeps
        /// the current cell where it is.
        /// </summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            if (CurrentCell != null && rowIndex != CurrentCell.RowIndex && !CommitRow())
                return false;
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }

        /// <summary>
        /// Esc with no change pending in the open cell editor cancels the row's changes; with one
        /// pending, it drops the change and the error the change raised. Down or
        /// Enter in the new item row under edit commits it and moves to the next new item row.
        /// Shift+Enter in a memo cell's editor starts a new line.
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Enter | Keys.Shift) && EditingControl is TextBox memo && memo.Multiline)
            {
                memo.SelectedText = Environment.NewLine;
                return true;
            }
            if (View != null && e.KeyCode == Keys.Escape && !EditorChanged && View.CancelRowEdit())
                return true;
            if (e.KeyCode == Keys.Escape && EditorChanged && CurrentCell.ErrorText != "")
            {
                CurrentCell.ErrorText = "";
                ((GridControl)Parent).ShowError(null);
            }
            if (View != null && (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter) && View.InNewItemRow && CommitRow())
            {
                CurrentCell = this[CurrentCell.ColumnIndex, RowCount - 1];
                return true;
            }
            return base.ProcessDataGridViewKey(e);
        }
    }

    public class NavigatorButton
    {
        private readonly ToolStripButton button;
        private bool visible = true;

        internal NavigatorButton(ToolStrip bar, string text, Action click)
        {
            button = new ToolStripButton(text);
            button.Click += (s, e) => click();
            bar.Items.Add(button);
        }

        public bool Visible { get => visible; set { visible = value; button.Visible = value; } }
    }

    public class NavigatorButtons
    {
        internal NavigatorButtons(ToolStrip bar, GridControl grid)
        {
            GridView view() => (GridView)grid.MainView;
            Append = new NavigatorButton(bar, "Append", () => view().FocusedRowHandle = view().RowCount);
            Remove = new NavigatorButton(bar, "Remove", () => view().DeleteFocusedRow());
            Edit = new NavigatorButton(bar, "Edit", () => grid.Grid.BeginEdit(true));
            EndEdit = new NavigatorButton(bar, "End Edit", () => grid.Grid.CommitRow());
            CancelEdit = new NavigatorButton(bar, "Cancel Edit", () => view().CancelRowEdit());
        }

        public NavigatorButton Append { get; }
        public NavigatorButton Remove { get; }
        public NavigatorButton Edit { get; }
        public NavigatorButton CancelEdit { get; }
        public NavigatorButton EndEdit { get; }
    }

    /// <summary>
    /// A tool bar below the rows; its buttons take no focus from the rows.
    /// </summary>
    public class ControlNavigator : ToolStrip
    {
        private bool shown;

        internal ControlNavigator(GridControl grid)
        {
            Dock = DockStyle.Bottom;
            GripStyle = ToolStripGripStyle.Hidden;
            Buttons = new NavigatorButtons(this, grid);
            Visible = false;
        }

        public NavigatorButtons Buttons { get; }

        internal bool Shown { get => shown; set { shown = value; Visible = value; } }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public DefaultBoolean ImmediateUpdateRowPosition { get; set; }
    }

    public class GridColumn
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; }
        public int MaxWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
    }

    public class GridColumnCollection : List<GridColumn>
    {
        /// <summary>
        /// The column bound to this field, or null when there is none.
        /// </summary>
        public GridColumn this[string fieldName] => Find(column => column.FieldName == fieldName);
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, DevExpress.Data.ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; }
    }
}
