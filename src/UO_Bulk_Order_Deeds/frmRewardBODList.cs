/*
 * Lists the BODs a player needs for one reward and helps find matching ones in their own
 * collection. A caller sets TargetReward and BODs and then calls LoadList, which adds one row per
 * BOD and, when Settings.HighlightShowMeHowToGetIt is on, colours a row light green if
 * BODHelper.MyBODs.BODs already holds a match. Column clicks re-sort the rows through
 * ListViewItemComparer, with the sort state kept in two fields. The filter button turns the single
 * selected row into a new Filter.MyFilter, saves and reloads it, and opens or focuses the
 * frmMyBODs window held in Program.MyBODs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UOBulkDeeds_FilePacker;

namespace UO_Bulk_Order_Deeds
{
    using BODHelper = BODHelper.BODHelper;
    public partial class frmRewardBODList : Form
    {
        /// <summary>
        /// Starts on column 2, the column and direction LoadList installs, so the first click on
        /// that column switches it to descending.
        /// </summary>
        private int m_intOldSortIndex = 2; // bod type
        private SortOrder m_udtSortOrder = SortOrder.Ascending;
        /// <summary>
        /// Used for the caption and copied into Filter.MyFilter.Reward; LoadList reads it, so set
        /// it before calling.
        /// </summary>
        private string m_TargetReward = "";
        public string TargetReward
        {
            get { return m_TargetReward; }
            set { m_TargetReward = value; }
        }
        private List<BODHelper.BOD> m_BODs = new List<BODHelper.BOD>();
        public List<BODHelper.BOD> BODs
        {
            get { return m_BODs; }
            set { m_BODs = value; }
        }

        public frmRewardBODList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows hold Count, Quality, BOD Type, Material and Percent in SubItems 0 to 4, the indexes
        /// btnFilter_Click reads back; the percent gets a trailing % sign.
        /// </summary>
        public void LoadList()
        {
            lvwBODs.Items.Clear();
            this.Text = "BODs needed to obtain " + "\"" + m_TargetReward + "\"";
            // The sorter is reset to BOD Type ascending on each load.
            lvwBODs.ListViewItemSorter = new ListViewItemComparer(2, SortOrder.Ascending);
            for (int i = 0; i < m_BODs.Count; i++)
            {
                lvwBODs.Items.Add(m_BODs[i].TotalCount.ToString());
                lvwBODs.Items[lvwBODs.Items.Count - 1].SubItems.Add(m_BODs[i].Exceptional ? "Exceptional" : "Normal");
                lvwBODs.Items[lvwBODs.Items.Count - 1].SubItems.Add(m_BODs[i].Name);
                lvwBODs.Items[lvwBODs.Items.Count - 1].SubItems.Add(m_BODs[i].Material);
                lvwBODs.Items[lvwBODs.Items.Count - 1].SubItems.Add(m_BODs[i].RewardPercentChance.ToString() + "%");

                // highlight what they need
                if (Settings.HighlightShowMeHowToGetIt)
                {
                    // Searches the user's own BODs for one that fulfils this row; large and small
                    // BODs are only compared with their own kind, and every match needs equal
                    // Exceptional, Material and TotalCount.
                    bool already_have_it = false;
                    for (int j = 0; j < BODHelper.MyBODs.BODs.Count; j++)
                    {
                        if (BODHelper.MyBODs.BODs[j] is BODHelper.LBOD)
                        {
                            if (m_BODs[i] is BODHelper.LBOD)
                            {
                                BODHelper.LBOD lbod = (BODHelper.LBOD)BODHelper.MyBODs.BODs[j];
                                if (lbod.Exceptional == m_BODs[i].Exceptional &&
                                    lbod.Material == m_BODs[i].Material &&
                                    lbod.TotalCount == m_BODs[i].TotalCount)
                                {
                                    // Blacksmith large BODs must also match by name; any other
                                    // type matches a generic row by part count, so an owned large
                                    // BOD needing 5 small BODs meets a "Large 5 Part" row, and
                                    // counts other than 4 to 6 never match.
                                    if (lbod.Type == BODHelper.BODType.Blacksmith)
                                    {
                                        if (lbod.Name == m_BODs[i].Name)
                                        {
                                            already_have_it = true;
                                        }
                                    }
                                    else
                                    {
                                        switch (lbod.NeededSBODs.Count)
                                        {
                                            case 4:
                                                if (m_BODs[i].Name == "Large 4 Part")
                                                    already_have_it = true;
                                                break;
                                            case 5:
                                                if (m_BODs[i].Name == "Large 5 Part")
                                                    already_have_it = true;
                                                break;
                                            case 6:
                                                if (m_BODs[i].Name == "Large 6 Part")
                                                    already_have_it = true;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        else if (BODHelper.MyBODs.BODs[j] is BODHelper.SBOD && m_BODs[i] is BODHelper.SBOD)
                        {
                            BODHelper.SBOD sbod = (BODHelper.SBOD)BODHelper.MyBODs.BODs[j];
                            if (sbod.Type == BODHelper.BODType.Blacksmith)
                            {
                                // The owned small BOD's categories are recomputed from its name
                                // with the blacksmith or tailor lookup and stored on that BOD,
                                // because the Small Armor and Small Weapon rows test them.
                                sbod.Categories = BODHelper.MyBODs.FindBlacksmithCategory(sbod.Name);
                            }
                            else
                            {
                                sbod.Categories = BODHelper.MyBODs.FindTailorCategory(sbod.Name);
                            }

                            // we need bod type as a portion...
                            if (sbod.Exceptional == m_BODs[i].Exceptional &&
                                sbod.Material == m_BODs[i].Material &&
                                sbod.TotalCount == m_BODs[i].TotalCount)
                            {
                                // A "Small Armor" row needs an owned BOD with "Armor" among its
                                // categories and "Small Weapon" needs "Weapon", while any other
                                // row name is met by the three shared fields alone; an exceptional
                                // 20-count Small Weapon row is met by an owned exceptional
                                // 20-count small BOD of the same material whose categories include
                                // Weapon.
                                if (m_BODs[i].Name == "Small Armor")
                                {
                                    for (int k = 0; k < sbod.Categories.Length; k++)
                                    {
                                        if (sbod.Categories[k] == "Armor")
                                        {
                                            already_have_it = true;
                                            break;
                                        }
                                    }
                                }
                                else if (m_BODs[i].Name == "Small Weapon")
                                {
                                    for (int k = 0; k < sbod.Categories.Length; k++)
                                    {
                                        if (sbod.Categories[k] == "Weapon")
                                        {
                                            already_have_it = true;
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    already_have_it = true;
                                }
                            }
                        }

                        // Stops at the first owned BOD that matches; the row is coloured once
                        // after the scan.
                        if (already_have_it)
                            break;
                    }
                    if (already_have_it)
                        lvwBODs.Items[lvwBODs.Items.Count - 1].BackColor = Color.LightGreen;
                }
            }
        }

        /// <summary>
        /// Clicking the column already sorted flips its direction, and clicking another sorts it
        /// ascending; from BOD Type ascending, clicking BOD Type gives descending, then clicking
        /// Count gives Count ascending.
        /// </summary>
        private void lvwBODs_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                //  retain sort order if clicking current sorted column
                if (e.Column == m_intOldSortIndex)
                {
                    //  flip the sort order if it's already the set sort order
                    if (m_udtSortOrder == SortOrder.Ascending)
                    {
                        m_udtSortOrder = SortOrder.Descending;
                    }
                    else
                    {
                        m_udtSortOrder = SortOrder.Ascending;
                    }
                }
                else
                {
                    //  sort in asceding order if new column being sorted
                    m_udtSortOrder = SortOrder.Ascending;
                }

                //  set old sort index to new index
                m_intOldSortIndex = e.Column;

                // Assigning a new comparer makes the ListView re-sort with it.
                lvwBODs.ListViewItemSorter = new ListViewItemComparer(e.Column, m_udtSortOrder);
            }
            catch
            {
            }
        }

        private void lvwBODs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Filtering works from exactly one row, so the button is off for none or several.
            btnFilter.Enabled = lvwBODs.SelectedIndices.Count == 1;
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            if (lvwBODs.SelectedIndices.Count == 1)
            {
                this.Cursor = Cursors.WaitCursor;

                // A count that does not parse as a byte, such as one above 255, leaves count at 0.
                byte count = 0;
                // A fresh FilterInfo is built, so fields not set below keep its defaults rather
                // than the previous filter's values.
                Filter.MyFilter = new Filter.FilterInfo();
                byte.TryParse(lvwBODs.SelectedItems[0].Text, out count);
                Filter.MyFilter.Reward = m_TargetReward;
                Filter.MyFilter.Count = count;
                Filter.MyFilter.Quality = lvwBODs.SelectedItems[0].SubItems[1].Text;
                Filter.MyFilter.Material = lvwBODs.SelectedItems[0].SubItems[3].Text;
                Filter.MyFilter.Enabled = true;

                // The BOD Type column decides what is shown: Small Armor and Small Weapon rows
                // filter by that category, the generic Large 4/5/6 Part rows by Armor, other names
                // beginning "Large " except "Large Battle..." by that exact name, and any other
                // name keeps the defaults.
                switch (lvwBODs.SelectedItems[0].SubItems[2].Text)
                {
                    case "Small Armor":
                        Filter.MyFilter.Show = "Category";
                        Filter.MyFilter.ShowEx = "Armor";
                        break;
                    case "Small Weapon":
                        Filter.MyFilter.Show = "Category";
                        Filter.MyFilter.ShowEx = "Weapon";
                        break;
                    case "Large 4 Part":
                    case "Large 5 Part":
                    case "Large 6 Part":
                        Filter.MyFilter.Show = "Category";
                        Filter.MyFilter.ShowEx = "Armor";
                        break;
                    default:
                        if (lvwBODs.SelectedItems[0].SubItems[2].Text.StartsWith("Large ") &&
                            !lvwBODs.SelectedItems[0].SubItems[2].Text.StartsWith("Large Battle"))
                        {
                            Filter.MyFilter.Show = "Specific";
                            Filter.MyFilter.ShowEx = lvwBODs.SelectedItems[0].SubItems[2].Text;
                        }
                        break;
                }

                // Any type not starting with "Small" is treated as Large.
                if (lvwBODs.SelectedItems[0].SubItems[2].Text.StartsWith("Small"))
                {
                    Filter.MyFilter.Size = "Small";
                }
                else
                {
                    Filter.MyFilter.Size = "Large";
                }

                // save
                Filter.SaveFilter();
                // The filter is saved and read back through Filter.LoadFilter before the window
                // that uses it is opened.
                Filter.LoadFilter();

                // open bods
                BODHelper.MyBODs.Updated = true;
                // Program.MyBODs is reused and focused if it exists and is not disposed; otherwise
                // a new frmMyBODs is created and shown.
                if (Program.MyBODs != null)
                {
                    if (Program.MyBODs.IsDisposed)
                    {
                        Program.MyBODs = new frmMyBODs();
                        Program.MyBODs.Show();
                    }
                    else
                    {
                        Program.MyBODs.Focus();
                    }
                }
                else
                {
                    Program.MyBODs = new frmMyBODs();
                    Program.MyBODs.Show();
                }
                this.Cursor = Cursors.Default;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
