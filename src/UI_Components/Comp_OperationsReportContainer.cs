/*
 * Hosts a Clients button above two tabs; on Load it docks a monthly revenue control and an
 * operations report control into the tab panels, and the button opens the client form modally.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System;
using System.Windows.Forms;

namespace NorvaVik.Apps.Weekly_Reports.UI_Components
{
    public partial class Comp_OperationsReportContainer: UserControl
    {

        public Comp_OperationsReportContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each Load event adds a new pair of child controls to the panels.
        /// </summary>
        private void Comp_OperationsReportContainer_Load(object sender, EventArgs e)
        {

            Comp_MonthlyRevenue MonthlyRevenueControl = new Comp_MonthlyRevenue
            {
                Dock = DockStyle.Fill
            };
            MonthlyForecastingPanel.Controls.Add(MonthlyRevenueControl);

            Comp_OperationsReport OperationsReportControl = new Comp_OperationsReport
            {
                Dock = DockStyle.Fill
            };
            OperationsReportPanel.Controls.Add(OperationsReportControl);
        }

        private void clientsBtn_Click(object sender, EventArgs e)
        {
            var form = new Clients_Form();
            // ShowDialog blocks until the form closes; a form shown modally is not disposed on
            // close, so Dispose is called explicitly.
            form.ShowDialog();
            form.Dispose();
        }
    }
}
