/*
 * Modal dialog whose BookName property reads and writes the name text box; OK and Cancel set
 * DialogResult.
 */
using System.Windows.Forms;

namespace UO_Bulk_Order_Deeds
{
    public partial class frmBODBookAddEdit : Form
    {
        public string BookName
        {
            get { return txtBookName.Text; }
            set { txtBookName.Text = value; }
        }

        public frmBODBookAddEdit()
        {
            InitializeComponent();
        }
    }
}
