namespace UO_Bulk_Order_Deeds
{
    partial class frmAddMyBOD
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cboBOD = new System.Windows.Forms.ComboBox();
            this.cboBODBook = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnManageBooks = new System.Windows.Forms.Button();
            this.nudComplete = new System.Windows.Forms.NumericUpDown();
            this.clbCombined = new System.Windows.Forms.CheckedListBox();
            this.gbComplete = new System.Windows.Forms.GroupBox();
            this.gbCombined = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblLBODReward = new System.Windows.Forms.Label();
            this.lstLBODList = new System.Windows.Forms.ListBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblLBOD = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblMaterials = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblCost = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.picItem = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudComplete)).BeginInit();
            this.gbComplete.SuspendLayout();
            this.gbCombined.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picItem)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(279, 322);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(360, 322);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(199, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "&Select the specific BOD  you are adding:";
            // 
            // cboBOD
            // 
            this.cboBOD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBOD.FormattingEnabled = true;
            this.cboBOD.Location = new System.Drawing.Point(12, 26);
            this.cboBOD.Name = "cboBOD";
            this.cboBOD.Size = new System.Drawing.Size(217, 21);
            this.cboBOD.Sorted = true;
            this.cboBOD.TabIndex = 1;
            this.cboBOD.SelectedIndexChanged += new System.EventHandler(this.cboBOD_SelectedIndexChanged);
            // 
            // cboBODBook
            // 
            this.cboBODBook.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBODBook.FormattingEnabled = true;
            this.cboBODBook.Location = new System.Drawing.Point(12, 69);
            this.cboBODBook.Name = "cboBODBook";
            this.cboBODBook.Size = new System.Drawing.Size(217, 21);
            this.cboBODBook.Sorted = true;
            this.cboBODBook.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Is this BOD in a BOD Book?";
            // 
            // btnManageBooks
            // 
            this.btnManageBooks.Location = new System.Drawing.Point(133, 96);
            this.btnManageBooks.Name = "btnManageBooks";
            this.btnManageBooks.Size = new System.Drawing.Size(96, 23);
            this.btnManageBooks.TabIndex = 4;
            this.btnManageBooks.Text = "&Manage Books";
            this.btnManageBooks.UseVisualStyleBackColor = true;
            this.btnManageBooks.Click += new System.EventHandler(this.btnManageBooks_Click);
            // 
            // nudComplete
            // 
            this.nudComplete.Location = new System.Drawing.Point(6, 19);
            this.nudComplete.Name = "nudComplete";
            this.nudComplete.Size = new System.Drawing.Size(63, 20);
            this.nudComplete.TabIndex = 8;
            // 
            // clbCombined
            // 
            this.clbCombined.CheckOnClick = true;
            this.clbCombined.FormattingEnabled = true;
            this.clbCombined.Location = new System.Drawing.Point(6, 19);
            this.clbCombined.Name = "clbCombined";
            this.clbCombined.Size = new System.Drawing.Size(193, 94);
            this.clbCombined.TabIndex = 0;
            this.clbCombined.Click += new System.EventHandler(this.clbCombined_Click);
            // 
            // gbComplete
            // 
            this.gbComplete.Controls.Add(this.nudComplete);
            this.gbComplete.Location = new System.Drawing.Point(12, 125);
            this.gbComplete.Name = "gbComplete";
            this.gbComplete.Size = new System.Drawing.Size(217, 45);
            this.gbComplete.TabIndex = 11;
            this.gbComplete.TabStop = false;
            this.gbComplete.Text = "How many are completed?";
            // 
            // gbCombined
            // 
            this.gbCombined.Controls.Add(this.clbCombined);
            this.gbCombined.Location = new System.Drawing.Point(12, 125);
            this.gbCombined.Name = "gbCombined";
            this.gbCombined.Size = new System.Drawing.Size(217, 129);
            this.gbCombined.TabIndex = 5;
            this.gbCombined.TabStop = false;
            this.gbCombined.Text = "Are any SBODs Combined?";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblLBODReward);
            this.groupBox1.Controls.Add(this.lstLBODList);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.lblLBOD);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lblMaterials);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lblCost);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.picItem);
            this.groupBox1.Location = new System.Drawing.Point(235, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 307);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Item Info";
            // 
            // lblLBODReward
            // 
            this.lblLBODReward.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLBODReward.Location = new System.Drawing.Point(6, 257);
            this.lblLBODReward.Name = "lblLBODReward";
            this.lblLBODReward.Size = new System.Drawing.Size(188, 42);
            this.lblLBODReward.TabIndex = 10;
            this.lblLBODReward.Text = "$";
            // 
            // lstLBODList
            // 
            this.lstLBODList.FormattingEnabled = true;
            this.lstLBODList.Location = new System.Drawing.Point(6, 182);
            this.lstLBODList.Name = "lstLBODList";
            this.lstLBODList.Size = new System.Drawing.Size(184, 56);
            this.lstLBODList.TabIndex = 8;
            this.lstLBODList.SelectedIndexChanged += new System.EventHandler(this.lstLBODList_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(6, 241);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(109, 16);
            this.label8.TabIndex = 9;
            this.label8.Text = "LBOD Reward:";
            // 
            // lblLBOD
            // 
            this.lblLBOD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLBOD.Location = new System.Drawing.Point(6, 182);
            this.lblLBOD.Name = "lblLBOD";
            this.lblLBOD.Size = new System.Drawing.Size(187, 19);
            this.lblLBOD.TabIndex = 7;
            this.lblLBOD.Text = "$";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(3, 163);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(162, 16);
            this.label7.TabIndex = 6;
            this.label7.Text = "Can be combined into:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 16);
            this.label5.TabIndex = 5;
            this.label5.Text = "Picture:";
            // 
            // lblMaterials
            // 
            this.lblMaterials.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaterials.Location = new System.Drawing.Point(6, 129);
            this.lblMaterials.Name = "lblMaterials";
            this.lblMaterials.Size = new System.Drawing.Size(188, 34);
            this.lblMaterials.TabIndex = 4;
            this.lblMaterials.Text = "$";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(136, 16);
            this.label4.TabIndex = 3;
            this.label4.Text = "Materials Needed:";
            // 
            // lblCost
            // 
            this.lblCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCost.Location = new System.Drawing.Point(105, 94);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(89, 16);
            this.lblCost.TabIndex = 2;
            this.lblCost.Text = "#";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 16);
            this.label3.TabIndex = 1;
            this.label3.Text = "Material Cost:";
            // 
            // picItem
            // 
            this.picItem.BackColor = System.Drawing.Color.Black;
            this.picItem.ErrorImage = UOItems.NoImage;
            this.picItem.InitialImage = UOItems.NoImage;
            this.picItem.Location = new System.Drawing.Point(79, 19);
            this.picItem.Name = "picItem";
            this.picItem.Size = new System.Drawing.Size(115, 65);
            this.picItem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picItem.TabIndex = 0;
            this.picItem.TabStop = false;
            // 
            // frmAddMyBOD
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(441, 349);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbCombined);
            this.Controls.Add(this.gbComplete);
            this.Controls.Add(this.btnManageBooks);
            this.Controls.Add(this.cboBODBook);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboBOD);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmAddMyBOD";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add MyBOD";
            this.Load += new System.EventHandler(this.frmAddMyBOD_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudComplete)).EndInit();
            this.gbComplete.ResumeLayout(false);
            this.gbCombined.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboBOD;
        private System.Windows.Forms.ComboBox cboBODBook;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnManageBooks;
        private System.Windows.Forms.NumericUpDown nudComplete;
        private System.Windows.Forms.CheckedListBox clbCombined;
        private System.Windows.Forms.GroupBox gbComplete;
        private System.Windows.Forms.GroupBox gbCombined;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox picItem;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblCost;
        private System.Windows.Forms.Label lblMaterials;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblLBOD;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ListBox lstLBODList;
        private System.Windows.Forms.Label lblLBODReward;
        private System.Windows.Forms.Label label8;
    }
}
