using System.Windows.Forms;

namespace UO_Bulk_Order_Deeds
{
    public partial class frmNewBODFileName : Form
    {
        /// <summary>
        /// The bare file name, given the .xml extension that the open dialog lists; empty when
        /// nothing was typed.
        /// </summary>
        public string FileName
        {
            get
            {
                string strName = txtFileName.Text.Trim();
                if (strName != "" && !strName.ToLower().EndsWith(".xml"))
                    strName += ".xml";
                return strName;
            }
        }

        public frmNewBODFileName()
        {
            InitializeComponent();
        }
    }
}
