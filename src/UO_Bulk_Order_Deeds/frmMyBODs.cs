/*
 * Shows the deeds in BODHelper.MyBODs that pass the current filter, one row each, with book names
 * looked up by ID and filled deeds shaded green. LoadList rebuilds the whole list: on load, when
 * the window is activated after another window sets MyBODs.Updated, after the filter dialog
 * returns OK, and after a delete. Column clicks install a comparer that LoadList reuses when it
 * sorts. The combine report calls CombineAllBODs first, because that call fills the three
 * collections the report tables read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using UOBulkDeeds_FilePacker;

namespace UO_Bulk_Order_Deeds
{
    using BODHelper = BODHelper.BODHelper;

    public partial class frmMyBODs : Form
    {
        /// <summary>
        /// Index of the last column clicked; -1 means no column yet, so the first click on any
        /// column sorts ascending.
        /// </summary>
        private int m_intOldSortIndex = -1;
        private SortOrder m_udtSortOrder = SortOrder.Ascending;

        public frmMyBODs()
        {
            InitializeComponent();
        }

        private void frmMyBODs_Load(object sender, EventArgs e)
        {
            // Settings.OnTop is read only when the form loads, so a window that is already open
            // keeps its earlier value.
            this.TopMost = Settings.OnTop;
            LoadList();
        }

        /// <summary>
        /// Other windows set MyBODs.Updated when the collection, the file or the filter changes, so
        /// the list is reloaded the next time this window comes forward.
        /// </summary>
        private void frmMyBODs_Activated(object sender, EventArgs e)
        {
            if (BODHelper.MyBODs.Updated)
            {
                // The flag is cleared before the reload, so each change causes one reload.
                BODHelper.MyBODs.Updated = false;
                LoadList();
            }
        }

        /// <summary>
        /// One row per deed that passes the filter; the row's Tag holds the deed's ID.
        /// </summary>
        public void LoadList()
        {
            lvwBODs.Items.Clear();
            for (int i = 0; i < BODHelper.MyBODs.BODs.Count; i++)
            {
                BODHelper.BOD bod = BODHelper.MyBODs.BODs[i];
                // Deeds that fail the filter get no row, but they still count in the title's
                // total.
                if (!BODHelper.MyBODs.ApplyFilter(bod))
                    continue;

                // Stays empty when no book's ID matches the deed's BODBook, which leaves the Book
                // cell blank.
                string strBook = "";
                for (int j = 0; j < BODHelper.MyBODs.BODBooks.Count; j++)
                {
                    if (BODHelper.MyBODs.BODBooks[j].ID == bod.BODBook)
                    {
                        strBook = BODHelper.MyBODs.BODBooks[j].Name;
                        break;
                    }
                }

                // The item text fills the Count column, so subitems must be added in header order:
                // Quality, Material, Name, Book, Completed, Rewards, Cost.
                ListViewItem item = lvwBODs.Items.Add(bod.TotalCount.ToString());
                item.Tag = bod.ID;
                item.SubItems.Add(bod.Exceptional ? "Exceptional" : "Normal");
                item.SubItems.Add(bod.Material);
                item.SubItems.Add(bod.Name);
                item.SubItems.Add(strBook);
                // Any deed that is not an LBOD is cast to SBOD; the cast throws for any other
                // type.
                if (bod is BODHelper.LBOD)
                    item.SubItems.Add(((BODHelper.LBOD)bod).GetCombinedListString());
                else
                    item.SubItems.Add(((BODHelper.SBOD)bod).CompletedCount.ToString());
                item.SubItems.Add(bod.GetRewardsString());
                // "#,0" adds group separators and no decimals in the current culture, e.g. 12345
                // becomes "12,345".
                item.SubItems.Add(bod.GetRawMaterialsCost().ToString("#,0"));

                if (BODHelper.MyBODs.BODIsFilled(bod.ID))
                    item.BackColor = Color.LightGreen;
            }
            // Reapplies whatever comparer the last column click set, so reloaded rows keep the
            // user's sort.
            lvwBODs.Sort();
            // For example, "My BODs (12 of 40)" when the filter hides 28 deeds.
            this.Text = "My BODs (" + lvwBODs.Items.Count + " of " + BODHelper.MyBODs.BODs.Count + ")";
        }

        private void lvwBODs_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Clicking column 2 three times gives ascending, descending, then ascending; switching
            // to column 3 starts again at ascending.
            if (e.Column == m_intOldSortIndex && m_udtSortOrder == SortOrder.Ascending)
                m_udtSortOrder = SortOrder.Descending;
            else
                m_udtSortOrder = SortOrder.Ascending;
            m_intOldSortIndex = e.Column;
            // Assigning ListViewItemSorter makes the ListView sort at once.
            lvwBODs.ListViewItemSorter = new ListViewItemComparer(e.Column, m_udtSortOrder);
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            frmMyBODFilter dlg = new frmMyBODFilter();
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // The filter is saved and the list rebuilt only when the dialog returns OK.
                Filter.SaveFilter();
                LoadList();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            dlg.Dispose();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Each row's Tag holds the deed ID set in LoadList. With nothing selected, the file is
            // still saved and the list reloaded.
            foreach (ListViewItem item in lvwBODs.SelectedItems)
                BODHelper.MyBODs.Delete((string)item.Tag);
            BODHelper.MyBODs.Save(Program.BODFileName);
            LoadList();
        }

        private void btnCombine_Click(object sender, EventArgs e)
        {
            // This fills LBODsCombined, LBODsCombinedEx and SBODsCombined, which are read below.
            BODHelper.MyBODs.CombineAllBODs();

            // frmHTMLReport handles the Export link and strips it from the exported file.
            string strHTML = "<html><body><a href=\"Export\">Export</a><br /><br />";
            strHTML += GetReportTable("Large BODs filled from your small BODs", BODHelper.LBODsCombined);
            strHTML += GetReportTable("Large BODs built from your small BODs", BODHelper.LBODsCombinedEx);
            if (Settings.ShowUnCombinedSBODsInLBODReport)
                strHTML += GetReportTable("Small BODs left over", BODHelper.SBODsCombined);
            strHTML += "</body></html>";

            frmHTMLReport dlg = new frmHTMLReport();
            dlg.ReportTitle = "Combine Report";
            dlg.DefaultFileName = "Combine Report.htm";
            dlg.HTMLSource = strHTML;
            // Modeless and owned by this form, so the list stays usable while the report is open.
            dlg.Show(this);
        }

        private string GetReportTable(string strTitle, IEnumerable<BODHelper.BOD> bods)
        {
            // The six header cells must match the six cells in each row below.
            string strHTML = "<h3>" + strTitle + "</h3><table border=\"1\"><tr><th>Count</th><th>Quality</th><th>Material</th><th>Name</th><th>Combined</th><th>Rewards</th></tr>";
            foreach (BODHelper.BOD bod in bods)
            {
                string strCombined = (bod is BODHelper.LBOD) ? ((BODHelper.LBOD)bod).GetCombinedListString() : "";
                // The text fields are HTML-encoded so that characters such as < or & appear as
                // text. Count and quality are a number and a fixed word.
                strHTML += string.Format("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td><td>{5}</td></tr>",
                    bod.TotalCount, bod.Exceptional ? "Exceptional" : "Normal", WebUtility.HtmlEncode(bod.Material),
                    WebUtility.HtmlEncode(bod.Name), WebUtility.HtmlEncode(strCombined), WebUtility.HtmlEncode(bod.GetRewardsString()));
            }
            return strHTML + "</table>";
        }

        private void btnMinimums_Click(object sender, EventArgs e)
        {
            frmCombineMinimums dlg = new frmCombineMinimums();
            // The dialog's result is ignored and the list is not reloaded.
            dlg.ShowDialog(this);
            dlg.Dispose();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Esc does the same, because the designer makes this button the form's CancelButton.
            Close();
        }
    }
}
