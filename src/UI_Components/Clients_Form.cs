using NorvaVik.Apps.Weekly_Reports.Data;
using NorvaVik.Apps.Weekly_Reports.Models;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace NorvaVik.Apps.Weekly_Reports.UI_Components
{
    /// <summary>
    /// Modal editor of the client list. Every stored change raises AppEvents.ClientsChanged, so the
    /// report screens' client lookups follow it.
    /// </summary>
    public partial class Clients_Form : Form
    {
        public Clients_Form()
        {
            InitializeComponent();
            clientsGridView.ValidateRow += clientsGridView_ValidateRow;
            clientsGridView.InvalidRowException += clientsGridView_InvalidRowException;
            clientsGridView.RowUpdated += clientsGridView_RowUpdated;
            clientsGridView.RowDeleting += clientsGridView_RowDeleting;
        }

        private void Clients_Form_Load(object sender, EventArgs e)
        {
            // New clients are entered through the new item row at the bottom of the grid.
            ClientsGridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            ClientsGridControl.EmbeddedNavigator.Buttons.Remove.Visible = true;
            ClientsGridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            ClientsGridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            ClientsGridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;

            // The lookup displays CountryName but stores the country Id in the CountryID field.
            countryRepositoryItemLookUpEdit1.DataSource = new CountryRepository().GetAll();
            countryRepositoryItemLookUpEdit1.DisplayMember = "CountryName";
            countryRepositoryItemLookUpEdit1.ValueMember = "Id";
            countryRepositoryItemLookUpEdit1.NullText = "";

            ClientsGridControl.DataSource = new BindingList<Client>(new ClientRepository().GetAll());
            clientsGridView.BestFitColumns();
        }

        private void clientsGridView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            Client row = (Client)e.Row;
            string errorText = "";
            if (string.IsNullOrWhiteSpace(row.ClientName))
            {
                e.Valid = false;
                e.ErrorText = "Client Name is required";
                errorText = errorText + e.ErrorText + "\n";
            }
            if (row.CountryID == 0)
            {
                e.Valid = false;
                e.ErrorText = "Country is required";
                errorText = errorText + e.ErrorText + "\n";
            }
            // Country and name make a client's key, so the same name may stand in two countries.
            if (!ClientRepository.IsValidGUID(row, (ClientsGridControl.DataSource as BindingList<Client>).ToList()))
            {
                e.Valid = false;
                e.ErrorText = "Client already exists in this country...";
                errorText = errorText + e.ErrorText + "\n";
            }
            if (errorText != "")
                Comp_OperationsReport.ShowCustomErrorPanel(clientsGridView, "Data is invalid, \n" + errorText);
        }

        private void clientsGridView_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // The error panel tells what is wrong; the row stays in edit mode.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void clientsGridView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            Client row = (Client)e.Row;
            if (row == null) return;
            ClientRepository sql = new ClientRepository();
            sql.SetGUID(row);
            // An Id of 0 marks a client that has never been stored.
            if (row.Id == 0)
            {
                row.Id = sql.Insert(row);
                clientsGridView.SetRowCellValue(e.RowHandle, "Id", row.Id);
            }
            else
                sql.Update(row);
            AppEvents.RaiseClientsChanged();
        }

        private void clientsGridView_RowDeleting(object sender, DevExpress.Data.RowDeletedEventArgs e)
        {
            Client row = (Client)clientsGridView.GetRow(e.RowHandle);
            new ClientRepository().Delete(row.Id);
            AppEvents.RaiseClientsChanged();
        }
    }
}
