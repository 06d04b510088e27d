namespace NorvaVik.Apps.Weekly_Reports.UI_Components
{
    partial class Clients_Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ClientsGridControl = new DevExpress.XtraGrid.GridControl();
            this.clientsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Id_Clients = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Country_Clients = new DevExpress.XtraGrid.Columns.GridColumn();
            this.countryRepositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ClientName_Clients = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ClientsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryRepositoryItemLookUpEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // ClientsGridControl
            // 
            this.ClientsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientsGridControl.Location = new System.Drawing.Point(0, 0);
            this.ClientsGridControl.MainView = this.clientsGridView;
            this.ClientsGridControl.Name = "ClientsGridControl";
            this.ClientsGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.countryRepositoryItemLookUpEdit1});
            this.ClientsGridControl.Size = new System.Drawing.Size(484, 411);
            this.ClientsGridControl.TabIndex = 0;
            this.ClientsGridControl.UseEmbeddedNavigator = true;
            this.ClientsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.clientsGridView});
            // 
            // clientsGridView
            // 
            this.clientsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Id_Clients,
            this.Country_Clients,
            this.ClientName_Clients});
            this.clientsGridView.GridControl = this.ClientsGridControl;
            this.clientsGridView.Name = "clientsGridView";
            this.clientsGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.clientsGridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.clientsGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.clientsGridView.OptionsView.ShowErrorPanel = DevExpress.Utils.DefaultBoolean.True;
            // 
            // Id_Clients
            // 
            this.Id_Clients.Caption = "Id";
            this.Id_Clients.FieldName = "Id";
            this.Id_Clients.Name = "Id_Clients";
            // 
            // Country_Clients
            // 
            this.Country_Clients.Caption = "Country";
            this.Country_Clients.ColumnEdit = this.countryRepositoryItemLookUpEdit1;
            this.Country_Clients.FieldName = "CountryID";
            this.Country_Clients.Name = "Country_Clients";
            this.Country_Clients.Visible = true;
            this.Country_Clients.VisibleIndex = 0;
            this.Country_Clients.Width = 120;
            // 
            // countryRepositoryItemLookUpEdit1
            // 
            this.countryRepositoryItemLookUpEdit1.AutoHeight = false;
            this.countryRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.countryRepositoryItemLookUpEdit1.Name = "countryRepositoryItemLookUpEdit1";
            // 
            // ClientName_Clients
            // 
            this.ClientName_Clients.Caption = "Client Name";
            this.ClientName_Clients.FieldName = "ClientName";
            this.ClientName_Clients.Name = "ClientName_Clients";
            this.ClientName_Clients.Visible = true;
            this.ClientName_Clients.VisibleIndex = 1;
            this.ClientName_Clients.Width = 250;
            // 
            // Clients_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 411);
            this.Controls.Add(this.ClientsGridControl);
            this.Name = "Clients_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Clients";
            this.Load += new System.EventHandler(this.Clients_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ClientsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryRepositoryItemLookUpEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl ClientsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView clientsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn Id_Clients;
        private DevExpress.XtraGrid.Columns.GridColumn Country_Clients;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit countryRepositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn ClientName_Clients;
    }
}
