/*
 * Lets the user set, for each LBOD size from 2 to 6 parts, the minimum SBOD count used when
 * combining. On Load the spinners are filled from the shared MinimumCounts.MinimumSBODsToCombine
 * array. OK writes them back, calls SaveMinimums and closes. Cancel closes without touching the
 * array.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UO_Bulk_Order_Deeds
{
    public class frmCombineMinimums : Form
    {
        private IContainer components;
        private Button btnOK;
        private Button btnCancel;
        private Label label4;
        private NumericUpDown nud6Part;
        private Label label3;
        private NumericUpDown nud5Part;
        private Label label2;
        private NumericUpDown nud4Part;
        private Label label1;
        private NumericUpDown nud2Part;
        private Label label5;
        private Label label6;
        private NumericUpDown nud3Part;

        public frmCombineMinimums()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCombineMinimums));
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.label4 = new Label();
            this.nud6Part = new NumericUpDown();
            this.label3 = new Label();
            this.nud5Part = new NumericUpDown();
            this.label2 = new Label();
            this.nud4Part = new NumericUpDown();
            this.label1 = new Label();
            this.nud2Part = new NumericUpDown();
            this.label5 = new Label();
            this.label6 = new Label();
            this.nud3Part = new NumericUpDown();
            ((ISupportInitialize)this.nud6Part).BeginInit();
            ((ISupportInitialize)this.nud5Part).BeginInit();
            ((ISupportInitialize)this.nud4Part).BeginInit();
            ((ISupportInitialize)this.nud2Part).BeginInit();
            ((ISupportInitialize)this.nud3Part).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(187, 176);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(106, 176);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(8, 147);
            this.label4.Name = "label4";
            this.label4.Size = new Size(67, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "&6 Part LBOD";
            // 
            // nud6Part
            // 
            this.nud6Part.InterceptArrowKeys = false;
            this.nud6Part.Location = new Point(81, 147);
            this.nud6Part.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
            this.nud6Part.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud6Part.Name = "nud6Part";
            this.nud6Part.Size = new Size(47, 20);
            this.nud6Part.TabIndex = 10;
            this.nud6Part.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(142, 121);
            this.label3.Name = "label3";
            this.label3.Size = new Size(67, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "&5 Part LBDO";
            // 
            // nud5Part
            // 
            this.nud5Part.InterceptArrowKeys = false;
            this.nud5Part.Location = new Point(215, 121);
            this.nud5Part.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.nud5Part.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud5Part.Name = "nud5Part";
            this.nud5Part.Size = new Size(47, 20);
            this.nud5Part.TabIndex = 8;
            this.nud5Part.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(8, 121);
            this.label2.Name = "label2";
            this.label2.Size = new Size(67, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "&4 Part LBOD";
            // 
            // nud4Part
            // 
            this.nud4Part.InterceptArrowKeys = false;
            this.nud4Part.Location = new Point(81, 121);
            this.nud4Part.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.nud4Part.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud4Part.Name = "nud4Part";
            this.nud4Part.Size = new Size(47, 20);
            this.nud4Part.TabIndex = 6;
            this.nud4Part.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 95);
            this.label1.Name = "label1";
            this.label1.Size = new Size(67, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "&2 Part LBOD";
            // 
            // nud2Part
            // 
            this.nud2Part.InterceptArrowKeys = false;
            this.nud2Part.Location = new Point(81, 95);
            this.nud2Part.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.nud2Part.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud2Part.Name = "nud2Part";
            this.nud2Part.Size = new Size(47, 20);
            this.nud2Part.TabIndex = 2;
            this.nud2Part.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.Location = new Point(8, 9);
            this.label5.Name = "label5";
            this.label5.Size = new Size(254, 83);
            this.label5.TabIndex = 0;
            this.label5.Text = resources.GetString("label5.Text");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(142, 95);
            this.label6.Name = "label6";
            this.label6.Size = new Size(67, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "&3 Part LBOD";
            // 
            // nud3Part
            // 
            this.nud3Part.InterceptArrowKeys = false;
            this.nud3Part.Location = new Point(215, 95);
            this.nud3Part.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nud3Part.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud3Part.Name = "nud3Part";
            this.nud3Part.Size = new Size(47, 20);
            this.nud3Part.TabIndex = 4;
            this.nud3Part.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // frmCombineMinimums
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(267, 204);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.nud3Part);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.nud6Part);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nud5Part);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nud4Part);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nud2Part);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmCombineMinimums";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Minimum SBODs for Combine";
            this.Load += new EventHandler(this.frmCombineMinimums_Load);
            ((ISupportInitialize)this.nud6Part).EndInit();
            ((ISupportInitialize)this.nud5Part).EndInit();
            ((ISupportInitialize)this.nud4Part).EndInit();
            ((ISupportInitialize)this.nud2Part).EndInit();
            ((ISupportInitialize)this.nud3Part).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Array indexes are the part counts 2 to 6. Each value is already bounded by its
            // spinner, from 1 up to the part count; for example, the 4-part spinner allows 1 to 4.
            MinimumCounts.MinimumSBODsToCombine[2] = (int)this.nud2Part.Value;
            MinimumCounts.MinimumSBODsToCombine[3] = (int)this.nud3Part.Value;
            MinimumCounts.MinimumSBODsToCombine[4] = (int)this.nud4Part.Value;
            MinimumCounts.MinimumSBODsToCombine[5] = (int)this.nud5Part.Value;
            MinimumCounts.MinimumSBODsToCombine[6] = (int)this.nud6Part.Value;
            MinimumCounts.SaveMinimums();
            this.Close();
        }

        private void frmCombineMinimums_Load(object sender, EventArgs e)
        {
            // Stored values must lie within each spinner's Minimum and Maximum, since
            // NumericUpDown throws ArgumentOutOfRangeException otherwise.
            this.nud2Part.Value = MinimumCounts.MinimumSBODsToCombine[2];
            this.nud3Part.Value = MinimumCounts.MinimumSBODsToCombine[3];
            this.nud4Part.Value = MinimumCounts.MinimumSBODsToCombine[4];
            this.nud5Part.Value = MinimumCounts.MinimumSBODsToCombine[5];
            this.nud6Part.Value = MinimumCounts.MinimumSBODsToCombine[6];
        }
    }
}
