/*
 * Drives the main window's blacksmith and tailor calculators by setting combo boxes and radio
 * buttons, then reads the reward and gold labels they fill in. Each test gets its window from
 * StartMain and disposes it at the end. The last three tests go further: the deed list opened from
 * a chosen reward, the add-deed dialog that writes to Program.BODFileName, and the material price
 * file being saved and read back.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using UO_Bulk_Order_Deeds;
using static BODHelper.BODHelper;

public class CalculatorTests : AppTest
{
    /// <summary>
    /// ClearLists runs before the new frmMain is built, so the window starts without deeds left
    /// over from another test.
    /// </summary>
    private static frmMain StartMain()
    {
        ClearLists();
        frmMain main = new frmMain();
        main.Show();
        return main;
    }

    /// <summary>
    /// Joins each of the three reward labels to its percent label, for example "Verite Runic
    /// Hammer" and "50%" become "Verite Runic Hammer 50%". A row with both labels empty gives a
    /// single space, which trims to nothing, so unused rows drop out and the array holds only shown
    /// rewards.
    /// </summary>
    private static string[] Rewards(frmMain main, string prefix)
    {
        return new[] { "1", "2", "3" }.Select(i => Get<Label>(main, "lbl" + prefix + "Reward" + i).Text + " " + Get<Label>(main, "lbl" + prefix + "RewardPercent" + i).Text)
            .Where(s => s.Trim() != "").ToArray();
    }

    [Fact]
    public void BlacksmithTabShowsRewardsAndGoldOfALarge()
    {
        frmMain main = StartMain();
        Get<ComboBox>(main, "cboBType").Text = "Large Platemail";
        Get<ComboBox>(main, "cboBMaterial").Text = "Valorite";
        Get<RadioButton>(main, "radB20").Checked = true;
        Get<RadioButton>(main, "radBExceptional").Checked = true;

        // 50 + 200 + 400 (Valorite) + 200 (Large Platemail) = 850 points.
        Assert.Equal(new[] { "Verite Runic Hammer 50%", "Valorite Runic Hammer 50%" }, Rewards(main, "B"));
        // The gold is read from the header label, which carries the amount with a thousands
        // separator.
        Assert.Equal("You will be rewarded with 12,800 Gold and:", Get<Label>(main, "lblBReward").Text);
        main.Dispose();
    }

    [Fact]
    public void WeaponTypesOfferOnlyIron()
    {
        frmMain main = StartMain();
        ComboBox material = Get<ComboBox>(main, "cboBMaterial");
        Get<ComboBox>(main, "cboBType").Text = "Large Chainmail";
        // Golden is picked while a chainmail type is chosen, so the next step shows that switching
        // to a weapon type replaces the list even when another material is selected.
        material.Text = "Golden";
        Get<ComboBox>(main, "cboBType").Text = "Large Swords";
        // A weapon large leaves Iron as the only entry.
        Assert.Equal(new object[] { "Iron" }, material.Items.Cast<object>().ToArray());
        Get<ComboBox>(main, "cboBType").Text = "Large Ringmail";
        // Switching back to an armor large brings back nine materials.
        Assert.Equal(9, material.Items.Count);
        main.Dispose();
    }

    [Fact]
    public void TailorTabShowsRewardsAndLarge6PartDropsCloth()
    {
        frmMain main = StartMain();
        ComboBox material = Get<ComboBox>(main, "cboTMaterial");
        Get<RadioButton>(main, "radTExceptional").Checked = true;
        // Only the exceptional radio button is changed, so these are the rewards for the tailor
        // tab's starting type and material.
        Assert.Equal(new[] { "Level 3 Cloth 30%", "Level 4 Cloth 50%", "Colored Sandals 20%" }, Rewards(main, "T"));

        // Choosing Large 6 Part removes Cloth from the materials and moves the selection to Normal
        // Leather.
        Get<ComboBox>(main, "cboTType").Text = "Large 6 Part";
        Assert.DoesNotContain("Cloth", material.Items.Cast<object>());
        Assert.Equal("Normal Leather", material.Text);
        material.Text = "Barbed Leather";
        // 10 + 100 + 350 points, and the gold of an exceptional 6 part barbed large of 10.
        Assert.Equal(new[] { "Tailor Powerscroll +20 50%", "Barbed Runic Sewing Kit 50%" }, Rewards(main, "T"));
        Assert.Equal("You will be rewarded with 9,000 Gold and:", Get<Label>(main, "lblTReward").Text);

        Get<ComboBox>(main, "cboTType").Text = "Small";
        // Going back to Small restores Cloth as the first material.
        Assert.Equal("Cloth", material.Items[0]);
        main.Dispose();
    }

    [Fact]
    public void ShowMeHowToGetItListsDeedsAndHighlightsOwnedOnes()
    {
        // The highlight setting is turned on before the window is built, and the owned exceptional
        // 20 count small is added before the reward button is clicked.
        Settings.HighlightShowMeHowToGetIt = true;
        frmMain main = StartMain();
        AddSmall("Plate Gloves", "Iron", 20, true, 0);
        Get<ComboBox>(main, "cboBReward").Text = "Powder of Temperment";
        Call(main, "btnBReward_Click");

        // The reward button fills and shows the frmRewardBODList held in the main window's
        // m_RewardBODList.
        frmRewardBODList list = Get<frmRewardBODList>(main, "m_RewardBODList");
        ListView rows = Get<ListView>(list, "lvwBODs");
        Assert.True(list.Visible);
        // The owned 20 count deed matches the Small Armor row, so that row is green. The Large
        // Ringmail row has no matching deed and is not green.
        Assert.Contains(rows.Items.Cast<ListViewItem>(), r => r.SubItems[2].Text == "Small Armor" && r.Text == "20" && r.BackColor == System.Drawing.Color.LightGreen);
        Assert.Contains(rows.Items.Cast<ListViewItem>(), r => r.SubItems[2].Text == "Large Ringmail" && r.BackColor != System.Drawing.Color.LightGreen);

        // Clicking column 0 sorts by count. The counts read back must already be in ascending
        // order.
        Call(list, "lvwBODs_ColumnClick", null, new ColumnClickEventArgs(0));
        int[] counts = rows.Items.Cast<ListViewItem>().Select(r => int.Parse(r.Text)).ToArray();
        Assert.Equal(counts.OrderBy(c => c), counts);

        // The same list window is filled again from the tailor tab's reward button.
        Get<ComboBox>(main, "cboTReward").Text = "Clothing Bless Deed";
        Call(main, "btnTReward_Click");
        Assert.Contains(rows.Items.Cast<ListViewItem>(), r => r.SubItems[2].Text == "Large 5 Part");
        list.Dispose();
        main.Dispose();
    }

    [Fact]
    public void AddingADeedShowsItsCostAndLargesAndSavesIt()
    {
        frmMain main = StartMain();
        Get<ComboBox>(main, "cboTType").Text = "Small";
        Get<ComboBox>(main, "cboTMaterial").Text = "Spined Leather";
        // The add dialog takes the main window's m_BOD as its template, so the Small Spined
        // Leather choice made above carries into it.
        BOD template = Get<BOD>(main, "m_BOD");

        frmAddMyBOD add = new frmAddMyBOD();
        add.BOD = template;
        // The load handler is called directly because the dialog is never shown.
        Call(add, "frmAddMyBOD_Load");
        Get<ComboBox>(add, "cboBOD").Text = "Shoes";
        // 6 leather per pair, 10 pairs, at 40 each.
        Assert.Equal("2,400", Get<Label>(add, "lblCost").Text);
        Assert.Equal("Spined Leather: 60", Get<Label>(add, "lblMaterials").Text);
        // Spined shoes fit only the large without the Cloth category.
        Assert.Equal("Large Shoes", Get<Label>(add, "lblLBOD").Text);

        // Four of ten are marked done. After OK, the file is read back and must hold exactly this
        // one small deed with those counts, and MyBODs.Updated must be set.
        Get<NumericUpDown>(add, "nudComplete").Value = 4;
        Call(add, "btnOK_Click");
        MyBODs.LoadBODs(Program.BODFileName);
        SBOD saved = (SBOD)MyBODs.BODs.Single();
        Assert.Equal(new object[] { "Shoes", "Spined Leather", (byte)10, (byte)4 }, new object[] { saved.Name, saved.Material, saved.TotalCount, saved.CompletedCount });
        Assert.True(MyBODs.Updated);
        main.Dispose();
    }

    [Fact]
    public void MaterialPricesSaveAndLoadBackAndFallBackToDefaults()
    {
        // A saved price of 12.5 survives being overwritten in memory with 99, because LoadCosts
        // reads the file back.
        BODMain.Materials.MaterialCosts["Iron"] = 12.5;
        BODMain.Materials.SaveCosts();
        BODMain.Materials.MaterialCosts["Iron"] = 99;
        BODMain.Materials.LoadCosts();
        Assert.Equal(12.5, BODMain.Materials.MaterialCosts["Iron"]);

        // A hand-written price file in this form is not taken. LoadCosts leaves Iron at 25 and all
        // 15 materials present.
        File.WriteAllText(Tools.StartupPath() + "My Prices.xml", "<Materials><Material Name=\"Iron\" Price=\"1\" /></Materials>");
        BODMain.Materials.LoadCosts();
        Assert.Equal(25.0, BODMain.Materials.MaterialCosts["Iron"]);
        Assert.Equal(15, BODMain.Materials.MaterialCosts.Count);
    }
}
