/*
 * Edits the shared Filter.MyFilter settings through a dialog. On load the combo boxes are filled
 * and set from the current filter. Changing the Type rebuilds the Material and Reward lists, and
 * Type or Show changes rebuild the ShowEx list through LoadShow. OK writes every control back into
 * Filter.MyFilter and closes with DialogResult.OK. Cancel closes through the designer-set
 * DialogResult.Cancel and leaves the filter untouched.
 */
using System;
using System.Windows.Forms;

namespace UO_Bulk_Order_Deeds
{
    using BODHelper = BODHelper.BODHelper;
    public partial class frmMyBODFilter : Form
    {
        public frmMyBODFilter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the dialog's choices into Filter.MyFilter, turning the "[All]" entries into the
        /// same stored values that frmMyBODFilter_Load turns back into "[All]".
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            byte bytCount;
            // Any text other than the two trade names, including "[All]", is stored as
            // BODType.Unassigned.
            switch (cboType.Text)
            {
                case "Blacksmith":
                    Filter.MyFilter.BODType = BODHelper.BODType.Blacksmith;
                    break;
                case "Tailor":
                    Filter.MyFilter.BODType = BODHelper.BODType.Tailor;
                    break;
                default:
                    Filter.MyFilter.BODType = BODHelper.BODType.Unassigned;
                    break;
            }

            bytCount = 0;
            // "[All]" fails to parse and leaves 0, so 0 stands for every quantity; "15" is stored
            // as 15. Load shows a Count of 0 as "[All]".
            byte.TryParse(cboQuantity.Text, out bytCount);

            Filter.MyFilter.Count = bytCount;
            Filter.MyFilter.Size = cboSize.Text;
            Filter.MyFilter.Quality = cboQuality.Text;
            Filter.MyFilter.Material = cboMaterial.Text;
            Filter.MyFilter.Enabled = chkEnabled.Checked;
            Filter.MyFilter.Reward = cboReward.Text;
            // Items in this combo are BODBook objects, so the selection is read by its ID. "[All]"
            // saves the ID "[All]" and "[No Book]" saves an empty ID.
            Filter.MyFilter.BODBook = ((BODHelper.BODBook)cboBODBook.SelectedItem).ID;
            Filter.MyFilter.Show = cboShow.Text;
            Filter.MyFilter.ShowEx = cboShowEx.Text;

            // Setting DialogResult on a modal form also ends the dialog; Close makes sure it shuts
            // either way.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Builds the book list and restores every control from Filter.MyFilter. Assigning cboType
        /// and cboShow fires their SelectedIndexChanged handlers, which rebuild the dependent lists
        /// and reset their selections. For that reason Material and Reward are assigned after Type,
        /// and ShowEx after Show.
        /// </summary>
        private void frmMyBODFilter_Load(object sender, EventArgs e)
        {
            // These two entries carry their own IDs so the same ID comparison can handle them.
            // "[All]" matches any book and the empty ID means the deed is in no book.
            cboBODBook.Items.Add(new BODHelper.BODBook("[All]", "[All]"));
            cboBODBook.Items.Add(new BODHelper.BODBook("", "[No Book]"));
            for (int i = 0; i < BODHelper.MyBODs.BODBooks.Count; i++)
            {
                // Stored books with an empty ID are skipped, so the only entry with an empty ID is
                // the "[No Book]" entry added above.
                if (BODHelper.MyBODs.BODBooks[i].ID != "")
                {
                    cboBODBook.Items.Add(BODHelper.MyBODs.BODBooks[i]);
                }
            }
            cboBODBook.DisplayMember = "Name";
            cboBODBook.ValueMember = "ID";
            // Selects the entry whose ID equals the saved book ID. If no entry matches, for
            // example when the saved book no longer exists, the fallback below picks the first
            // item.
            for (int i = 0; i < cboBODBook.Items.Count; i++)
            {
                if (((BODHelper.BODBook)cboBODBook.Items[i]).ID == Filter.MyFilter.BODBook)
                {
                    cboBODBook.SelectedIndex = i;
                    break;
                }
            }
            if (cboBODBook.SelectedIndex == -1)
            {
                cboBODBook.SelectedIndex = 0;
            }

            // This assignment fires cboType_SelectedIndexChanged, which refills Material and
            // Reward before their saved values are assigned below.
            switch (Filter.MyFilter.BODType)
            {
                case BODHelper.BODType.Blacksmith:
                    cboType.Text = "Blacksmith";
                    break;
                case BODHelper.BODType.Tailor:
                    cboType.Text = "Tailor";
                    break;
                default:
                    cboType.Text = "[All]";
                    break;
            }

            // Count 0 is the "any quantity" value written by btnOK_Click.
            if (Filter.MyFilter.Count == 0)
            {
                cboQuantity.Text = "[All]";
            }
            else
            {
                cboQuantity.Text = Filter.MyFilter.Count.ToString();
            }

            cboSize.Text = Filter.MyFilter.Size;
            cboQuality.Text = Filter.MyFilter.Quality;
            // Assigning Text on a drop-down list only selects an item that already exists, so this
            // depends on the list built by the Type assignment above.
            cboMaterial.Text = Filter.MyFilter.Material;
            chkEnabled.Checked = Filter.MyFilter.Enabled;
            cboReward.Text = Filter.MyFilter.Reward;
            // This fires LoadShow, which refills cboShowEx and selects its first item, so the
            // saved ShowEx is assigned after it.
            cboShow.Text = Filter.MyFilter.Show;
            cboShowEx.Text = Filter.MyFilter.ShowEx;
            // Each fallback covers a saved text that matched no item and left nothing selected, so
            // every combo ends up with a selection.
            if (cboSize.SelectedIndex == -1)
            {
                cboSize.SelectedIndex = 0;
            }
            if (cboReward.SelectedIndex == -1)
            {
                cboReward.SelectedIndex = 0;
            }
            if (cboType.SelectedIndex == -1)
            {
                cboType.SelectedIndex = 0;
            }
            if (cboQuality.SelectedIndex == -1)
            {
                cboQuality.SelectedIndex = 0;
            }
            if (cboShow.SelectedIndex == -1)
            {
                cboShow.SelectedIndex = 0;
            }
            if (cboShowEx.SelectedIndex == -1)
            {
                cboShowEx.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Refills Material and Reward with the choices for the chosen trade, or for both trades
        /// under "[All]". Each list keeps its own "[All]" entry first. The old selections are lost,
        /// so callers restore them afterwards.
        /// </summary>
        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i;

            cboMaterial.Items.Clear();
            cboMaterial.Items.Add("[All]");
            cboReward.Items.Clear();
            cboReward.Items.Add("[All]");

            switch (cboType.Text)
            {
                case "[All]":
                    for (i = 0; i < BODHelper.BlacksmithMaterials.Length; i++)
                    {
                        cboMaterial.Items.Add(BODHelper.BlacksmithMaterials[i]);
                    }
                    for (i = 0; i < BODHelper.TailorMaterials.Length; i++)
                    {
                        cboMaterial.Items.Add(BODHelper.TailorMaterials[i]);
                    }

                    // A reward name can appear more than once, within one list or across both
                    // trades, so FindStringExact keeps only its first occurrence. Materials are
                    // added without this check.
                    for (i = 0; i < BODHelper.BlacksmithRewards.Count; i++)
                    {
                        if (cboReward.FindStringExact(BODHelper.BlacksmithRewards[i].Name) == -1)
                        {
                            cboReward.Items.Add(BODHelper.BlacksmithRewards[i].Name);
                        }
                    }
                    for (i = 0; i < BODHelper.TailorRewards.Count; i++)
                    {
                        if (cboReward.FindStringExact(BODHelper.TailorRewards[i].Name) == -1)
                        {
                            cboReward.Items.Add(BODHelper.TailorRewards[i].Name);
                        }
                    }
                    break;
                case "Blacksmith":
                    for (i = 0; i < BODHelper.BlacksmithMaterials.Length; i++)
                    {
                        cboMaterial.Items.Add(BODHelper.BlacksmithMaterials[i]);
                    }

                    for (i = 0; i < BODHelper.BlacksmithRewards.Count; i++)
                    {
                        if (cboReward.FindStringExact(BODHelper.BlacksmithRewards[i].Name) == -1)
                        {
                            cboReward.Items.Add(BODHelper.BlacksmithRewards[i].Name);
                        }
                    }
                    break;
                case "Tailor":
                    for (i = 0; i < BODHelper.TailorMaterials.Length; i++)
                    {
                        cboMaterial.Items.Add(BODHelper.TailorMaterials[i]);
                    }

                    for (i = 0; i < BODHelper.TailorRewards.Count; i++)
                    {
                        if (cboReward.FindStringExact(BODHelper.TailorRewards[i].Name) == -1)
                        {
                            cboReward.Items.Add(BODHelper.TailorRewards[i].Name);
                        }
                    }
                    break;
            }

            // Index 0 is the "[All]" added at the top, so a Type change always resets these two
            // filters to "any".
            cboMaterial.SelectedIndex = 0;
            cboReward.SelectedIndex = 0;
            // The Category and Specific entries in ShowEx depend on the trade, so they are rebuilt
            // here as well.
            LoadShow();
        }

        private void cboShow_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadShow();
        }

        /// <summary>
        /// Refills cboShowEx for the current Show mode and trade, then selects its first item.
        /// </summary>
        private void LoadShow()
        {
            // During Load the Type assignment calls this before cboShow has a selection. The guard
            // skips that call, and the later cboShow assignment builds the list.
            if (cboShow.SelectedIndex != -1 && cboType.SelectedIndex != -1)
            {
                int i;
                cboShowEx.Items.Clear();
                switch (cboShow.Text)
                {
                    case "[All]":
                        cboShowEx.Items.Add("[All]");
                        break;
                    case "Category":
                        // Under "Category", "Armor" is always listed first, before the trade's
                        // category names.
                        cboShowEx.Items.Add("Armor");
                        switch (cboType.Text)
                        {
                            case "[All]":
                                for (i = 0; i < BODHelper.BlacksmithCategories.Length; i++)
                                {
                                    cboShowEx.Items.Add(BODHelper.BlacksmithCategories[i]);
                                }
                                for (i = 0; i < BODHelper.TailorCategories.Length; i++)
                                {
                                    cboShowEx.Items.Add(BODHelper.TailorCategories[i]);
                                }
                                break;
                            case "Blacksmith":
                                for (i = 0; i < BODHelper.BlacksmithCategories.Length; i++)
                                {
                                    cboShowEx.Items.Add(BODHelper.BlacksmithCategories[i]);
                                }
                                break;
                            case "Tailor":
                                for (i = 0; i < BODHelper.TailorCategories.Length; i++)
                                {
                                    cboShowEx.Items.Add(BODHelper.TailorCategories[i]);
                                }
                                break;
                        }
                        break;
                    case "Specific":
                        // Under "Specific", large deeds are listed by DisplayName and then small
                        // deeds by Name, in the order of each BODHelper collection. Under "[All]"
                        // both trades are listed, Blacksmith first.
                        switch (cboType.Text)
                        {
                            case "[All]":
                                for (i = 0; i < BODHelper.BlacksmithLarges.Count; i++)
                                {
                                    cboShowEx.Items.Add(BODHelper.BlacksmithLarges[i].DisplayName);
                                }
                                for (i = 0; i < BODHelper.BlacksmithSmallArmorBODs.Count; i++)
                                {
                                    cboShowEx.Items.Add(BODHelper.BlacksmithSmallArmorBODs[i].Name);
                                }
                                for (i = 0; i < BODHelper.BlacksmithSmallWeaponBODs.Count; i++)
                                {
                                    cboShowEx.Items.Add(BODHelper.BlacksmithSmallWeaponBODs[i].Name);
                                }
                                for (i = 0; i < BODHelper.TailorLarges.Count; i++)
                                {
                                    cboShowEx.Items.Add(BODHelper.TailorLarges[i].DisplayName);
                                }
                                for (i = 0; i < BODHelper.TailorSmallClothBODs.Count; i++)
                                {
                                    cboShowEx.Items.Add(BODHelper.TailorSmallClothBODs[i].Name);
                                }
                                for (i = 0; i < BODHelper.TailorSmallLeatherBODs.Count; i++)
                                {
                                    cboShowEx.Items.Add(BODHelper.TailorSmallLeatherBODs[i].Name);
                                }
                                break;
                            case "Blacksmith":
                                for (i = 0; i < BODHelper.BlacksmithLarges.Count; i++)
                                {
                                    cboShowEx.Items.Add(BODHelper.BlacksmithLarges[i].DisplayName);
                                }
                                for (i = 0; i < BODHelper.BlacksmithSmallArmorBODs.Count; i++)
                                {
                                    cboShowEx.Items.Add(BODHelper.BlacksmithSmallArmorBODs[i].Name);
                                }
                                for (i = 0; i < BODHelper.BlacksmithSmallWeaponBODs.Count; i++)
                                {
                                    cboShowEx.Items.Add(BODHelper.BlacksmithSmallWeaponBODs[i].Name);
                                }
                                break;
                            case "Tailor":
                                for (i = 0; i < BODHelper.TailorLarges.Count; i++)
                                {
                                    cboShowEx.Items.Add(BODHelper.TailorLarges[i].DisplayName);
                                }
                                for (i = 0; i < BODHelper.TailorSmallClothBODs.Count; i++)
                                {
                                    cboShowEx.Items.Add(BODHelper.TailorSmallClothBODs[i].Name);
                                }
                                for (i = 0; i < BODHelper.TailorSmallLeatherBODs.Count; i++)
                                {
                                    cboShowEx.Items.Add(BODHelper.TailorSmallLeatherBODs[i].Name);
                                }
                                break;
                        }
                        break;
                }
                // This drops any earlier ShowEx choice, which is why Load assigns cboShowEx.Text
                // only after cboShow.
                cboShowEx.SelectedIndex = 0;
            }
        }
    }
}
