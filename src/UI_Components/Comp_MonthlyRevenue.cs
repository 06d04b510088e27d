using NorvaVik.Apps.Weekly_Reports.Data;
using NorvaVik.Apps.Weekly_Reports.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace NorvaVik.Apps.Weekly_Reports.UI_Components
{
    /// <summary>
    /// Monthly revenue forecasts per client, added, edited and deleted in one grid.
    /// </summary>
    public partial class Comp_MonthlyRevenue : UserControl
    {
        public Comp_MonthlyRevenue()
        {
            InitializeComponent();
            monthlyGridView.ValidateRow += monthlyGridView_ValidateRow;
            monthlyGridView.InvalidRowException += monthlyGridView_InvalidRowException;
            monthlyGridView.RowUpdated += monthlyGridView_RowUpdated;
            monthlyGridView.RowDeleting += monthlyGridView_RowDeleting;

            // When the client list changes elsewhere, the lookup is rebuilt so new or renamed
            // clients appear without reopening the control.
            AppEvents.ClientsChanged += ReloadClientsLookup;
        }

        private void ReloadClientsLookup()
        {
            fillMonthlyGridControl_Client(new ClientRepository().GetAll());
        }

        private void Comp_MonthlyRevenue_Load(object sender, EventArgs e)
        {
            // New forecasts are entered through the new item row at the bottom of the grid.
            MonthlyGridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            MonthlyGridControl.EmbeddedNavigator.Buttons.Remove.Visible = true;
            MonthlyGridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            MonthlyGridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            MonthlyGridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;

            BindingList<MonthlyForecast> binding = new BindingList<MonthlyForecast>(new MonthlyForecastRepository().GetAll());
            // A new row starts from the empty forecast: empty texts and zero amounts.
            binding.AddingNew += (s, ev) => ev.NewObject = new MonthlyForecast().createEmptyObject();
            MonthlyGridControl.DataSource = binding;

            fillMonthlyGridControl_Client(new ClientRepository().GetAll());

            clientRepositoryItemLookUpEdit1.EditValueChanged += ClientLookUpChanged;
        }

        private void fillMonthlyGridControl_Client(List<Client> clients)
        {
            // The lookup displays ClientName but stores the client Id in the ClientId field.
            clientRepositoryItemLookUpEdit1.DataSource = clients;
            clientRepositoryItemLookUpEdit1.DisplayMember = "ClientName";
            clientRepositoryItemLookUpEdit1.ValueMember = "Id";
            clientRepositoryItemLookUpEdit1.NullText = "";
        }

        private void ClientLookUpChanged(object s, EventArgs e)
        {
            var lookUpEdit = s as DevExpress.XtraEditors.LookUpEdit;
            if (lookUpEdit == null) return;
            Client selectedClient = lookUpEdit.GetSelectedDataRow() as Client;
            if (selectedClient != null)
            {
                int rowHandle = monthlyGridView.FocusedRowHandle;
                // The country is copied from the chosen client because the Country column cannot
                // be edited.
                monthlyGridView.SetRowCellValue(rowHandle, Country_Monthly, selectedClient.CountryName);
                monthlyGridView.SetRowCellValue(rowHandle, Client_Monthly, selectedClient.Id);
            }
        }

        private void monthlyGridView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            MonthlyForecast row = (MonthlyForecast)e.Row;
            string errorText = "";
            // Client, month and year make the forecast's key.
            if (row.ClientId == 0)
            {
                e.Valid = false;
                e.ErrorText = "Client is required";
                errorText = errorText + e.ErrorText + "\n";
            }
            if (string.IsNullOrWhiteSpace(row.Month))
            {
                e.Valid = false;
                e.ErrorText = "Month is required";
                errorText = errorText + e.ErrorText + "\n";
            }
            if (string.IsNullOrWhiteSpace(row.Year))
            {
                e.Valid = false;
                e.ErrorText = "Year is required";
                errorText = errorText + e.ErrorText + "\n";
            }
            if (!MonthlyForecastRepository.IsValidGUID(row, (MonthlyGridControl.DataSource as BindingList<MonthlyForecast>).ToList()))
            {
                e.Valid = false;
                e.ErrorText = "Forecast for this client, month and year already exists...";
                errorText = errorText + e.ErrorText + "\n";
            }
            if (errorText != "")
                Comp_OperationsReport.ShowCustomErrorPanel(monthlyGridView, "Data is invalid, \n" + errorText);
        }

        private void monthlyGridView_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // The error panel tells what is wrong; the row stays in edit mode.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void monthlyGridView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            MonthlyForecast row = (MonthlyForecast)e.Row;
            if (row == null) return;
            MonthlyForecastRepository sql = new MonthlyForecastRepository();
            sql.SetGUID(row);
            // An Id of 0 marks a forecast that has never been stored.
            if (row.Id == 0)
            {
                row.Id = sql.Insert(row);
                monthlyGridView.SetRowCellValue(e.RowHandle, "Id", row.Id);
            }
            else
                sql.Update(row);
        }

        private void monthlyGridView_RowDeleting(object sender, DevExpress.Data.RowDeletedEventArgs e)
        {
            MonthlyForecast row = (MonthlyForecast)monthlyGridView.GetRow(e.RowHandle);
            new MonthlyForecastRepository().Delete(row.Id);
        }
    }
}
