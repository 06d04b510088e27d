using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using NorvaVik.Apps.Weekly_Reports.UI_Components;

namespace NorvaVik.Apps.Weekly_Reports.Tests
{
    /// <summary>
    /// Shows a screen in a form of its own and works its grids as a user does: through the cells,
    /// their editors and the navigator.
    /// </summary>
    public abstract class ScreenTest : TestDatabase
    {
        protected readonly Form Window = new Form { Width = 1100, Height = 750 };

        protected T Show<T>(T screen) where T : Control
        {
            screen.Dock = DockStyle.Fill;
            Window.Controls.Add(screen);
            Window.Show();
            Application.DoEvents();
            return screen;
        }

        /// <summary>The main window's content, as the program's start shows it.</summary>
        protected Comp_OperationsReportContainer OpenContainer()
        {
            var container = Show(new Comp_OperationsReportContainer());
            container.tableLayoutPanel1.Visible = true;
            Application.DoEvents();
            return container;
        }

        protected void SelectTab(string text)
        {
            var page = All(Window).OfType<TabPage>().Single(p => p.Text == text);
            ((TabControl)page.Parent).SelectedTab = page;
            Application.DoEvents();
        }

        protected static IEnumerable<Control> All(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        private static GridControl Grid(Control root, string gridName)
        {
            return All(root).OfType<GridControl>().Single(g => g.Name == gridName);
        }

        protected static DataGridView Table(Control root, string gridName)
        {
            return Grid(root, gridName).Controls.OfType<DataGridView>().Single();
        }

        protected static DataGridViewCell Cell(DataGridView table, int row, string caption)
        {
            return table[table.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == caption).Index, row];
        }

        /// <summary>Types the text into the cell and ends the edit; false when the grid refused it.</summary>
        protected static bool Type(DataGridView table, int row, string caption, string text)
        {
            table.CurrentCell = Cell(table, row, caption);
            table.BeginEdit(true);
            table.EditingControl.Text = text;
            return table.EndEdit();
        }

        /// <summary>Picks the item shown as this text in the cell's drop-down.</summary>
        protected static bool Choose(DataGridView table, int row, string caption, string text)
        {
            table.CurrentCell = Cell(table, row, caption);
            table.BeginEdit(true);
            var dropDown = (ComboBox)table.EditingControl;
            dropDown.SelectedIndex = dropDown.FindStringExact(text);
            return table.EndEdit();
        }

        /// <summary>Moves to another row, which commits the row left; false when it was refused.</summary>
        protected static bool MoveTo(DataGridView table, int row)
        {
            var left = table.CurrentCell.RowIndex;
            table.CurrentCell = table[table.CurrentCell.ColumnIndex, row];
            Application.DoEvents();
            return table.CurrentCell.RowIndex != left;
        }

        /// <summary>Delivers a key press to the grid as the keyboard does.</summary>
        protected static void Press(DataGridView table, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(table, new object[] { new KeyEventArgs(key) });
            Application.DoEvents();
        }

        protected static void Remove(Control root, string gridName)
        {
            Grid(root, gridName).Controls.OfType<ToolStrip>().Single()
                .Items.Cast<ToolStripItem>().Single(i => i.Text == "Remove").PerformClick();
        }

        protected static string ErrorPanel(Control root, string gridName)
        {
            var panel = Grid(root, gridName).Controls.OfType<Label>().Single();
            return panel.Visible ? panel.Text : null;
        }

        public override void Dispose()
        {
            Window.Dispose();
            base.Dispose();
        }
    }
}
