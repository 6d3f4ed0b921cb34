/*
 * Checks dialogs opened from the main and book windows. OnDialog is always set up before the Call
 * that opens the dialog: it names the form, acts on its controls, and gives the result the dialog
 * returns. The tests cover settings that reach open windows and the settings file, adding and
 * renaming and deleting books in the BOD file, and creating and switching BOD files.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using UO_Bulk_Order_Deeds;
using static BODHelper.BODHelper;

public class DialogTests : AppTest
{
    [Fact]
    public void SettingsAreSavedReachTheWindowsAndAreReadAtTheNextStart()
    {
        frmMain main = new frmMain();
        main.Show();
        // A deed window is opened too, so the test can check that the new setting reaches both
        // windows.
        Program.MyBODs = new frmMyBODs();
        Program.MyBODs.Show();
        OnDialog("frmSettings", f =>
        {
            Assert.True(Get<CheckBox>(f, "chkOnTop").Checked);
            Get<CheckBox>(f, "chkOnTop").Checked = false;
            Get<CheckBox>(f, "chkShowUnCombinedSBODsInLBODReport").Checked = true;
            Call(f, "btnOK_Click");
        }, DialogResult.OK);
        Call(main, "btnSettings_Click");
        Assert.False(main.TopMost);
        Assert.False(Program.MyBODs.TopMost);

        // The in-memory values are set against the saved ones, so only LoadSettings can bring back
        // false and true.
        Settings.OnTop = true;
        Settings.ShowUnCombinedSBODsInLBODReport = false;
        Settings.LoadSettings();
        Assert.False(Settings.OnTop);
        Assert.True(Settings.ShowUnCombinedSBODsInLBODReport);

        // Cancel leaves them as they are.
        OnDialog("frmSettings", f => Get<CheckBox>(f, "chkOnTop").Checked = true, DialogResult.Cancel);
        Call(main, "btnSettings_Click");
        Assert.False(Settings.OnTop);
        Program.MyBODs.Dispose();
        main.Dispose();
    }

    [Fact]
    public void ManageBooksAddsRenamesCountsAndDeletesBooks()
    {
        frmBODBooks books = new frmBODBooks();
        books.Show();
        // The name set on the dialog becomes the one book in MyBODs.BODBooks. A small deed is then
        // tied to it through the book's ID.
        OnDialog("frmBODBookAddEdit", f => ((frmBODBookAddEdit)f).BookName = "Plate", DialogResult.OK);
        Call(books, "btnNew_Click");
        BODBook book = MyBODs.BODBooks.Single();
        SBOD bod = AddSmall("Plate Gloves", "Iron", 10, false, 0);
        bod.BODBook = book.ID;

        OnDialog("frmBODBookAddEdit", f =>
        {
            // The rename dialog opens holding the current name.
            Assert.Equal("Plate", ((frmBODBookAddEdit)f).BookName);
            ((frmBODBookAddEdit)f).BookName = "Plate Armor";
        }, DialogResult.OK);
        Call(books, "btnRename_Click");
        // After the rename the window counts the one deed in the book, and the new name is already
        // in the BOD file.
        Assert.Equal("1", Get<Label>(books, "lblBODsInBook").Text);
        Assert.Contains("Name=\"Plate Armor\"", File.ReadAllText(Program.BODFileName));

        // The confirmation box is answered Yes. After the file is reloaded, no book is left, and
        // the deed is still there but no longer names a book.
        OnDialog("MessageBoxForm", f => { }, DialogResult.Yes);
        Call(books, "btnDelete_Click");
        MyBODs.LoadBODBooks(Program.BODFileName);
        MyBODs.LoadBODs(Program.BODFileName);
        Assert.Empty(MyBODs.BODBooks);
        Assert.Equal("", MyBODs.BODs.Single().BODBook);
        books.Dispose();
    }

    [Fact]
    public void NewAndOpenSwitchTheBODFile()
    {
        AddSmall("Plate Gloves", "Iron", 10, false, 0);
        // The one deed is saved into the current file before New switches away from it.
        MyBODs.Save(Program.BODFileName);
        frmMain main = new frmMain();
        main.Show();

        OnDialog("frmNewBODFileName", f => Get<TextBox>(f, "txtFileName").Text = "My Second", DialogResult.OK);
        Call(main, "btnNewFile_Click");
        // Backslashes are turned into slashes first, so Path.GetFileName splits the path on every
        // platform.
        Assert.Equal("My Second.xml", Path.GetFileName(Program.BODFileName.Replace('\\', '/')));
        Assert.Empty(MyBODs.BODs);
        frmAddMyBOD add = new frmAddMyBOD();
        add.BOD = Get<BOD>(main, "m_BOD");
        Call(add, "frmAddMyBOD_Load");
        // Adding a deed through the dialog writes the new file into the startup folder.
        Call(add, "btnOK_Click");
        Assert.True(File.Exists(Tools.StartupPath() + "My Second.xml"));

        // Cancel keeps the current file.
        OnDialog("frmOpenBODFile", f => { }, DialogResult.Cancel);
        Call(main, "btnOpenFile_Click");
        // After Cancel, the single deed just added to My Second is still the list.
        Assert.Single(MyBODs.BODs);

        OnDialog("frmOpenBODFile", f =>
        {
            ListBox files = Get<ListBox>(f, "lstFiles");
            // The open dialog lists both files. Choosing the first one reloads its Plate Gloves
            // deed.
            Assert.Equal(new object[] { "My BODs.xml", "My Second.xml" }, files.Items.Cast<object>().ToArray());
            files.SelectedItem = "My BODs.xml";
        }, DialogResult.OK);
        Call(main, "btnOpenFile_Click");
        Assert.Equal("Plate Gloves", MyBODs.BODs.Single().Name);
        main.Dispose();
    }
}
