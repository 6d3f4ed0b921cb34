/*
 * Checks the deed window: its list, the filter dialog, delete, the large-deed combine report, and
 * the minimum counts dialog. Deeds are added straight into MyBODs.BODs, small ones through
 * AddSmall and large ones through AddLarge. Each window is then shown and its handlers are called.
 * Several checks reload the file or the settings afterwards, to prove that what the window did was
 * also saved.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using UO_Bulk_Order_Deeds;
using static BODHelper.BODHelper;

public class MyBODsTests : AppTest
{
    private static ListViewItem[] Rows(frmMyBODs win)
    {
        return Get<ListView>(win, "lvwBODs").Items.Cast<ListViewItem>().ToArray();
    }

    /// <summary>
    /// Makes a blacksmith large deed with a new GUID. Categories is looked up from the name before
    /// GetSmallList and CalculateRewards are called, and only then is the deed added to
    /// MyBODs.BODs.
    /// </summary>
    private static LBOD AddLarge(string name, string material, byte count, bool exceptional)
    {
        LBOD bod = new LBOD();
        bod.ID = System.Guid.NewGuid().ToString();
        bod.Type = BODType.Blacksmith;
        bod.Name = name;
        bod.Material = material;
        bod.TotalCount = count;
        bod.Exceptional = exceptional;
        bod.Categories = MyBODs.FindBlacksmithCategory(name);
        bod.GetSmallList();
        bod.CalculateRewards();
        MyBODs.BODs.Add(bod);
        return bod;
    }

    [Fact]
    public void ListShowsDeedsThroughTheFilterDialog()
    {
        AddSmall("Plate Gloves", "Iron", 10, false, 10);
        AddSmall("Shirt", "Cloth", 15, true, 3);
        frmMyBODs win = new frmMyBODs();
        win.Show();
        Assert.Equal(2, Rows(win).Length);
        ListViewItem gloves = Rows(win).Single(r => r.SubItems[3].Text == "Plate Gloves");
        // The gloves, whose count and last AddSmall argument are both 10, are shown green with
        // 3,000 in the gold column.
        Assert.Equal(System.Drawing.Color.LightGreen, gloves.BackColor);
        Assert.Equal("3,000", gloves.SubItems[7].Text);

        OnDialog("frmMyBODFilter", f =>
        {
            Get<ComboBox>(f, "cboType").Text = "Tailor";
            Get<CheckBox>(f, "chkEnabled").Checked = true;
            Call(f, "btnOK_Click");
        }, DialogResult.OK);
        Call(win, "btnFilter_Click");
        // With the Tailor filter enabled, only the Shirt stays in the list.
        Assert.Equal("Shirt", Rows(win).Single().SubItems[3].Text);

        // The filter was also saved, and LoadFilter reads back the type and the enabled flag.
        Filter.LoadFilter();
        Assert.Equal(BODType.Tailor, Filter.MyFilter.BODType);
        Assert.True(Filter.MyFilter.Enabled);

        // A deed added elsewhere shows once the window comes forward again, in the clicked column's order.
        Call(win, "lvwBODs_ColumnClick", null, new ColumnClickEventArgs(3));
        AddSmall("Bandana", "Cloth", 10, false, 0);
        MyBODs.Updated = true;
        Call(win, "frmMyBODs_Activated");
        // Setting Updated and raising Activated reloads the list under the same filter and keeps
        // the name sort from column 3, so Bandana comes before Shirt. Reloading clears the flag.
        Assert.Equal(new[] { "Bandana", "Shirt" }, Rows(win).Select(r => r.SubItems[3].Text));
        Assert.False(MyBODs.Updated);
        win.Dispose();
    }

    [Fact]
    public void FilterMyBODsInARewardListOpensTheListFiltered()
    {
        AddSmall("Plate Gloves", "Iron", 20, true, 0);
        AddSmall("Plate Gloves", "Iron", 10, true, 0);
        frmRewardBODList list = new frmRewardBODList();
        // The reward list row matches only the exceptional Iron gloves of 20. The other owned
        // gloves have a count of 10.
        SBOD row = new SBOD { Name = "Small Armor", Material = "Iron", TotalCount = 20, Exceptional = true, Type = BODType.Blacksmith };
        list.TargetReward = "Powder of Temperment";
        list.BODs.Add(row);
        list.LoadList();
        list.Show();
        Get<ListView>(list, "lvwBODs").Items[0].Selected = true;
        // The filter button writes My Filter.xml and fills the window reached through
        // Program.MyBODs with that one deed.
        Call(list, "btnFilter_Click");

        Assert.True(File.Exists(Tools.StartupPath() + "My Filter.xml"));
        Assert.Equal("20", Rows(Program.MyBODs).Single().Text);
        Program.MyBODs.Dispose();
        list.Dispose();
    }

    [Fact]
    public void DeleteRemovesTheSelectedDeedFromTheFile()
    {
        AddSmall("Plate Gloves", "Iron", 10, false, 0);
        SBOD kept = AddSmall("Shirt", "Cloth", 10, false, 0);
        frmMyBODs win = new frmMyBODs();
        win.Show();
        Rows(win).Single(r => r.SubItems[3].Text == "Plate Gloves").Selected = true;
        Call(win, "btnDelete_Click");

        MyBODs.LoadBODs(Program.BODFileName);
        // After the file is reloaded, only the Shirt's ID is left, and the window shows one row.
        Assert.Equal(kept.ID, MyBODs.BODs.Single().ID);
        Assert.Single(Rows(win));
        win.Dispose();
    }

    [Fact]
    public void CombineReportFillsBuildsAndBreaksLarges()
    {
        AddLarge("Large Ringmail", "Iron", 10, false);
        foreach (string name in new[] { "Ringmail Gloves", "Ringmail Leggings", "Ringmail Sleeves", "Ringmail Tunic" })
            AddSmall(name, "Iron", 10, false, 10);
        foreach (string name in new[] { "Plate Gloves", "Plate Legs", "Plate Tunic" })
            AddSmall(name, "Copper", 15, true, 15);
        AddSmall("Chainmail Coif", "Iron", 20, false, 20);
        AddSmall("Bascinet", "Iron", 20, false, 20);
        frmMyBODs win = new frmMyBODs();
        win.Show();

        Call(win, "btnCombine_Click");
        string html = win.OwnedForms.OfType<frmHTMLReport>().Last().HTMLSource;
        // The report HTML starts with an Export link.
        Assert.StartsWith("<html><body><a href=\"Export\">Export</a><br /><br />", html);
        Assert.Contains("<td>Large Ringmail</td><td>Ringmail Gloves; Ringmail Leggings; Ringmail Sleeves; Ringmail Tunic</td>", html);
        Assert.Contains("<td>Large Platemail</td><td>Plate Gloves; Plate Legs; Plate Tunic</td>", html);
        Assert.Contains("4,800 Gold", html);
        // One coif of a three part large is under the minimum of 2, so it goes back to the smalls.
        Assert.DoesNotContain("Large Chainmail", html);
        // Both leftover smalls end up in SBODsCombined, and by default they are not in the report.
        Assert.Equal(new[] { "Bascinet", "Chainmail Coif" }, SBODsCombined.Select(b => b.Name).OrderBy(n => n).ToArray());
        Assert.DoesNotContain("Bascinet", html);

        // With this setting on, a second combine lists the leftovers in the report as well.
        Settings.ShowUnCombinedSBODsInLBODReport = true;
        Call(win, "btnCombine_Click");
        html = win.OwnedForms.OfType<frmHTMLReport>().Last().HTMLSource;
        Assert.Contains("<td>Bascinet</td>", html);
        Assert.Contains("<td>Chainmail Coif</td>", html);
        win.Dispose();
    }

    [Fact]
    public void CombineTakesExceptionalSmallsForNormalLargesOnlyWhenSacrificedAndNeverTheReverse()
    {
        LBOD large = AddLarge("Large Chainmail", "Iron", 10, false);
        AddSmall("Chainmail Coif", "Iron", 10, true, 10);
        MyBODs.CombineAllBODs();
        // The exceptional coif does not fill the normal large unless SacrificeExceptionalSmalls is
        // set.
        Assert.Empty(LBODsCombined.Single().CombinedSBODs);

        Settings.SacrificeExceptionalSmalls = true;
        MyBODs.CombineAllBODs();
        Assert.Equal(new[] { "Chainmail Coif" }, LBODsCombined.Single().CombinedSBODs);
        // The filled large in LBODsCombined is not the deed that was added, whose CombinedSBODs
        // stays empty.
        Assert.Empty(large.CombinedSBODs);
        // Sacrificing goes one way only: a normal small never fills an exceptional large.
        LBOD exceptional = AddLarge("Large Chainmail", "Iron", 10, true);
        Assert.False(MyBODs.SBODCanFillLBOD(AddSmall("Chainmail Tunic", "Iron", 10, false, 10), exceptional, false));
    }

    [Fact]
    public void MinimumCountsDialogSavesWhatTheNextStartReads()
    {
        frmMyBODs win = new frmMyBODs();
        win.Show();
        OnDialog("frmCombineMinimums", f =>
        {
            // The 5 part minimum starts at 3. Only it is changed to 5.
            Assert.Equal(3, Get<NumericUpDown>(f, "nud5Part").Value);
            Get<NumericUpDown>(f, "nud5Part").Value = 5;
            Call(f, "btnOK_Click");
        }, DialogResult.OK);
        Call(win, "btnMinimums_Click");

        // The dictionary is emptied first, so both values must come from the saved file. The 6
        // part minimum comes back unchanged at 4.
        MinimumCounts.MinimumSBODsToCombine.Clear();
        MinimumCounts.LoadMinimums();
        Assert.Equal(5, MinimumCounts.MinimumSBODsToCombine[5]);
        Assert.Equal(4, MinimumCounts.MinimumSBODsToCombine[6]);
        win.Dispose();
    }
}
