/*
 * Copies the five Settings flags into check boxes on load. OK writes all five back, saves them,
 * and closes with DialogResult.OK. Cancel closes without writing anything.
 */
using System;
using System.Windows.Forms;

namespace UO_Bulk_Order_Deeds
{
    public partial class frmSettings : Form
    {
        public frmSettings()
        {
            InitializeComponent();
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            chkOnTop.Checked = Settings.OnTop;
            chkHighlightShowMeHowToGetIt.Checked = Settings.HighlightShowMeHowToGetIt;
            chkCheckForNewVersionOnStartup.Checked = Settings.CheckForNewVersionOnStartup;
            chkSacrificeExceptionalSmalls.Checked = Settings.SacrificeExceptionalSmalls;
            chkShowUnCombinedSBODsInLBODReport.Checked = Settings.ShowUnCombinedSBODsInLBODReport;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Settings.OnTop = chkOnTop.Checked;
            Settings.HighlightShowMeHowToGetIt = chkHighlightShowMeHowToGetIt.Checked;
            Settings.CheckForNewVersionOnStartup = chkCheckForNewVersionOnStartup.Checked;
            Settings.SacrificeExceptionalSmalls = chkSacrificeExceptionalSmalls.Checked;
            Settings.ShowUnCombinedSBODsInLBODReport = chkShowUnCombinedSBODsInLBODReport.Checked;
            // Saving happens before closing, so a caller that sees OK reads values that are
            // already persisted.
            Settings.SaveSettings();

            // The designer gives btnOK no DialogResult, so the result is set here.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
