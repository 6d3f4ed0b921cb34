/*
 * Runs the main window of a bulk order deed reward calculator, with a blacksmith tab, a tailor tab
 * and an about tab. Load fills the combo boxes from the static lists in BODHelper and loads the
 * current deed file into the shared BODHelper.MyBODs collection. On each tab, any change to
 * quantity, quality, type or material rebuilds an LBOD or SBOD from the controls, asks it for its
 * rewards and shows up to three of them. The last deed built is kept in m_BOD for the add button.
 * The "show me how to get it" buttons search every deed combination for the chosen reward and list
 * the matches in a reusable window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using UO_Bulk_Order_Deeds;
using static BODHelper.BODHelper;

namespace UO_Bulk_Order_Deeds
{
	/// <summary>
	/// Summary description for frmMain.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// True for the whole of frmMain_Load, so the type combo handlers skip rebuilding the
		/// material lists while the combos are first filled; those handlers still recalculate
		/// rewards either way.
		/// </summary>
		private bool m_Loading;
		/// <summary>
		/// The deed built by the latest CalculateBlacksmithReward or CalculateTailorReward call, an
		/// LBOD or an SBOD; both tabs write this one field, and it stays null until the first
		/// calculation.
		/// </summary>
		private BOD m_BOD;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabControl tabMain;
		private System.Windows.Forms.TabPage tabBlacksmith;
		private System.Windows.Forms.TabPage tabTailor;
		private System.Windows.Forms.TabPage tabAbout;
		private System.Windows.Forms.LinkLabel lnkWebsite;
		private System.Windows.Forms.LinkLabel lnkEmail;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Button btnBReward;
		private System.Windows.Forms.ComboBox cboBReward;
		private System.Windows.Forms.PictureBox picBReward1;
		private System.Windows.Forms.PictureBox picBReward2;
		private System.Windows.Forms.PictureBox picBReward3;
		private System.Windows.Forms.Label lblBRewardPercent2;
		private System.Windows.Forms.Label lblBRewardPercent3;
		private System.Windows.Forms.Label lblBRewardPercent1;
		private System.Windows.Forms.Label lblBReward;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.ComboBox cboBMaterial;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.ComboBox cboBType;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radB10;
		private System.Windows.Forms.RadioButton radB15;
		private System.Windows.Forms.RadioButton radB20;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton radBNormal;
		private System.Windows.Forms.RadioButton radBExceptional;
		private System.Windows.Forms.Label lblBReward2;
		private System.Windows.Forms.Label lblBReward3;
		private System.Windows.Forms.Label lblBReward1;
		private System.Windows.Forms.Button btnAddBOD;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Label lblTReward2;
		private System.Windows.Forms.Label lblTReward3;
		private System.Windows.Forms.Label lblTReward1;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button btnTReward;
		private System.Windows.Forms.ComboBox cboTReward;
		private System.Windows.Forms.PictureBox picTReward1;
		private System.Windows.Forms.PictureBox picTReward2;
		private System.Windows.Forms.PictureBox picTReward3;
		private System.Windows.Forms.Label lblTRewardPercent2;
		private System.Windows.Forms.Label lblTRewardPercent3;
		private System.Windows.Forms.Label lblTRewardPercent1;
		private System.Windows.Forms.Label lblTReward;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.ComboBox cboTMaterial;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.ComboBox cboTType;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.RadioButton radT10;
		private System.Windows.Forms.RadioButton radT15;
		private System.Windows.Forms.RadioButton radT20;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.RadioButton radTNormal;
		private System.Windows.Forms.RadioButton radTExceptional;
		private System.Windows.Forms.Button btnManageBooks;
		private System.Windows.Forms.Button btnMyBODs;
		private System.Windows.Forms.Button btnSettings;
		private System.Windows.Forms.Button btnCheckForUpdates;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblBODFile;
		private System.Windows.Forms.Button btnOpenFile;
		private System.Windows.Forms.Button btnNewFile;
		/// <summary>
		/// One reward list window shared by both reward buttons; it is created here, so it is never
		/// null, and a new instance replaces it only once the old one is disposed.
		/// </summary>
		private frmRewardBODList m_RewardBODList = new frmRewardBODList();

		#region Constructor, Destructor, Initialization
		public frmMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Disposes the designer container only on an explicit Dispose call (disposing true), then
		/// lets the base form release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Order matters: BODHelper's lists are initialized before any combo box reads them, and
		/// the deed file is loaded last, after both tabs are populated.
		/// </summary>
		private void frmMain_Load( object sender, System.EventArgs e )
		{
			// Raised before any combo is filled, so the SelectedIndexChanged events fired by the
			// assignments below do not rebuild material lists.
			m_Loading = true;

			// Show the File Name
			lblBODFile.Text = Path.GetFileName( Program.BODFileName );

			Settings.LoadSettings();
			Culture.InitCulture();
			
			BODHelper.BODHelper.InitializeLists();

			//
			// About
			//
			this.Text = Application.ProductName + " " + Application.ProductVersion;
			this.lblName.Text = Application.ProductName;
			this.lblVersion.Text = "Version " + Application.ProductVersion;

			//
			// Blacksmith
			//
			ClearBlacksmithRewards();
			// Binding the list can select its first item and fire cboBType_SelectedIndexChanged;
			// with m_Loading set, that handler only recalculates.
			cboBType.DataSource = BODHelper.BODHelper.BlacksmithBODTypes;
			// The full material list is added here because the type handler's Iron-only rebuild is
			// skipped during loading.
			for ( int i = 0; i < BODHelper.BODHelper.BlacksmithMaterials.Length; i++ )
				cboBMaterial.Items.Add( BODHelper.BODHelper.BlacksmithMaterials[i] );
			// Selecting a material fires cboBMaterial_SelectedIndexChanged, which recalculates the
			// blacksmith rewards.
			cboBMaterial.SelectedIndex = 0;
			// Several entries in BlacksmithRewards can share one name, so each name is added once;
			// the combo is Sorted, so the list order does not matter.
			for ( int i = 0; i < BODHelper.BODHelper.BlacksmithRewards.Count; i++ )
			{
				if ( !cboBReward.Items.Contains( BODHelper.BODHelper.BlacksmithRewards[i].Name ) )
					cboBReward.Items.Add( BODHelper.BODHelper.BlacksmithRewards[i].Name );
			}
			// SelectedIndex 0 throws when no reward names were added; the empty catch leaves the
			// combo with no selection in that case.
			try
			{
				cboBReward.SelectedIndex = 0;
			}
			catch {}

			//
			// Tailor
			//
			cboTType.DataSource = BODHelper.BODHelper.TailorBODTypes;
			// The tailor material list is filled after the type list is bound, and selecting index
			// 0 below triggers a tailor recalculation.
			for ( int i = 0; i < BODHelper.BODHelper.TailorMaterials.Length; i++ )
				cboTMaterial.Items.Add( BODHelper.BODHelper.TailorMaterials[i] );
			cboTMaterial.SelectedIndex = 0;
			// Reward names are de-duplicated the same way as on the blacksmith tab.
			for ( int i = 0; i < BODHelper.BODHelper.TailorRewards.Count; i++ )
			{
				if ( !cboTReward.Items.Contains( BODHelper.BODHelper.TailorRewards[i].Name ) )
					cboTReward.Items.Add( BODHelper.BODHelper.TailorRewards[i].Name );
			}
			// As above, an empty reward combo throws here and is left unselected.
			try
			{
				cboTReward.SelectedIndex = 0;
			}
			catch {}

			// Books are loaded before the deeds from the same file into the shared MyBODs
			// collection; btnNewFile_Click and btnOpenFile_Click repeat this pair.
			BODHelper.BODHelper.MyBODs.LoadBODBooks( Program.BODFileName );
			BODHelper.BODHelper.MyBODs.LoadBODs( Program.BODFileName );

			// From here on, a type change rebuilds the material list as well as recalculating.
			m_Loading = false;
		}
		#endregion Constructor

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the layout. The blacksmith and tailor tabs use identical positions: quantity
		/// radios (10 checked), Normal/Exceptional radios (Normal checked), type and material
		/// combos, a reward picker, and three reward slots left, centre and right, each a 48x48
		/// picture with a name label and a percent label. Every input is wired to a handler that
		/// recalculates. The form has a fixed border, no maximize button, and TopMost set, which
		/// frmMain_Shown replaces with the saved setting.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmMain ) );
			this.tabMain = new System.Windows.Forms.TabControl();
			this.tabBlacksmith = new System.Windows.Forms.TabPage();
			this.lblBReward2 = new System.Windows.Forms.Label();
			this.lblBReward3 = new System.Windows.Forms.Label();
			this.lblBReward1 = new System.Windows.Forms.Label();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.btnBReward = new System.Windows.Forms.Button();
			this.cboBReward = new System.Windows.Forms.ComboBox();
			this.picBReward1 = new System.Windows.Forms.PictureBox();
			this.picBReward2 = new System.Windows.Forms.PictureBox();
			this.picBReward3 = new System.Windows.Forms.PictureBox();
			this.lblBRewardPercent2 = new System.Windows.Forms.Label();
			this.lblBRewardPercent3 = new System.Windows.Forms.Label();
			this.lblBRewardPercent1 = new System.Windows.Forms.Label();
			this.lblBReward = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.cboBMaterial = new System.Windows.Forms.ComboBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.cboBType = new System.Windows.Forms.ComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radB10 = new System.Windows.Forms.RadioButton();
			this.radB15 = new System.Windows.Forms.RadioButton();
			this.radB20 = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.radBNormal = new System.Windows.Forms.RadioButton();
			this.radBExceptional = new System.Windows.Forms.RadioButton();
			this.tabTailor = new System.Windows.Forms.TabPage();
			this.lblTReward2 = new System.Windows.Forms.Label();
			this.lblTReward3 = new System.Windows.Forms.Label();
			this.lblTReward1 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.btnTReward = new System.Windows.Forms.Button();
			this.cboTReward = new System.Windows.Forms.ComboBox();
			this.picTReward1 = new System.Windows.Forms.PictureBox();
			this.picTReward2 = new System.Windows.Forms.PictureBox();
			this.picTReward3 = new System.Windows.Forms.PictureBox();
			this.lblTRewardPercent2 = new System.Windows.Forms.Label();
			this.lblTRewardPercent3 = new System.Windows.Forms.Label();
			this.lblTRewardPercent1 = new System.Windows.Forms.Label();
			this.lblTReward = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.cboTMaterial = new System.Windows.Forms.ComboBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.cboTType = new System.Windows.Forms.ComboBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.radT10 = new System.Windows.Forms.RadioButton();
			this.radT15 = new System.Windows.Forms.RadioButton();
			this.radT20 = new System.Windows.Forms.RadioButton();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.radTNormal = new System.Windows.Forms.RadioButton();
			this.radTExceptional = new System.Windows.Forms.RadioButton();
			this.tabAbout = new System.Windows.Forms.TabPage();
			this.btnCheckForUpdates = new System.Windows.Forms.Button();
			this.lnkWebsite = new System.Windows.Forms.LinkLabel();
			this.lnkEmail = new System.Windows.Forms.LinkLabel();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblName = new System.Windows.Forms.Label();
			this.btnAddBOD = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnManageBooks = new System.Windows.Forms.Button();
			this.btnMyBODs = new System.Windows.Forms.Button();
			this.btnSettings = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.lblBODFile = new System.Windows.Forms.Label();
			this.btnOpenFile = new System.Windows.Forms.Button();
			this.btnNewFile = new System.Windows.Forms.Button();
			this.tabMain.SuspendLayout();
			this.tabBlacksmith.SuspendLayout();
			this.groupBox9.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.picBReward1 ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.picBReward2 ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.picBReward3 ) ).BeginInit();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tabTailor.SuspendLayout();
			this.groupBox5.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.picTReward1 ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.picTReward2 ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.picTReward3 ) ).BeginInit();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.tabAbout.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabMain
			// 
			this.tabMain.Controls.Add( this.tabBlacksmith );
			this.tabMain.Controls.Add( this.tabTailor );
			this.tabMain.Controls.Add( this.tabAbout );
			this.tabMain.Dock = System.Windows.Forms.DockStyle.Top;
			this.tabMain.Location = new System.Drawing.Point( 0, 0 );
			this.tabMain.Name = "tabMain";
			this.tabMain.SelectedIndex = 0;
			this.tabMain.Size = new System.Drawing.Size( 520, 264 );
			this.tabMain.TabIndex = 0;
			this.tabMain.Click += new System.EventHandler( this.tabMain_Click );
			// 
			// tabBlacksmith
			// 
			this.tabBlacksmith.Controls.Add( this.lblBReward2 );
			this.tabBlacksmith.Controls.Add( this.lblBReward3 );
			this.tabBlacksmith.Controls.Add( this.lblBReward1 );
			this.tabBlacksmith.Controls.Add( this.groupBox9 );
			this.tabBlacksmith.Controls.Add( this.picBReward1 );
			this.tabBlacksmith.Controls.Add( this.picBReward2 );
			this.tabBlacksmith.Controls.Add( this.picBReward3 );
			this.tabBlacksmith.Controls.Add( this.lblBRewardPercent2 );
			this.tabBlacksmith.Controls.Add( this.lblBRewardPercent3 );
			this.tabBlacksmith.Controls.Add( this.lblBRewardPercent1 );
			this.tabBlacksmith.Controls.Add( this.lblBReward );
			this.tabBlacksmith.Controls.Add( this.groupBox4 );
			this.tabBlacksmith.Controls.Add( this.groupBox3 );
			this.tabBlacksmith.Controls.Add( this.groupBox1 );
			this.tabBlacksmith.Controls.Add( this.groupBox2 );
			this.tabBlacksmith.Location = new System.Drawing.Point( 4, 22 );
			this.tabBlacksmith.Name = "tabBlacksmith";
			this.tabBlacksmith.Padding = new System.Windows.Forms.Padding( 3 );
			this.tabBlacksmith.Size = new System.Drawing.Size( 512, 238 );
			this.tabBlacksmith.TabIndex = 0;
			this.tabBlacksmith.Text = "Blacksmith BODs";
			this.tabBlacksmith.UseVisualStyleBackColor = true;
			// 
			// lblBReward2
			// 
			this.lblBReward2.Location = new System.Drawing.Point( 176, 191 );
			this.lblBReward2.Name = "lblBReward2";
			this.lblBReward2.Size = new System.Drawing.Size( 160, 16 );
			this.lblBReward2.TabIndex = 7;
			this.lblBReward2.Text = "Reward";
			this.lblBReward2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblBReward3
			// 
			this.lblBReward3.Location = new System.Drawing.Point( 337, 191 );
			this.lblBReward3.Name = "lblBReward3";
			this.lblBReward3.Size = new System.Drawing.Size( 160, 16 );
			this.lblBReward3.TabIndex = 9;
			this.lblBReward3.Text = "Reward";
			this.lblBReward3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblBReward1
			// 
			this.lblBReward1.Location = new System.Drawing.Point( 15, 191 );
			this.lblBReward1.Name = "lblBReward1";
			this.lblBReward1.Size = new System.Drawing.Size( 160, 16 );
			this.lblBReward1.TabIndex = 5;
			this.lblBReward1.Text = "Reward";
			this.lblBReward1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add( this.btnBReward );
			this.groupBox9.Controls.Add( this.cboBReward );
			this.groupBox9.Location = new System.Drawing.Point( 326, 10 );
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size( 176, 86 );
			this.groupBox9.TabIndex = 11;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Choose Your Reward";
			// 
			// btnBReward
			// 
			this.btnBReward.Location = new System.Drawing.Point( 8, 47 );
			this.btnBReward.Name = "btnBReward";
			this.btnBReward.Size = new System.Drawing.Size( 160, 23 );
			this.btnBReward.TabIndex = 1;
			this.btnBReward.Text = "Show Me How To Get It!";
			this.btnBReward.Click += new System.EventHandler( this.btnBReward_Click );
			// 
			// cboBReward
			// 
			this.cboBReward.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBReward.Location = new System.Drawing.Point( 8, 20 );
			this.cboBReward.Name = "cboBReward";
			this.cboBReward.Size = new System.Drawing.Size( 160, 21 );
			this.cboBReward.Sorted = true;
			this.cboBReward.TabIndex = 0;
			// 
			// picBReward1
			// 
			this.picBReward1.Location = new System.Drawing.Point( 71, 140 );
			this.picBReward1.Name = "picBReward1";
			this.picBReward1.Size = new System.Drawing.Size( 48, 48 );
			this.picBReward1.TabIndex = 40;
			this.picBReward1.TabStop = false;
			// 
			// picBReward2
			// 
			this.picBReward2.Location = new System.Drawing.Point( 232, 140 );
			this.picBReward2.Name = "picBReward2";
			this.picBReward2.Size = new System.Drawing.Size( 48, 48 );
			this.picBReward2.TabIndex = 39;
			this.picBReward2.TabStop = false;
			// 
			// picBReward3
			// 
			this.picBReward3.Location = new System.Drawing.Point( 393, 140 );
			this.picBReward3.Name = "picBReward3";
			this.picBReward3.Size = new System.Drawing.Size( 48, 48 );
			this.picBReward3.TabIndex = 38;
			this.picBReward3.TabStop = false;
			// 
			// lblBRewardPercent2
			// 
			this.lblBRewardPercent2.Location = new System.Drawing.Point( 232, 207 );
			this.lblBRewardPercent2.Name = "lblBRewardPercent2";
			this.lblBRewardPercent2.Size = new System.Drawing.Size( 48, 16 );
			this.lblBRewardPercent2.TabIndex = 8;
			this.lblBRewardPercent2.Text = "%";
			this.lblBRewardPercent2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblBRewardPercent3
			// 
			this.lblBRewardPercent3.Location = new System.Drawing.Point( 393, 207 );
			this.lblBRewardPercent3.Name = "lblBRewardPercent3";
			this.lblBRewardPercent3.Size = new System.Drawing.Size( 48, 16 );
			this.lblBRewardPercent3.TabIndex = 10;
			this.lblBRewardPercent3.Text = "%";
			this.lblBRewardPercent3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblBRewardPercent1
			// 
			this.lblBRewardPercent1.Location = new System.Drawing.Point( 71, 207 );
			this.lblBRewardPercent1.Name = "lblBRewardPercent1";
			this.lblBRewardPercent1.Size = new System.Drawing.Size( 48, 16 );
			this.lblBRewardPercent1.TabIndex = 6;
			this.lblBRewardPercent1.Text = "%";
			this.lblBRewardPercent1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblBReward
			// 
			this.lblBReward.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblBReward.Location = new System.Drawing.Point( 8, 99 );
			this.lblBReward.Name = "lblBReward";
			this.lblBReward.Size = new System.Drawing.Size( 494, 25 );
			this.lblBReward.TabIndex = 4;
			this.lblBReward.Text = "You will be rewarded with:";
			this.lblBReward.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add( this.cboBMaterial );
			this.groupBox4.Location = new System.Drawing.Point( 165, 56 );
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size( 155, 40 );
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "What color metal is it?";
			// 
			// cboBMaterial
			// 
			this.cboBMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBMaterial.Location = new System.Drawing.Point( 8, 16 );
			this.cboBMaterial.Name = "cboBMaterial";
			this.cboBMaterial.Size = new System.Drawing.Size( 141, 21 );
			this.cboBMaterial.TabIndex = 11;
			this.cboBMaterial.SelectedIndexChanged += new System.EventHandler( this.cboBMaterial_SelectedIndexChanged );
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add( this.cboBType );
			this.groupBox3.Location = new System.Drawing.Point( 8, 56 );
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size( 151, 40 );
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "What kind of BOD is it?";
			// 
			// cboBType
			// 
			this.cboBType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBType.Location = new System.Drawing.Point( 8, 16 );
			this.cboBType.Name = "cboBType";
			this.cboBType.Size = new System.Drawing.Size( 137, 21 );
			this.cboBType.TabIndex = 9;
			this.cboBType.SelectedIndexChanged += new System.EventHandler( this.cboBType_SelectedIndexChanged );
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add( this.radB10 );
			this.groupBox1.Controls.Add( this.radB15 );
			this.groupBox1.Controls.Add( this.radB20 );
			this.groupBox1.Location = new System.Drawing.Point( 8, 10 );
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size( 151, 40 );
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "What quantity is the BOD?";
			// 
			// radB10
			// 
			this.radB10.Checked = true;
			this.radB10.Location = new System.Drawing.Point( 8, 16 );
			this.radB10.Name = "radB10";
			this.radB10.Size = new System.Drawing.Size( 40, 16 );
			this.radB10.TabIndex = 2;
			this.radB10.TabStop = true;
			this.radB10.Text = "10";
			this.radB10.CheckedChanged += new System.EventHandler( this.radB10_CheckedChanged );
			// 
			// radB15
			// 
			this.radB15.Location = new System.Drawing.Point( 48, 16 );
			this.radB15.Name = "radB15";
			this.radB15.Size = new System.Drawing.Size( 40, 16 );
			this.radB15.TabIndex = 3;
			this.radB15.Text = "15";
			this.radB15.CheckedChanged += new System.EventHandler( this.radB15_CheckedChanged );
			// 
			// radB20
			// 
			this.radB20.Location = new System.Drawing.Point( 88, 16 );
			this.radB20.Name = "radB20";
			this.radB20.Size = new System.Drawing.Size( 40, 16 );
			this.radB20.TabIndex = 4;
			this.radB20.Text = "20";
			this.radB20.CheckedChanged += new System.EventHandler( this.radB20_CheckedChanged );
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add( this.radBNormal );
			this.groupBox2.Controls.Add( this.radBExceptional );
			this.groupBox2.Location = new System.Drawing.Point( 165, 10 );
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size( 155, 40 );
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Is it Normal or Exceptional?";
			// 
			// radBNormal
			// 
			this.radBNormal.Checked = true;
			this.radBNormal.Location = new System.Drawing.Point( 8, 16 );
			this.radBNormal.Name = "radBNormal";
			this.radBNormal.Size = new System.Drawing.Size( 64, 16 );
			this.radBNormal.TabIndex = 6;
			this.radBNormal.TabStop = true;
			this.radBNormal.Text = "Normal";
			this.radBNormal.CheckedChanged += new System.EventHandler( this.radBNormal_CheckedChanged );
			// 
			// radBExceptional
			// 
			this.radBExceptional.Location = new System.Drawing.Point( 72, 16 );
			this.radBExceptional.Name = "radBExceptional";
			this.radBExceptional.Size = new System.Drawing.Size( 88, 16 );
			this.radBExceptional.TabIndex = 7;
			this.radBExceptional.Text = "Exceptional";
			this.radBExceptional.CheckedChanged += new System.EventHandler( this.radBExceptional_CheckedChanged );
			// 
			// tabTailor
			// 
			this.tabTailor.Controls.Add( this.lblTReward2 );
			this.tabTailor.Controls.Add( this.lblTReward3 );
			this.tabTailor.Controls.Add( this.lblTReward1 );
			this.tabTailor.Controls.Add( this.groupBox5 );
			this.tabTailor.Controls.Add( this.picTReward1 );
			this.tabTailor.Controls.Add( this.picTReward2 );
			this.tabTailor.Controls.Add( this.picTReward3 );
			this.tabTailor.Controls.Add( this.lblTRewardPercent2 );
			this.tabTailor.Controls.Add( this.lblTRewardPercent3 );
			this.tabTailor.Controls.Add( this.lblTRewardPercent1 );
			this.tabTailor.Controls.Add( this.lblTReward );
			this.tabTailor.Controls.Add( this.groupBox6 );
			this.tabTailor.Controls.Add( this.groupBox7 );
			this.tabTailor.Controls.Add( this.groupBox8 );
			this.tabTailor.Controls.Add( this.groupBox10 );
			this.tabTailor.Location = new System.Drawing.Point( 4, 22 );
			this.tabTailor.Name = "tabTailor";
			this.tabTailor.Padding = new System.Windows.Forms.Padding( 3 );
			this.tabTailor.Size = new System.Drawing.Size( 512, 238 );
			this.tabTailor.TabIndex = 1;
			this.tabTailor.Text = "Tailor BODs";
			this.tabTailor.UseVisualStyleBackColor = true;
			// 
			// lblTReward2
			// 
			this.lblTReward2.Location = new System.Drawing.Point( 176, 191 );
			this.lblTReward2.Name = "lblTReward2";
			this.lblTReward2.Size = new System.Drawing.Size( 160, 16 );
			this.lblTReward2.TabIndex = 7;
			this.lblTReward2.Text = "Reward";
			this.lblTReward2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTReward3
			// 
			this.lblTReward3.Location = new System.Drawing.Point( 337, 191 );
			this.lblTReward3.Name = "lblTReward3";
			this.lblTReward3.Size = new System.Drawing.Size( 160, 16 );
			this.lblTReward3.TabIndex = 9;
			this.lblTReward3.Text = "Reward";
			this.lblTReward3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTReward1
			// 
			this.lblTReward1.Location = new System.Drawing.Point( 15, 191 );
			this.lblTReward1.Name = "lblTReward1";
			this.lblTReward1.Size = new System.Drawing.Size( 160, 16 );
			this.lblTReward1.TabIndex = 5;
			this.lblTReward1.Text = "Reward";
			this.lblTReward1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add( this.btnTReward );
			this.groupBox5.Controls.Add( this.cboTReward );
			this.groupBox5.Location = new System.Drawing.Point( 326, 10 );
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size( 176, 86 );
			this.groupBox5.TabIndex = 11;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Choose Your Reward";
			// 
			// btnTReward
			// 
			this.btnTReward.Location = new System.Drawing.Point( 8, 47 );
			this.btnTReward.Name = "btnTReward";
			this.btnTReward.Size = new System.Drawing.Size( 160, 23 );
			this.btnTReward.TabIndex = 18;
			this.btnTReward.Text = "Show Me How To Get It!";
			this.btnTReward.Click += new System.EventHandler( this.btnTReward_Click );
			// 
			// cboTReward
			// 
			this.cboTReward.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTReward.Location = new System.Drawing.Point( 8, 20 );
			this.cboTReward.Name = "cboTReward";
			this.cboTReward.Size = new System.Drawing.Size( 160, 21 );
			this.cboTReward.Sorted = true;
			this.cboTReward.TabIndex = 17;
			// 
			// picTReward1
			// 
			this.picTReward1.Location = new System.Drawing.Point( 71, 140 );
			this.picTReward1.Name = "picTReward1";
			this.picTReward1.Size = new System.Drawing.Size( 48, 48 );
			this.picTReward1.TabIndex = 58;
			this.picTReward1.TabStop = false;
			// 
			// picTReward2
			// 
			this.picTReward2.Location = new System.Drawing.Point( 232, 140 );
			this.picTReward2.Name = "picTReward2";
			this.picTReward2.Size = new System.Drawing.Size( 48, 48 );
			this.picTReward2.TabIndex = 57;
			this.picTReward2.TabStop = false;
			// 
			// picTReward3
			// 
			this.picTReward3.Location = new System.Drawing.Point( 393, 140 );
			this.picTReward3.Name = "picTReward3";
			this.picTReward3.Size = new System.Drawing.Size( 48, 48 );
			this.picTReward3.TabIndex = 56;
			this.picTReward3.TabStop = false;
			// 
			// lblTRewardPercent2
			// 
			this.lblTRewardPercent2.Location = new System.Drawing.Point( 232, 207 );
			this.lblTRewardPercent2.Name = "lblTRewardPercent2";
			this.lblTRewardPercent2.Size = new System.Drawing.Size( 48, 16 );
			this.lblTRewardPercent2.TabIndex = 8;
			this.lblTRewardPercent2.Text = "%";
			this.lblTRewardPercent2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTRewardPercent3
			// 
			this.lblTRewardPercent3.Location = new System.Drawing.Point( 393, 207 );
			this.lblTRewardPercent3.Name = "lblTRewardPercent3";
			this.lblTRewardPercent3.Size = new System.Drawing.Size( 48, 16 );
			this.lblTRewardPercent3.TabIndex = 10;
			this.lblTRewardPercent3.Text = "%";
			this.lblTRewardPercent3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTRewardPercent1
			// 
			this.lblTRewardPercent1.Location = new System.Drawing.Point( 71, 207 );
			this.lblTRewardPercent1.Name = "lblTRewardPercent1";
			this.lblTRewardPercent1.Size = new System.Drawing.Size( 48, 16 );
			this.lblTRewardPercent1.TabIndex = 6;
			this.lblTRewardPercent1.Text = "%";
			this.lblTRewardPercent1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTReward
			// 
			this.lblTReward.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblTReward.Location = new System.Drawing.Point( 8, 99 );
			this.lblTReward.Name = "lblTReward";
			this.lblTReward.Size = new System.Drawing.Size( 494, 25 );
			this.lblTReward.TabIndex = 4;
			this.lblTReward.Text = "You will be rewarded with:";
			this.lblTReward.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add( this.cboTMaterial );
			this.groupBox6.Location = new System.Drawing.Point( 165, 56 );
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size( 155, 40 );
			this.groupBox6.TabIndex = 3;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "What material is it?";
			// 
			// cboTMaterial
			// 
			this.cboTMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTMaterial.Location = new System.Drawing.Point( 8, 16 );
			this.cboTMaterial.Name = "cboTMaterial";
			this.cboTMaterial.Size = new System.Drawing.Size( 141, 21 );
			this.cboTMaterial.TabIndex = 11;
			this.cboTMaterial.SelectedIndexChanged += new System.EventHandler( this.cboTMaterial_SelectedIndexChanged );
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add( this.cboTType );
			this.groupBox7.Location = new System.Drawing.Point( 8, 56 );
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size( 151, 40 );
			this.groupBox7.TabIndex = 2;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "What kind of BOD is it?";
			// 
			// cboTType
			// 
			this.cboTType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTType.Location = new System.Drawing.Point( 8, 16 );
			this.cboTType.Name = "cboTType";
			this.cboTType.Size = new System.Drawing.Size( 137, 21 );
			this.cboTType.TabIndex = 9;
			this.cboTType.SelectedIndexChanged += new System.EventHandler( this.cboTType_SelectedIndexChanged );
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add( this.radT10 );
			this.groupBox8.Controls.Add( this.radT15 );
			this.groupBox8.Controls.Add( this.radT20 );
			this.groupBox8.Location = new System.Drawing.Point( 8, 10 );
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size( 151, 40 );
			this.groupBox8.TabIndex = 0;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "What quantity is the BOD?";
			// 
			// radT10
			// 
			this.radT10.Checked = true;
			this.radT10.Location = new System.Drawing.Point( 8, 16 );
			this.radT10.Name = "radT10";
			this.radT10.Size = new System.Drawing.Size( 40, 16 );
			this.radT10.TabIndex = 2;
			this.radT10.TabStop = true;
			this.radT10.Text = "10";
			this.radT10.CheckedChanged += new System.EventHandler( this.radT10_CheckedChanged );
			// 
			// radT15
			// 
			this.radT15.Location = new System.Drawing.Point( 48, 16 );
			this.radT15.Name = "radT15";
			this.radT15.Size = new System.Drawing.Size( 40, 16 );
			this.radT15.TabIndex = 3;
			this.radT15.Text = "15";
			this.radT15.CheckedChanged += new System.EventHandler( this.radT15_CheckedChanged );
			// 
			// radT20
			// 
			this.radT20.Location = new System.Drawing.Point( 88, 16 );
			this.radT20.Name = "radT20";
			this.radT20.Size = new System.Drawing.Size( 40, 16 );
			this.radT20.TabIndex = 4;
			this.radT20.Text = "20";
			this.radT20.CheckedChanged += new System.EventHandler( this.radT20_CheckedChanged );
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add( this.radTNormal );
			this.groupBox10.Controls.Add( this.radTExceptional );
			this.groupBox10.Location = new System.Drawing.Point( 165, 10 );
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size( 155, 40 );
			this.groupBox10.TabIndex = 1;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Is it Normal or Exceptional?";
			// 
			// radTNormal
			// 
			this.radTNormal.Checked = true;
			this.radTNormal.Location = new System.Drawing.Point( 8, 16 );
			this.radTNormal.Name = "radTNormal";
			this.radTNormal.Size = new System.Drawing.Size( 64, 16 );
			this.radTNormal.TabIndex = 6;
			this.radTNormal.TabStop = true;
			this.radTNormal.Text = "Normal";
			this.radTNormal.CheckedChanged += new System.EventHandler( this.radTNormal_CheckedChanged );
			// 
			// radTExceptional
			// 
			this.radTExceptional.Location = new System.Drawing.Point( 72, 16 );
			this.radTExceptional.Name = "radTExceptional";
			this.radTExceptional.Size = new System.Drawing.Size( 88, 16 );
			this.radTExceptional.TabIndex = 7;
			this.radTExceptional.Text = "Exceptional";
			this.radTExceptional.CheckedChanged += new System.EventHandler( this.radTExceptional_CheckedChanged );
			// 
			// tabAbout
			// 
			this.tabAbout.Controls.Add( this.btnCheckForUpdates );
			this.tabAbout.Controls.Add( this.lnkWebsite );
			this.tabAbout.Controls.Add( this.lnkEmail );
			this.tabAbout.Controls.Add( this.label9 );
			this.tabAbout.Controls.Add( this.label8 );
			this.tabAbout.Controls.Add( this.label6 );
			this.tabAbout.Controls.Add( this.label4 );
			this.tabAbout.Controls.Add( this.lblVersion );
			this.tabAbout.Controls.Add( this.lblName );
			this.tabAbout.Location = new System.Drawing.Point( 4, 22 );
			this.tabAbout.Name = "tabAbout";
			this.tabAbout.Size = new System.Drawing.Size( 512, 238 );
			this.tabAbout.TabIndex = 2;
			this.tabAbout.Text = "About";
			this.tabAbout.UseVisualStyleBackColor = true;
			// 
			// btnCheckForUpdates
			// 
			this.btnCheckForUpdates.Location = new System.Drawing.Point( 375, 109 );
			this.btnCheckForUpdates.Name = "btnCheckForUpdates";
			this.btnCheckForUpdates.Size = new System.Drawing.Size( 128, 23 );
			this.btnCheckForUpdates.TabIndex = 8;
			this.btnCheckForUpdates.Text = "Check for updates!";
			this.btnCheckForUpdates.UseVisualStyleBackColor = true;
			this.btnCheckForUpdates.Click += new System.EventHandler( this.btnCheckForUpdates_Click );
			// 
			// lnkWebsite
			// 
			this.lnkWebsite.AutoSize = true;
			this.lnkWebsite.LinkColor = System.Drawing.Color.Blue;
			this.lnkWebsite.Location = new System.Drawing.Point( 8, 119 );
			this.lnkWebsite.Name = "lnkWebsite";
			this.lnkWebsite.Size = new System.Drawing.Size( 158, 13 );
			this.lnkWebsite.TabIndex = 5;
			this.lnkWebsite.TabStop = true;
			this.lnkWebsite.Text = "http://www.rewardscalc.example";
			this.lnkWebsite.VisitedLinkColor = System.Drawing.Color.Blue;
			this.lnkWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkWebsite_LinkClicked );
			// 
			// lnkEmail
			// 
			this.lnkEmail.AutoSize = true;
			this.lnkEmail.LinkColor = System.Drawing.Color.Blue;
			this.lnkEmail.Location = new System.Drawing.Point( 8, 103 );
			this.lnkEmail.Name = "lnkEmail";
			this.lnkEmail.Size = new System.Drawing.Size( 159, 13 );
			this.lnkEmail.TabIndex = 4;
			this.lnkEmail.TabStop = true;
			this.lnkEmail.Text = "author@rewardscalc.example";
			this.lnkEmail.VisitedLinkColor = System.Drawing.Color.Blue;
			this.lnkEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkEmail_LinkClicked );
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point( 8, 180 );
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size( 368, 48 );
			this.label9.TabIndex = 7;
			this.label9.Text = "Ultima Online(R) is a Registered Trademark of Origin Systems, Inc.  All images herein are the property of Origin Systems, Inc. and were obtained via in-game screen shots.";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point( 8, 164 );
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size( 58, 13 );
			this.label8.TabIndex = 6;
			this.label8.Text = "Disclaimer:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point( 8, 87 );
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size( 113, 13 );
			this.label6.TabIndex = 3;
			this.label6.Text = "a.k.a.  Pat Sample";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point( 8, 71 );
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size( 203, 13 );
			this.label4.TabIndex = 2;
			this.label4.Text = "Copyright(c) 2007, Sample Software";
			// 
			// lblVersion
			// 
			this.lblVersion.AutoSize = true;
			this.lblVersion.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblVersion.ForeColor = System.Drawing.Color.Blue;
			this.lblVersion.Location = new System.Drawing.Point( 9, 35 );
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size( 70, 20 );
			this.lblVersion.TabIndex = 1;
			this.lblVersion.Text = "Version";
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Font = new System.Drawing.Font( "Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblName.ForeColor = System.Drawing.Color.Blue;
			this.lblName.Location = new System.Drawing.Point( 8, 10 );
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size( 72, 25 );
			this.lblName.TabIndex = 0;
			this.lblName.Text = "Name";
			// 
			// btnAddBOD
			// 
			this.btnAddBOD.Location = new System.Drawing.Point( 4, 271 );
			this.btnAddBOD.Name = "btnAddBOD";
			this.btnAddBOD.Size = new System.Drawing.Size( 184, 23 );
			this.btnAddBOD.TabIndex = 1;
			this.btnAddBOD.Text = "&Add this BOD to My Collection";
			this.btnAddBOD.Click += new System.EventHandler( this.btnAddBOD_Click );
			// 
			// btnExit
			// 
			this.btnExit.Location = new System.Drawing.Point( 460, 271 );
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size( 56, 24 );
			this.btnExit.TabIndex = 9;
			this.btnExit.Text = "E&xit";
			this.btnExit.Click += new System.EventHandler( this.btnExit_Click );
			// 
			// btnManageBooks
			// 
			this.btnManageBooks.Location = new System.Drawing.Point( 194, 271 );
			this.btnManageBooks.Name = "btnManageBooks";
			this.btnManageBooks.Size = new System.Drawing.Size( 96, 23 );
			this.btnManageBooks.TabIndex = 2;
			this.btnManageBooks.Text = "&Manage Books";
			this.btnManageBooks.UseVisualStyleBackColor = true;
			this.btnManageBooks.Click += new System.EventHandler( this.btnManageBooks_Click );
			// 
			// btnMyBODs
			// 
			this.btnMyBODs.Location = new System.Drawing.Point( 297, 271 );
			this.btnMyBODs.Name = "btnMyBODs";
			this.btnMyBODs.Size = new System.Drawing.Size( 75, 23 );
			this.btnMyBODs.TabIndex = 3;
			this.btnMyBODs.Text = "&My BODs";
			this.btnMyBODs.UseVisualStyleBackColor = true;
			this.btnMyBODs.Click += new System.EventHandler( this.btnMyBODs_Click );
			// 
			// btnSettings
			// 
			this.btnSettings.Location = new System.Drawing.Point( 379, 271 );
			this.btnSettings.Name = "btnSettings";
			this.btnSettings.Size = new System.Drawing.Size( 75, 23 );
			this.btnSettings.TabIndex = 4;
			this.btnSettings.Text = "&Settings";
			this.btnSettings.UseVisualStyleBackColor = true;
			this.btnSettings.Click += new System.EventHandler( this.btnSettings_Click );
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point( 140, 307 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 52, 13 );
			this.label1.TabIndex = 7;
			this.label1.Text = "&BOD File:";
			// 
			// lblBODFile
			// 
			this.lblBODFile.AutoEllipsis = true;
			this.lblBODFile.Location = new System.Drawing.Point( 192, 302 );
			this.lblBODFile.Name = "lblBODFile";
			this.lblBODFile.Size = new System.Drawing.Size( 324, 23 );
			this.lblBODFile.TabIndex = 8;
			this.lblBODFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBODFile.UseMnemonic = false;
			// 
			// btnOpenFile
			// 
			this.btnOpenFile.Location = new System.Drawing.Point( 4, 302 );
			this.btnOpenFile.Name = "btnOpenFile";
			this.btnOpenFile.Size = new System.Drawing.Size( 60, 23 );
			this.btnOpenFile.TabIndex = 5;
			this.btnOpenFile.Text = "&Open";
			this.btnOpenFile.UseVisualStyleBackColor = true;
			this.btnOpenFile.Click += new System.EventHandler( this.btnOpenFile_Click );
			// 
			// btnNewFile
			// 
			this.btnNewFile.Location = new System.Drawing.Point( 70, 302 );
			this.btnNewFile.Name = "btnNewFile";
			this.btnNewFile.Size = new System.Drawing.Size( 60, 23 );
			this.btnNewFile.TabIndex = 6;
			this.btnNewFile.Text = "&New";
			this.btnNewFile.UseVisualStyleBackColor = true;
			this.btnNewFile.Click += new System.EventHandler( this.btnNewFile_Click );
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 520, 330 );
			this.Controls.Add( this.btnNewFile );
			this.Controls.Add( this.btnOpenFile );
			this.Controls.Add( this.lblBODFile );
			this.Controls.Add( this.label1 );
			this.Controls.Add( this.btnSettings );
			this.Controls.Add( this.btnMyBODs );
			this.Controls.Add( this.btnManageBooks );
			this.Controls.Add( this.btnAddBOD );
			this.Controls.Add( this.btnExit );
			this.Controls.Add( this.tabMain );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
			this.MaximizeBox = false;
			this.Name = "frmMain";
			this.TopMost = true;
			this.Load += new System.EventHandler( this.frmMain_Load );
			this.Shown += new System.EventHandler( this.frmMain_Shown );
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.frmMain_FormClosing );
			this.tabMain.ResumeLayout( false );
			this.tabBlacksmith.ResumeLayout( false );
			this.groupBox9.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.picBReward1 ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.picBReward2 ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.picBReward3 ) ).EndInit();
			this.groupBox4.ResumeLayout( false );
			this.groupBox3.ResumeLayout( false );
			this.groupBox1.ResumeLayout( false );
			this.groupBox2.ResumeLayout( false );
			this.tabTailor.ResumeLayout( false );
			this.groupBox5.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.picTReward1 ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.picTReward2 ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.picTReward3 ) ).EndInit();
			this.groupBox6.ResumeLayout( false );
			this.groupBox7.ResumeLayout( false );
			this.groupBox8.ResumeLayout( false );
			this.groupBox10.ResumeLayout( false );
			this.tabAbout.ResumeLayout( false );
			this.tabAbout.PerformLayout();
			this.ResumeLayout( false );
			this.PerformLayout();
		}
		#endregion

		#region About
		/// <summary>
		/// Passes a mailto URI with a prefilled subject to Process.Start, so the system's
		/// registered mail handler opens it.
		/// </summary>
		private void lnkEmail_LinkClicked( object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e )
		{
			Process p = new Process();
			ProcessStartInfo psi = new ProcessStartInfo( "mailto:author@rewardscalc.example?subject=Ultima Online Rewards Calculator" );
			p.StartInfo = psi;
			p.Start();
		}
		/// <summary>
		/// Opens the website link the same way, through the system's registered handler for the
		/// URI.
		/// </summary>
		private void lnkWebsite_LinkClicked( object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e )
		{
			Process p = new Process();
			ProcessStartInfo psi = new ProcessStartInfo( "http://www.rewardscalc.example" );
			p.StartInfo = psi;
			p.Start();
		}
		#endregion About

		#region Blacksmith Reward
		/// <summary>
		/// After loading, rebuilds the material list for the new type. The small weapon type and
		/// the five large weapon types offer only Iron; every other type gets the full
		/// BlacksmithMaterials list. The previous material is restored if it is still offered: Iron
		/// survives a switch to "Large Swords", but any other metal falls back to index 0, which is
		/// Iron.
		/// </summary>
		private void cboBType_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			if ( !m_Loading )
			{
				if ( cboBType.SelectedIndex != -1 )
				{
					// The text is saved before Clear because clearing the items empties Text.
					string strMaterial = cboBMaterial.Text;
					cboBMaterial.Items.Clear();
					switch ( cboBType.Text )
					{
						case "Small Weapon":
						case "Large Axes":
						case "Large Fencing":
						case "Large Maces":
						case "Large Polearms":
						case "Large Swords":
							cboBMaterial.Items.Add( "Iron" );
							// Setting SelectedIndex fires cboBMaterial_SelectedIndexChanged, so
							// one type change can recalculate more than once.
							cboBMaterial.SelectedIndex = 0;
							break;
						default:
							for ( int i = 0; i < BODHelper.BODHelper.BlacksmithMaterials.Length; i++ )
								cboBMaterial.Items.Add( BODHelper.BODHelper.BlacksmithMaterials[i] );
							cboBMaterial.SelectedIndex = 0;
							break;
					}
					// FindStringExact returns -1 when the old material is not in the new list, and
					// the selection then stays at index 0.
					if ( cboBMaterial.FindStringExact( strMaterial ) != -1 )
						cboBMaterial.Text = strMaterial;
				}
			}
			// Runs even while loading, so the reward area tracks the type combo from its first
			// selection.
			CalculateBlacksmithReward();
		}
		/// <summary>
		/// Application.Exit still raises FormClosing on open forms, so frmMain_FormClosing disposes
		/// the helper windows.
		/// </summary>
		private void btnExit_Click( object sender, System.EventArgs e )
		{
			Application.Exit();
		}

		/// <summary>
		/// CheckedChanged fires on the radio being cleared and on the one being checked, so one
		/// click recalculates twice with the same final inputs.
		/// </summary>
		private void radB10_CheckedChanged( object sender, System.EventArgs e )
		{
			CalculateBlacksmithReward();
		}

		private void radB15_CheckedChanged( object sender, System.EventArgs e )
		{
			CalculateBlacksmithReward();
		}

		private void radB20_CheckedChanged( object sender, System.EventArgs e )
		{
			CalculateBlacksmithReward();
		}

		private void radBNormal_CheckedChanged( object sender, System.EventArgs e )
		{
			CalculateBlacksmithReward();
		}

		private void radBExceptional_CheckedChanged( object sender, System.EventArgs e )
		{
			CalculateBlacksmithReward();
		}

		/// <summary>
		/// A material change always recalculates; no m_Loading check is needed because nothing is
		/// rebuilt here.
		/// </summary>
		private void cboBMaterial_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			CalculateBlacksmithReward();
		}
		/// <summary>
		/// Empties all three slots so slots left unused by a shorter reward list do not keep images
		/// or text from an earlier calculation.
		/// </summary>
		private void ClearBlacksmithRewards()
		{
			this.picBReward1.Image = null;
			this.lblBReward1.Text = "";
			this.lblBRewardPercent1.Text = "";
			this.picBReward2.Image = null;
			this.lblBReward2.Text = "";
			this.lblBRewardPercent2.Text = "";
			this.picBReward3.Image = null;
			this.lblBReward3.Text = "";
			this.lblBRewardPercent3.Text = "";
		}
		/// <summary>
		/// Builds a deed from the blacksmith controls and shows its rewards. "Small Weapon" and
		/// "Small Armor" become an SBOD named after the first entry of the matching BODHelper list.
		/// Any other type text becomes an LBOD named by that text. Categories come from
		/// MyBODs.FindBlacksmithCategory using the same name. Only large deeds report gold. The
		/// deed is stored in m_BOD for btnAddBOD_Click.
		/// </summary>
		private void CalculateBlacksmithReward()
		{
			List<RewardItem> lstRewards = new List<RewardItem>();
			// Stays 0 for small deeds, because only LBOD.RewardGold is read below.
			int iGold = 0;

			string strBODType = cboBType.Text;
			// Every type is large except the two small cases in the switch.
			bool bLarge = true;

			switch ( strBODType )
			{
				case "Small Weapon":
					bLarge = false;
					// FindBlacksmithCategory and the SBOD receive this entry's name, not the combo
					// text "Small Weapon".
					strBODType = BODHelper.BODHelper.BlacksmithSmallWeaponBODs[0].Name;
					break;
				case "Small Armor":
					bLarge = false;
					strBODType = BODHelper.BODHelper.BlacksmithSmallArmorBODs[0].Name;
					break;
			}

			if ( bLarge )
			{
				LBOD lBOD = new LBOD();
				lBOD.Exceptional = this.radBExceptional.Checked;
				lBOD.Material = cboBMaterial.Text;
				lBOD.Name = strBODType;
				lBOD.Type = BODType.Blacksmith;
				// Categories are looked up with the same name the deed is given, so a small deed
				// uses its first listed item's name.
				lBOD.Categories = BODHelper.BODHelper.MyBODs.FindBlacksmithCategory( strBODType );

				// One radio in the group is always checked (radB10 starts checked), so TotalCount
				// is set to 10, 15 or 20.
				if ( this.radB10.Checked )
					lBOD.TotalCount = 10;
				else if ( this.radB15.Checked )
					lBOD.TotalCount = 15;
				else if ( this.radB20.Checked )
					lBOD.TotalCount = 20;

				// Called on the large deed before CalculateRewards, the same order the tailor path
				// uses.
				lBOD.GetSmallList();

				// Rewards and RewardGold are read only after CalculateRewards has run on this
				// deed.
				lBOD.CalculateRewards();
				lstRewards = lBOD.Rewards;
				iGold = lBOD.RewardGold;
				// Overwrites whatever the tailor tab last stored, which is why btnAddBOD_Click
				// recalculates for the selected tab first.
				m_BOD = lBOD;
			}
			else
			{
				SBOD sBOD = new SBOD();
				sBOD.Exceptional = this.radBExceptional.Checked;
				sBOD.Material = cboBMaterial.Text;
				sBOD.Name = strBODType;
				sBOD.Type = BODType.Blacksmith;
				sBOD.Categories = BODHelper.BODHelper.MyBODs.FindBlacksmithCategory( strBODType );

				if ( this.radB10.Checked )
					sBOD.TotalCount = 10;
				else if ( this.radB15.Checked )
					sBOD.TotalCount = 15;
				else if ( this.radB20.Checked )
					sBOD.TotalCount = 20;

				sBOD.CalculateRewards();
				lstRewards = sBOD.Rewards;
				m_BOD = sBOD;
			}

			// Cleared before filling, because each case below sets only the slots it uses.
			ClearBlacksmithRewards();

			// "#,0" groups thousands with the current culture's separator; 12500 shows as "12,500"
			// under an English culture. Zero gold, as for every small deed, drops the gold clause.
			if ( iGold == 0 )
				this.lblBReward.Text = "You will be rewarded with:";
			else
				this.lblBReward.Text = "You will be rewarded with " + iGold.ToString("#,0") + " Gold and:";

			// One reward goes in the centre slot, two go in the outer slots with the centre left
			// empty, and three fill all slots. Any other count shows only the header.
			switch ( lstRewards.Count )
			{
				case 1:
					this.picBReward2.Image = GetBlacksmithImage( lstRewards[0].Name );
					this.lblBReward2.Text = lstRewards[0].Name;
					// The percent chance is formatted with the current culture and a literal %
					// sign is appended.
					this.lblBRewardPercent2.Text = lstRewards[0].PercentChance.ToString() + "%";
					break;
				case 2:
					this.picBReward1.Image = GetBlacksmithImage( lstRewards[0].Name );
					this.lblBReward1.Text = lstRewards[0].Name;
					this.lblBRewardPercent1.Text = lstRewards[0].PercentChance.ToString() + "%";
					this.picBReward3.Image = GetBlacksmithImage( lstRewards[1].Name );
					this.lblBReward3.Text = lstRewards[1].Name;
					this.lblBRewardPercent3.Text = lstRewards[1].PercentChance.ToString() + "%";
					break;
				case 3:
					this.picBReward1.Image = GetBlacksmithImage( lstRewards[0].Name );
					this.lblBReward1.Text = lstRewards[0].Name;
					this.lblBRewardPercent1.Text = lstRewards[0].PercentChance.ToString() + "%";
					this.picBReward2.Image = GetBlacksmithImage( lstRewards[1].Name );
					this.lblBReward2.Text = lstRewards[1].Name;
					this.lblBRewardPercent2.Text = lstRewards[1].PercentChance.ToString() + "%";
					this.picBReward3.Image = GetBlacksmithImage( lstRewards[2].Name );
					this.lblBReward3.Text = lstRewards[2].Name;
					this.lblBRewardPercent3.Text = lstRewards[2].PercentChance.ToString() + "%";
					break;
			}

			// In debug mode a report is appended to DEBUG.txt, resolved against the current
			// working directory; File.AppendAllText creates the file if it is missing.
			if ( Program.Debug )
			{
				string strDebug = "CalculateBlacksmithReward => \r\n";
				strDebug += "\tTotal Reward Count: " + lstRewards.Count;
				strDebug += "\r\nRewards:\r\n";
				for ( int i = 0; i < lstRewards.Count; i++ )
					strDebug += lstRewards[i].ToDebugString() + "\r\n";
				strDebug += "\r\n";
				File.AppendAllText( "DEBUG.txt", strDebug );
			}
		}
		/// <summary>
		/// Maps a reward's display name to its embedded bitmap. The switch is case-sensitive and
		/// exact, so a name not listed returns null and the picture box stays empty. Power scrolls
		/// use the shared Common images, the same ones the tailor tab uses.
		/// </summary>
		private System.Drawing.Bitmap GetBlacksmithImage( string strReward )
		{
			System.Drawing.Bitmap bmp = null;
			switch ( strReward )
			{
				case "Sturdy Shovel":
					bmp = UO_Bulk_Order_Deeds.Blacksmith.sturdy_shovel;
					break;
				case "Sturdy Pickaxe":
					bmp = UO_Bulk_Order_Deeds.Blacksmith.sturdy_pickaxe;
					break;
				case "Leather Gloves of Mining +1":
					bmp = UO_Bulk_Order_Deeds.Blacksmith.leather_gloves__1;
					break;
				case "Gargoyle's Pickaxe":
					bmp = UO_Bulk_Order_Deeds.Blacksmith.gargoyle_s_pickaxe;
					break;
				case "Prospector's Tool":
					bmp = UO_Bulk_Order_Deeds.Blacksmith.prospector_s_tool;
					break;
				case "Studded Gloves of Mining +3":
					bmp = UO_Bulk_Order_Deeds.Blacksmith.studded_gloves__3;
					break;
				case "Powder of Temperment":
					bmp = UO_Bulk_Order_Deeds.Blacksmith.powder_of_temperment;
					break;
				case "Ringmail Gloves of Mining +5":
					bmp = UO_Bulk_Order_Deeds.Blacksmith.ringmail_gloves__5;
					break;
				case "Dull Copper Runic Hammer":
					bmp = UO_Bulk_Order_Deeds.Blacksmith.dull_copper_runic_hammer;
					break;
				case "Shadow Runic Hammer":
					bmp = UO_Bulk_Order_Deeds.Blacksmith.shadow_runic_hammer;
					break;
				case "Blacksmith Powerscroll +5":
					bmp = UO_Bulk_Order_Deeds.Common.powerscroll__5;
					break;
				case "Hued Anvil (Random Hue)":
					bmp = UO_Bulk_Order_Deeds.Blacksmith.anvil;
					break;
				case "Copper Runic Hammer":
					bmp = UO_Bulk_Order_Deeds.Blacksmith.copper_runic_hammer;
					break;
				case "Blacksmith Powerscroll +10":
					bmp = UO_Bulk_Order_Deeds.Common.powerscroll__10;
					break;
				case "Bronze Runic Hammer":
					bmp = UO_Bulk_Order_Deeds.Blacksmith.bronze_runic_hammer;
					break;
				case "Ancient Smithy Hammer +10":
					bmp = UO_Bulk_Order_Deeds.Blacksmith.ancient_smithy_hammer__10;
					break;
				case "Blacksmith Powerscroll +15":
					bmp = UO_Bulk_Order_Deeds.Common.powerscroll__15;
					break;
				case "Ancient Smithy Hammer +15":
					bmp = UO_Bulk_Order_Deeds.Blacksmith.ancient_smithy_hammer__15;
					break;
				case "Blacksmith Powerscroll +20":
					bmp = UO_Bulk_Order_Deeds.Common.powerscroll__20;
					break;
				case "Golden Runic Hammer":
					bmp = UO_Bulk_Order_Deeds.Blacksmith.gold_runic_hammer;
					break;
				case "Ancient Smithy Hammer +30":
					bmp = UO_Bulk_Order_Deeds.Blacksmith.ancient_smithy_hammer__30;
					break;
				case "Agapite Runic Hammer":
					bmp = UO_Bulk_Order_Deeds.Blacksmith.agapite_runic_hammer;
					break;
				case "Ancient Smithy Hammer +60":
					bmp = UO_Bulk_Order_Deeds.Blacksmith.ancient_smithy_hammer__60;
					break;
				case "Verite Runic Hammer":
					bmp = UO_Bulk_Order_Deeds.Blacksmith.verite_runic_hammer;
					break;
				case "Valorite Runic Hammer":
					bmp = UO_Bulk_Order_Deeds.Blacksmith.valorite_runic_hammer;
					break;
			}
			return bmp;
		}
		#endregion Blacksmith Reward

		#region Tailor Reward
		/// <summary>
		/// Quantity and quality radios on the tailor tab each trigger a full recalculation, twice
		/// per click as on the blacksmith tab.
		/// </summary>
		private void radT10_CheckedChanged( object sender, System.EventArgs e )
		{
			CalculateTailorReward();
		}

		private void radT15_CheckedChanged( object sender, System.EventArgs e )
		{
			CalculateTailorReward();
		}

		private void radT20_CheckedChanged( object sender, System.EventArgs e )
		{
			CalculateTailorReward();
		}

		private void radTNormal_CheckedChanged( object sender, System.EventArgs e )
		{
			CalculateTailorReward();
		}

		private void radTExceptional_CheckedChanged( object sender, System.EventArgs e )
		{
			CalculateTailorReward();
		}

		/// <summary>
		/// After loading, "Large 6 Part" removes Cloth from the material list and other types put
		/// it back. When Cloth was the selected item, removing it can leave no selection, so the
		/// first remaining material is picked. Recalculation runs even while loading.
		/// </summary>
		private void cboTType_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			if ( !m_Loading )
			{
				if ( cboTType.SelectedIndex != -1 )
				{
					if ( cboTType.Text == "Large 6 Part" )
					{
						// Remove does nothing if Cloth is already absent, for example when
						// switching from one "Large 6 Part" selection to another.
						cboTMaterial.Items.Remove( "Cloth" );
						if ( cboTMaterial.SelectedIndex == -1 )
							cboTMaterial.SelectedIndex = 0;
					}
					else
					{
						// Cloth is inserted at the top only when missing, so repeated type
						// switches never duplicate it.
						if ( cboTMaterial.FindStringExact( "Cloth" ) == -1 )
							cboTMaterial.Items.Insert( 0, "Cloth" );
					}
				}
			}
			CalculateTailorReward();
		}

		/// <summary>
		/// With "Large 6 Part", Cloth is replaced by "Normal Leather". On a DropDownList, setting
		/// Text selects the matching item and fires this handler again, which recalculates with
		/// leather; this call then recalculates once more.
		/// </summary>
		private void cboTMaterial_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			if ( cboTType.Text == "Large 6 Part" && cboTMaterial.Text == "Cloth" )
				cboTMaterial.Text = "Normal Leather";
			CalculateTailorReward();
		}
		/// <summary>
		/// Same purpose as ClearBlacksmithRewards, for the tailor tab's three slots.
		/// </summary>
		private void ClearTailorRewards()
		{
			this.picTReward1.Image = null;
			this.lblTReward1.Text = "";
			this.lblTRewardPercent1.Text = "";
			this.picTReward2.Image = null;
			this.lblTReward2.Text = "";
			this.lblTRewardPercent2.Text = "";
			this.picTReward3.Image = null;
			this.lblTReward3.Text = "";
			this.lblTRewardPercent3.Text = "";
		}

		/// <summary>
		/// Builds a tailor deed from the controls. "Small" is the only small type. Each type picks
		/// the first entry of its cloth list when the material is exactly "Cloth", otherwise its
		/// leather list; "Large 6 Part" has one list. For example, "Large 5 Part" with "Normal
		/// Leather" becomes an LBOD named after TailorLarge5PartLeatherBODs[0]. The display steps
		/// then match CalculateBlacksmithReward.
		/// </summary>
		private void CalculateTailorReward()
		{
			List<RewardItem> lstRewards = new List<RewardItem>();
			int iGold = 0;

			string strBODType = cboTType.Text;
			bool bLarge = true;

			// Type text matching no case, such as an empty text, is kept as the name and treated
			// as a large deed.
			switch ( strBODType )
			{
				case "Small":
					bLarge = false;
					if ( cboTMaterial.Text == "Cloth" )
						strBODType = BODHelper.BODHelper.TailorSmallClothBODs[0].Name;
					else
						strBODType = BODHelper.BODHelper.TailorSmallLeatherBODs[0].Name;
					break;
				case "Large 4 Part":
					if ( cboTMaterial.Text == "Cloth" )
						strBODType = BODHelper.BODHelper.TailorLarge4PartClothBODs[0].Name;
					else
						strBODType = BODHelper.BODHelper.TailorLarge4PartLeatherBODs[0].Name;
					break;
				case "Large 5 Part":
					if ( cboTMaterial.Text == "Cloth" )
						strBODType = BODHelper.BODHelper.TailorLarge5PartClothBODs[0].Name;
					else
						strBODType = BODHelper.BODHelper.TailorLarge5PartLeatherBODs[0].Name;
					break;
				case "Large 6 Part":
					strBODType = BODHelper.BODHelper.TailorLarge6PartBODs[0].Name;
					break;
			}

			if ( bLarge )
			{
				LBOD lBOD = new LBOD();
				lBOD.Exceptional = this.radTExceptional.Checked;
				lBOD.Material = cboTMaterial.Text;
				lBOD.Name = strBODType;
				lBOD.Type = BODType.Tailor;
				// Categories come from FindTailorCategory with the same resolved item name the
				// deed carries.
				lBOD.Categories = BODHelper.BODHelper.MyBODs.FindTailorCategory( strBODType );

				if ( this.radT10.Checked )
					lBOD.TotalCount = 10;
				else if ( this.radT15.Checked )
					lBOD.TotalCount = 15;
				else if ( this.radT20.Checked )
					lBOD.TotalCount = 20;

				// As on the blacksmith side, GetSmallList runs on the large deed before its
				// rewards are calculated.
				lBOD.GetSmallList();

				lBOD.CalculateRewards();
				lstRewards = lBOD.Rewards;
				iGold = lBOD.RewardGold;
				// Shares m_BOD with the blacksmith tab; the last calculation on either tab wins.
				m_BOD = lBOD;
			}
			else
			{
				SBOD sBOD = new SBOD();
				sBOD.Exceptional = this.radTExceptional.Checked;
				sBOD.Material = cboTMaterial.Text;
				sBOD.Name = strBODType;
				sBOD.Type = BODType.Tailor;
				sBOD.Categories = BODHelper.BODHelper.MyBODs.FindTailorCategory( strBODType );

				if ( this.radT10.Checked )
					sBOD.TotalCount = 10;
				else if ( this.radT15.Checked )
					sBOD.TotalCount = 15;
				else if ( this.radT20.Checked )
					sBOD.TotalCount = 20;

				sBOD.CalculateRewards();
				lstRewards = sBOD.Rewards;
				m_BOD = sBOD;
			}

			ClearTailorRewards();

			// Gold is shown only when the large deed reports some, formatted with the same "#,0"
			// grouping.
			if ( iGold == 0 )
				this.lblTReward.Text = "You will be rewarded with:";
			else
				this.lblTReward.Text = "You will be rewarded with " + iGold.ToString("#,0") + " Gold and:";

			// Same slot layout as the blacksmith tab: one reward centred, two on the outer slots,
			// three across all slots.
			switch ( lstRewards.Count )
			{
				case 1:
					this.picTReward2.Image = GetTailorImage( lstRewards[0].Name );
					this.lblTReward2.Text = lstRewards[0].Name;
					this.lblTRewardPercent2.Text = lstRewards[0].PercentChance.ToString() + "%";
					break;
				case 2:
					this.picTReward1.Image = GetTailorImage( lstRewards[0].Name );
					this.lblTReward1.Text = lstRewards[0].Name;
					this.lblTRewardPercent1.Text = lstRewards[0].PercentChance.ToString() + "%";
					this.picTReward3.Image = GetTailorImage( lstRewards[1].Name );
					this.lblTReward3.Text = lstRewards[1].Name;
					this.lblTRewardPercent3.Text = lstRewards[1].PercentChance.ToString() + "%";
					break;
				case 3:
					this.picTReward1.Image = GetTailorImage( lstRewards[0].Name );
					this.lblTReward1.Text = lstRewards[0].Name;
					this.lblTRewardPercent1.Text = lstRewards[0].PercentChance.ToString() + "%";
					this.picTReward2.Image = GetTailorImage( lstRewards[1].Name );
					this.lblTReward2.Text = lstRewards[1].Name;
					this.lblTRewardPercent2.Text = lstRewards[1].PercentChance.ToString() + "%";
					this.picTReward3.Image = GetTailorImage( lstRewards[2].Name );
					this.lblTReward3.Text = lstRewards[2].Name;
					this.lblTRewardPercent3.Text = lstRewards[2].PercentChance.ToString() + "%";
					break;
			}

			// Writes the same debug report format to DEBUG.txt, labelled with this method's name.
			if ( Program.Debug )
			{
				string strDebug = "CalculateTailorReward => \r\n";
				strDebug += "\tTotal Reward Count: " + lstRewards.Count;
				strDebug += "\r\nRewards:\r\n";
				for ( int i = 0; i < lstRewards.Count; i++ )
					strDebug += lstRewards[i].ToDebugString() + "\r\n";
				strDebug += "\r\n";
				File.AppendAllText( "DEBUG.txt", strDebug );
			}
		}
		/// <summary>
		/// Maps tailor reward display names to embedded bitmaps, with the same exact-match rule and
		/// null for names not listed.
		/// </summary>
		private System.Drawing.Bitmap GetTailorImage( string strReward )
		{
			System.Drawing.Bitmap bmp = null;
			switch ( strReward )
			{
				case "Level 1 Cloth":
					bmp = UO_Bulk_Order_Deeds.Tailor.level_1_cloth;
					break;
				case "Level 2 Cloth":
					bmp = UO_Bulk_Order_Deeds.Tailor.level_2_cloth;
					break;
				case "Level 3 Cloth":
					bmp = UO_Bulk_Order_Deeds.Tailor.level_3_cloth;
					break;
				case "Level 4 Cloth":
					bmp = UO_Bulk_Order_Deeds.Tailor.level_4_cloth;
					break;
				case "Colored Sandals":
					bmp = UO_Bulk_Order_Deeds.Tailor.sandals_reward;
					break;
				case "Level 5 Cloth":
					bmp = UO_Bulk_Order_Deeds.Tailor.level_5_cloth;
					break;
				case "Stretched Hide (Random)":
					bmp = UO_Bulk_Order_Deeds.Tailor.stretched_hide;
					break;
				case "Spined Runic Sewing Kit":
					bmp = UO_Bulk_Order_Deeds.Tailor.spined_runic_sewing_kit;
					break;
				case "Tailor Powerscroll +5":
					bmp = UO_Bulk_Order_Deeds.Common.powerscroll__5;
					break;
				case "Tapestry Deed (Random)":
					bmp = UO_Bulk_Order_Deeds.Tailor.tapestry;
					break;
				case "Bear Rug (Random)":
					bmp = UO_Bulk_Order_Deeds.Tailor.bear_rug;
					break;
				case "Tailor Powerscroll +10":
					bmp = UO_Bulk_Order_Deeds.Common.powerscroll__10;
					break;
				case "Clothing Bless Deed":
					bmp = UO_Bulk_Order_Deeds.Tailor.clothing_bless_deed;
					break;
				case "Tailor Powerscroll +15":
					bmp = UO_Bulk_Order_Deeds.Common.powerscroll__15;
					break;
				case "Horned Runic Sewing Kit":
					bmp = UO_Bulk_Order_Deeds.Tailor.horned_runic_sewing_kit;
					break;
				case "Tailor Powerscroll +20":
					bmp = UO_Bulk_Order_Deeds.Common.powerscroll__20;
					break;
				case "Barbed Runic Sewing Kit":
					bmp = UO_Bulk_Order_Deeds.Tailor.barbed_runic_sewing_kit;
					break;
			}
			return bmp;
		}
		#endregion Tailor Reward

		#region Where Can I Get It?
		/// <summary>
		/// Finds every blacksmith deed that can give the chosen reward. For each type and material
		/// it asks CalculateBlacksmithRewards six times (10, 15, 20, each normal then exceptional)
		/// and records one deed per list that contains the reward, carrying that entry's percent
		/// chance. With T types and M materials that is at most 6·T·M records. The records are not
		/// recalculated; they only carry the fields set here.
		/// </summary>
		private void btnBReward_Click( object sender, System.EventArgs e )
		{
			// Matching is by exact name against this text; with nothing selected the text is empty
			// and the list opens with no deeds.
			string strReward = this.cboBReward.Text;

			List<RewardItem> lstRewards = new List<RewardItem>();
			List<BOD> lstBODs = new List<BOD>();

			for ( int j = 0; j < BODHelper.BODHelper.BlacksmithBODTypes.Length; j++ )
			{
				for ( int k = 0; k < BODHelper.BODHelper.BlacksmithMaterials.Length; k++ )
				{
					// Rewards for a 10-count normal deed of this material and type; the arguments
					// are count, exceptional, material and type text.
					lstRewards = BODHelper.BODHelper.CalculateBlacksmithRewards( 10, false, BODHelper.BODHelper.BlacksmithMaterials[k], BODHelper.BODHelper.BlacksmithBODTypes[j] );
					for ( int i = 0; i < lstRewards.Count; i++ )
					{
						if ( lstRewards[i].Name == strReward )
						{
							// Types starting with "Large" are recorded as LBOD unless their name
							// contains "Battle"; those, like the small types, are recorded as
							// SBOD.
							if ( BODHelper.BODHelper.BlacksmithBODTypes[j].StartsWith( "Large" ) && !BODHelper.BODHelper.BlacksmithBODTypes[j].Contains( "Battle" ) )
							{
								LBOD lBOD = new LBOD();
								lBOD.Material = BODHelper.BODHelper.BlacksmithMaterials[k];
								lBOD.Name = BODHelper.BODHelper.BlacksmithBODTypes[j];
								lBOD.TotalCount = 10;
								lBOD.Exceptional = false;
								lBOD.RewardPercentChance = lstRewards[i].PercentChance;
								lBOD.Type = BODType.Blacksmith;
								lstBODs.Add( lBOD );
							}
							else
							{
								SBOD sBOD = new SBOD();
								sBOD.Material = BODHelper.BODHelper.BlacksmithMaterials[k];
								sBOD.Name = BODHelper.BODHelper.BlacksmithBODTypes[j];
								sBOD.TotalCount = 10;
								sBOD.Exceptional = false;
								sBOD.RewardPercentChance = lstRewards[i].PercentChance;
								sBOD.Type = BODType.Blacksmith;
								lstBODs.Add( sBOD );
							}
							// The break stops at the first match, so each combination adds at most
							// one record even if the name appears twice.
							break;
						}
					}

					lstRewards = BODHelper.BODHelper.CalculateBlacksmithRewards( 10, true, BODHelper.BODHelper.BlacksmithMaterials[k], BODHelper.BODHelper.BlacksmithBODTypes[j] );
					for ( int i = 0; i < lstRewards.Count; i++ )
					{
						if ( lstRewards[i].Name == strReward )
						{
							if ( BODHelper.BODHelper.BlacksmithBODTypes[j].StartsWith( "Large" ) && !BODHelper.BODHelper.BlacksmithBODTypes[j].Contains( "Battle" ) )
							{
								LBOD lBOD = new LBOD();
								lBOD.Material = BODHelper.BODHelper.BlacksmithMaterials[k];
								lBOD.Name = BODHelper.BODHelper.BlacksmithBODTypes[j];
								lBOD.TotalCount = 10;
								lBOD.Exceptional = true;
								lBOD.RewardPercentChance = lstRewards[i].PercentChance;
								lBOD.Type = BODType.Blacksmith;
								lstBODs.Add( lBOD );
							}
							else
							{
								SBOD sBOD = new SBOD();
								sBOD.Material = BODHelper.BODHelper.BlacksmithMaterials[k];
								sBOD.Name = BODHelper.BODHelper.BlacksmithBODTypes[j];
								sBOD.TotalCount = 10;
								sBOD.Exceptional = true;
								sBOD.RewardPercentChance = lstRewards[i].PercentChance;
								sBOD.Type = BODType.Blacksmith;
								lstBODs.Add( sBOD );
							}
							break;
						}
					}

					// The remaining blocks repeat the match for 15 and 20, normal then
					// exceptional, so each type and material pair adds its records in the order
					// 10N, 10E, 15N, 15E, 20N, 20E.
					lstRewards = BODHelper.BODHelper.CalculateBlacksmithRewards( 15, false, BODHelper.BODHelper.BlacksmithMaterials[k], BODHelper.BODHelper.BlacksmithBODTypes[j] );
					for ( int i = 0; i < lstRewards.Count; i++ )
					{
						if ( lstRewards[i].Name == strReward )
						{
							if ( BODHelper.BODHelper.BlacksmithBODTypes[j].StartsWith( "Large" ) && !BODHelper.BODHelper.BlacksmithBODTypes[j].Contains( "Battle" ) )
							{
								LBOD lBOD = new LBOD();
								lBOD.Material = BODHelper.BODHelper.BlacksmithMaterials[k];
								lBOD.Name = BODHelper.BODHelper.BlacksmithBODTypes[j];
								lBOD.TotalCount = 15;
								lBOD.Exceptional = false;
								lBOD.RewardPercentChance = lstRewards[i].PercentChance;
								lBOD.Type = BODType.Blacksmith;
								lstBODs.Add( lBOD );
							}
							else
							{
								SBOD sBOD = new SBOD();
								sBOD.Material = BODHelper.BODHelper.BlacksmithMaterials[k];
								sBOD.Name = BODHelper.BODHelper.BlacksmithBODTypes[j];
								sBOD.TotalCount = 15;
								sBOD.Exceptional = false;
								sBOD.RewardPercentChance = lstRewards[i].PercentChance;
								sBOD.Type = BODType.Blacksmith;
								lstBODs.Add( sBOD );
							}
							break;
						}
					}

					lstRewards = BODHelper.BODHelper.CalculateBlacksmithRewards( 15, true, BODHelper.BODHelper.BlacksmithMaterials[k], BODHelper.BODHelper.BlacksmithBODTypes[j] );
					for ( int i = 0; i < lstRewards.Count; i++ )
					{
						if ( lstRewards[i].Name == strReward )
						{
							if ( BODHelper.BODHelper.BlacksmithBODTypes[j].StartsWith( "Large" ) && !BODHelper.BODHelper.BlacksmithBODTypes[j].Contains( "Battle" ) )
							{
								LBOD lBOD = new LBOD();
								lBOD.Material = BODHelper.BODHelper.BlacksmithMaterials[k];
								lBOD.Name = BODHelper.BODHelper.BlacksmithBODTypes[j];
								lBOD.TotalCount = 15;
								lBOD.Exceptional = true;
								lBOD.RewardPercentChance = lstRewards[i].PercentChance;
								lBOD.Type = BODType.Blacksmith;
								lstBODs.Add( lBOD );
							}
							else
							{
								SBOD sBOD = new SBOD();
								sBOD.Material = BODHelper.BODHelper.BlacksmithMaterials[k];
								sBOD.Name = BODHelper.BODHelper.BlacksmithBODTypes[j];
								sBOD.TotalCount = 15;
								sBOD.Exceptional = true;
								sBOD.RewardPercentChance = lstRewards[i].PercentChance;
								sBOD.Type = BODType.Blacksmith;
								lstBODs.Add( sBOD );
							}
							break;
						}
					}

					lstRewards = BODHelper.BODHelper.CalculateBlacksmithRewards( 20, false, BODHelper.BODHelper.BlacksmithMaterials[k], BODHelper.BODHelper.BlacksmithBODTypes[j] );
					for ( int i = 0; i < lstRewards.Count; i++ )
					{
						if ( lstRewards[i].Name == strReward )
						{
							if ( BODHelper.BODHelper.BlacksmithBODTypes[j].StartsWith( "Large" ) && !BODHelper.BODHelper.BlacksmithBODTypes[j].Contains( "Battle" ) )
							{
								LBOD lBOD = new LBOD();
								lBOD.Material = BODHelper.BODHelper.BlacksmithMaterials[k];
								lBOD.Name = BODHelper.BODHelper.BlacksmithBODTypes[j];
								lBOD.TotalCount = 20;
								lBOD.Exceptional = false;
								lBOD.RewardPercentChance = lstRewards[i].PercentChance;
								lBOD.Type = BODType.Blacksmith;
								lstBODs.Add( lBOD );
							}
							else
							{
								SBOD sBOD = new SBOD();
								sBOD.Material = BODHelper.BODHelper.BlacksmithMaterials[k];
								sBOD.Name = BODHelper.BODHelper.BlacksmithBODTypes[j];
								sBOD.TotalCount = 20;
								sBOD.Exceptional = false;
								sBOD.RewardPercentChance = lstRewards[i].PercentChance;
								sBOD.Type = BODType.Blacksmith;
								lstBODs.Add( sBOD );
							}
							break;
						}
					}

					lstRewards = BODHelper.BODHelper.CalculateBlacksmithRewards( 20, true, BODHelper.BODHelper.BlacksmithMaterials[k], BODHelper.BODHelper.BlacksmithBODTypes[j] );
					for ( int i = 0; i < lstRewards.Count; i++ )
					{
						if ( lstRewards[i].Name == strReward )
						{
							if ( BODHelper.BODHelper.BlacksmithBODTypes[j].StartsWith( "Large" ) && !BODHelper.BODHelper.BlacksmithBODTypes[j].Contains( "Battle" ) )
							{
								LBOD lBOD = new LBOD();
								lBOD.Material = BODHelper.BODHelper.BlacksmithMaterials[k];
								lBOD.Name = BODHelper.BODHelper.BlacksmithBODTypes[j];
								lBOD.TotalCount = 20;
								lBOD.Exceptional = true;
								lBOD.RewardPercentChance = lstRewards[i].PercentChance;
								lBOD.Type = BODType.Blacksmith;
								lstBODs.Add( lBOD );
							}
							else
							{
								SBOD sBOD = new SBOD();
								sBOD.Material = BODHelper.BODHelper.BlacksmithMaterials[k];
								sBOD.Name = BODHelper.BODHelper.BlacksmithBODTypes[j];
								sBOD.TotalCount = 20;
								sBOD.Exceptional = true;
								sBOD.RewardPercentChance = lstRewards[i].PercentChance;
								sBOD.Type = BODType.Blacksmith;
								lstBODs.Add( sBOD );
							}
							break;
						}
					}
				}
			}

			// A modeless window shown with Show is disposed when the user closes it, so a fresh
			// one is made before reuse.
			if ( m_RewardBODList.IsDisposed )
				m_RewardBODList = new frmRewardBODList();

			// Every click refills the window with this search's reward and deeds, replacing the
			// previous list.
			m_RewardBODList.TargetReward = strReward;
			m_RewardBODList.BODs = lstBODs;
			m_RewardBODList.LoadList();

			// An open window is focused rather than shown again, so only one reward list is ever
			// open.
			if ( !m_RewardBODList.Visible )
				m_RewardBODList.Show();
			else
				m_RewardBODList.Focus();
		}

		/// <summary>
		/// Tailor version of the reward search. CalculateTailorRewards takes a part count instead
		/// of a type name: Small maps to 1, Large 4, 5 and 6 Part map to 4, 5 and 6, and any other
		/// type maps to 0. Every type starting with "Large" is recorded as an LBOD. Each record's
		/// Name is the type text, such as "Large 4 Part", not an item name.
		/// </summary>
		private void btnTReward_Click( object sender, System.EventArgs e )
		{
			string strReward = this.cboTReward.Text;

			List<RewardItem> lstRewards = new List<RewardItem>();
			List<BOD> lstBODs = new List<BOD>();

			for ( int j = 0; j < BODHelper.BODHelper.TailorBODTypes.Length; j++ )
			{
				// Reset for every type, so a type not in the switch is searched with 0.
				int iType = 0;
				switch ( BODHelper.BODHelper.TailorBODTypes[j] )
				{
					case "Small":
						iType = 1;
						break;
					case "Large 4 Part":
						iType = 4;
						break;
					case "Large 5 Part":
						iType = 5;
						break;
					case "Large 6 Part":
						iType = 6;
						break;
				}
				for ( int k = 0; k < BODHelper.BODHelper.TailorMaterials.Length; k++ )
				{
					// Same six-call pattern as the blacksmith search: counts 10, 15 and 20, each
					// normal then exceptional.
					lstRewards = BODHelper.BODHelper.CalculateTailorRewards( 10, false, BODHelper.BODHelper.TailorMaterials[k], iType );
					for ( int i = 0; i < lstRewards.Count; i++ )
					{
						if ( lstRewards[i].Name == strReward )
						{
							if ( BODHelper.BODHelper.TailorBODTypes[j].StartsWith( "Large" ) )
							{
								LBOD lBOD = new LBOD();
								lBOD.Material = BODHelper.BODHelper.TailorMaterials[k];
								lBOD.Name = BODHelper.BODHelper.TailorBODTypes[j];
								lBOD.TotalCount = 10;
								lBOD.Exceptional = false;
								lBOD.RewardPercentChance = lstRewards[i].PercentChance;
								lBOD.Type = BODType.Tailor;
								lstBODs.Add( lBOD );
							}
							else
							{
								SBOD sBOD = new SBOD();
								sBOD.Material = BODHelper.BODHelper.TailorMaterials[k];
								sBOD.Name = BODHelper.BODHelper.TailorBODTypes[j];
								sBOD.TotalCount = 10;
								sBOD.Exceptional = false;
								sBOD.RewardPercentChance = lstRewards[i].PercentChance;
								sBOD.Type = BODType.Tailor;
								lstBODs.Add( sBOD );
							}
							// First match only, so each combination contributes at most one
							// record.
							break;
						}
					}

					lstRewards = BODHelper.BODHelper.CalculateTailorRewards( 10, true, BODHelper.BODHelper.TailorMaterials[k], iType );
					for ( int i = 0; i < lstRewards.Count; i++ )
					{
						if ( lstRewards[i].Name == strReward )
						{
							if ( BODHelper.BODHelper.TailorBODTypes[j].StartsWith( "Large" ) )
							{
								LBOD lBOD = new LBOD();
								lBOD.Material = BODHelper.BODHelper.TailorMaterials[k];
								lBOD.Name = BODHelper.BODHelper.TailorBODTypes[j];
								lBOD.TotalCount = 10;
								lBOD.Exceptional = true;
								lBOD.RewardPercentChance = lstRewards[i].PercentChance;
								lBOD.Type = BODType.Tailor;
								lstBODs.Add( lBOD );
							}
							else
							{
								SBOD sBOD = new SBOD();
								sBOD.Material = BODHelper.BODHelper.TailorMaterials[k];
								sBOD.Name = BODHelper.BODHelper.TailorBODTypes[j];
								sBOD.TotalCount = 10;
								sBOD.Exceptional = true;
								sBOD.RewardPercentChance = lstRewards[i].PercentChance;
								sBOD.Type = BODType.Tailor;
								lstBODs.Add( sBOD );
							}
							break;
						}
					}

					lstRewards = BODHelper.BODHelper.CalculateTailorRewards( 15, false, BODHelper.BODHelper.TailorMaterials[k], iType );
					for ( int i = 0; i < lstRewards.Count; i++ )
					{
						if ( lstRewards[i].Name == strReward )
						{
							if ( BODHelper.BODHelper.TailorBODTypes[j].StartsWith( "Large" ) )
							{
								LBOD lBOD = new LBOD();
								lBOD.Material = BODHelper.BODHelper.TailorMaterials[k];
								lBOD.Name = BODHelper.BODHelper.TailorBODTypes[j];
								lBOD.TotalCount = 15;
								lBOD.Exceptional = false;
								lBOD.RewardPercentChance = lstRewards[i].PercentChance;
								lBOD.Type = BODType.Tailor;
								lstBODs.Add( lBOD );
							}
							else
							{
								SBOD sBOD = new SBOD();
								sBOD.Material = BODHelper.BODHelper.TailorMaterials[k];
								sBOD.Name = BODHelper.BODHelper.TailorBODTypes[j];
								sBOD.TotalCount = 15;
								sBOD.Exceptional = false;
								sBOD.RewardPercentChance = lstRewards[i].PercentChance;
								sBOD.Type = BODType.Tailor;
								lstBODs.Add( sBOD );
							}
							break;
						}
					}

					lstRewards = BODHelper.BODHelper.CalculateTailorRewards( 15, true, BODHelper.BODHelper.TailorMaterials[k], iType );
					for ( int i = 0; i < lstRewards.Count; i++ )
					{
						if ( lstRewards[i].Name == strReward )
						{
							if ( BODHelper.BODHelper.TailorBODTypes[j].StartsWith( "Large" ) )
							{
								LBOD lBOD = new LBOD();
								lBOD.Material = BODHelper.BODHelper.TailorMaterials[k];
								lBOD.Name = BODHelper.BODHelper.TailorBODTypes[j];
								lBOD.TotalCount = 15;
								lBOD.Exceptional = true;
								lBOD.RewardPercentChance = lstRewards[i].PercentChance;
								lBOD.Type = BODType.Tailor;
								lstBODs.Add( lBOD );
							}
							else
							{
								SBOD sBOD = new SBOD();
								sBOD.Material = BODHelper.BODHelper.TailorMaterials[k];
								sBOD.Name = BODHelper.BODHelper.TailorBODTypes[j];
								sBOD.TotalCount = 15;
								sBOD.Exceptional = true;
								sBOD.RewardPercentChance = lstRewards[i].PercentChance;
								sBOD.Type = BODType.Tailor;
								lstBODs.Add( sBOD );
							}
							break;
						}
					}

					lstRewards = BODHelper.BODHelper.CalculateTailorRewards( 20, false, BODHelper.BODHelper.TailorMaterials[k], iType );
					for ( int i = 0; i < lstRewards.Count; i++ )
					{
						if ( lstRewards[i].Name == strReward )
						{
							if ( BODHelper.BODHelper.TailorBODTypes[j].StartsWith( "Large" ) )
							{
								LBOD lBOD = new LBOD();
								lBOD.Material = BODHelper.BODHelper.TailorMaterials[k];
								lBOD.Name = BODHelper.BODHelper.TailorBODTypes[j];
								lBOD.TotalCount = 20;
								lBOD.Exceptional = false;
								lBOD.RewardPercentChance = lstRewards[i].PercentChance;
								lBOD.Type = BODType.Tailor;
								lstBODs.Add( lBOD );
							}
							else
							{
								SBOD sBOD = new SBOD();
								sBOD.Material = BODHelper.BODHelper.TailorMaterials[k];
								sBOD.Name = BODHelper.BODHelper.TailorBODTypes[j];
								sBOD.TotalCount = 20;
								sBOD.Exceptional = false;
								sBOD.RewardPercentChance = lstRewards[i].PercentChance;
								sBOD.Type = BODType.Tailor;
								lstBODs.Add( sBOD );
							}
							break;
						}
					}

					lstRewards = BODHelper.BODHelper.CalculateTailorRewards( 20, true, BODHelper.BODHelper.TailorMaterials[k], iType );
					for ( int i = 0; i < lstRewards.Count; i++ )
					{
						if ( lstRewards[i].Name == strReward )
						{
							if ( BODHelper.BODHelper.TailorBODTypes[j].StartsWith( "Large" ) )
							{
								LBOD lBOD = new LBOD();
								lBOD.Material = BODHelper.BODHelper.TailorMaterials[k];
								lBOD.Name = BODHelper.BODHelper.TailorBODTypes[j];
								lBOD.TotalCount = 20;
								lBOD.Exceptional = true;
								lBOD.RewardPercentChance = lstRewards[i].PercentChance;
								lBOD.Type = BODType.Tailor;
								lstBODs.Add( lBOD );
							}
							else
							{
								SBOD sBOD = new SBOD();
								sBOD.Material = BODHelper.BODHelper.TailorMaterials[k];
								sBOD.Name = BODHelper.BODHelper.TailorBODTypes[j];
								sBOD.TotalCount = 20;
								sBOD.Exceptional = true;
								sBOD.RewardPercentChance = lstRewards[i].PercentChance;
								sBOD.Type = BODType.Tailor;
								lstBODs.Add( sBOD );
							}
							break;
						}
					}
				}
			}

			// Reuses the same shared window as the blacksmith search, recreating it if it was
			// closed.
			if ( m_RewardBODList.IsDisposed )
				m_RewardBODList = new frmRewardBODList();

			m_RewardBODList.TargetReward = strReward;
			m_RewardBODList.BODs = lstBODs;
			m_RewardBODList.LoadList();

			if ( !m_RewardBODList.Visible )
				m_RewardBODList.Show();
			else
				m_RewardBODList.Focus();
		}
		#endregion Where Can I Get It?

		/// <summary>
		/// Disables the add button while the About tab is selected, since that tab has no deed to
		/// add.
		/// </summary>
		private void tabMain_Click( object sender, System.EventArgs e )
		{
			this.btnAddBOD.Enabled = !( tabMain.SelectedTab == tabAbout );
		}

		/// <summary>
		/// Recalculates the selected tab first, because both tabs write m_BOD and it may hold the
		/// other tab's deed. The deed is then handed to a modal add dialog.
		/// </summary>
		private void btnAddBOD_Click( object sender, System.EventArgs e )
		{
			if ( tabMain.SelectedTab == tabBlacksmith )
				CalculateBlacksmithReward();
			else if ( tabMain.SelectedTab == tabTailor )
				CalculateTailorReward();

			// m_BOD is null only when no calculation has run yet.
			if ( m_BOD != null )
			{
				frmAddMyBOD dlgAddMyBOD = new frmAddMyBOD();
				dlgAddMyBOD.BOD = m_BOD;
				dlgAddMyBOD.ShowDialog( this );
				// A form closed after ShowDialog is hidden, not disposed, so it is disposed here.
				dlgAddMyBOD.Dispose();
			}
		}

		/// <summary>
		/// The books dialog is modal and is disposed once it closes.
		/// </summary>
		private void btnManageBooks_Click( object sender, System.EventArgs e )
		{
			frmBODBooks dlgBODBooks = new frmBODBooks();
			dlgBODBooks.ShowDialog( this );
			dlgBODBooks.Dispose();
		}

		/// <summary>
		/// Keeps one My BODs window in Program.MyBODs. A live window is focused. A missing or
		/// disposed one is replaced by a new window. The wait cursor covers the lookup or
		/// construction.
		/// </summary>
		private void btnMyBODs_Click( object sender, System.EventArgs e )
		{
			this.Cursor = Cursors.WaitCursor;
			if ( Program.MyBODs != null )
			{
				if ( !Program.MyBODs.IsDisposed )
					Program.MyBODs.Focus();
				else
				{
					Program.MyBODs = new frmMyBODs();
					Program.MyBODs.Show();
				}
			}
			else
			{
				Program.MyBODs = new frmMyBODs();
				Program.MyBODs.Show();
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Runs after the form is first displayed and Load has read the settings. It replaces the
		/// designer's TopMost with the saved setting and, if enabled, checks for a newer version
		/// and offers to open the download page.
		/// </summary>
		private void frmMain_Shown( object sender, System.EventArgs e )
		{
			this.TopMost = Settings.OnTop;
			if ( Settings.CheckForNewVersionOnStartup )
			{
				string strNewVersion = "";
				string strNewVersionURL = "";
				// Returns true when an update exists and fills the new version text and its URL
				// through the out parameters.
				bool bUpdate = Web.CheckForUpdate( Application.ProductVersion, out strNewVersion, out strNewVersionURL );
				if ( bUpdate )
				{
					string strMsg = "A newer version of " + Application.ProductName + " is available!" + Environment.NewLine + Environment.NewLine;
					strMsg += "Your Version: " + Application.ProductVersion + Environment.NewLine;
					strMsg += "New Version: " + strNewVersion + Environment.NewLine + Environment.NewLine;
					strMsg += strNewVersionURL + Environment.NewLine + Environment.NewLine;
					strMsg += "Would you like to visit the website to download the newer version?";

					// Answering Yes opens the download page through the system's registered
					// handler; No does nothing.
					DialogResult dr = MessageBox.Show( this, strMsg, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Information );
					if ( dr == DialogResult.Yes )
					{
						Process p = new Process();
						ProcessStartInfo psi = new ProcessStartInfo( "http://www.rewardscalc.example/UO/Tools.aspx#Download" );
						p.StartInfo = psi;
						p.Start();
					}
				}
			}
		}

		/// <summary>
		/// Applies a changed on-top setting at once to this form and to an open My BODs window
		/// after the modal settings dialog closes.
		/// </summary>
		private void btnSettings_Click( object sender, System.EventArgs e )
		{
			frmSettings dlgSettings = new frmSettings();
			dlgSettings.ShowDialog( this );
			dlgSettings.Dispose();
			this.TopMost = Settings.OnTop;
			if ( Program.MyBODs != null )
			{
				if ( !Program.MyBODs.IsDisposed )
					Program.MyBODs.TopMost = Settings.OnTop;
			}
		}

		private void frmMain_FormClosing( object sender, System.Windows.Forms.FormClosingEventArgs e )
		{
			// The My BODs and reward list windows are shown without an owner, so they are disposed
			// here explicitly when the main form closes.
			if ( Program.MyBODs != null )
			{
				if ( !Program.MyBODs.IsDisposed )
					Program.MyBODs.Dispose();
			}

			// m_RewardBODList is never null, so only its disposed state needs checking.
			if ( !m_RewardBODList.IsDisposed )
				m_RewardBODList.Dispose();
		}

		/// <summary>
		/// The same update check as at startup, run on request. It uses the Question icon and
		/// reports when no update is available.
		/// </summary>
		private void btnCheckForUpdates_Click( object sender, System.EventArgs e )
		{
			string strNewVersion = "";
			string strNewVersionURL = "";
			bool bUpdate = Web.CheckForUpdate( Application.ProductVersion, out strNewVersion, out strNewVersionURL );
			if ( bUpdate )
			{
				string strMsg = "A newer version of " + Application.ProductName + " is available!" + Environment.NewLine + Environment.NewLine;
				strMsg += "Your Version: " + Application.ProductVersion + Environment.NewLine;
				strMsg += "New Version: " + strNewVersion + Environment.NewLine + Environment.NewLine;
				strMsg += strNewVersionURL + Environment.NewLine + Environment.NewLine;
				strMsg += "Would you like to visit the website to download the newer version?";

				DialogResult dr = MessageBox.Show( this, strMsg, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question );
				if ( dr == DialogResult.Yes )
				{
					Process p = new Process();
					ProcessStartInfo psi = new ProcessStartInfo( "http://www.rewardscalc.example/UO/Tools.aspx#Download" );
					p.StartInfo = psi;
					p.Start();
				}
			}
			else
				MessageBox.Show( this, "No updates are available at this time", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information );
		}

		/// <summary>
		/// Switches to a new deed file. Cancel or an empty name leaves the current file in place.
		/// Otherwise the name is appended directly to Tools.StartupPath(), and books and deeds are
		/// reloaded into the shared MyBODs collection. The dialog is disposed either way.
		/// </summary>
		private void btnNewFile_Click( object sender, System.EventArgs e )
		{
			frmNewBODFileName dlgNewFileName = new frmNewBODFileName();
			DialogResult dr = dlgNewFileName.ShowDialog( this );
			if ( dr == DialogResult.OK && dlgNewFileName.FileName != "" )
			{
				Program.BODFileName = Tools.StartupPath() + dlgNewFileName.FileName;
				lblBODFile.Text = Path.GetFileName( Program.BODFileName );
				BODHelper.BODHelper.MyBODs.LoadBODBooks( Program.BODFileName );
				BODHelper.BODHelper.MyBODs.LoadBODs( Program.BODFileName );
				// Unlike Load, a file switch also sets MyBODs.Updated to true after reloading.
				BODHelper.BODHelper.MyBODs.Updated = true;
			}
			dlgNewFileName.Dispose();
		}

		/// <summary>
		/// Opens an existing deed file with the same steps as btnNewFile_Click: path built from
		/// Tools.StartupPath(), reload of books then deeds, and Updated set.
		/// </summary>
		private void btnOpenFile_Click( object sender, System.EventArgs e )
		{
			frmOpenBODFile dlgOpenFileName = new frmOpenBODFile();
			DialogResult dr = dlgOpenFileName.ShowDialog( this );
			if ( dr == DialogResult.OK && dlgOpenFileName.FileName != "" )
			{
				Program.BODFileName = Tools.StartupPath() + dlgOpenFileName.FileName;
				lblBODFile.Text = Path.GetFileName( Program.BODFileName );
				BODHelper.BODHelper.MyBODs.LoadBODBooks( Program.BODFileName );
				BODHelper.BODHelper.MyBODs.LoadBODs( Program.BODFileName );
				BODHelper.BODHelper.MyBODs.Updated = true;
			}
			dlgOpenFileName.Dispose();
		}
	}
}
