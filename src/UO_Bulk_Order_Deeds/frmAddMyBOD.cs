/*
 * Dialog that adds one bulk order deed to the MyBODs collection, starting from a template BOD the
 * caller assigns through the BOD property before the form loads. On load it fills the deed choice
 * list, the book list and either a completed-count spinner (small BODs) or a checklist of needed
 * small BODs (large BODs), which share one spot on the form. Picking a deed renames the template
 * and refreshes cost, materials, picture and the matching large-deed rewards, which are kept in
 * m_LBODs for the reward list's handler. OK copies the template's settings into a new SBOD or
 * LBOD, adds it to MyBODs, saves the file and raises the Updated flag.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

using static BODHelper.BODHelper;

namespace UO_Bulk_Order_Deeds
{
    public partial class frmAddMyBOD : Form
    {
        #region Vars / Props

        /// <summary>
        /// Template read by the load and OK handlers; its Name is overwritten whenever the user
        /// picks a deed, so a caller holding the same object sees that change.
        /// </summary>
        private BOD m_BOD = new BOD();
        public BOD BOD
        {
            get { return m_BOD; }
            set { m_BOD = value; }
        }

        /// <summary>
        /// Large deeds that accept the currently picked small deed, in the same order as the rows
        /// of lstLBODList so a list index selects its rewards.
        /// </summary>
        private List<LBOD> m_LBODs = new List<LBOD>();

        #endregion

        #region Constructor

        public frmAddMyBOD()
        {
            InitializeComponent();
        }

        #endregion

        #region eventhandlers

        private void frmAddMyBOD_Load(object sender, EventArgs e)
        {
            // populate the BOD list ...
            // if its one of the types where theres no 'list'
            // just add the one ...
            if (m_BOD.Type == BODType.Blacksmith)
            {
                // A template whose name equals the first entry of a helper list binds that whole
                // list, letting the user choose any deed of the set; names matching no list fall
                // through to a single fixed entry.
                if (m_BOD.Name == BODHelper.BODHelper.BlacksmithSmallArmorBODs[0].Name)
                {
                    cboBOD.DisplayMember = "Name";
                    cboBOD.DataSource = BODHelper.BODHelper.BlacksmithSmallArmorBODs;
                }
                else if (m_BOD.Name == BODHelper.BODHelper.BlacksmithSmallWeaponBODs[0].Name)
                {
                    cboBOD.DisplayMember = "Name";
                    cboBOD.DataSource = BODHelper.BODHelper.BlacksmithSmallWeaponBODs;
                }
                else
                {
                    // Selecting index 0 raises SelectedIndexChanged, which fills the item info
                    // panel for this one entry.
                    cboBOD.Items.Add(m_BOD.Name);
                    cboBOD.SelectedIndex = 0;
                }
            }
            else if (m_BOD.Type == BODType.Tailor)
            {
                // The tailor checks are separate if blocks with no fallback, so a name matching
                // none of the lists leaves cboBOD empty and the info panel blank.
                if (m_BOD.Name == BODHelper.BODHelper.TailorSmallClothBODs[0].Name)
                {
                    cboBOD.DisplayMember = "Name";
                    cboBOD.DataSource = BODHelper.BODHelper.TailorSmallClothBODs;
                }
                else if (m_BOD.Name == BODHelper.BODHelper.TailorSmallLeatherBODs[0].Name)
                {
                    cboBOD.DisplayMember = "Name";
                    cboBOD.DataSource = BODHelper.BODHelper.TailorSmallLeatherBODs;
                }

                if (m_BOD.Name == BODHelper.BODHelper.TailorLarge4PartClothBODs[0].Name)
                {
                    cboBOD.DisplayMember = "Name";
                    cboBOD.DataSource = BODHelper.BODHelper.TailorLarge4PartClothBODs;
                }
                else if (m_BOD.Name == BODHelper.BODHelper.TailorLarge4PartLeatherBODs[0].Name)
                {
                    cboBOD.DisplayMember = "Name";
                    cboBOD.DataSource = BODHelper.BODHelper.TailorLarge4PartLeatherBODs;
                }

                if (m_BOD.Name == BODHelper.BODHelper.TailorLarge5PartClothBODs[0].Name)
                {
                    cboBOD.DisplayMember = "Name";
                    cboBOD.DataSource = BODHelper.BODHelper.TailorLarge5PartClothBODs;
                }
                else if (m_BOD.Name == BODHelper.BODHelper.TailorLarge5PartLeatherBODs[0].Name)
                {
                    cboBOD.DisplayMember = "Name";
                    cboBOD.DataSource = BODHelper.BODHelper.TailorLarge5PartLeatherBODs;
                }

                if (m_BOD.Name == BODHelper.BODHelper.TailorLarge6PartBODs[0].Name)
                {
                    cboBOD.DisplayMember = "Name";
                    cboBOD.DataSource = BODHelper.BODHelper.TailorLarge6PartBODs;
                }
            }

            // The empty ID marks "no book"; it is always item 0, so the selection below defaults
            // to it.
            cboBODBook.Items.Add(new BODBook("", "[No Book]"));
            for (int i = 0; i < MyBODs.BODBooks.Count; i++)
            {
                // A book is offered only if it can take one more deed within the 500 limit: a book
                // holding 499 deeds is listed, one holding 500 is not.
                if (MyBODs.BODBooks[i].ID != "" && GetBODBookCount(MyBODs.BODBooks[i].ID) + 1 <= 500)
                {
                    cboBODBook.Items.Add(MyBODs.BODBooks[i]);
                }
            }
            cboBODBook.DisplayMember = "Name";
            cboBODBook.ValueMember = "ID";
            cboBODBook.SelectedIndex = 0;

            if (m_BOD is LBOD)
            {
                gbCombined.Visible = true;
                gbComplete.Visible = false;

                LBOD tmp = (LBOD)m_BOD;
                // Rebuilds NeededSBODs from the current name before the checklist is filled from
                // it.
                tmp.GetSmallList();

                clbCombined.Items.Clear();
                for (int i = 0; i < tmp.NeededSBODs.Count; i++)
                    clbCombined.Items.Add(tmp.NeededSBODs[i]);
            }
            else
            {
                gbCombined.Visible = false;
                gbComplete.Visible = true;
            }

            // Value is set to 0 before the limits so it stays inside the range; the spinner's top
            // equals the deed's TotalCount.
            nudComplete.Value = 0;
            nudComplete.Minimum = 0;
            nudComplete.Maximum = m_BOD.TotalCount;
        }

        /// <summary>
        /// Counts by a linear scan over all stored deeds how many are assigned to the given book
        /// ID; an ID no deed uses gives 0.
        /// </summary>
        private int GetBODBookCount(string strID)
        {
            int iCount = 0;

            for (int i = 0; i < MyBODs.BODs.Count; i++)
            {
                if (strID == MyBODs.BODs[i].BODBook)
                {
                    iCount++;
                }
            }

            return iCount;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // SelectedItem is null only if nothing is selected; the fallback then files the deed
            // under the empty "[No Book]" ID.
            BODBook BODB = (BODBook)cboBODBook.SelectedItem;
            if (BODB == null)
                BODB = new BODBook("", "[No Book]");

            if (m_BOD is SBOD)
            {
                // A fresh object with a new GUID is stored rather than the template, so repeated
                // adds never share one instance or ID.
                SBOD tmp = new SBOD();

                tmp.BODBook = BODB.ID;
                // The spinner is capped at TotalCount, and the value is narrowed to a byte here.
                tmp.CompletedCount = (byte)nudComplete.Value;
                tmp.Exceptional = m_BOD.Exceptional;
                tmp.ID = Guid.NewGuid().ToString();
                tmp.Material = m_BOD.Material;
                tmp.Name = cboBOD.Text;
                tmp.TotalCount = m_BOD.TotalCount;
                tmp.Type = m_BOD.Type;

                // Types other than Blacksmith and Tailor keep the new object's default Categories.
                switch (m_BOD.Type)
                {
                    case BODType.Blacksmith:
                        tmp.Categories = MyBODs.FindBlacksmithCategory(cboBOD.Text);
                        break;
                    case BODType.Tailor:
                        tmp.Categories = MyBODs.FindTailorCategory(cboBOD.Text);
                        break;
                }

                tmp.CalculateRewards();

                MyBODs.BODs.Add(tmp);
            }
            else if (m_BOD is LBOD)
            {
                LBOD tmp = new LBOD();

                tmp.BODBook = BODB.ID;
                tmp.Exceptional = m_BOD.Exceptional;
                tmp.ID = Guid.NewGuid().ToString();
                tmp.Material = m_BOD.Material;
                tmp.Name = cboBOD.Text;
                tmp.TotalCount = m_BOD.TotalCount;
                tmp.Type = m_BOD.Type;

                switch (m_BOD.Type)
                {
                    case BODType.Blacksmith:
                        tmp.Categories = MyBODs.FindBlacksmithCategory(cboBOD.Text);
                        break;
                    case BODType.Tailor:
                        tmp.Categories = MyBODs.FindTailorCategory(cboBOD.Text);
                        break;
                }

                // Each checked row's text is stored as a combined small deed; GetSmallList then
                // works out which small deeds are still needed before rewards are computed.
                for (int i = 0; i < clbCombined.CheckedItems.Count; i++)
                {
                    tmp.CombinedSBODs.Add(clbCombined.CheckedItems[i].ToString());
                }

                tmp.GetSmallList();
                tmp.CalculateRewards();

                MyBODs.BODs.Add(tmp);
            }

            // The save runs even when the template is neither SBOD nor LBOD and nothing was added.
            // No DialogResult is set, so a modal caller gets Cancel from ShowDialog, and the
            // Updated flag is what records the change.
            MyBODs.Save(Program.BODFileName);
            MyBODs.Updated = true;
            this.Close();
        }

        #endregion

        private void btnManageBooks_Click(object sender, EventArgs e)
        {
            frmBODBooks dlg = new frmBODBooks();
            dlg.ShowDialog(this);
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            dlg.Dispose();

            // The books dialog may have added, renamed or removed books, so the list is rebuilt
            // with the same 500-entry limit as on load and the selection goes back to "[No Book]".
            cboBODBook.Items.Clear();
            cboBODBook.Items.Add(new BODBook("", "[No Book]"));
            for (int i = 0; i < MyBODs.BODBooks.Count; i++)
            {
                if (MyBODs.BODBooks[i].ID != "" && GetBODBookCount(MyBODs.BODBooks[i].ID) + 1 <= 500)
                {
                    cboBODBook.Items.Add(MyBODs.BODBooks[i]);
                }
            }
            cboBODBook.DisplayMember = "Name";
            cboBODBook.ValueMember = "ID";
            cboBODBook.SelectedIndex = 0;
        }

        private void cboBOD_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboBOD.SelectedIndex != -1)
            {
                // Changes the template's Name, which the cost, materials, picture and reward
                // lookups below all read.
                m_BOD.Name = cboBOD.Text;

                if (m_BOD is LBOD)
                {
                    LBOD tmp = (LBOD)m_BOD;
                    tmp.GetSmallList();

                    clbCombined.Items.Clear();
                    for (int i = 0; i < tmp.NeededSBODs.Count; i++)
                        clbCombined.Items.Add(tmp.NeededSBODs[i]);
                }

                // The "#,0" format adds group separators without decimals, e.g. 12345 shows as
                // "12,345".
                lblCost.Text = m_BOD.GetRawMaterialsCost().ToString("#,0");
                lblMaterials.Text = m_BOD.GetRawMaterialsString().Replace("; ", Environment.NewLine);

                string strPicFile;
                Bitmap bmpItemImage;
                try
                {
                    // The resource key is the lower-cased name with spaces, apostrophes, brackets
                    // and hyphens turned into underscores, e.g. "Ring-Mail Tunic" becomes
                    // "ring_mail_tunic".
                    strPicFile = m_BOD.Name.ToLower();
                    strPicFile = strPicFile.Replace(" ", "_");
                    strPicFile = strPicFile.Replace("'", "_");
                    strPicFile = strPicFile.Replace("(", "_");
                    strPicFile = strPicFile.Replace(")", "_");
                    strPicFile = strPicFile.Replace("-", "_");

                    // GetObject returns null for a missing key, covered by the ?? fallback; a
                    // resource that is not a Bitmap throws on the cast and lands in the catch.
                    bmpItemImage = (Bitmap)UOItems.ResourceManager.GetObject(strPicFile);
                    picItem.Image = bmpItemImage ?? UOItems.NoImage;
                }
                catch
                {
                    picItem.Image = UOItems.NoImage;
                }

                // find the corresponding LBOD(s) and display the reward
                string strLBOD = "N/A";
                string strReward = "N/A";
                m_LBODs.Clear();
                lstLBODList.Items.Clear();

                if (m_BOD is SBOD)
                {
                    // Only small deeds get large-deed matches; for a large template the list stays
                    // empty and both labels show "N/A".
                    m_LBODs = MyBODs.CreateLBODsFromSBOD((SBOD)m_BOD);

                    // With one match the name and reward go straight into the labels; with several
                    // the names go into the list and the first one's reward is shown.
                    if (m_LBODs.Count == 1)
                    {
                        strLBOD = m_LBODs[0].Name;
                        strReward = m_LBODs[0].GetRewardsString(false);
                    }
                    else if (m_LBODs.Count > 1)
                    {
                        for (int i = 0; i < m_LBODs.Count; i++)
                        {
                            lstLBODList.Items.Add(m_LBODs[i].Name);
                        }

                        if (lstLBODList.Items.Count > 0)
                        {
                            // Setting the index raises the list's handler, which writes the same
                            // reward text that is written again below.
                            lstLBODList.SelectedIndex = 0;
                            strReward = m_LBODs[0].GetRewardsString(false).Replace("; ", Environment.NewLine);
                        }
                    }
                }

                // The list and lblLBOD share one position, so the list covers the name label only
                // when there is more than one match.
                lstLBODList.Visible = (m_LBODs.Count > 1);
                lblLBOD.Text = strLBOD;
                lblLBODReward.Text = strReward.Replace("; ", Environment.NewLine);
            }
        }

        /// <summary>
        /// With CheckOnClick set, a click also toggles the row's check; this handler only shows
        /// that small deed's picture, using the same name-to-resource rule as the deed selection.
        /// </summary>
        private void clbCombined_Click(object sender, EventArgs e)
        {
            if (clbCombined.SelectedIndex != -1)
            {
                try
                {
                    string strPicFile = clbCombined.Text.ToLower();
                    strPicFile = strPicFile.Replace(" ", "_");
                    strPicFile = strPicFile.Replace("'", "_");
                    strPicFile = strPicFile.Replace("(", "_");
                    strPicFile = strPicFile.Replace(")", "_");
                    strPicFile = strPicFile.Replace("-", "_");

                    Bitmap bmpItemImage = (Bitmap)UOItems.ResourceManager.GetObject(strPicFile);
                    picItem.Image = bmpItemImage ?? UOItems.NoImage;
                }
                catch
                {
                    picItem.Image = UOItems.NoImage;
                    return;
                }
            }
        }

        private void lstLBODList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstLBODList.SelectedIndex != -1)
            {
                // Guards against a list row with no matching entry in m_LBODs, showing "N/A"
                // instead of indexing past the end.
                if (lstLBODList.SelectedIndex <= m_LBODs.Count - 1)
                {
                    lblLBODReward.Text = m_LBODs[lstLBODList.SelectedIndex].GetRewardsString(false).Replace("; ", Environment.NewLine);
                }
                else
                    lblLBODReward.Text = "N/A";
            }
            else
                lblLBODReward.Text = "N/A";
        }
    }
}
