/*
 * Drives a two-tab weekly operations report control. On Load it fetches the current week, puts a
 * week header above the tabs, and binds that week's rows and the client list to the entry grid.
 * Edits there are checked cell by cell and row by row, and each committed row is then inserted or
 * updated through OperationsReportingRepository, while deleted rows are removed there first. The
 * History tab loads past weeks on its first opening, and focusing a week fetches that week's rows
 * into a grid whose visible columns cannot be edited. The client lookup is rebuilt when
 * AppEvents.ClientsChanged fires, and currentReportWeek must be set by Load before any new row is
 * initialized.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using NorvaVik.Apps.Weekly_Reports.Data;
using NorvaVik.Apps.Weekly_Reports.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorvaVik.Apps.Weekly_Reports.UI_Components
{
    public partial class Comp_OperationsReport : UserControl
    {
        /// <summary>
        /// historyOpened records whether past weeks have been loaded. currentReportWeek holds the
        /// week being reported, set on Load.
        /// </summary>
        private bool historyOpened = false;
        private ReportWeek currentReportWeek = null;
        /// <summary>
        /// Grid events are wired here in code. ValidatingEditor checks single cells as they are
        /// edited, ValidateRow checks the whole row before it is committed, and RowUpdated then
        /// saves the committed row.
        /// </summary>
        public Comp_OperationsReport()
        {
            InitializeComponent();
            historyOpened = false;
            this.opsEntryGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.opsEntryGridView_ValidateEditor);
            opsEntryGridView.ValidateRow += opsEntryGridView_ValidateRow;
            opsEntryGridView.InvalidRowException += opsEntryGridView_InvalidRowException;
            opsEntryGridView.RowUpdated += opsEntryGridView_RowUpdated;
            opsEntryGridView.RowDeleting += opsEntryGridView_RowDeleting;
            opsEntryGridView.RowCellStyle += opsEntryGridView_RowCellStyle;
            opsEntryGridView.InitNewRow += opsEntryGridView_InitNewRow;
            historyGridView.FocusedRowObjectChanged += gridView1_FocusedRowObjectChanged;

            AppEvents.ClientsChanged += ReloadClientsLookup;
        }
        /// <summary>
        /// Refetches all clients and rebinds the lookup so a client added elsewhere can be picked
        /// in the entry grid. The past-week list is refreshed only if the History tab was already
        /// opened; otherwise it is loaded on first opening anyway.
        /// </summary>
        private void ReloadClientsLookup()
        {
            var clients = new ClientRepository().GetAll();
            fillOpsEntryGridControl_Client(clients);
            if (historyOpened)
                fillHistoryWeeksGridControl(new ReportWeekRepository().GetPastWeeks());
        }
        private void opsEntryGridView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            // Every new row is stamped with the current week's Id. currentReportWeek is only set in
            // Load, so rows must not be added before the control has loaded.
            view.SetRowCellValue(e.RowHandle, WeekId_OpsEntry, currentReportWeek.Id);
        }

        /// <summary>
        /// Only the four text columns are styled. All four checks set the same colour, so one blank
        /// field among them paints every one of the four cells in that row; a row with only Risks
        /// empty shows all four tinted. Comments is not checked, and a handle with no
        /// OperationsReport object keeps its default look.
        /// </summary>
        private void opsEntryGridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == KeyActivitiesSummary_OpsEntry.FieldName ||
                e.Column.FieldName == Issues_OpsEntry.FieldName ||
                e.Column.FieldName == Risks_OpsEntry.FieldName ||
                e.Column.FieldName == ActionsMitigations_OpsEntry.FieldName)
            {
                OperationsReport row = opsEntryGridView.GetRow(e.RowHandle) as OperationsReport;
                if (row == null) return;
                if (string.IsNullOrWhiteSpace(row.ActionsMitigations))
                {
                    e.Appearance.BackColor = Color.MistyRose;
                }
                if (string.IsNullOrWhiteSpace(row.Issues))
                {
                    e.Appearance.BackColor = Color.MistyRose;
                }
                if (string.IsNullOrWhiteSpace(row.KeyActivitiesSummary))
                {
                    e.Appearance.BackColor = Color.MistyRose;
                }
                if (string.IsNullOrWhiteSpace(row.Risks))
                {
                    e.Appearance.BackColor = Color.MistyRose;
                }
            }
        }
        /// <summary>
        /// currentReportWeek is assigned first so InitNewRow can stamp new rows. The week header
        /// goes into row 0 of tableLayoutPanel1, the 93-pixel row above the tabs that the designer
        /// leaves empty.
        /// </summary>
        private void Comp_OperationsReport_Load(object sender, EventArgs e)
        {                   
            ReportWeek currentWeek = new ReportWeekRepository().GetCurrentWeek();
            currentReportWeek = currentWeek;
            Comp_CurrentWeek comp = new Comp_CurrentWeek(currentWeek);
            comp.Dock = DockStyle.Fill;
            tableLayoutPanel1.Controls.Add(comp, 0, 0);


            // Only the Remove button stays visible. New rows come from the new-item row at the
            // bottom of the grid, and deleting a row triggers opsEntryGridView_RowDeleting, which
            // deletes it from the database.
            OpsEntryGridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            OpsEntryGridControl.EmbeddedNavigator.Buttons.Remove.Visible = true;
            OpsEntryGridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            OpsEntryGridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            OpsEntryGridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            fillOpsEntryGridControl(new OperationsReportingRepository().GetReportByWeek(currentWeek.Id), new ClientRepository().GetAll());
        }
        /// <summary>
        /// Binds the weeks and focuses the last row handle, RowCount - 1. When this changes the
        /// focused object, FocusedRowObjectChanged fires and loads that week's rows into the
        /// history grid.
        /// </summary>
        private void fillHistoryWeeksGridControl(List<ReportWeek> reportWeeks)
        {
            BindingList<ReportWeek> binding = new BindingList<ReportWeek>(reportWeeks);
            historyWeeksGridControl1.DataSource = binding;
            GridView view = (GridView)historyWeeksGridControl1.MainView;
            int rowHandle = view.RowCount - 1;
            view.FocusedRowHandle = rowHandle;
            view.SelectRow(rowHandle);

            view.BestFitColumns();
            view.LayoutChanged();
        }

        /// <summary>
        /// Replaces the data source on each call, so the history grid shows only the week focused
        /// most recently. BestFitColumns then resizes the columns to the new content.
        /// </summary>
        private void fillOpsHistoryGridControl(List<OperationsReport> operationsReport)
        {
            BindingList<OperationsReport> binding = new BindingList<OperationsReport>(operationsReport);
            opsHistoryGridControl.DataSource = binding;

            GridView view = (GridView)opsHistoryGridControl.MainView;

            view.BestFitColumns();
            view.LayoutChanged();
        }

        /// <summary>
        /// The first visit to History loads past weeks. historyOpened then stops repeat queries,
        /// and after that only ReloadClientsLookup refreshes the list.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if(e.Page.Name == reportsHistoryTabPage.Name && !historyOpened)
            {
                historyOpened = true;
                fillHistoryWeeksGridControl(new ReportWeekRepository().GetPastWeeks());

            }
        }

        /// <summary>
        /// The wait cursor is reset in finally, so it is restored even on the early return when the
        /// focused object is not a ReportWeek, or when the repository throws.
        /// </summary>
        private void gridView1_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            GridView view = (GridView)opsHistoryGridControl.MainView;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ReportWeek row = e.Row as ReportWeek;
                if (row == null) return;
                int weekId = row.Id;
                var reports = new OperationsReportingRepository().GetReportByWeek(weekId);
                fillOpsHistoryGridControl(reports);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// ValueMember Id makes the cell store the client's Id in ClientId while ClientName is
        /// shown, and the empty NullText leaves unset cells blank. The columns are cleared before
        /// they are added, so repeated calls from ReloadClientsLookup do not duplicate the dropdown
        /// columns.
        /// </summary>
        private void fillOpsEntryGridControl_Client(List<Client> clients)
        {
            clientRepositoryItemLookUpEdit1.DataSource = clients;
            clientRepositoryItemLookUpEdit1.DisplayMember = "ClientName";
            clientRepositoryItemLookUpEdit1.ValueMember = "Id";
            clientRepositoryItemLookUpEdit1.NullText = "";
            clientRepositoryItemLookUpEdit1.Columns.Clear();
            clientRepositoryItemLookUpEdit1.Columns.Add(new LookUpColumnInfo("ClientName", "Client"));
            clientRepositoryItemLookUpEdit1.Columns.Add(new LookUpColumnInfo("CountryName", "Country"));
        }
        /// <summary>
        /// The rows are wrapped in a BindingList so that adds and deletes in the grid change this
        /// list, which ValidateRow reads for its duplicate check. EditValueChanged is hooked on the
        /// repository item, so every in-cell lookup editor made from it reports a selection.
        /// </summary>
        private void fillOpsEntryGridControl(List<OperationsReport> operationsReports, List<Client> clients)
        {
            BindingList<OperationsReport> binding = new BindingList<OperationsReport>(operationsReports);
            OpsEntryGridControl.DataSource = binding;

            fillOpsEntryGridControl_Client(clients);

            gridView1.BestFitColumns();
            gridView1.LayoutChanged();

            clientRepositoryItemLookUpEdit1.EditValueChanged += ClientLookUpChanged;
        }

        /// <summary>
        /// The sender is the active in-cell LookUpEdit. GetSelectedDataRow returns the Client
        /// behind the chosen item, and its CountryName is copied into the Country column, which
        /// cannot be edited. For example, picking the client with Id 7 writes 7 into ClientId and
        /// that client's country name into CountryName.
        /// </summary>
        private void ClientLookUpChanged(object s, EventArgs e)
        {
            var lookUpEdit = s as DevExpress.XtraEditors.LookUpEdit;
            if (lookUpEdit == null) return;
            Client selectedClient = lookUpEdit.GetSelectedDataRow() as Client;
            if(selectedClient != null)
            {
                int rowHandle = opsEntryGridView.FocusedRowHandle;
                opsEntryGridView.SetRowCellValue(rowHandle, Country_OpsEntry, selectedClient.CountryName);
                opsEntryGridView.SetRowCellValue(rowHandle, Client_OpsEntry, selectedClient.Id);
            }          
        }
        /// <summary>
        /// Matches on the focused column's Name, such as "Client_OpsEntry", not on its FieldName,
        /// so renaming a column in the designer turns off its check. Client rejects null or any
        /// value that converts to 0 or below. The text cases reject null and "", but
        /// whitespace-only text passes, and Comments has no case.
        /// </summary>
        private void opsEntryGridView_ValidateEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            string fieldName = opsEntryGridView.FocusedColumn.Name;
            switch (fieldName)
            {
                case "Client_OpsEntry":
                    {
                        if (e.Value == null || Convert.ToDouble(e.Value) <= 0)
                        {
                            e.Valid = false;
                            e.ErrorText = "Client is required";
                        }
                    }
                    break;
                case "ActualRevenue_opsEntry":
                    {
                        if (e.Value == null || e.Value.ToString() == "")
                        {
                            e.Valid = false;
                            e.ErrorText = "Actual Revenue is required";
                        }
                    }
                    break;
                case "KeyActivitiesSummary_OpsEntry":
                    {

                        if (e.Value == null || e.Value.ToString() == "")
                        {
                            e.Valid = false;
                            e.ErrorText = "Key Activities Summary is required";
                        }
                    }
                    break;
                case "Issues_OpsEntry":
                    {

                        if (e.Value == null || e.Value.ToString() == "")
                        {
                            e.Valid = false;
                            e.ErrorText = "Issues is required";
                        }
                    }
                    break;
                case "Risks_OpsEntry":
                    {                       
                        if (e.Value == null || e.Value.ToString() == "")
                        {
                            e.Valid = false;
                            e.ErrorText = "Risks is required";
                        }
                    }
                    break;
                case "ActionsMitigations_OpsEntry":
                    {                       
                        if (e.Value == null || e.Value.ToString() == "")
                        {
                            e.Valid = false;
                            e.ErrorText = "Actions Mitigations is required";
                        }
                    }
                    break;
            }
        }
        // validateRow event. 

        private void opsEntryGridView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // Validate data. 
            OperationsReport row = (OperationsReport)e.Row;
            // Runs every check instead of stopping at the first failure. e.ErrorText ends up
            // holding only the last message, while errorText collects all of them, one per line,
            // and SetColumnError marks each failing column.
            string errorText = "";
            if (row.ClientId == 0)
            {
                e.Valid = false;
                e.ErrorText = "Client is required";
                this.opsEntryGridView.SetColumnError(this.Client_OpsEntry, e.ErrorText);
                errorText = errorText + e.ErrorText + "\n";
            }
            if (row.KeyActivitiesSummary == "" || row.KeyActivitiesSummary == null)
            {
                e.Valid = false;
                e.ErrorText = "Key Activities Summary is required";
                this.opsEntryGridView.SetColumnError(this.KeyActivitiesSummary_OpsEntry, e.ErrorText);
                errorText = errorText + e.ErrorText + "\n";
            }
            if (row.Issues == "" || row.Issues == null)
            {
                e.Valid = false;
                e.ErrorText = "Issues is required";
                this.opsEntryGridView.SetColumnError(this.Issues_OpsEntry, e.ErrorText);
                errorText = errorText + e.ErrorText + "\n";
            }
            if (row.Risks == "" || row.Risks == null)
            {
                e.Valid = false;
                e.ErrorText = "Risks is required";
                this.opsEntryGridView.SetColumnError(this.Risks_OpsEntry, e.ErrorText);
                errorText = errorText + e.ErrorText + "\n";
            }
            if (row.ActionsMitigations == "" || row.ActionsMitigations == null)
            {
                e.Valid = false;
                e.ErrorText = "Actions Mitigations is required";
                this.opsEntryGridView.SetColumnError(this.ActionsMitigations_OpsEntry, e.ErrorText);
                errorText = errorText + e.ErrorText + "\n";
            }
            // IsValidGUID receives the row and the whole bound list, and a false result is
            // reported as a duplicate client record. Actual revenue is checked only in the editor
            // handler, not here.
            if (!OperationsReportingRepository.IsValidGUID(row, (OpsEntryGridControl.DataSource as BindingList<OperationsReport>).ToList()))
            {
                e.Valid = false;
                e.ErrorText = "Client record already exists...";
                errorText = errorText + e.ErrorText + "\n";
            }
            // The panel appears only when a check failed. For example, empty Issues and Risks give
            // "Data is invalid, \nIssues is required\nRisks is required\n".
            if (errorText != "")
                ShowCustomErrorPanel(opsEntryGridView, "Data is invalid, \n" + errorText);

        }

        /// <summary>
        /// NoAction suppresses the grid's own message for an invalid row, so the custom panel from
        /// ValidateRow is the only feedback the user sees.
        /// </summary>
        private void opsEntryGridView_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }
        /// <summary>
        /// Builds a new ErrorPanel for each call and shows it over the view's client bounds,
        /// positioned at their bottom edge.
        /// </summary>
        internal static void ShowCustomErrorPanel(GridView gridView, string errorText)
        {
            DevExpress.XtraGrid.Views.Base.ErrorPanel errorPanel = new DevExpress.XtraGrid.Views.Base.ErrorPanel();
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo currentViewInfo = gridView.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
            var b = currentViewInfo.ClientBounds;
            errorPanel.ShowErrorPanel(gridView, errorText, b.Bottom, b);
        }
        /// <summary>
        /// Runs after a row has passed ValidateRow and been committed, and SetGUID runs before both
        /// the insert and the update. Id 0 marks a row never saved: Insert returns the new key,
        /// which is written to the object and to the grid cell. For example, a new row gets Id 42,
        /// and later edits to it go to Update with 42.
        /// </summary>
        private void opsEntryGridView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            OperationsReport row = (OperationsReport)e.Row;
            if (row == null) return;
            OperationsReportingRepository sql = new OperationsReportingRepository();
            sql.SetGUID(row);
            if (row.Id == 0)
            {
                row.Id = sql.Insert(row);
                opsEntryGridView.SetRowCellValue(e.RowHandle, "Id", row.Id);
            }
            else
                sql.Update(row);
        }
        /// <summary>
        /// Fires before the grid removes the row and sends the row's Id to the repository's Delete.
        /// </summary>
        private void opsEntryGridView_RowDeleting(object sender, DevExpress.Data.RowDeletedEventArgs e)
        {
            OperationsReport row =  (OperationsReport)opsEntryGridView.GetRow(e.RowHandle);
            OperationsReportingRepository sql = new OperationsReportingRepository();
            sql.Delete(row.Id);
        }
    }
}
