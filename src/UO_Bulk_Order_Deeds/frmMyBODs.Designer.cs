namespace UO_Bulk_Order_Deeds
{
    partial class frmMyBODs
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lvwBODs = new System.Windows.Forms.ListView();
            this.colCount = new System.Windows.Forms.ColumnHeader();
            this.colQuality = new System.Windows.Forms.ColumnHeader();
            this.colMaterial = new System.Windows.Forms.ColumnHeader();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colBook = new System.Windows.Forms.ColumnHeader();
            this.colCompleted = new System.Windows.Forms.ColumnHeader();
            this.colRewards = new System.Windows.Forms.ColumnHeader();
            this.colCost = new System.Windows.Forms.ColumnHeader();
            this.btnFilter = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCombine = new System.Windows.Forms.Button();
            this.btnMinimums = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvwBODs
            // 
            this.lvwBODs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwBODs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCount,
            this.colQuality,
            this.colMaterial,
            this.colName,
            this.colBook,
            this.colCompleted,
            this.colRewards,
            this.colCost});
            this.lvwBODs.FullRowSelect = true;
            this.lvwBODs.GridLines = true;
            this.lvwBODs.HideSelection = false;
            this.lvwBODs.Location = new System.Drawing.Point(0, 0);
            this.lvwBODs.Name = "lvwBODs";
            this.lvwBODs.Size = new System.Drawing.Size(875, 320);
            this.lvwBODs.TabIndex = 0;
            this.lvwBODs.UseCompatibleStateImageBehavior = false;
            this.lvwBODs.View = System.Windows.Forms.View.Details;
            this.lvwBODs.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwBODs_ColumnClick);
            // 
            // colCount
            // 
            this.colCount.Text = "Count";
            this.colCount.Width = 45;
            // 
            // colQuality
            // 
            this.colQuality.Text = "Quality";
            this.colQuality.Width = 75;
            // 
            // colMaterial
            // 
            this.colMaterial.Text = "Material";
            this.colMaterial.Width = 85;
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = 130;
            // 
            // colBook
            // 
            this.colBook.Text = "Book";
            this.colBook.Width = 90;
            // 
            // colCompleted
            // 
            this.colCompleted.Text = "Completed / Combined";
            this.colCompleted.Width = 150;
            // 
            // colRewards
            // 
            this.colRewards.Text = "Rewards";
            this.colRewards.Width = 220;
            // 
            // colCost
            // 
            this.colCost.Text = "Cost";
            this.colCost.Width = 60;
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFilter.Location = new System.Drawing.Point(8, 326);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(75, 23);
            this.btnFilter.TabIndex = 1;
            this.btnFilter.Text = "&Filter";
            this.btnFilter.UseVisualStyleBackColor = true;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Location = new System.Drawing.Point(89, 326);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCombine
            // 
            this.btnCombine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCombine.Location = new System.Drawing.Point(170, 326);
            this.btnCombine.Name = "btnCombine";
            this.btnCombine.Size = new System.Drawing.Size(100, 23);
            this.btnCombine.TabIndex = 3;
            this.btnCombine.Text = "Combine &Report";
            this.btnCombine.UseVisualStyleBackColor = true;
            this.btnCombine.Click += new System.EventHandler(this.btnCombine_Click);
            // 
            // btnMinimums
            // 
            this.btnMinimums.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMinimums.Location = new System.Drawing.Point(276, 326);
            this.btnMinimums.Name = "btnMinimums";
            this.btnMinimums.Size = new System.Drawing.Size(75, 23);
            this.btnMinimums.TabIndex = 4;
            this.btnMinimums.Text = "&Minimums";
            this.btnMinimums.UseVisualStyleBackColor = true;
            this.btnMinimums.Click += new System.EventHandler(this.btnMinimums_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(790, 326);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmMyBODs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(875, 355);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnMinimums);
            this.Controls.Add(this.btnCombine);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnFilter);
            this.Controls.Add(this.lvwBODs);
            this.Name = "frmMyBODs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "My BODs";
            this.Load += new System.EventHandler(this.frmMyBODs_Load);
            this.Activated += new System.EventHandler(this.frmMyBODs_Activated);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lvwBODs;
        private System.Windows.Forms.ColumnHeader colCount;
        private System.Windows.Forms.ColumnHeader colQuality;
        private System.Windows.Forms.ColumnHeader colMaterial;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colBook;
        private System.Windows.Forms.ColumnHeader colCompleted;
        private System.Windows.Forms.ColumnHeader colRewards;
        private System.Windows.Forms.ColumnHeader colCost;
        private System.Windows.Forms.Button btnFilter;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnCombine;
        private System.Windows.Forms.Button btnMinimums;
        private System.Windows.Forms.Button btnClose;
    }
}
