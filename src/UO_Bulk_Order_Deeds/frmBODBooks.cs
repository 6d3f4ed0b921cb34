/*
 * Dialog for managing the BOD books held in BODHelper.MyBODs.BODBooks. LoadBODBooks fills the
 * combo box with every book whose ID is non-empty, and selecting a book counts the BODs whose
 * BODBook field equals that ID. The New, Rename and Delete handlers each change the shared
 * BODHelper.MyBODs data, write it to Program.BODFileName and call LoadBODBooks, so the list is
 * rebuilt from the saved state after every action, including a cancelled one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace UO_Bulk_Order_Deeds
{
    using BODHelper = BODHelper.BODHelper;
    public partial class frmBODBooks : Form
    {
        public frmBODBooks()
        {
            InitializeComponent();
        }

        private void frmBODBooks_Load(object sender, EventArgs e)
        {
            LoadBODBooks();
        }

        /// <summary>
        /// Rebuilds the combo box from scratch; the items are the book objects themselves, shown by
        /// Name, so the handlers can cast SelectedItem back to BODHelper.BODBook.
        /// </summary>
        private void LoadBODBooks()
        {
            cboBODBook.Items.Clear();

            for (int i = 0; i < BODHelper.MyBODs.BODBooks.Count; i++)
            {
                // Books with an empty ID are not offered; that empty value is also what
                // btnDelete_Click writes into BODs taken out of a deleted book.
                if (BODHelper.MyBODs.BODBooks[i].ID != "")
                    cboBODBook.Items.Add(BODHelper.MyBODs.BODBooks[i]);
            }
            cboBODBook.DisplayMember = "Name";
            cboBODBook.ValueMember = "ID";

            if (cboBODBook.Items.Count > 0)
            {
                // Selecting the first entry raises SelectedIndexChanged, which fills in the BOD
                // count for that book.
                cboBODBook.SelectedIndex = 0;
                btnRename.Enabled = true;
                btnDelete.Enabled = true;
            }
            else
            {
                btnRename.Enabled = false;
                btnDelete.Enabled = false;
            }

        }

        private void cboBODBook_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection there is no book to rename, delete or count.
            if (cboBODBook.SelectedIndex == -1)
            {
                btnRename.Enabled = false;
                btnDelete.Enabled = false;
            }
            else
            {
                btnRename.Enabled = true;
                btnDelete.Enabled = true;

                // count bods
                int iCount = 0;
                // Counts by scanning every BOD and comparing its BODBook value with the selected
                // book's ID; three BODs carrying this ID show as 3.
                BODHelper.BODBook selBook = (BODHelper.BODBook)cboBODBook.SelectedItem;
                for (int i = 0; i < BODHelper.MyBODs.BODs.Count; i++)
                {
                    if (selBook.ID == BODHelper.MyBODs.BODs[i].BODBook)
                        iCount++;
                }
                lblBODsInBook.Text = iCount.ToString();
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            frmBODBookAddEdit dlg = new frmBODBookAddEdit();
            DialogResult dlgr = dlg.ShowDialog(this);
            // Only an OK result adds a book, with a fresh GUID string as its ID and the name typed
            // in the dialog.
            if (dlgr == DialogResult.OK)
            {
                // add
                BODHelper.MyBODs.BODBooks.Add(new BODHelper.BODBook(Guid.NewGuid().ToString(), dlg.BookName));
            }
            dlg.Dispose();

            BODHelper.MyBODs.Save(Program.BODFileName);
            LoadBODBooks();
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            frmBODBookAddEdit dlg = new frmBODBookAddEdit();
            // The dialog opens filled with the selected book's displayed name, and on OK that
            // book's Name is replaced.
            dlg.BookName = cboBODBook.Text;
            DialogResult dlgr = dlg.ShowDialog(this);
            if (dlgr == DialogResult.OK)
            {
                try
                {
                    // rename
                    BODHelper.BODBook book = (BODHelper.BODBook)cboBODBook.SelectedItem;
                    book.Name = dlg.BookName;
                }
                catch { }
            }
            dlg.Dispose();

            BODHelper.MyBODs.Save(Program.BODFileName);
            LoadBODBooks();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DialogResult dlgr = MessageBox.Show(this, "Are you sure you want to delete this BOD Book?\r\nAny BODs that were listed under it will be taken out of the book.",
                "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dlgr == DialogResult.Yes)
            {
                try
                {
                    // remove from bookcase, move to nothing category
                    BODHelper.BODBook book = (BODHelper.BODBook)cboBODBook.SelectedItem;
                    // The book is removed first, then every BOD pointing at its ID is cleared so
                    // none still refers to the deleted book.
                    BODHelper.MyBODs.BODBooks.Remove(book);
                    for (int i = 0; i < BODHelper.MyBODs.BODs.Count; i++)
                    {
                        if (BODHelper.MyBODs.BODs[i].BODBook == book.ID)
                        {
                            BODHelper.MyBODs.BODs[i].BODBook = "";
                        }
                    }
                }
                catch { }
            }

            BODHelper.MyBODs.Save(Program.BODFileName);
            LoadBODBooks();
        }
    }
}
