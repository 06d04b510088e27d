namespace NorvaVik.Apps.Weekly_Reports.UI_Components
{
    partial class Comp_OperationsReportContainer
    {
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage weeklyOperationsReportTab;
        private System.Windows.Forms.Panel OperationsReportPanel;
        private DevExpress.XtraTab.XtraTabPage MonthlyForecastingTab;
        private System.Windows.Forms.Panel MonthlyForecastingPanel;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.weeklyOperationsReportTab = new DevExpress.XtraTab.XtraTabPage();
            this.OperationsReportPanel = new System.Windows.Forms.Panel();
            this.MonthlyForecastingTab = new DevExpress.XtraTab.XtraTabPage();
            this.MonthlyForecastingPanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.clientsBtn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.weeklyOperationsReportTab.SuspendLayout();
            this.MonthlyForecastingTab.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 43);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.weeklyOperationsReportTab;
            this.xtraTabControl1.Size = new System.Drawing.Size(699, 539);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.weeklyOperationsReportTab,
            this.MonthlyForecastingTab});
            // 
            // weeklyOperationsReportTab
            // 
            this.weeklyOperationsReportTab.Controls.Add(this.OperationsReportPanel);
            this.weeklyOperationsReportTab.Name = "weeklyOperationsReportTab";
            this.weeklyOperationsReportTab.Size = new System.Drawing.Size(693, 511);
            this.weeklyOperationsReportTab.Text = "Weekly Operations Report";
            // 
            // OperationsReportPanel
            // 
            this.OperationsReportPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OperationsReportPanel.Location = new System.Drawing.Point(0, 0);
            this.OperationsReportPanel.Name = "OperationsReportPanel";
            this.OperationsReportPanel.Size = new System.Drawing.Size(693, 511);
            this.OperationsReportPanel.TabIndex = 0;
            // 
            // MonthlyForecastingTab
            // 
            this.MonthlyForecastingTab.Controls.Add(this.MonthlyForecastingPanel);
            this.MonthlyForecastingTab.Name = "MonthlyForecastingTab";
            this.MonthlyForecastingTab.Size = new System.Drawing.Size(693, 511);
            this.MonthlyForecastingTab.Text = "Monthly Forecasting";
            // 
            // MonthlyForecastingPanel
            // 
            this.MonthlyForecastingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MonthlyForecastingPanel.Location = new System.Drawing.Point(0, 0);
            this.MonthlyForecastingPanel.Name = "MonthlyForecastingPanel";
            this.MonthlyForecastingPanel.Size = new System.Drawing.Size(693, 511);
            this.MonthlyForecastingPanel.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.clientsBtn, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(705, 585);
            this.tableLayoutPanel1.TabIndex = 3;
            this.tableLayoutPanel1.Visible = false;
            // 
            // clientsBtn
            // 
            this.clientsBtn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.clientsBtn.Appearance.BackColor = System.Drawing.Color.Green;
            this.clientsBtn.Appearance.BackColor2 = System.Drawing.Color.OliveDrab;
            this.clientsBtn.Appearance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.clientsBtn.Appearance.ForeColor = System.Drawing.Color.White;
            this.clientsBtn.Appearance.Options.UseBackColor = true;
            this.clientsBtn.Appearance.Options.UseFont = true;
            this.clientsBtn.Appearance.Options.UseForeColor = true;
            this.clientsBtn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.clientsBtn.Location = new System.Drawing.Point(11, 8);
            this.clientsBtn.Margin = new System.Windows.Forms.Padding(11, 3, 11, 3);
            this.clientsBtn.Name = "clientsBtn";
            this.clientsBtn.Size = new System.Drawing.Size(75, 23);
            this.clientsBtn.TabIndex = 0;
            this.clientsBtn.Text = "Clients";
            this.clientsBtn.Click += new System.EventHandler(this.clientsBtn_Click);
            // 
            // Comp_OperationsReportContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Comp_OperationsReportContainer";
            this.Size = new System.Drawing.Size(705, 585);
            this.Load += new System.EventHandler(this.Comp_OperationsReportContainer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.weeklyOperationsReportTab.ResumeLayout(false);
            this.MonthlyForecastingTab.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }



        #endregion
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton clientsBtn;
    }
}
