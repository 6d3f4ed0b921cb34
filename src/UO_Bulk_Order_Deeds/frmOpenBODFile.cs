using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace UO_Bulk_Order_Deeds
{
    public partial class frmOpenBODFile : Form
    {
        /// <summary>
        /// The bare name of the chosen file, or empty when none is selected.
        /// </summary>
        public string FileName
        {
            get { return lstFiles.SelectedIndex == -1 ? "" : lstFiles.Text; }
        }

        public frmOpenBODFile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the XML files in the program's folder whose root element is MyBODs.
        /// </summary>
        private void frmOpenBODFile_Load(object sender, EventArgs e)
        {
            foreach (string strFile in Directory.GetFiles(Tools.StartupPath(), "*.xml"))
            {
                try
                {
                    using (XmlReader reader = XmlReader.Create(strFile))
                    {
                        if (reader.MoveToContent() == XmlNodeType.Element && reader.Name == "MyBODs")
                            lstFiles.Items.Add(Path.GetFileName(strFile));
                    }
                }
                catch (Exception ex)
                {
                    Tools.LogError(ex);
                }
            }
            if (lstFiles.Items.Count > 0)
                lstFiles.SelectedItem = Path.GetFileName(Program.BODFileName);
        }

        private void lstFiles_DoubleClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
