/*
 * Copies feed subscriptions between the Windows RSS Platform and a local SQLite database. On the
 * Import tab, startRead lists every feed in the platform's root folder and its direct subfolders,
 * and startImport then stores each one as a bookmark under an "Imported Feeds" category, matching
 * duplicates by URL. On the Export tab, startDbRead lists every stored bookmark, and startExport
 * creates each one as a feed in a "NewsSeeker Imported Feeds" platform folder. Each button starts
 * a thread that only Invokes its worker, so all the work runs on the UI thread. Import and Export
 * start disabled and become enabled only after a read lists at least one item.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using ImpExp;

namespace VelveZa
{
	public class frmImport : System.Windows.Forms.Form
	{
		private bool useAccdb = false;
		private System.Data.SQLite.SQLiteDataAdapter sqLiteDataAdapter1;
		private System.Data.SQLite.SQLiteDataAdapter sqLiteDataAdapter2;
		private System.Data.SQLite.SQLiteDataAdapter sqLiteDataAdapter3;
		/// <summary>
		/// Id of the "Imported Feeds" category, stored as text. startImport sets it before any
		/// addFeed call, and addFeed writes it into every new bookmark row.
		/// </summary>
		private string catid;
		private System.Data.SQLite.SQLiteCommand sqLiteSelectCommand1;
		private System.Data.SQLite.SQLiteCommand sqLiteInsertCommand1;
		private System.Data.SQLite.SQLiteCommand sqLiteUpdateCommand1;
		private System.Data.SQLite.SQLiteCommand sqLiteDeleteCommand1;
		/// <summary>
		/// All three adapters run their commands over this one connection. Its connection string is
		/// set in the constructor, not in InitializeComponent.
		/// </summary>
		private System.Data.SQLite.SQLiteConnection sqLiteConnection2;
		private System.Data.SQLite.SQLiteCommand sqLiteSelectCommand2;
		private System.Data.SQLite.SQLiteCommand sqLiteInsertCommand2;
		private System.Data.SQLite.SQLiteCommand sqLiteUpdateCommand2;
		private System.Data.SQLite.SQLiteCommand sqLiteDeleteCommand2;
		/// <summary>
		/// Holds the categories and bookmarks tables. Each is cleared before a Fill, so row counts
		/// reflect only the latest query.
		/// </summary>
		private dsDataSetImp dsDataSetImp1;
		// For import
		public System.Threading.ThreadStart job;
		/// <summary>
		/// The thread only calls Invoke, so it finishes once the marshalled worker returns on the
		/// UI thread.
		/// </summary>
		public System.Threading.Thread thread;
		// For reading feeds
		public System.Threading.ThreadStart job2;
		public System.Threading.Thread thread2;
		// For reading feed bookmarks for export
		public System.Threading.ThreadStart job3;
		public System.Threading.Thread thread3;
		// For exports
		public System.Threading.ThreadStart job4;
		public System.Threading.Thread thread4;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
		private System.Windows.Forms.Label lblFeeds;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblImp;
		private System.Windows.Forms.Label lblDup;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar feedProgress;
		private Infragistics.Win.Misc.UltraButton ultraButton3;
		private Infragistics.Win.Misc.UltraButton btnImport;
		private Infragistics.Win.Misc.UltraButton ultraButton1;
		private System.Windows.Forms.ListView listFeeds;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
		private System.Windows.Forms.Label label5;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label11;
		private Infragistics.Win.Misc.UltraButton ultraButton4;
		private Infragistics.Win.Misc.UltraButton ultraButton5;
		private Infragistics.Win.Misc.UltraButton ultraButton6;
		private System.Windows.Forms.ListView listFeedsExp;
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar feedProgressExp;
		private System.Windows.Forms.Label lblFeedsExp;
		private System.Data.SQLite.SQLiteCommand sqLiteSelectCommand3;
		private System.Data.SQLite.SQLiteCommand sqLiteInsertCommand3;
		private System.Data.SQLite.SQLiteCommand sqLiteUpdateCommand3;
		private System.Data.SQLite.SQLiteCommand sqLiteDeleteCommand3;
		private System.Windows.Forms.Label lblExport;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label9;
		private System.ComponentModel.Container components;

		public frmImport()
		{
		    // UserAppDataPath has the form base\Company\Product\Version, so two parents up is the
		    // Company folder. The database is expected at Company\NewsSeeker\newsseeker.s3db.
		    string appPath = Application.UserAppDataPath;
		    string productPath = Directory.GetParent(appPath).ToString();
            string companyPath = Directory.GetParent(productPath).ToString();
          
          
		    // InitializeComponent must come first because it creates sqLiteConnection2. Setting
		    // the connection string before it would hit a null field.
		    InitializeComponent();
		    // The path is wrapped in quotes inside the data source value so that folder names with
		    // spaces stay intact.
		    sqLiteConnection2.ConnectionString = "data source=\"" + Path.Combine(companyPath, "NewsSeeker", "newsseeker.s3db") + "\"";

		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImport));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinProgressBar.PercentSetting percentSetting1 = new Infragistics.Win.UltraWinProgressBar.PercentSetting();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinProgressBar.PercentSetting percentSetting2 = new Infragistics.Win.UltraWinProgressBar.PercentSetting();
			System.Data.SQLite.SQLiteParameter sqLiteParameter1 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter2 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter3 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter4 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter5 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter6 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter7 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter8 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter9 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter10 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter11 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter12 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter13 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter14 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter15 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter16 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter17 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter18 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter19 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter20 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter21 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter22 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter23 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter24 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter25 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter26 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter27 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter28 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter29 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter30 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter31 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter32 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter33 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter34 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter35 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter36 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter37 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter38 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter39 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter40 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter41 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter42 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter43 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter44 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter45 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter46 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter47 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter48 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter49 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter50 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter51 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter52 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter53 = new System.Data.SQLite.SQLiteParameter();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab tabImport = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab tabExport = new Infragistics.Win.UltraWinTabControl.UltraTab();
			System.Data.SQLite.SQLiteParameter sqLiteParameter54 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter55 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter56 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter57 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter58 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter59 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter60 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter61 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter62 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter63 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter64 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter65 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter66 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter67 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter68 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter69 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter70 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter71 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter72 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter73 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter74 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter75 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter76 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter77 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter78 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter79 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter80 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter81 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter82 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter83 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter84 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter85 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter86 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter87 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter88 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter89 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter90 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter91 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter92 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter93 = new System.Data.SQLite.SQLiteParameter();
			System.Data.SQLite.SQLiteParameter sqLiteParameter94 = new System.Data.SQLite.SQLiteParameter();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
			this.lblFeeds = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lblImp = new System.Windows.Forms.Label();
			this.lblDup = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.feedProgress = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
			this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
			this.btnImport = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.listFeeds = new System.Windows.Forms.ListView();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
			this.lblFeedsExp = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.lblExport = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.feedProgressExp = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
			this.ultraButton4 = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton5 = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton6 = new Infragistics.Win.Misc.UltraButton();
			this.listFeedsExp = new System.Windows.Forms.ListView();
			this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.sqLiteDataAdapter1 = new System.Data.SQLite.SQLiteDataAdapter();
			this.sqLiteDeleteCommand1 = new System.Data.SQLite.SQLiteCommand();
			this.sqLiteConnection2 = new System.Data.SQLite.SQLiteConnection();
			this.sqLiteInsertCommand1 = new System.Data.SQLite.SQLiteCommand();
			this.sqLiteSelectCommand1 = new System.Data.SQLite.SQLiteCommand();
			this.sqLiteUpdateCommand1 = new System.Data.SQLite.SQLiteCommand();
			this.sqLiteDataAdapter2 = new System.Data.SQLite.SQLiteDataAdapter();
			this.sqLiteDeleteCommand2 = new System.Data.SQLite.SQLiteCommand();
			this.sqLiteInsertCommand2 = new System.Data.SQLite.SQLiteCommand();
			this.sqLiteSelectCommand2 = new System.Data.SQLite.SQLiteCommand();
			this.sqLiteUpdateCommand2 = new System.Data.SQLite.SQLiteCommand();
			this.dsDataSetImp1 = new dsDataSetImp();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.sqLiteDataAdapter3 = new System.Data.SQLite.SQLiteDataAdapter();
			this.sqLiteDeleteCommand3 = new System.Data.SQLite.SQLiteCommand();
			this.sqLiteInsertCommand3 = new System.Data.SQLite.SQLiteCommand();
			this.sqLiteSelectCommand3 = new System.Data.SQLite.SQLiteCommand();
			this.sqLiteUpdateCommand3 = new System.Data.SQLite.SQLiteCommand();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label9 = new System.Windows.Forms.Label();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
			this.ultraGroupBox3.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
			this.ultraGroupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
			this.ultraGroupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
			this.ultraGroupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dsDataSetImp1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox1);
			this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox2);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(476, 367);
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.BackColorInternal = System.Drawing.Color.Transparent;
			this.ultraGroupBox1.Controls.Add(this.label1);
			this.ultraGroupBox1.Location = new System.Drawing.Point(8, -1);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(456, 72);
			this.ultraGroupBox1.TabIndex = 6;
			this.ultraGroupBox1.Text = "Details";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(432, 40);
			this.label1.TabIndex = 0;
			this.label1.Text = resources.GetString("label1.Text");
			// 
			// ultraGroupBox2
			// 
			this.ultraGroupBox2.BackColorInternal = System.Drawing.Color.Transparent;
			this.ultraGroupBox2.Controls.Add(this.ultraGroupBox3);
			this.ultraGroupBox2.Controls.Add(this.feedProgress);
			this.ultraGroupBox2.Controls.Add(this.ultraButton3);
			this.ultraGroupBox2.Controls.Add(this.btnImport);
			this.ultraGroupBox2.Controls.Add(this.ultraButton1);
			this.ultraGroupBox2.Controls.Add(this.listFeeds);
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			this.ultraGroupBox2.HeaderAppearance = appearance1;
			this.ultraGroupBox2.Location = new System.Drawing.Point(8, 71);
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.Size = new System.Drawing.Size(456, 296);
			this.ultraGroupBox2.TabIndex = 5;
			this.ultraGroupBox2.Text = "Windows RSS Feeds";
			// 
			// ultraGroupBox3
			// 
			this.ultraGroupBox3.Controls.Add(this.lblFeeds);
			this.ultraGroupBox3.Controls.Add(this.label4);
			this.ultraGroupBox3.Controls.Add(this.lblImp);
			this.ultraGroupBox3.Controls.Add(this.lblDup);
			this.ultraGroupBox3.Controls.Add(this.label3);
			this.ultraGroupBox3.Controls.Add(this.label2);
			this.ultraGroupBox3.Location = new System.Drawing.Point(344, 80);
			this.ultraGroupBox3.Name = "ultraGroupBox3";
			this.ultraGroupBox3.Size = new System.Drawing.Size(104, 80);
			this.ultraGroupBox3.TabIndex = 11;
			this.ultraGroupBox3.Text = "Statistics";
			// 
			// lblFeeds
			// 
			this.lblFeeds.BackColor = System.Drawing.Color.Transparent;
			this.lblFeeds.ForeColor = System.Drawing.Color.Firebrick;
			this.lblFeeds.Location = new System.Drawing.Point(8, 24);
			this.lblFeeds.Name = "lblFeeds";
			this.lblFeeds.Size = new System.Drawing.Size(32, 16);
			this.lblFeeds.TabIndex = 16;
			this.lblFeeds.Text = "0";
			this.lblFeeds.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(40, 24);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(56, 16);
			this.label4.TabIndex = 15;
			this.label4.Text = "Feeds";
			// 
			// lblImp
			// 
			this.lblImp.BackColor = System.Drawing.Color.Transparent;
			this.lblImp.ForeColor = System.Drawing.Color.Firebrick;
			this.lblImp.Location = new System.Drawing.Point(8, 40);
			this.lblImp.Name = "lblImp";
			this.lblImp.Size = new System.Drawing.Size(32, 16);
			this.lblImp.TabIndex = 14;
			this.lblImp.Text = "0";
			this.lblImp.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblDup
			// 
			this.lblDup.BackColor = System.Drawing.Color.Transparent;
			this.lblDup.ForeColor = System.Drawing.Color.Firebrick;
			this.lblDup.Location = new System.Drawing.Point(8, 56);
			this.lblDup.Name = "lblDup";
			this.lblDup.Size = new System.Drawing.Size(32, 16);
			this.lblDup.TabIndex = 13;
			this.lblDup.Text = "0";
			this.lblDup.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(40, 56);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 23);
			this.label3.TabIndex = 12;
			this.label3.Text = "Duplicates";
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(40, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 23);
			this.label2.TabIndex = 11;
			this.label2.Text = "Imported";
			// 
			// feedProgress
			// 
			this.feedProgress.Location = new System.Drawing.Point(8, 269);
			this.feedProgress.Name = "feedProgress";
			percentSetting1.Percent = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.feedProgress.PercentSettings.Add(percentSetting1);
			this.feedProgress.Size = new System.Drawing.Size(328, 16);
			this.feedProgress.Step = 1;
			this.feedProgress.TabIndex = 6;
			this.feedProgress.Text = "[Formatted]";
			// 
			// ultraButton3
			// 
			this.ultraButton3.Location = new System.Drawing.Point(344, 264);
			this.ultraButton3.Name = "ultraButton3";
			this.ultraButton3.Size = new System.Drawing.Size(104, 24);
			this.ultraButton3.TabIndex = 5;
			this.ultraButton3.Text = "Exit";
			this.ultraButton3.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.ultraButton3.Click += new System.EventHandler(this.ultraButton3_Click);
			// 
			// btnImport
			// 
			this.btnImport.Enabled = false;
			this.btnImport.Location = new System.Drawing.Point(344, 40);
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(104, 24);
			this.btnImport.TabIndex = 4;
			this.btnImport.Text = "Import";
			this.btnImport.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
			// 
			// ultraButton1
			// 
			this.ultraButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ultraButton1.Location = new System.Drawing.Point(344, 16);
			this.ultraButton1.Name = "ultraButton1";
			this.ultraButton1.Size = new System.Drawing.Size(104, 24);
			this.ultraButton1.TabIndex = 3;
			this.ultraButton1.Text = "Read Feeds";
			this.ultraButton1.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click_1);
			// 
			// listFeeds
			// 
			this.listFeeds.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.listFeeds.Location = new System.Drawing.Point(8, 16);
			this.listFeeds.MultiSelect = false;
			this.listFeeds.Name = "listFeeds";
			this.listFeeds.Size = new System.Drawing.Size(328, 248);
			this.listFeeds.TabIndex = 2;
			this.listFeeds.UseCompatibleStateImageBehavior = false;
			this.listFeeds.View = System.Windows.Forms.View.Details;
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox5);
			this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox4);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(476, 367);
			// 
			// ultraGroupBox5
			// 
			this.ultraGroupBox5.BackColorInternal = System.Drawing.Color.Transparent;
			this.ultraGroupBox5.Controls.Add(this.ultraGroupBox6);
			this.ultraGroupBox5.Controls.Add(this.feedProgressExp);
			this.ultraGroupBox5.Controls.Add(this.ultraButton4);
			this.ultraGroupBox5.Controls.Add(this.ultraButton5);
			this.ultraGroupBox5.Controls.Add(this.ultraButton6);
			this.ultraGroupBox5.Controls.Add(this.listFeedsExp);
			appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
			this.ultraGroupBox5.HeaderAppearance = appearance2;
			this.ultraGroupBox5.Location = new System.Drawing.Point(8, 71);
			this.ultraGroupBox5.Name = "ultraGroupBox5";
			this.ultraGroupBox5.Size = new System.Drawing.Size(456, 296);
			this.ultraGroupBox5.TabIndex = 10;
			this.ultraGroupBox5.Text = "NewsSeeker Feeds";
			// 
			// ultraGroupBox6
			// 
			this.ultraGroupBox6.Controls.Add(this.lblFeedsExp);
			this.ultraGroupBox6.Controls.Add(this.label7);
			this.ultraGroupBox6.Controls.Add(this.lblExport);
			this.ultraGroupBox6.Controls.Add(this.label11);
			this.ultraGroupBox6.Location = new System.Drawing.Point(344, 80);
			this.ultraGroupBox6.Name = "ultraGroupBox6";
			this.ultraGroupBox6.Size = new System.Drawing.Size(104, 64);
			this.ultraGroupBox6.TabIndex = 11;
			this.ultraGroupBox6.Text = "Statistics";
			// 
			// lblFeedsExp
			// 
			this.lblFeedsExp.BackColor = System.Drawing.Color.Transparent;
			this.lblFeedsExp.ForeColor = System.Drawing.Color.Firebrick;
			this.lblFeedsExp.Location = new System.Drawing.Point(8, 24);
			this.lblFeedsExp.Name = "lblFeedsExp";
			this.lblFeedsExp.Size = new System.Drawing.Size(32, 16);
			this.lblFeedsExp.TabIndex = 16;
			this.lblFeedsExp.Text = "0";
			this.lblFeedsExp.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(40, 24);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(56, 16);
			this.label7.TabIndex = 15;
			this.label7.Text = "Feeds";
			// 
			// lblExport
			// 
			this.lblExport.BackColor = System.Drawing.Color.Transparent;
			this.lblExport.ForeColor = System.Drawing.Color.Firebrick;
			this.lblExport.Location = new System.Drawing.Point(8, 40);
			this.lblExport.Name = "lblExport";
			this.lblExport.Size = new System.Drawing.Size(32, 16);
			this.lblExport.TabIndex = 14;
			this.lblExport.Text = "0";
			this.lblExport.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Location = new System.Drawing.Point(40, 40);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(56, 23);
			this.label11.TabIndex = 11;
			this.label11.Text = "Exported";
			// 
			// feedProgressExp
			// 
			this.feedProgressExp.Location = new System.Drawing.Point(8, 269);
			this.feedProgressExp.Name = "feedProgressExp";
			percentSetting2.Percent = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.feedProgressExp.PercentSettings.Add(percentSetting2);
			this.feedProgressExp.Size = new System.Drawing.Size(328, 16);
			this.feedProgressExp.Step = 1;
			this.feedProgressExp.TabIndex = 6;
			this.feedProgressExp.Text = "[Formatted]";
			// 
			// ultraButton4
			// 
			this.ultraButton4.Location = new System.Drawing.Point(344, 264);
			this.ultraButton4.Name = "ultraButton4";
			this.ultraButton4.Size = new System.Drawing.Size(104, 24);
			this.ultraButton4.TabIndex = 5;
			this.ultraButton4.Text = "Exit";
			this.ultraButton4.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.ultraButton4.Click += new System.EventHandler(this.ultraButton4_Click);
			// 
			// ultraButton5
			// 
			this.ultraButton5.Enabled = false;
			this.ultraButton5.Location = new System.Drawing.Point(344, 40);
			this.ultraButton5.Name = "ultraButton5";
			this.ultraButton5.Size = new System.Drawing.Size(104, 24);
			this.ultraButton5.TabIndex = 4;
			this.ultraButton5.Text = "Export";
			this.ultraButton5.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.ultraButton5.Click += new System.EventHandler(this.ultraButton5_Click);
			// 
			// ultraButton6
			// 
			this.ultraButton6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ultraButton6.Location = new System.Drawing.Point(344, 16);
			this.ultraButton6.Name = "ultraButton6";
			this.ultraButton6.Size = new System.Drawing.Size(104, 24);
			this.ultraButton6.TabIndex = 3;
			this.ultraButton6.Text = "Read Feeds";
			this.ultraButton6.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.ultraButton6.Click += new System.EventHandler(this.ultraButton6_Click);
			// 
			// listFeedsExp
			// 
			this.listFeedsExp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.listFeedsExp.Location = new System.Drawing.Point(8, 16);
			this.listFeedsExp.MultiSelect = false;
			this.listFeedsExp.Name = "listFeedsExp";
			this.listFeedsExp.Size = new System.Drawing.Size(328, 248);
			this.listFeedsExp.TabIndex = 2;
			this.listFeedsExp.UseCompatibleStateImageBehavior = false;
			this.listFeedsExp.View = System.Windows.Forms.View.Details;
			// 
			// ultraGroupBox4
			// 
			this.ultraGroupBox4.BackColorInternal = System.Drawing.Color.Transparent;
			this.ultraGroupBox4.Controls.Add(this.label5);
			this.ultraGroupBox4.Location = new System.Drawing.Point(8, -1);
			this.ultraGroupBox4.Name = "ultraGroupBox4";
			this.ultraGroupBox4.Size = new System.Drawing.Size(456, 72);
			this.ultraGroupBox4.TabIndex = 7;
			this.ultraGroupBox4.Text = "Details";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(16, 24);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(432, 40);
			this.label5.TabIndex = 0;
			this.label5.Text = resources.GetString("label5.Text");
			// 
			// sqLiteDataAdapter1
			// 
			this.sqLiteDataAdapter1.DeleteCommand = this.sqLiteDeleteCommand1;
			this.sqLiteDataAdapter1.InsertCommand = this.sqLiteInsertCommand1;
			this.sqLiteDataAdapter1.SelectCommand = this.sqLiteSelectCommand1;
			this.sqLiteDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "categories", new System.Data.Common.DataColumnMapping[] {
                                                                               new System.Data.Common.DataColumnMapping("id", "id"),
                                                                               new System.Data.Common.DataColumnMapping("parentid", "parentid"),
                                                                               new System.Data.Common.DataColumnMapping("title", "title"),
                                                                               new System.Data.Common.DataColumnMapping("collapse", "collapse")})});
			this.sqLiteDataAdapter1.UpdateCommand = this.sqLiteUpdateCommand1;
			// 
			// sqLiteDeleteCommand1
			// 
			this.sqLiteDeleteCommand1.CommandText = "DELETE FROM categories WHERE (id = ?) AND (collapse = ? OR ? IS NULL AND collapse" +
				" IS NULL) AND (parentid = ? OR ? IS NULL AND parentid IS NULL) AND (title = ? OR" +
				" ? IS NULL AND title IS NULL)";
			this.sqLiteDeleteCommand1.Connection = this.sqLiteConnection2;
			sqLiteParameter1.ParameterName = "Original_id";
			sqLiteParameter1.SourceColumn = "id";
			sqLiteParameter1.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter2.ParameterName = "Original_collapse";
			sqLiteParameter2.SourceColumn = "collapse";
			sqLiteParameter2.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter3.ParameterName = "Original_collapse1";
			sqLiteParameter3.SourceColumn = "collapse";
			sqLiteParameter3.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter4.ParameterName = "Original_parentid";
			sqLiteParameter4.Size = 50;
			sqLiteParameter4.SourceColumn = "parentid";
			sqLiteParameter4.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter5.ParameterName = "Original_parentid1";
			sqLiteParameter5.Size = 50;
			sqLiteParameter5.SourceColumn = "parentid";
			sqLiteParameter5.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter6.ParameterName = "Original_title";
			sqLiteParameter6.Size = 50;
			sqLiteParameter6.SourceColumn = "title";
			sqLiteParameter6.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter7.ParameterName = "Original_title1";
			sqLiteParameter7.Size = 50;
			sqLiteParameter7.SourceColumn = "title";
			sqLiteParameter7.SourceVersion = System.Data.DataRowVersion.Original;
			this.sqLiteDeleteCommand1.Parameters.AddRange(new System.Data.SQLite.SQLiteParameter[] {
                                                                                                      sqLiteParameter1,
                                                                                                      sqLiteParameter2,
                                                                                                      sqLiteParameter3,
                                                                                                      sqLiteParameter4,
                                                                                                      sqLiteParameter5,
                                                                                                      sqLiteParameter6,
                                                                                                      sqLiteParameter7});
			this.sqLiteConnection2.DefaultTimeout = 30;
			// 
			// sqLiteInsertCommand1
			// 
			this.sqLiteInsertCommand1.CommandText = "INSERT INTO categories(parentid, title, collapse) VALUES (?, ?, ?)";
			this.sqLiteInsertCommand1.Connection = this.sqLiteConnection2;
			sqLiteParameter8.ParameterName = "parentid";
			sqLiteParameter8.Size = 50;
			sqLiteParameter8.SourceColumn = "parentid";
			sqLiteParameter9.ParameterName = "title";
			sqLiteParameter9.Size = 50;
			sqLiteParameter9.SourceColumn = "title";
			sqLiteParameter10.ParameterName = "collapse";
			sqLiteParameter10.SourceColumn = "collapse";
			this.sqLiteInsertCommand1.Parameters.AddRange(new System.Data.SQLite.SQLiteParameter[] {
                                                                                                        sqLiteParameter8,
                                                                                                        sqLiteParameter9,
                                                                                                        sqLiteParameter10});
			// 
			// sqLiteSelectCommand1
			// 
			this.sqLiteSelectCommand1.CommandText = "SELECT id, parentid, title, collapse FROM categories WHERE (title = ?) ORDER BY i" +
				"d, title";
			this.sqLiteSelectCommand1.Connection = this.sqLiteConnection2;
			sqLiteParameter11.ParameterName = "title";
			sqLiteParameter11.Size = 50;
			sqLiteParameter11.SourceColumn = "title";
			this.sqLiteSelectCommand1.Parameters.AddRange(new System.Data.SQLite.SQLiteParameter[] {
                                                                                                       sqLiteParameter11});
			// 
			// sqLiteUpdateCommand1
			// 
			this.sqLiteUpdateCommand1.CommandText = "UPDATE categories SET parentid = @parentid, title = @title, collapse = @collapse " +
				"WHERE (id = @Original_id) AND (collapse = @Original_collapse OR @Original_collap" +
				"se1 IS NULL AND collapse IS NULL) AND (parentid = @Original_parentid OR @Origina" +
				"l_parentid1 IS NULL AND parentid IS NULL) AND (title = @Original_title OR @Origi" +
				"nal_title1 IS NULL AND title IS NULL)";
			this.sqLiteUpdateCommand1.Connection = this.sqLiteConnection2;
			sqLiteParameter12.ParameterName = "parentid";
			sqLiteParameter12.Size = 50;
			sqLiteParameter12.SourceColumn = "parentid";
			sqLiteParameter13.ParameterName = "title";
			sqLiteParameter13.Size = 50;
			sqLiteParameter13.SourceColumn = "title";
			sqLiteParameter14.ParameterName = "collapse";
			sqLiteParameter14.SourceColumn = "collapse";
			sqLiteParameter15.ParameterName = "Original_id";
			sqLiteParameter15.SourceColumn = "id";
			sqLiteParameter15.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter16.ParameterName = "Original_collapse";
			sqLiteParameter16.SourceColumn = "collapse";
			sqLiteParameter16.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter17.ParameterName = "Original_collapse1";
			sqLiteParameter17.SourceColumn = "collapse";
			sqLiteParameter17.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter18.ParameterName = "Original_parentid";
			sqLiteParameter18.Size = 50;
			sqLiteParameter18.SourceColumn = "parentid";
			sqLiteParameter18.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter19.ParameterName = "Original_parentid1";
			sqLiteParameter19.Size = 50;
			sqLiteParameter19.SourceColumn = "parentid";
			sqLiteParameter19.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter20.ParameterName = "Original_title";
			sqLiteParameter20.Size = 50;
			sqLiteParameter20.SourceColumn = "title";
			sqLiteParameter20.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter21.ParameterName = "Original_title1";
			sqLiteParameter21.Size = 50;
			sqLiteParameter21.SourceColumn = "title";
			sqLiteParameter21.SourceVersion = System.Data.DataRowVersion.Original;
			this.sqLiteUpdateCommand1.Parameters.AddRange(new System.Data.SQLite.SQLiteParameter[] {
                                                                                                       sqLiteParameter12,
                                                                                                       sqLiteParameter13,
                                                                                                       sqLiteParameter14,
                                                                                                       sqLiteParameter15,
                                                                                                       sqLiteParameter16,
                                                                                                       sqLiteParameter17,
                                                                                                       sqLiteParameter18,
                                                                                                       sqLiteParameter19,
                                                                                                       sqLiteParameter20,
                                                                                                       sqLiteParameter21});
			// 
			// sqLiteDataAdapter2
			// 
			this.sqLiteDataAdapter2.DeleteCommand = this.sqLiteDeleteCommand2;
			this.sqLiteDataAdapter2.InsertCommand = this.sqLiteInsertCommand2;
			this.sqLiteDataAdapter2.SelectCommand = this.sqLiteSelectCommand2;
			this.sqLiteDataAdapter2.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "bookmarks", new System.Data.Common.DataColumnMapping[] {
                                                                               new System.Data.Common.DataColumnMapping("categoryid", "categoryid"),
                                                                               new System.Data.Common.DataColumnMapping("id", "id"),
                                                                               new System.Data.Common.DataColumnMapping("syncinclude", "syncinclude"),
                                                                               new System.Data.Common.DataColumnMapping("title", "title"),
                                                                               new System.Data.Common.DataColumnMapping("updated", "updated"),
                                                                               new System.Data.Common.DataColumnMapping("url", "url"),
                                                                               new System.Data.Common.DataColumnMapping("urlhome", "urlhome")})});
			this.sqLiteDataAdapter2.UpdateCommand = this.sqLiteUpdateCommand2;
			// 
			// sqLiteDeleteCommand2
			// 
			this.sqLiteDeleteCommand2.CommandText = @"DELETE FROM bookmarks WHERE (id = @Original_id) AND (categoryid = @Original_categoryid OR @Original_categoryid1 IS NULL AND categoryid IS NULL) AND (syncinclude = @Original_syncinclude) AND (title = @Original_title OR @Original_title1 IS NULL AND title IS NULL) AND (updated = @Original_updated OR @Original_updated1 IS NULL AND updated IS NULL) AND (url = @Original_url OR @Original_url1 IS NULL AND url IS NULL) AND (urlhome = @Original_urlhome OR @Original_urlhome1 IS NULL AND urlhome IS NULL)";
			this.sqLiteDeleteCommand2.Connection = this.sqLiteConnection2;
			sqLiteParameter22.ParameterName = "Original_id";
			sqLiteParameter22.SourceColumn = "id";
			sqLiteParameter22.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter23.ParameterName = "Original_categoryid";
			sqLiteParameter23.SourceColumn = "categoryid";
			sqLiteParameter23.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter24.ParameterName = "Original_categoryid1";
			sqLiteParameter24.SourceColumn = "categoryid";
			sqLiteParameter24.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter25.ParameterName = "Original_syncinclude";
			sqLiteParameter25.SourceColumn = "syncinclude";
			sqLiteParameter25.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter26.ParameterName = "Original_title";
			sqLiteParameter26.Size = 255;
			sqLiteParameter26.SourceColumn = "title";
			sqLiteParameter26.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter27.ParameterName = "Original_title1";
			sqLiteParameter27.Size = 255;
			sqLiteParameter27.SourceColumn = "title";
			sqLiteParameter27.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter28.ParameterName = "Original_updated";
			sqLiteParameter28.SourceColumn = "updated";
			sqLiteParameter28.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter29.ParameterName = "Original_updated1";
			sqLiteParameter29.SourceColumn = "updated";
			sqLiteParameter29.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter30.ParameterName = "Original_url";
			sqLiteParameter30.Size = 255;
			sqLiteParameter30.SourceColumn = "url";
			sqLiteParameter30.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter31.ParameterName = "Original_url1";
			sqLiteParameter31.Size = 255;
			sqLiteParameter31.SourceColumn = "url";
			sqLiteParameter31.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter32.ParameterName = "Original_urlhome";
			sqLiteParameter32.Size = 255;
			sqLiteParameter32.SourceColumn = "urlhome";
			sqLiteParameter32.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter33.ParameterName = "Original_urlhome1";
			sqLiteParameter33.Size = 255;
			sqLiteParameter33.SourceColumn = "urlhome";
			sqLiteParameter33.SourceVersion = System.Data.DataRowVersion.Original;
			this.sqLiteDeleteCommand2.Parameters.AddRange(new System.Data.SQLite.SQLiteParameter[] {
                                                                                                       sqLiteParameter22,
                                                                                                       sqLiteParameter23,
                                                                                                       sqLiteParameter24,
                                                                                                       sqLiteParameter25,
                                                                                                       sqLiteParameter26,
                                                                                                       sqLiteParameter27,
                                                                                                       sqLiteParameter28,
                                                                                                       sqLiteParameter29,
                                                                                                       sqLiteParameter30,
                                                                                                       sqLiteParameter31,
                                                                                                       sqLiteParameter32,
                                                                                                       sqLiteParameter33});
			// 
			// sqLiteInsertCommand2
			// 
			this.sqLiteInsertCommand2.CommandText = "INSERT INTO bookmarks(categoryid, syncinclude, title, updated, url, urlhome) VALUE" +
				"S (?, ?, ?, ?, ?, ?)";
			this.sqLiteInsertCommand2.Connection = this.sqLiteConnection2;
			sqLiteParameter34.ParameterName = "categoryid";
			sqLiteParameter34.SourceColumn = "categoryid";
			sqLiteParameter35.ParameterName = "syncinclude";
			sqLiteParameter35.SourceColumn = "syncinclude";
			sqLiteParameter36.ParameterName = "title";
			sqLiteParameter36.Size = 255;
			sqLiteParameter36.SourceColumn = "title";
			sqLiteParameter37.ParameterName = "updated";
			sqLiteParameter37.SourceColumn = "updated";
			sqLiteParameter38.ParameterName = "url";
			sqLiteParameter38.Size = 255;
			sqLiteParameter38.SourceColumn = "url";
			sqLiteParameter39.ParameterName = "urlhome";
			sqLiteParameter39.Size = 255;
			sqLiteParameter39.SourceColumn = "urlhome";
			this.sqLiteInsertCommand2.Parameters.AddRange(new System.Data.SQLite.SQLiteParameter[] {
                                                                                                      sqLiteParameter34,
                                                                                                      sqLiteParameter35,
                                                                                                      sqLiteParameter36,
                                                                                                      sqLiteParameter37,
                                                                                                      sqLiteParameter38,
                                                                                                      sqLiteParameter39});
			// 
			// sqLiteSelectCommand2
			// 
			this.sqLiteSelectCommand2.CommandText = "SELECT categoryid, id, syncinclude, title, updated, url, urlhome FROM bookmarks W" +
				"HERE (url = ?) ORDER BY id, title";
			this.sqLiteSelectCommand2.Connection = this.sqLiteConnection2;
			sqLiteParameter40.ParameterName = "url";
			sqLiteParameter40.Size = 255;
			sqLiteParameter40.SourceColumn = "url";
			this.sqLiteSelectCommand2.Parameters.AddRange(new System.Data.SQLite.SQLiteParameter[] {
                                                                                                       sqLiteParameter40});
			// 
			// sqLiteUpdateCommand2
			// 
			this.sqLiteUpdateCommand2.CommandText = @"UPDATE bookmarks SET categoryid = @categoryid, syncinclude = @syncinclude, title = @title, updated = @updated, url = @url, urlhome = @urlhome WHERE (id = @Original_id) AND (categoryid = @Original_categoryid OR @Original_categoryid1 IS NULL AND categoryid IS NULL) AND (syncinclude = @Original_syncinclude) AND (title = @Original_title OR @Original_title1 IS NULL AND title IS NULL) AND (updated = @Original_updated OR @Original_updated1 IS NULL AND updated IS NULL) AND (url = @Original_url OR @Original_url1 IS NULL AND url IS NULL) AND (urlhome = @Original_urlhome OR @Original_urlhome1 IS NULL AND urlhome IS NULL)";
			this.sqLiteUpdateCommand2.Connection = this.sqLiteConnection2;
			sqLiteParameter41.ParameterName = "categoryid";
			sqLiteParameter41.SourceColumn = "categoryid";
			sqLiteParameter42.ParameterName = "syncinclude";
			sqLiteParameter42.SourceColumn = "syncinclude";
			sqLiteParameter43.ParameterName = "title";
			sqLiteParameter43.Size = 255;
			sqLiteParameter43.SourceColumn = "title";
			sqLiteParameter44.ParameterName = "updated";
			sqLiteParameter44.SourceColumn = "updated";
			sqLiteParameter45.ParameterName = "url";
			sqLiteParameter45.Size = 255;
			sqLiteParameter45.SourceColumn = "url";
			sqLiteParameter46.ParameterName = "urlhome";
			sqLiteParameter46.Size = 255;
			sqLiteParameter46.SourceColumn = "urlhome";
			sqLiteParameter47.ParameterName = "Original_id";
			sqLiteParameter47.SourceColumn = "id";
			sqLiteParameter47.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter48.ParameterName = "Original_categoryid";
			sqLiteParameter48.SourceColumn = "categoryid";
			sqLiteParameter48.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter49.ParameterName = "Original_categoryid1";
			sqLiteParameter49.SourceColumn = "categoryid";
			sqLiteParameter49.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter50.ParameterName = "Original_syncinclude";
			sqLiteParameter50.SourceColumn = "syncinclude";
			sqLiteParameter50.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter51.ParameterName = "Original_title";
			sqLiteParameter51.Size = 255;
			sqLiteParameter51.SourceColumn = "title";
			sqLiteParameter51.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter52.ParameterName = "Original_title1";
			sqLiteParameter52.Size = 255;
			sqLiteParameter52.SourceColumn = "title";
			sqLiteParameter52.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter53.ParameterName = "Original_updated";
			sqLiteParameter53.SourceColumn = "updated";
			sqLiteParameter53.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter54.ParameterName = "Original_updated1";
			sqLiteParameter54.SourceColumn = "updated";
			sqLiteParameter54.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter55.ParameterName = "Original_url";
			sqLiteParameter55.Size = 255;
			sqLiteParameter55.SourceColumn = "url";
			sqLiteParameter55.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter56.ParameterName = "Original_url1";
			sqLiteParameter56.Size = 255;
			sqLiteParameter56.SourceColumn = "url";
			sqLiteParameter56.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter57.ParameterName = "Original_urlhome";
			sqLiteParameter57.Size = 255;
			sqLiteParameter57.SourceColumn = "urlhome";
			sqLiteParameter57.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter58.ParameterName = "Original_urlhome1";
			sqLiteParameter58.Size = 255;
			sqLiteParameter58.SourceColumn = "urlhome";
			sqLiteParameter58.SourceVersion = System.Data.DataRowVersion.Original;
			this.sqLiteUpdateCommand2.Parameters.AddRange(new System.Data.SQLite.SQLiteParameter[] {
                                                                                                       sqLiteParameter41,
                                                                                                       sqLiteParameter42,
                                                                                                       sqLiteParameter43,
                                                                                                       sqLiteParameter44,
                                                                                                       sqLiteParameter45,
                                                                                                       sqLiteParameter46,
                                                                                                       sqLiteParameter47,
                                                                                                       sqLiteParameter48,
                                                                                                       sqLiteParameter49,
                                                                                                       sqLiteParameter50,
                                                                                                       sqLiteParameter51,
                                                                                                       sqLiteParameter52,
                                                                                                       sqLiteParameter53,
                                                                                                       sqLiteParameter54,
                                                                                                       sqLiteParameter55,
                                                                                                       sqLiteParameter56,
                                                                                                       sqLiteParameter57,
                                                                                                       sqLiteParameter58});
			// 
			// dsDataSetImp1
			// 
			this.dsDataSetImp1.DataSetName = "dsDataSetImp";
			this.dsDataSetImp1.Locale = new System.Globalization.CultureInfo("en-GB");
			this.dsDataSetImp1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// ultraTabControl1
			// 
			appearance3.BackColor = System.Drawing.Color.Transparent;
			this.ultraTabControl1.Appearance = appearance3;
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabControl1.Location = new System.Drawing.Point(203, 4);
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl1.Size = new System.Drawing.Size(480, 393);
			this.ultraTabControl1.TabIndex = 5;
			tabImport.Key = "tabImport";
			tabImport.TabPage = this.ultraTabPageControl1;
			tabImport.Text = "Import";
			tabExport.Key = "tabExport";
			tabExport.TabPage = this.ultraTabPageControl2;
			tabExport.Text = "Export";
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
                                                                                                       tabImport,
                                                                                                       tabExport});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(476, 367);
			// 
			// sqLiteDataAdapter3
			// 
			this.sqLiteDataAdapter3.DeleteCommand = this.sqLiteDeleteCommand3;
			this.sqLiteDataAdapter3.InsertCommand = this.sqLiteInsertCommand3;
			this.sqLiteDataAdapter3.SelectCommand = this.sqLiteSelectCommand3;
			this.sqLiteDataAdapter3.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "bookmarks", new System.Data.Common.DataColumnMapping[] {
                                                                               new System.Data.Common.DataColumnMapping("categoryid", "categoryid"),
                                                                               new System.Data.Common.DataColumnMapping("id", "id"),
                                                                               new System.Data.Common.DataColumnMapping("syncinclude", "syncinclude"),
                                                                               new System.Data.Common.DataColumnMapping("title", "title"),
                                                                               new System.Data.Common.DataColumnMapping("updated", "updated"),
                                                                               new System.Data.Common.DataColumnMapping("url", "url"),
                                                                               new System.Data.Common.DataColumnMapping("urlhome", "urlhome")})});
			this.sqLiteDataAdapter3.UpdateCommand = this.sqLiteUpdateCommand3;
			// 
			// sqLiteDeleteCommand3
			// 
			this.sqLiteDeleteCommand3.CommandText = @"DELETE FROM bookmarks WHERE (id = @Original_id) AND (categoryid = @Original_categoryid OR @Original_categoryid1 IS NULL AND categoryid IS NULL) AND (syncinclude = @Original_syncinclude) AND (title = @Original_title OR @Original_title1 IS NULL AND title IS NULL) AND (updated = @Original_updated OR @Original_updated1 IS NULL AND updated IS NULL) AND (url = @Original_url OR @Original_url1 IS NULL AND url IS NULL) AND (urlhome = @Original_urlhome OR @Original_urlhome1 IS NULL AND urlhome IS NULL)";
			this.sqLiteDeleteCommand3.Connection = this.sqLiteConnection2;
			sqLiteParameter59.ParameterName = "Original_id";
			sqLiteParameter59.SourceColumn = "id";
			sqLiteParameter59.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter60.ParameterName = "Original_categoryid";
			sqLiteParameter60.SourceColumn = "categoryid";
			sqLiteParameter60.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter61.ParameterName = "Original_categoryid1";
			sqLiteParameter61.SourceColumn = "categoryid";
			sqLiteParameter61.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter62.ParameterName = "Original_syncinclude";
			sqLiteParameter62.SourceColumn = "syncinclude";
			sqLiteParameter62.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter63.ParameterName = "Original_title";
			sqLiteParameter63.Size = 255;
			sqLiteParameter63.SourceColumn = "title";
			sqLiteParameter63.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter64.ParameterName = "Original_title1";
			sqLiteParameter64.Size = 255;
			sqLiteParameter64.SourceColumn = "title";
			sqLiteParameter64.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter65.ParameterName = "Original_updated";
			sqLiteParameter65.SourceColumn = "updated";
			sqLiteParameter65.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter66.ParameterName = "Original_updated1";
			sqLiteParameter66.SourceColumn = "updated";
			sqLiteParameter66.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter67.ParameterName = "Original_url";
			sqLiteParameter67.Size = 255;
			sqLiteParameter67.SourceColumn = "url";
			sqLiteParameter67.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter68.ParameterName = "Original_url1";
			sqLiteParameter68.Size = 255;
			sqLiteParameter68.SourceColumn = "url";
			sqLiteParameter68.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter69.ParameterName = "Original_urlhome";
			sqLiteParameter69.Size = 255;
			sqLiteParameter69.SourceColumn = "urlhome";
			sqLiteParameter69.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter70.ParameterName = "Original_urlhome1";
			sqLiteParameter70.Size = 255;
			sqLiteParameter70.SourceColumn = "urlhome";
			sqLiteParameter70.SourceVersion = System.Data.DataRowVersion.Original;
			this.sqLiteDeleteCommand3.Parameters.AddRange(new System.Data.SQLite.SQLiteParameter[] {
                                                                                                       sqLiteParameter59,
                                                                                                       sqLiteParameter60,
                                                                                                       sqLiteParameter61,
                                                                                                       sqLiteParameter62,
                                                                                                       sqLiteParameter63,
                                                                                                       sqLiteParameter64,
                                                                                                       sqLiteParameter65,
                                                                                                       sqLiteParameter66,
                                                                                                       sqLiteParameter67,
                                                                                                       sqLiteParameter68,
                                                                                                       sqLiteParameter69,
                                                                                                       sqLiteParameter70});
			// 
			// sqLiteInsertCommand3
			// 
			this.sqLiteInsertCommand3.CommandText = "INSERT INTO bookmarks(categoryid, syncinclude, title, updated, url, urlhome) VALUE" +
				"S (?, ?, ?, ?, ?, ?)";
			this.sqLiteInsertCommand3.Connection = this.sqLiteConnection2;
			sqLiteParameter71.ParameterName = "categoryid";
			sqLiteParameter71.SourceColumn = "categoryid";
			sqLiteParameter72.ParameterName = "syncinclude";
			sqLiteParameter72.SourceColumn = "syncinclude";
			sqLiteParameter73.ParameterName = "title";
			sqLiteParameter73.Size = 255;
			sqLiteParameter73.SourceColumn = "title";
			sqLiteParameter74.ParameterName = "updated";
			sqLiteParameter74.SourceColumn = "updated";
			sqLiteParameter75.ParameterName = "url";
			sqLiteParameter75.Size = 255;
			sqLiteParameter75.SourceColumn = "url";
			sqLiteParameter76.ParameterName = "urlhome";
			sqLiteParameter76.Size = 255;
			sqLiteParameter76.SourceColumn = "urlhome";
			this.sqLiteInsertCommand3.Parameters.AddRange(new System.Data.SQLite.SQLiteParameter[] {
                                                                                                      sqLiteParameter71,
                                                                                                      sqLiteParameter72,
                                                                                                      sqLiteParameter73,
                                                                                                      sqLiteParameter74,
                                                                                                      sqLiteParameter75,
                                                                                                      sqLiteParameter76});
			// 
			// sqLiteSelectCommand3
			// 
			this.sqLiteSelectCommand3.CommandText = "SELECT categoryid, id, syncinclude, title, updated, url, urlhome FROM bookmarks O" +
				"RDER BY title";
			this.sqLiteSelectCommand3.Connection = this.sqLiteConnection2;
			// 
			// sqLiteUpdateCommand3
			// 
			this.sqLiteUpdateCommand3.CommandText = @"UPDATE bookmarks SET categoryid = @categoryid, syncinclude = @syncinclude, title = @title, updated = @updated, url = @url, urlhome = @urlhome WHERE (id = @Original_id) AND (categoryid = @Original_categoryid OR @Original_categoryid1 IS NULL AND categoryid IS NULL) AND (syncinclude = @Original_syncinclude) AND (title = @Original_title OR @Original_title1 IS NULL AND title IS NULL) AND (updated = @Original_updated OR @Original_updated1 IS NULL AND updated IS NULL) AND (url = @Original_url OR @Original_url1 IS NULL AND url IS NULL) AND (urlhome = @Original_urlhome OR @Original_urlhome1 IS NULL AND urlhome IS NULL)";
			this.sqLiteUpdateCommand3.Connection = this.sqLiteConnection2;
			sqLiteParameter77.ParameterName = "categoryid";
			sqLiteParameter77.SourceColumn = "categoryid";
			sqLiteParameter78.ParameterName = "syncinclude";
			sqLiteParameter78.SourceColumn = "syncinclude";
			sqLiteParameter79.ParameterName = "title";
			sqLiteParameter79.Size = 255;
			sqLiteParameter79.SourceColumn = "title";
			sqLiteParameter80.ParameterName = "updated";
			sqLiteParameter80.SourceColumn = "updated";
			sqLiteParameter81.ParameterName = "url";
			sqLiteParameter81.Size = 255;
			sqLiteParameter81.SourceColumn = "url";
			sqLiteParameter82.ParameterName = "urlhome";
			sqLiteParameter82.Size = 255;
			sqLiteParameter82.SourceColumn = "urlhome";
			sqLiteParameter83.ParameterName = "Original_id";
			sqLiteParameter83.SourceColumn = "id";
			sqLiteParameter83.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter84.ParameterName = "Original_categoryid";
			sqLiteParameter84.SourceColumn = "categoryid";
			sqLiteParameter84.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter85.ParameterName = "Original_categoryid1";
			sqLiteParameter85.SourceColumn = "categoryid";
			sqLiteParameter85.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter86.ParameterName = "Original_syncinclude";
			sqLiteParameter86.SourceColumn = "syncinclude";
			sqLiteParameter86.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter87.ParameterName = "Original_title";
			sqLiteParameter87.Size = 255;
			sqLiteParameter87.SourceColumn = "title";
			sqLiteParameter87.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter88.ParameterName = "Original_title1";
			sqLiteParameter88.Size = 255;
			sqLiteParameter88.SourceColumn = "title";
			sqLiteParameter88.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter89.ParameterName = "Original_updated";
			sqLiteParameter89.SourceColumn = "updated";
			sqLiteParameter89.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter90.ParameterName = "Original_updated1";
			sqLiteParameter90.SourceColumn = "updated";
			sqLiteParameter90.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter91.ParameterName = "Original_url";
			sqLiteParameter91.Size = 255;
			sqLiteParameter91.SourceColumn = "url";
			sqLiteParameter91.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter92.ParameterName = "Original_url1";
			sqLiteParameter92.Size = 255;
			sqLiteParameter92.SourceColumn = "url";
			sqLiteParameter92.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter93.ParameterName = "Original_urlhome";
			sqLiteParameter93.Size = 255;
			sqLiteParameter93.SourceColumn = "urlhome";
			sqLiteParameter93.SourceVersion = System.Data.DataRowVersion.Original;
			sqLiteParameter94.ParameterName = "Original_urlhome1";
			sqLiteParameter94.Size = 255;
			sqLiteParameter94.SourceColumn = "urlhome";
			sqLiteParameter94.SourceVersion = System.Data.DataRowVersion.Original;
			this.sqLiteUpdateCommand3.Parameters.AddRange(new System.Data.SQLite.SQLiteParameter[] {
                                                                                                       sqLiteParameter77,
                                                                                                       sqLiteParameter78,
                                                                                                       sqLiteParameter79,
                                                                                                       sqLiteParameter80,
                                                                                                       sqLiteParameter81,
                                                                                                       sqLiteParameter82,
                                                                                                       sqLiteParameter83,
                                                                                                       sqLiteParameter84,
                                                                                                       sqLiteParameter85,
                                                                                                       sqLiteParameter86,
                                                                                                       sqLiteParameter87,
                                                                                                       sqLiteParameter88,
                                                                                                       sqLiteParameter89,
                                                                                                       sqLiteParameter90,
                                                                                                       sqLiteParameter91,
                                                                                                       sqLiteParameter92,
                                                                                                       sqLiteParameter93,
                                                                                                       sqLiteParameter94});
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(8, 3);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(228, 31);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 6;
			this.pictureBox1.TabStop = false;
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label9.ForeColor = System.Drawing.Color.White;
			this.label9.Location = new System.Drawing.Point(23, 33);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(149, 38);
			this.label9.TabIndex = 7;
			this.label9.Text = "Windows RSS Platform Import and Export";
			this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// frmImport
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(684, 398);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.ultraTabControl1);
			this.Controls.Add(this.pictureBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmImport";
			this.Text = "Import from / Export to the Windows RSS Platform";
			this.Load += new System.EventHandler(this.frmImport_Load);
			this.ultraTabPageControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
			this.ultraGroupBox3.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
			this.ultraGroupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
			this.ultraGroupBox6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
			this.ultraGroupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dsDataSetImp1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}
        #endregion

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
		static void Main() 
		{
			Application.Run(new frmImport());
		}

		private void ultraButton1_Click(object sender, System.EventArgs e)
		{
		
		}

		private void frmImport_Load(object sender, System.EventArgs e)
		{
			// Both lists use Details view and need these two columns. Later code reads the URL
			// back as SubItems[1].
			listFeeds.Columns.Add("Title", 160, HorizontalAlignment.Left);
			listFeeds.Columns.Add("Feed URL", 160, HorizontalAlignment.Left);
			feedProgress.Value = 0;

			listFeedsExp.Columns.Add("Title", 160, HorizontalAlignment.Left);
			listFeedsExp.Columns.Add("Feed URL", 160, HorizontalAlignment.Left);
			feedProgressExp.Value = 0;
		}

		private void ultraButton3_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		private void ultraButton1_Click_1(object sender, System.EventArgs e)
		{
			// Invoke blocks this worker thread until startRead finishes on the UI thread, so the
			// form stays busy during the read.
			job2=new System.Threading.ThreadStart(delegate { this.Invoke(new System.Threading.ThreadStart(startRead)); });
			thread2=new System.Threading.Thread(job2);
			thread2.Start();

		}
		private void startRead()
		{
			/*--------------------------------------------------
			 * Feeds
			 *--------------------------------------------------*/
			lblFeeds.Text = "0";
			listFeeds.Items.Clear();
			btnImport.Enabled = false;
			// Creates the platform's COM feeds manager. Only the root folder and its immediate
			// subfolders are read below.
			Microsoft.Feeds.Interop.FeedsManager feedsManager = new Microsoft.Feeds.Interop.FeedsManagerClass ();
			Microsoft.Feeds.Interop.IFeedFolder rootFolder = (Microsoft.Feeds.Interop.IFeedFolder)feedsManager.RootFolder;
			Microsoft.Feeds.Interop.IFeedsEnum rootFeeds = (Microsoft.Feeds.Interop.IFeedsEnum)rootFolder.Feeds;

			// The outer try covers the enumeration itself. The inner try skips a single failing
			// feed without counting it.
			try
			{
				foreach (Microsoft.Feeds.Interop.IFeed feed in rootFeeds)
				{
					try
					{
						ListViewItem itmX = new ListViewItem(feed.Title, 0);
						itmX.SubItems.Add(feed.Url);
						listFeeds.Items.AddRange(new ListViewItem[]{itmX});
						// The running count lives only in the label text, which is parsed,
						// incremented and written back.
						int iCnt = int.Parse(lblFeeds.Text) + 1;
						lblFeeds.Text = iCnt.ToString();
					}
					catch
					{
					}
				}
			}
			catch
			{
			}
			try
			{
				// Feeds in folders nested deeper than one level are not listed.
				Microsoft.Feeds.Interop.IFeedsEnum subfolders = (Microsoft.Feeds.Interop.IFeedsEnum)rootFolder.Subfolders;
				foreach (Microsoft.Feeds.Interop.IFeedFolder folder in subfolders)
				{
					try
					{
						Microsoft.Feeds.Interop.IFeedsEnum folderFeeds = (Microsoft.Feeds.Interop.IFeedsEnum)folder.Feeds;
						foreach (Microsoft.Feeds.Interop.IFeed feed in folderFeeds)
						{
							try
							{
								ListViewItem itmX = new ListViewItem(feed.Title, 0);
								itmX.SubItems.Add(feed.Url);
								listFeeds.Items.AddRange(new ListViewItem[]{itmX});
								int iCnt = int.Parse(lblFeeds.Text) + 1;
								lblFeeds.Text = iCnt.ToString();
							}
							catch
							{
							}
						}
					}
					catch
					{
					}
				}
			}
			catch
			{
			}

			// The progress maximum is the listed count. startImport enumerates the platform again
			// rather than using this list, and advances the bar once per feed it handles without
			// an exception.
			if (listFeeds.Items.Count >= 1)
			{
				btnImport.Enabled = true;
				feedProgress.Maximum = listFeeds.Items.Count;
				feedProgress.Value = 0;
			}
			// The Read button is disabled after the first read, so a read happens once per form
			// session.
			ultraButton1.Enabled = false;
		}

		private void startDbRead()
		{
			lblFeedsExp.Text = "0";
			listFeedsExp.Items.Clear();
			// On an error the message is shown, and any rows listed before the failure stay in the
			// list.
			try
			{
				ultraButton5.Enabled = false;
				// The table is cleared before Fill so that rows from an earlier read are not
				// merged in.
				dsDataSetImp1.bookmarks.Clear();
				// sqLiteSelectCommand3 has no filter, so every bookmark is loaded, ordered by
				// title.
				this.sqLiteDataAdapter3.Fill(this.dsDataSetImp1,"bookmarks");
				foreach(System.Data.DataRow dRow in dsDataSetImp1.Tables["bookmarks"].Rows)
				{
					ListViewItem itmX = new ListViewItem(dRow["title"].ToString(), 0);
					itmX.SubItems.Add(dRow["url"].ToString());
					listFeedsExp.Items.AddRange(new ListViewItem[]{itmX});
					int iCnt = int.Parse(lblFeedsExp.Text) + 1;
					lblFeedsExp.Text = iCnt.ToString();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(this,ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			
			if (listFeedsExp.Items.Count >= 1)
			{
				ultraButton5.Enabled = true;
				feedProgressExp.Maximum = listFeedsExp.Items.Count;
				feedProgressExp.Value = 0;
			}
			ultraButton6.Enabled = false;
		}

		private void btnImport_Click(object sender, System.EventArgs e)
		{
			job=new System.Threading.ThreadStart(delegate { this.Invoke(new System.Threading.ThreadStart(startImport)); });
			thread=new System.Threading.Thread(job);
			thread.Start();
		}

		private void startExport()
		{
			Microsoft.Feeds.Interop.FeedsManager feedsManager = new Microsoft.Feeds.Interop.FeedsManagerClass ();
			Microsoft.Feeds.Interop.IFeedFolder rootFolder = (Microsoft.Feeds.Interop.IFeedFolder)feedsManager.RootFolder;

			// Any failure to create the folder is ignored, because the folder is looked up by name
			// next.
			try
			{
				rootFolder.CreateSubfolder("NewsSeeker Imported Feeds");
			}
			catch
			{
			}
			// If no subfolder with that name is found, the feeds are created in the root folder.
			Microsoft.Feeds.Interop.IFeedFolder feedFolder = rootFolder;
			Microsoft.Feeds.Interop.IFeedsEnum subfolders = (Microsoft.Feeds.Interop.IFeedsEnum)rootFolder.Subfolders;
			foreach (Microsoft.Feeds.Interop.IFeedFolder folder in subfolders)
			{
				if (folder.Name == "NewsSeeker Imported Feeds")
				{
					feedFolder = folder;
				}
			}
			int i;
			for (i=0;i<listFeedsExp.Items.Count;i++)
			{

				try
				{
					// The first column holds the title and SubItems[1] the URL. A feed that fails
					// to create is skipped and not counted.
					feedFolder.CreateFeed(listFeedsExp.Items[i].Text,listFeedsExp.Items[i].SubItems[1].Text);
					int iCnt = int.Parse(lblExport.Text) + 1;
					lblExport.Text = iCnt.ToString();
				}
				catch
				{
				}
				// The bar advances even when creation failed, so it reaches its maximum while
				// lblExport counts only successes.
				feedProgressExp.Value += 1;
				feedProgressExp.Refresh();
				lblExport.Refresh();

			}
			// After one pass, Export stays disabled until the form is restarted.
			ultraButton5.Enabled = false;
			return;
		}

		private void startImport()
		{
			/*--------------------------------------------------
			 * create categories
			 *--------------------------------------------------*/
			dsDataSetImp1.categories.Clear();
			// Looks up the category by exact title through the parameterised select.
			sqLiteDataAdapter1.SelectCommand.Parameters["title"].Value = "Imported Feeds";
			this.sqLiteDataAdapter1.Fill(this.dsDataSetImp1, "categories");

			// When no such category exists, a row with parentid "CatRoot" and collapse 0 is
			// inserted through sqLiteInsertCommand1.
			if (dsDataSetImp1.categories.Rows.Count == 0)
			{
				System.Data.DataRow newRow = dsDataSetImp1.categories.NewRow();
				newRow["title"] = "Imported Feeds";
				newRow["parentid"] = "CatRoot";
				newRow["collapse"] = 0;
				dsDataSetImp1.categories.Rows.Add(newRow);
				this.sqLiteDataAdapter1.Update(this.dsDataSetImp1);
				dsDataSetImp1.categories.AcceptChanges();
			}
			// Refilling is needed because the inserted row has no id until the database assigns
			// one.
			dsDataSetImp1.categories.Clear();
			sqLiteDataAdapter1.SelectCommand.Parameters["title"].Value = "Imported Feeds";
			this.sqLiteDataAdapter1.Fill(this.dsDataSetImp1, "categories");

			// If several categories share the title, the select orders them by id, so the last
			// one, with the highest id, ends up in catid.
			foreach (System.Data.DataRow dRow in dsDataSetImp1.Tables["categories"].Rows)
			{
				catid = dRow["id"].ToString();
			}
			/*--------------------------------------------------
			 * add feeds
			 *--------------------------------------------------*/
			Microsoft.Feeds.Interop.FeedsManager feedsManager = new Microsoft.Feeds.Interop.FeedsManagerClass ();
			Microsoft.Feeds.Interop.IFeedFolder rootFolder = (Microsoft.Feeds.Interop.IFeedFolder)feedsManager.RootFolder;
			Microsoft.Feeds.Interop.IFeedsEnum rootFeeds = (Microsoft.Feeds.Interop.IFeedsEnum)rootFolder.Feeds;
			foreach (Microsoft.Feeds.Interop.IFeed feed in rootFeeds)
			{
				// addFeed catches its own errors, so one bad feed shows a message but the loop
				// goes on.
				addFeed(feed);
			}
			Microsoft.Feeds.Interop.IFeedsEnum subfolders = (Microsoft.Feeds.Interop.IFeedsEnum)rootFolder.Subfolders;
			foreach (Microsoft.Feeds.Interop.IFeedFolder folder in subfolders)
			{
				Microsoft.Feeds.Interop.IFeedsEnum folderFeeds = (Microsoft.Feeds.Interop.IFeedsEnum)folder.Feeds;
				foreach (Microsoft.Feeds.Interop.IFeed feed in folderFeeds)
				{
					addFeed(feed);
				}
			}

			btnImport.Enabled = false;
		}

		/// <summary>
		/// A feed counts as a duplicate only when a bookmark has exactly the same url. For example,
		/// two feeds with the same URL but different titles give one import and one duplicate.
		/// </summary>
		private void addFeed(Microsoft.Feeds.Interop.IFeed feed)
		{
			try
			{
				dsDataSetImp1.bookmarks.Clear();
				// The select command filters on url, so after Fill the table holds only matching
				// bookmarks.
				sqLiteDataAdapter2.SelectCommand.Parameters["url"].Value = feed.Url;
				this.sqLiteDataAdapter2.Fill(this.dsDataSetImp1,"bookmarks");

				if (dsDataSetImp1.bookmarks.Rows.Count == 0)
				{
					System.Data.DataRow newRow = dsDataSetImp1.bookmarks.NewRow();
					newRow["title"] = feed.Title;
					newRow["url"] = feed.Url;
					newRow["urlhome"] = feed.Link;
					newRow["categoryid"] = catid;
					// New bookmarks are stored with syncinclude set to 0 and the category id taken
					// from catid.
					newRow["syncinclude"] = 0;
					dsDataSetImp1.bookmarks.Rows.Add(newRow);
					// Update sends the one Added row through sqLiteInsertCommand2. AcceptChanges
					// then marks it unchanged so a later Update does not insert it again.
					sqLiteDataAdapter2.Update(dsDataSetImp1);
					dsDataSetImp1.bookmarks.AcceptChanges();
					int iCnt = int.Parse(lblImp.Text) + 1;
					lblImp.Text = iCnt.ToString();
				}
				else
				{
					int iCnt = int.Parse(lblDup.Text) + 1;
					lblDup.Text = iCnt.ToString();
				}
				// This runs for both new and duplicate feeds but is skipped when an exception
				// occurs, so the bar can stop short of its maximum.
				feedProgress.Value += 1;
			}
			catch (Exception ex)
			{
				// The full exception text, including the stack trace, is shown for each failing
				// feed.
				MessageBox.Show(this,"There was an error importing this feed " + ex.ToString(),"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private void ultraButton2_Click(object sender, System.EventArgs e)
		{
		
		}

		private void ultraButton4_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		private void ultraButton6_Click(object sender, System.EventArgs e)
		{
			// As with the Read button on the Import tab, this thread only marshals startDbRead
			// onto the UI thread.
			job3=new System.Threading.ThreadStart(delegate { this.Invoke(new System.Threading.ThreadStart(startDbRead)); });
			thread3=new System.Threading.Thread(job3);
			thread3.Start();		
		}

		private void ultraButton5_Click(object sender, System.EventArgs e)
		{
			// startExport runs on the UI thread through Invoke, so the form stays busy while feeds
			// are created.
			job4=new System.Threading.ThreadStart(delegate { this.Invoke(new System.Threading.ThreadStart(startExport)); });
			thread4=new System.Threading.Thread(job4);
			thread4.Start();
		}

	}
}
