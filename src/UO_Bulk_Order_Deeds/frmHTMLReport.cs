/*
 * Shows an HTML report in an embedded WebBrowser and can save it to disk. Setting HTMLSource or
 * ReportTitle calls InvalidateProperties at once, and Load and Shown call it again, so the page
 * and caption follow the latest values. A link to "Export" in the page is intercepted to run a
 * save dialog instead of navigating.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace UO_Bulk_Order_Deeds
{
    public partial class frmHTMLReport : Form
    {
        private string m_DefaultFileName = "";
        public string DefaultFileName
        {
            get { return m_DefaultFileName; }
            set { m_DefaultFileName = value; }
        }

        private string m_HTMLSource = "";
        public string HTMLSource
        {
            get { return m_HTMLSource; }
            set
            {
                m_HTMLSource = value;
                InvalidateProperties();
            }
        }

        private string m_ReportTitle = "";
        public string ReportTitle
        {
            get { return m_ReportTitle; }
            set
            {
                m_ReportTitle = value;
                InvalidateProperties();
            }
        }

        public frmHTMLReport()
        {
            InitializeComponent();
        }

        private void wbReport_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // Navigation whose path is "Export" is cancelled and turned into a save; any other
            // navigation goes ahead.
            if (e.Url.AbsolutePath == "Export")
            {
                e.Cancel = true;

                // DefaultFileName replaces the dialog's preset name of Report.html only when it is
                // non-empty.
                if (m_DefaultFileName != "")
                    dlgSave.FileName = m_DefaultFileName;

                DialogResult dlg = dlgSave.ShowDialog(this);
                if (dlg == DialogResult.OK)
                {
                    string f = dlgSave.FileName;
                    // Saves the browser's current document text, not m_HTMLSource.
                    string cached = wbReport.DocumentText;
                    dlgSave.Dispose();

                    // remove the "Export" link at the top
                    cached = cached.Replace("<a href=\"Export\">Export</a><br /><br />", "");
                    // Written with Encoding.Default, overwriting any existing file of that name.
                    System.IO.File.WriteAllText(f, cached, Encoding.Default);
                }
            }
        }

        private void frmHTMLReport_Load(object sender, EventArgs e)
        {
            InvalidateProperties();
        }

        /// <summary>
        /// An empty title leaves the caption unchanged, and an empty source shows
        /// HTMLTemplates.NoSource instead of a blank page.
        /// </summary>
        private void InvalidateProperties()
        {
            if (m_ReportTitle != "")
                this.Text = m_ReportTitle;

            if (m_HTMLSource != "")
            {
                wbReport.DocumentText = m_HTMLSource;
            }
            else
            {
                wbReport.DocumentText = HTMLTemplates.NoSource;
            }
        }

        private void frmHTMLReport_Shown(object sender, EventArgs e)
        {
            InvalidateProperties();
        }
    }
}
