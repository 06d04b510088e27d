namespace NorvaVik.Apps.Weekly_Reports.UI_Components
{
    partial class Comp_MonthlyRevenue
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
            this.MonthlyGridControl = new DevExpress.XtraGrid.GridControl();
            this.monthlyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Id_Monthly = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Country_Monthly = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Client_Monthly = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Month_Monthly = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Year_Monthly = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ForecastedRevenue_Monthly = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BudgetABP_Monthly = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PreviousYearActualRevenue_Monthly = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Comments_Monthly = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clientRepositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.CommentsRepositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthlyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthlyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommentsRepositoryItemMemoEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // MonthlyGridControl
            // 
            this.MonthlyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MonthlyGridControl.Location = new System.Drawing.Point(0, 0);
            this.MonthlyGridControl.MainView = this.monthlyGridView;
            this.MonthlyGridControl.Name = "MonthlyGridControl";
            this.MonthlyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.clientRepositoryItemLookUpEdit1,
            this.CommentsRepositoryItemMemoEdit1});
            this.MonthlyGridControl.Size = new System.Drawing.Size(826, 628);
            this.MonthlyGridControl.TabIndex = 0;
            this.MonthlyGridControl.UseEmbeddedNavigator = true;
            this.MonthlyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.monthlyGridView});
            // 
            // monthlyGridView
            // 
            this.monthlyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Id_Monthly,
            this.Country_Monthly,
            this.Client_Monthly,
            this.Month_Monthly,
            this.Year_Monthly,
            this.ForecastedRevenue_Monthly,
            this.BudgetABP_Monthly,
            this.PreviousYearActualRevenue_Monthly,
            this.Comments_Monthly});
            this.monthlyGridView.GridControl = this.MonthlyGridControl;
            this.monthlyGridView.Name = "monthlyGridView";
            this.monthlyGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.monthlyGridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.monthlyGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.monthlyGridView.OptionsView.RowAutoHeight = true;
            this.monthlyGridView.OptionsView.ShowErrorPanel = DevExpress.Utils.DefaultBoolean.True;
            // 
            // Id_Monthly
            // 
            this.Id_Monthly.Caption = "Id";
            this.Id_Monthly.FieldName = "Id";
            this.Id_Monthly.Name = "Id_Monthly";
            // 
            // Country_Monthly
            // 
            this.Country_Monthly.AppearanceCell.BackColor = System.Drawing.SystemColors.Control;
            this.Country_Monthly.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.Country_Monthly.AppearanceCell.Options.UseBackColor = true;
            this.Country_Monthly.AppearanceCell.Options.UseForeColor = true;
            this.Country_Monthly.Caption = "Country";
            this.Country_Monthly.FieldName = "CountryName";
            this.Country_Monthly.MaxWidth = 120;
            this.Country_Monthly.Name = "Country_Monthly";
            this.Country_Monthly.OptionsColumn.AllowEdit = false;
            this.Country_Monthly.Visible = true;
            this.Country_Monthly.VisibleIndex = 0;
            // 
            // Client_Monthly
            // 
            this.Client_Monthly.Caption = "Client";
            this.Client_Monthly.ColumnEdit = this.clientRepositoryItemLookUpEdit1;
            this.Client_Monthly.FieldName = "ClientId";
            this.Client_Monthly.MaxWidth = 120;
            this.Client_Monthly.Name = "Client_Monthly";
            this.Client_Monthly.Visible = true;
            this.Client_Monthly.VisibleIndex = 1;
            // 
            // clientRepositoryItemLookUpEdit1
            // 
            this.clientRepositoryItemLookUpEdit1.AutoHeight = false;
            this.clientRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clientRepositoryItemLookUpEdit1.Name = "clientRepositoryItemLookUpEdit1";
            // 
            // Month_Monthly
            // 
            this.Month_Monthly.Caption = "Month";
            this.Month_Monthly.FieldName = "Month";
            this.Month_Monthly.Name = "Month_Monthly";
            this.Month_Monthly.Visible = true;
            this.Month_Monthly.VisibleIndex = 2;
            // 
            // Year_Monthly
            // 
            this.Year_Monthly.Caption = "Year";
            this.Year_Monthly.FieldName = "Year";
            this.Year_Monthly.Name = "Year_Monthly";
            this.Year_Monthly.Visible = true;
            this.Year_Monthly.VisibleIndex = 3;
            // 
            // ForecastedRevenue_Monthly
            // 
            this.ForecastedRevenue_Monthly.Caption = "Forecasted Revenue";
            this.ForecastedRevenue_Monthly.DisplayFormat.FormatString = "n2";
            this.ForecastedRevenue_Monthly.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ForecastedRevenue_Monthly.FieldName = "ForecastedRevenue";
            this.ForecastedRevenue_Monthly.Name = "ForecastedRevenue_Monthly";
            this.ForecastedRevenue_Monthly.Visible = true;
            this.ForecastedRevenue_Monthly.VisibleIndex = 4;
            // 
            // BudgetABP_Monthly
            // 
            this.BudgetABP_Monthly.Caption = "Budget ABP";
            this.BudgetABP_Monthly.DisplayFormat.FormatString = "n2";
            this.BudgetABP_Monthly.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BudgetABP_Monthly.FieldName = "Budget_ABP";
            this.BudgetABP_Monthly.Name = "BudgetABP_Monthly";
            this.BudgetABP_Monthly.Visible = true;
            this.BudgetABP_Monthly.VisibleIndex = 5;
            // 
            // PreviousYearActualRevenue_Monthly
            // 
            this.PreviousYearActualRevenue_Monthly.Caption = "Previous Year Actual Revenue";
            this.PreviousYearActualRevenue_Monthly.DisplayFormat.FormatString = "n2";
            this.PreviousYearActualRevenue_Monthly.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PreviousYearActualRevenue_Monthly.FieldName = "Previous_Year_Actual_Revenue";
            this.PreviousYearActualRevenue_Monthly.Name = "PreviousYearActualRevenue_Monthly";
            this.PreviousYearActualRevenue_Monthly.Visible = true;
            this.PreviousYearActualRevenue_Monthly.VisibleIndex = 6;
            // 
            // Comments_Monthly
            // 
            this.Comments_Monthly.Caption = "Comments";
            this.Comments_Monthly.ColumnEdit = this.CommentsRepositoryItemMemoEdit1;
            this.Comments_Monthly.FieldName = "Comments";
            this.Comments_Monthly.Name = "Comments_Monthly";
            this.Comments_Monthly.Visible = true;
            this.Comments_Monthly.VisibleIndex = 7;
            // 
            // CommentsRepositoryItemMemoEdit1
            // 
            this.CommentsRepositoryItemMemoEdit1.Name = "CommentsRepositoryItemMemoEdit1";
            // 
            // Comp_MonthlyRevenue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MonthlyGridControl);
            this.Name = "Comp_MonthlyRevenue";
            this.Size = new System.Drawing.Size(826, 628);
            this.Load += new System.EventHandler(this.Comp_MonthlyRevenue_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MonthlyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthlyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommentsRepositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl MonthlyGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView monthlyGridView;
        private DevExpress.XtraGrid.Columns.GridColumn Id_Monthly;
        private DevExpress.XtraGrid.Columns.GridColumn Country_Monthly;
        private DevExpress.XtraGrid.Columns.GridColumn Client_Monthly;
        private DevExpress.XtraGrid.Columns.GridColumn Month_Monthly;
        private DevExpress.XtraGrid.Columns.GridColumn Year_Monthly;
        private DevExpress.XtraGrid.Columns.GridColumn ForecastedRevenue_Monthly;
        private DevExpress.XtraGrid.Columns.GridColumn BudgetABP_Monthly;
        private DevExpress.XtraGrid.Columns.GridColumn PreviousYearActualRevenue_Monthly;
        private DevExpress.XtraGrid.Columns.GridColumn Comments_Monthly;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit clientRepositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit CommentsRepositoryItemMemoEdit1;
    }
}
