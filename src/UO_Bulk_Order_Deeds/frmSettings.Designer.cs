namespace UO_Bulk_Order_Deeds
{
    partial class frmSettings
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
            this.chkOnTop = new System.Windows.Forms.CheckBox();
            this.chkHighlightShowMeHowToGetIt = new System.Windows.Forms.CheckBox();
            this.chkCheckForNewVersionOnStartup = new System.Windows.Forms.CheckBox();
            this.chkSacrificeExceptionalSmalls = new System.Windows.Forms.CheckBox();
            this.chkShowUnCombinedSBODsInLBODReport = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkOnTop
            // 
            this.chkOnTop.AutoSize = true;
            this.chkOnTop.Location = new System.Drawing.Point(12, 12);
            this.chkOnTop.Name = "chkOnTop";
            this.chkOnTop.Size = new System.Drawing.Size(300, 17);
            this.chkOnTop.TabIndex = 0;
            this.chkOnTop.Text = "Keep the windows on top";
            this.chkOnTop.UseVisualStyleBackColor = true;
            // 
            // chkHighlightShowMeHowToGetIt
            // 
            this.chkHighlightShowMeHowToGetIt.AutoSize = true;
            this.chkHighlightShowMeHowToGetIt.Location = new System.Drawing.Point(12, 35);
            this.chkHighlightShowMeHowToGetIt.Name = "chkHighlightShowMeHowToGetIt";
            this.chkHighlightShowMeHowToGetIt.Size = new System.Drawing.Size(300, 17);
            this.chkHighlightShowMeHowToGetIt.TabIndex = 1;
            this.chkHighlightShowMeHowToGetIt.Text = "Highlight the BODs I have in \"Show Me How To Get It!\"";
            this.chkHighlightShowMeHowToGetIt.UseVisualStyleBackColor = true;
            // 
            // chkCheckForNewVersionOnStartup
            // 
            this.chkCheckForNewVersionOnStartup.AutoSize = true;
            this.chkCheckForNewVersionOnStartup.Location = new System.Drawing.Point(12, 58);
            this.chkCheckForNewVersionOnStartup.Name = "chkCheckForNewVersionOnStartup";
            this.chkCheckForNewVersionOnStartup.Size = new System.Drawing.Size(300, 17);
            this.chkCheckForNewVersionOnStartup.TabIndex = 2;
            this.chkCheckForNewVersionOnStartup.Text = "Check for a new version on startup";
            this.chkCheckForNewVersionOnStartup.UseVisualStyleBackColor = true;
            // 
            // chkSacrificeExceptionalSmalls
            // 
            this.chkSacrificeExceptionalSmalls.AutoSize = true;
            this.chkSacrificeExceptionalSmalls.Location = new System.Drawing.Point(12, 81);
            this.chkSacrificeExceptionalSmalls.Name = "chkSacrificeExceptionalSmalls";
            this.chkSacrificeExceptionalSmalls.Size = new System.Drawing.Size(300, 17);
            this.chkSacrificeExceptionalSmalls.TabIndex = 3;
            this.chkSacrificeExceptionalSmalls.Text = "Combine exceptional small BODs into normal large BODs";
            this.chkSacrificeExceptionalSmalls.UseVisualStyleBackColor = true;
            // 
            // chkShowUnCombinedSBODsInLBODReport
            // 
            this.chkShowUnCombinedSBODsInLBODReport.AutoSize = true;
            this.chkShowUnCombinedSBODsInLBODReport.Location = new System.Drawing.Point(12, 104);
            this.chkShowUnCombinedSBODsInLBODReport.Name = "chkShowUnCombinedSBODsInLBODReport";
            this.chkShowUnCombinedSBODsInLBODReport.Size = new System.Drawing.Size(300, 17);
            this.chkShowUnCombinedSBODsInLBODReport.TabIndex = 4;
            this.chkShowUnCombinedSBODsInLBODReport.Text = "Show the small BODs left over in the combine report";
            this.chkShowUnCombinedSBODsInLBODReport.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(176, 130);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(257, 130);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmSettings
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(340, 165);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkShowUnCombinedSBODsInLBODReport);
            this.Controls.Add(this.chkSacrificeExceptionalSmalls);
            this.Controls.Add(this.chkCheckForNewVersionOnStartup);
            this.Controls.Add(this.chkHighlightShowMeHowToGetIt);
            this.Controls.Add(this.chkOnTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkOnTop;
        private System.Windows.Forms.CheckBox chkHighlightShowMeHowToGetIt;
        private System.Windows.Forms.CheckBox chkCheckForNewVersionOnStartup;
        private System.Windows.Forms.CheckBox chkSacrificeExceptionalSmalls;
        private System.Windows.Forms.CheckBox chkShowUnCombinedSBODsInLBODReport;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
