namespace UO_Bulk_Order_Deeds
{
    partial class frmHTMLReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHTMLReport));
            this.wbReport = new System.Windows.Forms.WebBrowser();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // wbReport
            // 
            this.wbReport.AllowWebBrowserDrop = false;
            this.wbReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbReport.IsWebBrowserContextMenuEnabled = false;
            this.wbReport.Location = new System.Drawing.Point(0, 0);
            this.wbReport.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbReport.Name = "wbReport";
            this.wbReport.ScriptErrorsSuppressed = true;
            this.wbReport.Size = new System.Drawing.Size(632, 446);
            this.wbReport.TabIndex = 0;
            this.wbReport.WebBrowserShortcutsEnabled = false;
            this.wbReport.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wbReport_Navigating);
            // 
            // dlgSave
            // 
            this.dlgSave.DefaultExt = "html";
            this.dlgSave.FileName = "Report.html";
            this.dlgSave.Filter = "HTML Files|*.html;*.htm";
            this.dlgSave.Title = "Export Report";
            // 
            // frmHTMLReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 446);
            this.Controls.Add(this.wbReport);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmHTMLReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Report";
            this.Load += new System.EventHandler(this.frmHTMLReport_Load);
            this.Shown += new System.EventHandler(this.frmHTMLReport_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser wbReport;
        private System.Windows.Forms.SaveFileDialog dlgSave;
    }
}
