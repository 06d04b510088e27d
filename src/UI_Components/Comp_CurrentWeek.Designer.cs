namespace NorvaVik.Apps.Weekly_Reports.UI_Components
{
    partial class Comp_CurrentWeek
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
            this.titleLabel = new System.Windows.Forms.Label();
            this.reportDateLabel = new System.Windows.Forms.Label();
            this.weekDatesLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.titleLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.reportDateLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.weekDatesLabel, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(20, 5, 0, 0);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(820, 87);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // titleLabel
            // 
            this.titleLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.TabIndex = 0;
            // 
            // reportDateLabel
            // 
            this.reportDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.reportDateLabel.AutoSize = true;
            this.reportDateLabel.Font = new System.Drawing.Font("Calibri", 11F);
            this.reportDateLabel.Name = "reportDateLabel";
            this.reportDateLabel.TabIndex = 1;
            // 
            // weekDatesLabel
            // 
            this.weekDatesLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.weekDatesLabel.AutoSize = true;
            this.weekDatesLabel.Font = new System.Drawing.Font("Calibri", 11F);
            this.weekDatesLabel.ForeColor = System.Drawing.Color.Gray;
            this.weekDatesLabel.Name = "weekDatesLabel";
            this.weekDatesLabel.TabIndex = 2;
            // 
            // Comp_CurrentWeek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Comp_CurrentWeek";
            this.Size = new System.Drawing.Size(820, 87);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label reportDateLabel;
        private System.Windows.Forms.Label weekDatesLabel;
    }
}
