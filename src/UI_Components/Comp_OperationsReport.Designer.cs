namespace NorvaVik.Apps.Weekly_Reports.UI_Components
{
    partial class Comp_OperationsReport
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.currentWeekReportTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.OpsEntryGridControl = new DevExpress.XtraGrid.GridControl();
            this.opsEntryGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Id_OpsEntry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Country_OpsEntry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Client_OpsEntry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clientRepositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ActualRevenue_opsEntry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KeyActivitiesSummary_OpsEntry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KeyActivitiesSummaryRepositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.Issues_OpsEntry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IssuesRepositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.Risks_OpsEntry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RisksRepositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.ActionsMitigations_OpsEntry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AM_RepositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.Comments_OpsEntry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CommentsRepositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.reportsHistoryTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.historyWeeksGridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Title = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReportDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.opsHistoryGridControl = new DevExpress.XtraGrid.GridControl();
            this.historyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.idGridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CountryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ClientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ActualRevenue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KeyActivitiesSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KeyActivitiesSummaryMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.Issues = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IssuesMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.Risks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RisksMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.ActionsMitigations = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ActionsMitigationsMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.Comments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CommentsMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.WeekId_OpsEntry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.currentWeekReportTabPage.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpsEntryGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opsEntryGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientRepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KeyActivitiesSummaryRepositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssuesRepositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RisksRepositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AM_RepositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommentsRepositoryItemMemoEdit1)).BeginInit();
            this.reportsHistoryTabPage.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.historyWeeksGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opsHistoryGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KeyActivitiesSummaryMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssuesMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RisksMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionsMitigationsMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommentsMemoEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(826, 628);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 96);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.currentWeekReportTabPage;
            this.xtraTabControl1.Size = new System.Drawing.Size(820, 529);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.currentWeekReportTabPage,
            this.reportsHistoryTabPage});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // currentWeekReportTabPage
            // 
            this.currentWeekReportTabPage.Controls.Add(this.tableLayoutPanel5);
            this.currentWeekReportTabPage.Name = "currentWeekReportTabPage";
            this.currentWeekReportTabPage.Size = new System.Drawing.Size(814, 501);
            this.currentWeekReportTabPage.Text = "Current Week Report";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.OpsEntryGridControl, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(814, 501);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(20, 15, 0, 0);
            this.panel1.Size = new System.Drawing.Size(808, 29);
            this.panel1.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(23, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Please Fill Weekly Report";
            // 
            // OpsEntryGridControl
            // 
            this.OpsEntryGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OpsEntryGridControl.Location = new System.Drawing.Point(3, 38);
            this.OpsEntryGridControl.MainView = this.opsEntryGridView;
            this.OpsEntryGridControl.Name = "OpsEntryGridControl";
            this.OpsEntryGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.clientRepositoryItemLookUpEdit1,
            this.KeyActivitiesSummaryRepositoryItemMemoEdit1,
            this.IssuesRepositoryItemMemoEdit1,
            this.RisksRepositoryItemMemoEdit1,
            this.AM_RepositoryItemMemoEdit1,
            this.CommentsRepositoryItemMemoEdit1});
            this.OpsEntryGridControl.Size = new System.Drawing.Size(808, 385);
            this.OpsEntryGridControl.TabIndex = 5;
            this.OpsEntryGridControl.UseEmbeddedNavigator = true;
            this.OpsEntryGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.opsEntryGridView});
            // 
            // opsEntryGridView
            // 
            this.opsEntryGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Id_OpsEntry,
            this.Country_OpsEntry,
            this.Client_OpsEntry,
            this.ActualRevenue_opsEntry,
            this.KeyActivitiesSummary_OpsEntry,
            this.Issues_OpsEntry,
            this.Risks_OpsEntry,
            this.ActionsMitigations_OpsEntry,
            this.Comments_OpsEntry,
            this.WeekId_OpsEntry});
            this.opsEntryGridView.GridControl = this.OpsEntryGridControl;
            this.opsEntryGridView.Name = "opsEntryGridView";
            this.opsEntryGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.opsEntryGridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.opsEntryGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.opsEntryGridView.OptionsView.RowAutoHeight = true;
            this.opsEntryGridView.OptionsView.ShowErrorPanel = DevExpress.Utils.DefaultBoolean.True;
            // 
            // Id_OpsEntry
            // 
            this.Id_OpsEntry.Caption = "Id";
            this.Id_OpsEntry.FieldName = "Id";
            this.Id_OpsEntry.Name = "Id_OpsEntry";
            // 
            // Country_OpsEntry
            // 
            this.Country_OpsEntry.AppearanceCell.BackColor = System.Drawing.SystemColors.Control;
            this.Country_OpsEntry.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.Country_OpsEntry.AppearanceCell.Options.UseBackColor = true;
            this.Country_OpsEntry.AppearanceCell.Options.UseForeColor = true;
            this.Country_OpsEntry.Caption = "Country";
            this.Country_OpsEntry.FieldName = "CountryName";
            this.Country_OpsEntry.MaxWidth = 90;
            this.Country_OpsEntry.Name = "Country_OpsEntry";
            this.Country_OpsEntry.OptionsColumn.AllowEdit = false;
            this.Country_OpsEntry.Visible = true;
            this.Country_OpsEntry.VisibleIndex = 0;
            this.Country_OpsEntry.Width = 60;
            // 
            // Client_OpsEntry
            // 
            this.Client_OpsEntry.Caption = "Client";
            this.Client_OpsEntry.ColumnEdit = this.clientRepositoryItemLookUpEdit1;
            this.Client_OpsEntry.FieldName = "ClientId";
            this.Client_OpsEntry.MaxWidth = 90;
            this.Client_OpsEntry.Name = "Client_OpsEntry";
            this.Client_OpsEntry.Visible = true;
            this.Client_OpsEntry.VisibleIndex = 1;
            // 
            // clientRepositoryItemLookUpEdit1
            // 
            this.clientRepositoryItemLookUpEdit1.AutoHeight = false;
            this.clientRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clientRepositoryItemLookUpEdit1.Name = "clientRepositoryItemLookUpEdit1";
            // 
            // ActualRevenue_opsEntry
            // 
            this.ActualRevenue_opsEntry.Caption = "Actual Revenue";
            this.ActualRevenue_opsEntry.DisplayFormat.FormatString = "n2";
            this.ActualRevenue_opsEntry.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ActualRevenue_opsEntry.FieldName = "ActualRevenue";
            this.ActualRevenue_opsEntry.MaxWidth = 90;
            this.ActualRevenue_opsEntry.Name = "ActualRevenue_opsEntry";
            this.ActualRevenue_opsEntry.Visible = true;
            this.ActualRevenue_opsEntry.VisibleIndex = 2;
            // 
            // KeyActivitiesSummary_OpsEntry
            // 
            this.KeyActivitiesSummary_OpsEntry.Caption = "Key Activities Summary";
            this.KeyActivitiesSummary_OpsEntry.ColumnEdit = this.KeyActivitiesSummaryRepositoryItemMemoEdit1;
            this.KeyActivitiesSummary_OpsEntry.FieldName = "KeyActivitiesSummary";
            this.KeyActivitiesSummary_OpsEntry.Name = "KeyActivitiesSummary_OpsEntry";
            this.KeyActivitiesSummary_OpsEntry.Visible = true;
            this.KeyActivitiesSummary_OpsEntry.VisibleIndex = 3;
            // 
            // KeyActivitiesSummaryRepositoryItemMemoEdit1
            // 
            this.KeyActivitiesSummaryRepositoryItemMemoEdit1.Name = "KeyActivitiesSummaryRepositoryItemMemoEdit1";
            // 
            // Issues_OpsEntry
            // 
            this.Issues_OpsEntry.Caption = "Issues";
            this.Issues_OpsEntry.ColumnEdit = this.IssuesRepositoryItemMemoEdit1;
            this.Issues_OpsEntry.FieldName = "Issues";
            this.Issues_OpsEntry.Name = "Issues_OpsEntry";
            this.Issues_OpsEntry.Visible = true;
            this.Issues_OpsEntry.VisibleIndex = 4;
            // 
            // IssuesRepositoryItemMemoEdit1
            // 
            this.IssuesRepositoryItemMemoEdit1.Name = "IssuesRepositoryItemMemoEdit1";
            // 
            // Risks_OpsEntry
            // 
            this.Risks_OpsEntry.Caption = "Risks";
            this.Risks_OpsEntry.ColumnEdit = this.RisksRepositoryItemMemoEdit1;
            this.Risks_OpsEntry.FieldName = "Risks";
            this.Risks_OpsEntry.Name = "Risks_OpsEntry";
            this.Risks_OpsEntry.Visible = true;
            this.Risks_OpsEntry.VisibleIndex = 5;
            // 
            // RisksRepositoryItemMemoEdit1
            // 
            this.RisksRepositoryItemMemoEdit1.Name = "RisksRepositoryItemMemoEdit1";
            // 
            // ActionsMitigations_OpsEntry
            // 
            this.ActionsMitigations_OpsEntry.Caption = "Actions Mitigations";
            this.ActionsMitigations_OpsEntry.ColumnEdit = this.AM_RepositoryItemMemoEdit1;
            this.ActionsMitigations_OpsEntry.FieldName = "ActionsMitigations";
            this.ActionsMitigations_OpsEntry.Name = "ActionsMitigations_OpsEntry";
            this.ActionsMitigations_OpsEntry.Visible = true;
            this.ActionsMitigations_OpsEntry.VisibleIndex = 6;
            // 
            // AM_RepositoryItemMemoEdit1
            // 
            this.AM_RepositoryItemMemoEdit1.Name = "AM_RepositoryItemMemoEdit1";
            // 
            // Comments_OpsEntry
            // 
            this.Comments_OpsEntry.Caption = "Comments";
            this.Comments_OpsEntry.ColumnEdit = this.CommentsRepositoryItemMemoEdit1;
            this.Comments_OpsEntry.FieldName = "Comments";
            this.Comments_OpsEntry.Name = "Comments_OpsEntry";
            this.Comments_OpsEntry.Visible = true;
            this.Comments_OpsEntry.VisibleIndex = 7;
            // 
            // CommentsRepositoryItemMemoEdit1
            // 
            this.CommentsRepositoryItemMemoEdit1.Name = "CommentsRepositoryItemMemoEdit1";
            // 
            // reportsHistoryTabPage
            // 
            this.reportsHistoryTabPage.Controls.Add(this.tableLayoutPanel2);
            this.reportsHistoryTabPage.Name = "reportsHistoryTabPage";
            this.reportsHistoryTabPage.Size = new System.Drawing.Size(814, 501);
            this.reportsHistoryTabPage.Text = "History";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(814, 501);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.historyWeeksGridControl1, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 495F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(194, 495);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // historyWeeksGridControl1
            // 
            this.historyWeeksGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historyWeeksGridControl1.Location = new System.Drawing.Point(3, 3);
            this.historyWeeksGridControl1.MainView = this.gridView1;
            this.historyWeeksGridControl1.Name = "historyWeeksGridControl1";
            this.historyWeeksGridControl1.Size = new System.Drawing.Size(188, 489);
            this.historyWeeksGridControl1.TabIndex = 1;
            this.historyWeeksGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Id,
            this.Title,
            this.ReportDate});
            this.gridView1.GridControl = this.historyWeeksGridControl1;
            this.gridView1.GroupCount = 1;
            this.gridView1.Name = "gridView1";
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.ReportDate, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView1_FocusedRowObjectChanged);
            // 
            // Id
            // 
            this.Id.Caption = "Id";
            this.Id.FieldName = "Id";
            this.Id.Name = "Id";
            // 
            // Title
            // 
            this.Title.Caption = "Select Week";
            this.Title.FieldName = "Title";
            this.Title.Name = "Title";
            this.Title.OptionsColumn.AllowEdit = false;
            this.Title.Visible = true;
            this.Title.VisibleIndex = 0;
            // 
            // ReportDate
            // 
            this.ReportDate.Caption = "Report Date";
            this.ReportDate.FieldName = "ReportDate";
            this.ReportDate.Name = "ReportDate";
            this.ReportDate.OptionsColumn.AllowEdit = false;
            this.ReportDate.Visible = true;
            this.ReportDate.VisibleIndex = 1;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.opsHistoryGridControl, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(203, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(608, 495);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 13F);
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(217, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "Selected Week History";
            // 
            // opsHistoryGridControl
            // 
            this.opsHistoryGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opsHistoryGridControl.Location = new System.Drawing.Point(3, 33);
            this.opsHistoryGridControl.MainView = this.historyGridView;
            this.opsHistoryGridControl.Name = "opsHistoryGridControl";
            this.opsHistoryGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.KeyActivitiesSummaryMemoEdit1,
            this.IssuesMemoEdit1,
            this.RisksMemoEdit1,
            this.ActionsMitigationsMemoEdit1,
            this.CommentsMemoEdit1});
            this.opsHistoryGridControl.Size = new System.Drawing.Size(602, 384);
            this.opsHistoryGridControl.TabIndex = 1;
            this.opsHistoryGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.historyGridView});
            // 
            // historyGridView
            // 
            this.historyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.idGridColumn1,
            this.CountryName,
            this.ClientName,
            this.ActualRevenue,
            this.KeyActivitiesSummary,
            this.Issues,
            this.Risks,
            this.ActionsMitigations,
            this.Comments});
            this.historyGridView.GridControl = this.opsHistoryGridControl;
            this.historyGridView.Name = "historyGridView";
            this.historyGridView.OptionsView.RowAutoHeight = true;
            this.historyGridView.RowHeight = 0;
            // 
            // idGridColumn1
            // 
            this.idGridColumn1.Caption = "Id";
            this.idGridColumn1.FieldName = "Id";
            this.idGridColumn1.Name = "idGridColumn1";
            // 
            // CountryName
            // 
            this.CountryName.AppearanceCell.BackColor = System.Drawing.SystemColors.Control;
            this.CountryName.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.CountryName.AppearanceCell.Options.UseBackColor = true;
            this.CountryName.AppearanceCell.Options.UseForeColor = true;
            this.CountryName.Caption = "Country";
            this.CountryName.FieldName = "CountryName";
            this.CountryName.Name = "CountryName";
            this.CountryName.OptionsColumn.AllowEdit = false;
            this.CountryName.Visible = true;
            this.CountryName.VisibleIndex = 0;
            this.CountryName.Width = 73;
            // 
            // ClientName
            // 
            this.ClientName.Caption = "Client";
            this.ClientName.FieldName = "ClientName";
            this.ClientName.Name = "ClientName";
            this.ClientName.OptionsColumn.AllowEdit = false;
            this.ClientName.Visible = true;
            this.ClientName.VisibleIndex = 1;
            this.ClientName.Width = 90;
            // 
            // ActualRevenue
            // 
            this.ActualRevenue.Caption = "Actual Revenue";
            this.ActualRevenue.DisplayFormat.FormatString = "n2";
            this.ActualRevenue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ActualRevenue.FieldName = "ActualRevenue";
            this.ActualRevenue.Name = "ActualRevenue";
            this.ActualRevenue.OptionsColumn.AllowEdit = false;
            this.ActualRevenue.Visible = true;
            this.ActualRevenue.VisibleIndex = 2;
            this.ActualRevenue.Width = 73;
            // 
            // KeyActivitiesSummary
            // 
            this.KeyActivitiesSummary.Caption = "Key Activities Summary";
            this.KeyActivitiesSummary.ColumnEdit = this.KeyActivitiesSummaryMemoEdit1;
            this.KeyActivitiesSummary.FieldName = "KeyActivitiesSummary";
            this.KeyActivitiesSummary.Name = "KeyActivitiesSummary";
            this.KeyActivitiesSummary.OptionsColumn.AllowEdit = false;
            this.KeyActivitiesSummary.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.True;
            this.KeyActivitiesSummary.Visible = true;
            this.KeyActivitiesSummary.VisibleIndex = 3;
            this.KeyActivitiesSummary.Width = 69;
            // 
            // KeyActivitiesSummaryMemoEdit1
            // 
            this.KeyActivitiesSummaryMemoEdit1.Name = "KeyActivitiesSummaryMemoEdit1";
            // 
            // Issues
            // 
            this.Issues.Caption = "Issues";
            this.Issues.ColumnEdit = this.IssuesMemoEdit1;
            this.Issues.FieldName = "Issues";
            this.Issues.Name = "Issues";
            this.Issues.OptionsColumn.AllowEdit = false;
            this.Issues.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.True;
            this.Issues.Visible = true;
            this.Issues.VisibleIndex = 4;
            this.Issues.Width = 69;
            // 
            // IssuesMemoEdit1
            // 
            this.IssuesMemoEdit1.Name = "IssuesMemoEdit1";
            // 
            // Risks
            // 
            this.Risks.Caption = "Risks";
            this.Risks.ColumnEdit = this.RisksMemoEdit1;
            this.Risks.FieldName = "Risks";
            this.Risks.Name = "Risks";
            this.Risks.OptionsColumn.AllowEdit = false;
            this.Risks.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.True;
            this.Risks.Visible = true;
            this.Risks.VisibleIndex = 5;
            this.Risks.Width = 69;
            // 
            // RisksMemoEdit1
            // 
            this.RisksMemoEdit1.Name = "RisksMemoEdit1";
            // 
            // ActionsMitigations
            // 
            this.ActionsMitigations.Caption = "Actions Mitigations";
            this.ActionsMitigations.ColumnEdit = this.ActionsMitigationsMemoEdit1;
            this.ActionsMitigations.FieldName = "ActionsMitigations";
            this.ActionsMitigations.Name = "ActionsMitigations";
            this.ActionsMitigations.OptionsColumn.AllowEdit = false;
            this.ActionsMitigations.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.True;
            this.ActionsMitigations.Visible = true;
            this.ActionsMitigations.VisibleIndex = 6;
            this.ActionsMitigations.Width = 69;
            // 
            // ActionsMitigationsMemoEdit1
            // 
            this.ActionsMitigationsMemoEdit1.Name = "ActionsMitigationsMemoEdit1";
            // 
            // Comments
            // 
            this.Comments.Caption = "Comments";
            this.Comments.ColumnEdit = this.CommentsMemoEdit1;
            this.Comments.FieldName = "Comments";
            this.Comments.Name = "Comments";
            this.Comments.OptionsColumn.AllowEdit = false;
            this.Comments.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.True;
            this.Comments.Visible = true;
            this.Comments.VisibleIndex = 7;
            this.Comments.Width = 72;
            // 
            // CommentsMemoEdit1
            // 
            this.CommentsMemoEdit1.Name = "CommentsMemoEdit1";
            // 
            // WeekId_OpsEntry
            // 
            this.WeekId_OpsEntry.Caption = "WeekId";
            this.WeekId_OpsEntry.FieldName = "WeekId";
            this.WeekId_OpsEntry.Name = "WeekId_OpsEntry";
            // 
            // Comp_OperationsReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Comp_OperationsReport";
            this.Size = new System.Drawing.Size(826, 628);
            this.Load += new System.EventHandler(this.Comp_OperationsReport_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.currentWeekReportTabPage.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpsEntryGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opsEntryGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientRepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KeyActivitiesSummaryRepositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssuesRepositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RisksRepositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AM_RepositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommentsRepositoryItemMemoEdit1)).EndInit();
            this.reportsHistoryTabPage.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.historyWeeksGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opsHistoryGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KeyActivitiesSummaryMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssuesMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RisksMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionsMitigationsMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommentsMemoEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage currentWeekReportTabPage;
        private DevExpress.XtraTab.XtraTabPage reportsHistoryTabPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraGrid.GridControl historyWeeksGridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn Id;
        private DevExpress.XtraGrid.Columns.GridColumn Title;
        private DevExpress.XtraGrid.Columns.GridColumn ReportDate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl opsHistoryGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView historyGridView;
        private DevExpress.XtraGrid.Columns.GridColumn idGridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn ActualRevenue;
        private DevExpress.XtraGrid.Columns.GridColumn KeyActivitiesSummary;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit KeyActivitiesSummaryMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn CountryName;
        private DevExpress.XtraGrid.Columns.GridColumn ClientName;
        private DevExpress.XtraGrid.Columns.GridColumn Issues;
        private DevExpress.XtraGrid.Columns.GridColumn Risks;
        private DevExpress.XtraGrid.Columns.GridColumn ActionsMitigations;
        private DevExpress.XtraGrid.Columns.GridColumn Comments;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit IssuesMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit RisksMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit ActionsMitigationsMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit CommentsMemoEdit1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl OpsEntryGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView opsEntryGridView;
        private DevExpress.XtraGrid.Columns.GridColumn Id_OpsEntry;
        private DevExpress.XtraGrid.Columns.GridColumn Country_OpsEntry;
        private DevExpress.XtraGrid.Columns.GridColumn Client_OpsEntry;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit clientRepositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn ActualRevenue_opsEntry;
        private DevExpress.XtraGrid.Columns.GridColumn KeyActivitiesSummary_OpsEntry;
        private DevExpress.XtraGrid.Columns.GridColumn Issues_OpsEntry;
        private DevExpress.XtraGrid.Columns.GridColumn Risks_OpsEntry;
        private DevExpress.XtraGrid.Columns.GridColumn ActionsMitigations_OpsEntry;
        private DevExpress.XtraGrid.Columns.GridColumn Comments_OpsEntry;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit KeyActivitiesSummaryRepositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit IssuesRepositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit RisksRepositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit AM_RepositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit CommentsRepositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn WeekId_OpsEntry;
    }
}
