using NorvaVik.Apps.Weekly_Reports.Data;
using NorvaVik.Apps.Weekly_Reports.UI_Components;
using System;
using System.Windows.Forms;

namespace NorvaVik.Apps.Weekly_Reports
{
    internal static class Program
    {
        /// <summary>
        /// Main must run on a single-threaded apartment thread, which WinForms needs for drag and
        /// drop and the clipboard.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, or WinForms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                // If Init fails, its message is shown and the program ends before any form is
                // built.
                DbConnection.Init();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Weekly Reports", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var container = new Comp_OperationsReportContainer { Dock = DockStyle.Fill };
            // The designer leaves the container's panel hidden for its host to show.
            container.tableLayoutPanel1.Visible = true;
            var mainForm = new Form { Text = "Weekly Reports", Width = 1100, Height = 750 };
            mainForm.Controls.Add(container);
            Application.Run(mainForm);
        }
    }
}
