namespace UO_Bulk_Order_Deeds
{
    partial class frmRewardBODList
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
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.colMaterial = new System.Windows.Forms.ColumnHeader();
            this.colPercent = new System.Windows.Forms.ColumnHeader();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnFilter = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvwBODs
            // 
            this.lvwBODs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCount,
            this.colQuality,
            this.colType,
            this.colMaterial,
            this.colPercent});
            this.lvwBODs.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvwBODs.FullRowSelect = true;
            this.lvwBODs.GridLines = true;
            this.lvwBODs.HideSelection = false;
            this.lvwBODs.LabelWrap = false;
            this.lvwBODs.Location = new System.Drawing.Point(0, 0);
            this.lvwBODs.Name = "lvwBODs";
            this.lvwBODs.Size = new System.Drawing.Size(394, 168);
            this.lvwBODs.TabIndex = 0;
            this.lvwBODs.UseCompatibleStateImageBehavior = false;
            this.lvwBODs.View = System.Windows.Forms.View.Details;
            this.lvwBODs.SelectedIndexChanged += new System.EventHandler(this.lvwBODs_SelectedIndexChanged);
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
            this.colQuality.Width = 70;
            // 
            // colType
            // 
            this.colType.Text = "BOD Type";
            this.colType.Width = 100;
            // 
            // colMaterial
            // 
            this.colMaterial.Text = "Material";
            this.colMaterial.Width = 100;
            // 
            // colPercent
            // 
            this.colPercent.Text = "Percent";
            this.colPercent.Width = 55;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(314, 174);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnFilter
            // 
            this.btnFilter.Enabled = false;
            this.btnFilter.Location = new System.Drawing.Point(194, 174);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(114, 23);
            this.btnFilter.TabIndex = 2;
            this.btnFilter.Text = "&Filter My BODs";
            this.btnFilter.UseVisualStyleBackColor = true;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // frmRewardBODList
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(394, 203);
            this.Controls.Add(this.btnFilter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lvwBODs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmRewardBODList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BOD List";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lvwBODs;
        private System.Windows.Forms.ColumnHeader colCount;
        private System.Windows.Forms.ColumnHeader colQuality;
        private System.Windows.Forms.ColumnHeader colType;
        private System.Windows.Forms.ColumnHeader colMaterial;
        private System.Windows.Forms.ColumnHeader colPercent;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnFilter;
    }
}
