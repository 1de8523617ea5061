/*
 * A Windows Forms dialog that imports feed definitions from RSS, OPML or CSV files into a SQLite
 * bookmarks database, and exports the stored bookmarks back to any of those three formats. On the
 * Import tab, the user picks a format and a file, and Read File parses it into listFeedsImp.
 * Import then inserts each listed feed whose URL is not already stored, placing it under a
 * matching category or a fallback "Imported Feeds" category. On the Export tab, Read Feeds fills
 * listFeedsExp from the database, and Export builds the chosen format in memory from that list and
 * writes it to a dated file. The two list views carry the data between the read and write steps,
 * so their column positions must stay in step with the code that reads them. Each long-running
 * handler starts a thread that only calls Invoke, so the real work runs on the UI thread.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.Misc;
using System.Data.SQLite;
using System.Data;
using System.Text;
using System.Xml;
using System.Threading;
using System.Web;
using Microsoft.Win32;
using Dominion.RSS;
using Dominion.CSV.IO.Csv;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;

namespace ImpExp
{
	/// <summary>
	/// One form holds both tabs; the data adapters, the typed dataset and the counter labels are
	/// shared by the import and export paths.
	/// </summary>
	public class frmImpExp : System.Windows.Forms.Form
	{ 
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.Misc.UltraButton btnExit;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comboTypeImp;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFileImp;
		private Infragistics.Win.Misc.UltraButton btnBrowseImp;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
		private System.Windows.Forms.Label label2;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comboExp;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
		private Infragistics.Win.Misc.UltraButton btnBrowseExp;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFileExp;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.Label lblFeedsExp;
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar feedProgressExp;
		private Infragistics.Win.Misc.UltraButton btnExport;
		private Infragistics.Win.Misc.UltraButton btnReadExp;
		private System.Windows.Forms.ListView listFeedsExp;
		private System.Windows.Forms.Label label6;
	
		/// <summary>
		/// Each ThreadStart/Thread pair holds what a button handler starts; job2 and thread2 are
		/// reassigned by both Read File and Import.
		/// </summary>
		public ThreadStart job3; 
		public Thread thread3;
		public ThreadStart job4; 
		public Thread thread4;
		public ThreadStart job; 
		public Thread thread;
		public ThreadStart job2; 
		public Thread thread2;

		/// <summary>
		/// Fills the "bookmarks" table for export, using a select text stored in the form
		/// resources; its mapping includes categorytitle, which startDbRead shows in the Category
		/// column.
		/// </summary>
		private System.Data.SQLite.SQLiteDataAdapter sqLiteDataAdapter1;
		private System.Data.SQLite.SQLiteCommand sqLiteSelectCommand1;
		private System.Data.SQLite.SQLiteConnection sqLiteConnection1;
		private dsDataSetImp dsDataSetImp1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Mapped to the bookmarksmain table; its select filters by url and is used as the
		/// duplicate check, while its insert writes new rows to the bookmarks table.
		/// </summary>
		private System.Data.SQLite.SQLiteDataAdapter sqLiteDataAdapter2;
		private System.Data.SQLite.SQLiteCommand sqLiteSelectCommand2;
		private System.Data.SQLite.SQLiteCommand sqLiteInsertCommand1;
		private System.Data.SQLite.SQLiteCommand sqLiteUpdateCommand1;
		private System.Data.SQLite.SQLiteCommand sqLiteDeleteCommand1;
		/// <summary>
		/// Reads the categories table filtered by exact title, and inserts new categories.
		/// </summary>
		private System.Data.SQLite.SQLiteDataAdapter sqLiteDataAdapter3;
		private System.Data.SQLite.SQLiteCommand sqLiteSelectCommand3;
		private System.Data.SQLite.SQLiteCommand sqLiteInsertCommand2;
		private System.Data.SQLite.SQLiteCommand sqLiteUpdateCommand2;
		private System.Data.SQLite.SQLiteCommand sqLiteDeleteCommand2;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ListView listFeedsImp;
		private Infragistics.Win.Misc.UltraButton btnImpRun;
		private System.Windows.Forms.Label lblImpFeeds;
		private System.Windows.Forms.Label lblImport;
		private Infragistics.Win.Misc.UltraButton btnImport;
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar feedProgressImp;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkCategories;
		private System.Windows.Forms.Label lblExport;
		private System.Windows.Forms.Label lblDup;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// Id of the "Imported Feeds" category, set near the start of startImport and used as the
		/// fallback category for every imported row.
		/// </summary>
		private string catid;
		/// <summary>
		/// Category id chosen for the row currently being imported.
		/// </summary>
		private string catidimp;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label9;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Text of the most recent category outline seen by parseOpml; it is a field so it survives
		/// the recursive calls.
		/// </summary>
		string currCat = "";
		bool useAccdb = false;


		/// <summary>
		/// Works out the database location from the per-user application data folder before the
		/// form is shown.
		/// </summary>
		public frmImpExp()
		{

			string appPath;
			string productPath;
			string companyPath;

			// UserAppDataPath ends in a version folder under a product folder; going up two
			// parents gives the folder above the product, under which the NewsSeeker database is
			// looked for.
			appPath = Application.UserAppDataPath;

			productPath = Directory.GetParent(appPath).ToString();

			companyPath = Directory.GetParent(productPath).ToString();
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			// Must run after InitializeComponent, which creates sqLiteConnection1; the quotes keep
			// paths with spaces intact inside the connection string.
			sqLiteConnection1.ConnectionString = "data source=\"" + Path.Combine(companyPath, "NewsSeeker", "newsseeker.s3db") + "\"";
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImpExp));
			Infragistics.Win.UltraWinTabControl.UltraTab tabImport = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
			this.checkCategories = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
			this.lblDup = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.lblImpFeeds = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.lblImport = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.feedProgressImp = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
			this.btnImport = new Infragistics.Win.Misc.UltraButton();
			this.btnImpRun = new Infragistics.Win.Misc.UltraButton();
			this.listFeedsImp = new System.Windows.Forms.ListView();
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.btnBrowseImp = new Infragistics.Win.Misc.UltraButton();
			this.txtFileImp = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.comboTypeImp = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
			this.lblFeedsExp = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lblExport = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.feedProgressExp = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
			this.btnExport = new Infragistics.Win.Misc.UltraButton();
			this.btnReadExp = new Infragistics.Win.Misc.UltraButton();
			this.listFeedsExp = new System.Windows.Forms.ListView();
			this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.btnBrowseExp = new Infragistics.Win.Misc.UltraButton();
			this.txtFileExp = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comboExp = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.btnExit = new Infragistics.Win.Misc.UltraButton();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.sqLiteDataAdapter1 = new System.Data.SQLite.SQLiteDataAdapter();
			this.sqLiteSelectCommand1 = new System.Data.SQLite.SQLiteCommand();
			this.sqLiteConnection1 = new System.Data.SQLite.SQLiteConnection();
			this.dsDataSetImp1 = new ImpExp.dsDataSetImp();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.sqLiteDataAdapter2 = new System.Data.SQLite.SQLiteDataAdapter();
			this.sqLiteDeleteCommand1 = new System.Data.SQLite.SQLiteCommand();
			this.sqLiteInsertCommand1 = new System.Data.SQLite.SQLiteCommand();
			this.sqLiteSelectCommand2 = new System.Data.SQLite.SQLiteCommand();
			this.sqLiteUpdateCommand1 = new System.Data.SQLite.SQLiteCommand();
			this.sqLiteDataAdapter3 = new System.Data.SQLite.SQLiteDataAdapter();
			this.sqLiteDeleteCommand2 = new System.Data.SQLite.SQLiteCommand();
			this.sqLiteInsertCommand2 = new System.Data.SQLite.SQLiteCommand();
			this.sqLiteSelectCommand3 = new System.Data.SQLite.SQLiteCommand();
			this.sqLiteUpdateCommand2 = new System.Data.SQLite.SQLiteCommand();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label9 = new System.Windows.Forms.Label();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
			this.ultraGroupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).BeginInit();
			this.ultraGroupBox8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFileImp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboTypeImp)).BeginInit();
			this.ultraTabPageControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
			this.ultraGroupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
			this.ultraGroupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
			this.ultraGroupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFileExp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
			this.ultraGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboExp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dsDataSetImp1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox7);
			this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox2);
			this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox1);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(476, 334);
			// 
			// ultraGroupBox7
			// 
			this.ultraGroupBox7.BackColorInternal = System.Drawing.Color.Transparent;
			this.ultraGroupBox7.Controls.Add(this.checkCategories);
			this.ultraGroupBox7.Controls.Add(this.ultraGroupBox8);
			this.ultraGroupBox7.Controls.Add(this.feedProgressImp);
			this.ultraGroupBox7.Controls.Add(this.btnImport);
			this.ultraGroupBox7.Controls.Add(this.btnImpRun);
			this.ultraGroupBox7.Controls.Add(this.listFeedsImp);
			this.ultraGroupBox7.Location = new System.Drawing.Point(8, 116);
			this.ultraGroupBox7.Name = "ultraGroupBox7";
			this.ultraGroupBox7.Size = new System.Drawing.Size(456, 216);
			this.ultraGroupBox7.TabIndex = 11;
			this.ultraGroupBox7.Text = "Feeds to Import";
			// 
			// checkCategories
			// 
			this.checkCategories.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.checkCategories.Checked = true;
			this.checkCategories.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkCategories.Location = new System.Drawing.Point(344, 72);
			this.checkCategories.Name = "checkCategories";
			this.checkCategories.Size = new System.Drawing.Size(106, 24);
			this.checkCategories.TabIndex = 12;
			this.checkCategories.Text = "Preserve Categories";
			// 
			// ultraGroupBox8
			// 
			this.ultraGroupBox8.Controls.Add(this.lblDup);
			this.ultraGroupBox8.Controls.Add(this.label7);
			this.ultraGroupBox8.Controls.Add(this.lblImpFeeds);
			this.ultraGroupBox8.Controls.Add(this.label8);
			this.ultraGroupBox8.Controls.Add(this.lblImport);
			this.ultraGroupBox8.Controls.Add(this.label10);
			this.ultraGroupBox8.Location = new System.Drawing.Point(344, 104);
			this.ultraGroupBox8.Name = "ultraGroupBox8";
			this.ultraGroupBox8.Size = new System.Drawing.Size(104, 80);
			this.ultraGroupBox8.TabIndex = 11;
			this.ultraGroupBox8.Text = "Statistics";
			// 
			// lblDup
			// 
			this.lblDup.BackColor = System.Drawing.Color.Transparent;
			this.lblDup.ForeColor = System.Drawing.Color.Firebrick;
			this.lblDup.Location = new System.Drawing.Point(8, 56);
			this.lblDup.Name = "lblDup";
			this.lblDup.Size = new System.Drawing.Size(32, 16);
			this.lblDup.TabIndex = 20;
			this.lblDup.Text = "0";
			this.lblDup.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(40, 56);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(56, 23);
			this.label7.TabIndex = 19;
			this.label7.Text = "Duplicates";
			// 
			// lblImpFeeds
			// 
			this.lblImpFeeds.BackColor = System.Drawing.Color.Transparent;
			this.lblImpFeeds.ForeColor = System.Drawing.Color.Firebrick;
			this.lblImpFeeds.Location = new System.Drawing.Point(8, 24);
			this.lblImpFeeds.Name = "lblImpFeeds";
			this.lblImpFeeds.Size = new System.Drawing.Size(32, 16);
			this.lblImpFeeds.TabIndex = 16;
			this.lblImpFeeds.Text = "0";
			this.lblImpFeeds.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(40, 24);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(56, 16);
			this.label8.TabIndex = 15;
			this.label8.Text = "Feeds";
			// 
			// lblImport
			// 
			this.lblImport.BackColor = System.Drawing.Color.Transparent;
			this.lblImport.ForeColor = System.Drawing.Color.Firebrick;
			this.lblImport.Location = new System.Drawing.Point(8, 40);
			this.lblImport.Name = "lblImport";
			this.lblImport.Size = new System.Drawing.Size(32, 16);
			this.lblImport.TabIndex = 14;
			this.lblImport.Text = "0";
			this.lblImport.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point(40, 40);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(56, 23);
			this.label10.TabIndex = 11;
			this.label10.Text = "Imported";
			// 
			// feedProgressImp
			// 
			this.feedProgressImp.Location = new System.Drawing.Point(8, 192);
			this.feedProgressImp.Name = "feedProgressImp";
			Infragistics.Win.UltraWinProgressBar.PercentSetting percentSetting1 = new Infragistics.Win.UltraWinProgressBar.PercentSetting();
			percentSetting1.Percent = new decimal(new int[] {
															0,
															0,
															0,
															0});
			this.feedProgressImp.PercentSettings.Add(percentSetting1);
			this.feedProgressImp.Size = new System.Drawing.Size(440, 16);
			this.feedProgressImp.Step = 1;
			this.feedProgressImp.TabIndex = 6;
			this.feedProgressImp.Text = "[Formatted]";
			this.feedProgressImp.ValueChanged += new System.EventHandler(this.feedProgressImp_ValueChanged);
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
			// btnImpRun
			// 
			this.btnImpRun.Enabled = false;
			this.btnImpRun.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnImpRun.Location = new System.Drawing.Point(344, 16);
			this.btnImpRun.Name = "btnImpRun";
			this.btnImpRun.Size = new System.Drawing.Size(104, 24);
			this.btnImpRun.TabIndex = 3;
			this.btnImpRun.Text = "Read File";
			this.btnImpRun.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnImpRun.Click += new System.EventHandler(this.btnImpRun_Click);
			// 
			// listFeedsImp
			// 
			this.listFeedsImp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.listFeedsImp.Location = new System.Drawing.Point(8, 16);
			this.listFeedsImp.MultiSelect = false;
			this.listFeedsImp.Name = "listFeedsImp";
			this.listFeedsImp.Size = new System.Drawing.Size(328, 168);
			this.listFeedsImp.TabIndex = 2;
			this.listFeedsImp.UseCompatibleStateImageBehavior = false;
			this.listFeedsImp.View = System.Windows.Forms.View.Details;
			// 
			// ultraGroupBox2
			// 
			this.ultraGroupBox2.BackColorInternal = System.Drawing.Color.Transparent;
			this.ultraGroupBox2.Controls.Add(this.label3);
			this.ultraGroupBox2.Controls.Add(this.btnBrowseImp);
			this.ultraGroupBox2.Controls.Add(this.txtFileImp);
			this.ultraGroupBox2.Location = new System.Drawing.Point(8, 58);
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.Size = new System.Drawing.Size(456, 56);
			this.ultraGroupBox2.TabIndex = 8;
			this.ultraGroupBox2.Text = "File Details";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(88, 23);
			this.label3.TabIndex = 4;
			this.label3.Text = "File to import:";
			// 
			// btnBrowseImp
			// 
			this.btnBrowseImp.Location = new System.Drawing.Point(368, 24);
			this.btnBrowseImp.Name = "btnBrowseImp";
			this.btnBrowseImp.Size = new System.Drawing.Size(75, 23);
			this.btnBrowseImp.TabIndex = 1;
			this.btnBrowseImp.Text = "Browse...";
			this.btnBrowseImp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnBrowseImp.Click += new System.EventHandler(this.btnBrowseImp_Click);
			// 
			// txtFileImp
			// 
			this.txtFileImp.AlwaysInEditMode = true;
			this.txtFileImp.Enabled = false;
			this.txtFileImp.Location = new System.Drawing.Point(104, 24);
			this.txtFileImp.Name = "txtFileImp";
			this.txtFileImp.Size = new System.Drawing.Size(256, 22);
			this.txtFileImp.TabIndex = 0;
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.BackColorInternal = System.Drawing.Color.Transparent;
			this.ultraGroupBox1.Controls.Add(this.label1);
			this.ultraGroupBox1.Controls.Add(this.comboTypeImp);
			this.ultraGroupBox1.Location = new System.Drawing.Point(8, 2);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(456, 56);
			this.ultraGroupBox1.TabIndex = 7;
			this.ultraGroupBox1.Text = "Import Format";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(160, 23);
			this.label1.TabIndex = 2;
			this.label1.Text = "Select a file format to import:";
			// 
			// comboTypeImp
			// 
			this.comboTypeImp.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			valueListItem1.Appearance = appearance7;
			valueListItem1.DataValue = "RSS";
			valueListItem1.DisplayText = "RSS Format";
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			appearance15.Image = ((object)(resources.GetObject("appearance15.Image")));
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			valueListItem2.Appearance = appearance15;
			valueListItem2.DataValue = "OPML";
			valueListItem2.DisplayText = "OPML Format";
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			appearance16.Image = ((object)(resources.GetObject("appearance16.Image")));
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			valueListItem3.Appearance = appearance16;
			valueListItem3.DataValue = "CSV";
			valueListItem3.DisplayText = "CSV Format";
			this.comboTypeImp.Items.Add(valueListItem1);
			this.comboTypeImp.Items.Add(valueListItem2);
			this.comboTypeImp.Items.Add(valueListItem3);
			this.comboTypeImp.Location = new System.Drawing.Point(200, 24);
			this.comboTypeImp.Name = "comboTypeImp";
			this.comboTypeImp.Size = new System.Drawing.Size(224, 22);
			this.comboTypeImp.TabIndex = 1;
			this.comboTypeImp.ValueChanged += new System.EventHandler(this.comboTypeImp_ValueChanged);
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox5);
			this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox4);
			this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox3);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(476, 334);
			// 
			// ultraGroupBox5
			// 
			this.ultraGroupBox5.BackColorInternal = System.Drawing.Color.Transparent;
			this.ultraGroupBox5.Controls.Add(this.ultraGroupBox6);
			this.ultraGroupBox5.Controls.Add(this.feedProgressExp);
			this.ultraGroupBox5.Controls.Add(this.btnExport);
			this.ultraGroupBox5.Controls.Add(this.btnReadExp);
			this.ultraGroupBox5.Controls.Add(this.listFeedsExp);
			this.ultraGroupBox5.Location = new System.Drawing.Point(8, 116);
			this.ultraGroupBox5.Name = "ultraGroupBox5";
			this.ultraGroupBox5.Size = new System.Drawing.Size(456, 216);
			this.ultraGroupBox5.TabIndex = 10;
			this.ultraGroupBox5.Text = "NewsSeeker Feeds";
			// 
			// ultraGroupBox6
			// 
			this.ultraGroupBox6.Controls.Add(this.lblFeedsExp);
			this.ultraGroupBox6.Controls.Add(this.label4);
			this.ultraGroupBox6.Controls.Add(this.lblExport);
			this.ultraGroupBox6.Controls.Add(this.label5);
			this.ultraGroupBox6.Location = new System.Drawing.Point(344, 80);
			this.ultraGroupBox6.Name = "ultraGroupBox6";
			this.ultraGroupBox6.Size = new System.Drawing.Size(104, 104);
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
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(40, 24);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(56, 16);
			this.label4.TabIndex = 15;
			this.label4.Text = "Feeds";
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
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(40, 40);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(56, 23);
			this.label5.TabIndex = 11;
			this.label5.Text = "Exported";
			// 
			// feedProgressExp
			// 
			this.feedProgressExp.Location = new System.Drawing.Point(8, 192);
			this.feedProgressExp.Name = "feedProgressExp";
			Infragistics.Win.UltraWinProgressBar.PercentSetting percentSetting2 = new Infragistics.Win.UltraWinProgressBar.PercentSetting();
			percentSetting2.Percent = new decimal(new int[] {
															0,
															0,
															0,
															0});
			this.feedProgressExp.PercentSettings.Add(percentSetting2);
			this.feedProgressExp.Size = new System.Drawing.Size(440, 16);
			this.feedProgressExp.Step = 1;
			this.feedProgressExp.TabIndex = 6;
			this.feedProgressExp.Text = "[Formatted]";
			// 
			// btnExport
			// 
			this.btnExport.Enabled = false;
			this.btnExport.Location = new System.Drawing.Point(344, 40);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(104, 24);
			this.btnExport.TabIndex = 4;
			this.btnExport.Text = "Export";
			this.btnExport.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// btnReadExp
			// 
			this.btnReadExp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnReadExp.Location = new System.Drawing.Point(344, 16);
			this.btnReadExp.Name = "btnReadExp";
			this.btnReadExp.Size = new System.Drawing.Size(104, 24);
			this.btnReadExp.TabIndex = 3;
			this.btnReadExp.Text = "Read Feeds";
			this.btnReadExp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnReadExp.Click += new System.EventHandler(this.btnReadExp_Click);
			// 
			// listFeedsExp
			// 
			this.listFeedsExp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.listFeedsExp.Location = new System.Drawing.Point(8, 16);
			this.listFeedsExp.MultiSelect = false;
			this.listFeedsExp.Name = "listFeedsExp";
			this.listFeedsExp.Size = new System.Drawing.Size(328, 168);
			this.listFeedsExp.TabIndex = 2;
			this.listFeedsExp.UseCompatibleStateImageBehavior = false;
			this.listFeedsExp.View = System.Windows.Forms.View.Details;
			// 
			// ultraGroupBox4
			// 
			this.ultraGroupBox4.BackColorInternal = System.Drawing.Color.Transparent;
			this.ultraGroupBox4.Controls.Add(this.label6);
			this.ultraGroupBox4.Controls.Add(this.btnBrowseExp);
			this.ultraGroupBox4.Controls.Add(this.txtFileExp);
			this.ultraGroupBox4.Location = new System.Drawing.Point(8, 58);
			this.ultraGroupBox4.Name = "ultraGroupBox4";
			this.ultraGroupBox4.Size = new System.Drawing.Size(456, 56);
			this.ultraGroupBox4.TabIndex = 9;
			this.ultraGroupBox4.Text = "Directory Details";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 24);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(88, 23);
			this.label6.TabIndex = 3;
			this.label6.Text = "Save to folder:";
			// 
			// btnBrowseExp
			// 
			this.btnBrowseExp.Location = new System.Drawing.Point(368, 24);
			this.btnBrowseExp.Name = "btnBrowseExp";
			this.btnBrowseExp.Size = new System.Drawing.Size(75, 23);
			this.btnBrowseExp.TabIndex = 1;
			this.btnBrowseExp.Text = "Browse...";
			this.btnBrowseExp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnBrowseExp.Click += new System.EventHandler(this.btnBrowseExp_Click);
			// 
			// txtFileExp
			// 
			this.txtFileExp.AlwaysInEditMode = true;
			this.txtFileExp.Location = new System.Drawing.Point(104, 24);
			this.txtFileExp.Name = "txtFileExp";
			this.txtFileExp.Size = new System.Drawing.Size(256, 22);
			this.txtFileExp.TabIndex = 0;
			// 
			// ultraGroupBox3
			// 
			this.ultraGroupBox3.BackColorInternal = System.Drawing.Color.Transparent;
			this.ultraGroupBox3.Controls.Add(this.label2);
			this.ultraGroupBox3.Controls.Add(this.comboExp);
			this.ultraGroupBox3.Location = new System.Drawing.Point(8, 2);
			this.ultraGroupBox3.Name = "ultraGroupBox3";
			this.ultraGroupBox3.Size = new System.Drawing.Size(456, 56);
			this.ultraGroupBox3.TabIndex = 8;
			this.ultraGroupBox3.Text = "Export Format";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(160, 23);
			this.label2.TabIndex = 2;
			this.label2.Text = "Select a file format to export:";
			// 
			// comboExp
			// 
			this.comboExp.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			appearance17.Image = ((object)(resources.GetObject("appearance17.Image")));
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			valueListItem4.Appearance = appearance17;
			valueListItem4.DataValue = "RSS";
			valueListItem4.DisplayText = "RSS Format (.rss)";
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			appearance18.Image = ((object)(resources.GetObject("appearance18.Image")));
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			valueListItem5.Appearance = appearance18;
			valueListItem5.DataValue = "OPML";
			valueListItem5.DisplayText = "OPML Format (.opml)";
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			appearance19.Image = ((object)(resources.GetObject("appearance19.Image")));
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			valueListItem6.Appearance = appearance19;
			valueListItem6.DataValue = "CSV";
			valueListItem6.DisplayText = "CSV Format (.csv)";
			this.comboExp.Items.Add(valueListItem4);
			this.comboExp.Items.Add(valueListItem5);
			this.comboExp.Items.Add(valueListItem6);
			this.comboExp.Location = new System.Drawing.Point(200, 24);
			this.comboExp.Name = "comboExp";
			this.comboExp.Size = new System.Drawing.Size(224, 22);
			this.comboExp.TabIndex = 1;
			this.comboExp.ValueChanged += new System.EventHandler(this.comboExp_ValueChanged);
			// 
			// ultraTabControl1
			// 
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			appearance1.BackColor = System.Drawing.Color.Transparent;
			this.ultraTabControl1.Appearance = appearance1;
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabControl1.Location = new System.Drawing.Point(202, 3);
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl1.Size = new System.Drawing.Size(480, 360);
			this.ultraTabControl1.TabIndex = 0;
			tabImport.Key = "tabImport";
			tabImport.TabPage = this.ultraTabPageControl1;
			tabImport.Text = "Import";
			UltraTab tabExport = new UltraTab();
			tabExport.Key = "tabExport";
			tabExport.TabPage = this.ultraTabPageControl2;
			tabExport.Text = "Export";
			this.ultraTabControl1.Tabs.AddRange(new UltraTab[] {
				tabImport,
				tabExport
			});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(476, 334);
			// 
			// btnExit
			// 
			this.btnExit.Location = new System.Drawing.Point(607, 369);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(75, 23);
			this.btnExit.TabIndex = 1;
			this.btnExit.Text = "Exit";
			this.btnExit.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// sqLiteDataAdapter1
			// 
			this.sqLiteDataAdapter1.SelectCommand = sqLiteSelectCommand1;
			this.sqLiteDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																										  new System.Data.Common.DataTableMapping("Table", "bookmarks", new System.Data.Common.DataColumnMapping[] {
																																																	   new System.Data.Common.DataColumnMapping("categoryid", "categoryid"),
																																																	   new System.Data.Common.DataColumnMapping("id", "id"),
																																																	   new System.Data.Common.DataColumnMapping("title", "title"),
																																																	   new System.Data.Common.DataColumnMapping("url", "url"),
																																																	   new System.Data.Common.DataColumnMapping("categorytitle", "categorytitle"),
																																																	   new System.Data.Common.DataColumnMapping("Expr1", "Expr1"),
																																																	   new System.Data.Common.DataColumnMapping("urlhome", "urlhome")})});
			this.sqLiteSelectCommand1.CommandText = resources.GetString("sqLiteSelectCommand1.CommandText");
			this.sqLiteSelectCommand1.Connection = this.sqLiteConnection1;
			this.sqLiteConnection1.DefaultTimeout = 30;
			// 
			// dsDataSetImp1
			// 
			this.dsDataSetImp1.DataSetName = "dsDataSetImp";
			this.dsDataSetImp1.Locale = new System.Globalization.CultureInfo("en-GB");
			this.dsDataSetImp1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// sqLiteDataAdapter2
			// 
			this.sqLiteDataAdapter2.DeleteCommand = this.sqLiteDeleteCommand1;
			this.sqLiteDataAdapter2.InsertCommand = this.sqLiteInsertCommand1;
			this.sqLiteDataAdapter2.SelectCommand = this.sqLiteSelectCommand2;
			this.sqLiteDataAdapter2.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																										  new System.Data.Common.DataTableMapping("Table", "bookmarksmain", new System.Data.Common.DataColumnMapping[] {
																																																					   new System.Data.Common.DataColumnMapping("categoryid", "categoryid"),
																																																					   new System.Data.Common.DataColumnMapping("id", "id"),
																																																					   new System.Data.Common.DataColumnMapping("syncinclude", "syncinclude"),
																																																					   new System.Data.Common.DataColumnMapping("title", "title"),
																																																					   new System.Data.Common.DataColumnMapping("updated", "updated"),
																																																					   new System.Data.Common.DataColumnMapping("url", "url"),
																																																					   new System.Data.Common.DataColumnMapping("urlhome", "urlhome")})});
			this.sqLiteDataAdapter2.UpdateCommand = this.sqLiteUpdateCommand1;
			// 
			// sqLiteDeleteCommand1
			// 
			this.sqLiteDeleteCommand1.CommandText = "DELETE FROM bookmarks WHERE (id = ?)";
			this.sqLiteDeleteCommand1.Connection = this.sqLiteConnection1;
			SQLiteParameter sqlitePar35 = new SQLiteParameter();
			sqlitePar35.ParameterName = "Original_id";
			sqlitePar35.SourceColumn = "id";
			sqlitePar35.SourceVersion = System.Data.DataRowVersion.Original;
			this.sqLiteDeleteCommand1.Parameters.AddRange(new System.Data.SQLite.SQLiteParameter[] {
																								  sqlitePar35});
			// 
			// sqLiteInsertCommand1
			// 
			this.sqLiteInsertCommand1.CommandText = "INSERT INTO bookmarks(categoryid, syncinclude, title, updated, url, urlhome) VALUE" +
				"S (?, ?, ?, ?, ?, ?)";
			this.sqLiteInsertCommand1.Connection = this.sqLiteConnection1;
			SQLiteParameter sqlitePar36 = new SQLiteParameter();
			sqlitePar36.ParameterName = "categoryid";
			sqlitePar36.SourceColumn = "categoryid";
			SQLiteParameter sqlitePar37 = new SQLiteParameter();
			sqlitePar37.ParameterName = "syncinclude";
			sqlitePar37.SourceColumn = "syncinclude";
			SQLiteParameter sqlitePar38 = new SQLiteParameter();
			sqlitePar38.ParameterName = "title";
			sqlitePar38.Size = 255;
			sqlitePar38.SourceColumn = "title";
			SQLiteParameter sqlitePar39 = new SQLiteParameter();
			sqlitePar39.ParameterName = "updated";
			sqlitePar39.SourceColumn = "updated";
			SQLiteParameter sqlitePar40 = new SQLiteParameter();
			sqlitePar40.ParameterName = "url";
			sqlitePar40.Size = 255;
			sqlitePar40.SourceColumn = "url";
			SQLiteParameter sqlitePar41 = new SQLiteParameter();
			sqlitePar41.ParameterName = "urlhome";
			sqlitePar41.Size = 255;
			sqlitePar41.SourceColumn = "urlhome";
			this.sqLiteInsertCommand1.Parameters.AddRange(new System.Data.SQLite.SQLiteParameter[] {
																									sqlitePar36,
																									sqlitePar37,
																									sqlitePar38,
																									sqlitePar39,
																									sqlitePar40,
																									sqlitePar41});
			// 
			// sqLiteSelectCommand2
			// 
			this.sqLiteSelectCommand2.CommandText = "SELECT categoryid, id, syncinclude, title, updated, url, urlhome FROM bookmarks W" +
				"HERE (url = ?)";
			this.sqLiteSelectCommand2.Connection = this.sqLiteConnection1;
			SQLiteParameter sqlitePar42 = new SQLiteParameter();
			sqlitePar42.ParameterName = "url";
			sqlitePar42.Size = 255;
			sqlitePar42.SourceColumn = "url";
			this.sqLiteSelectCommand2.Parameters.AddRange(new System.Data.SQLite.SQLiteParameter[] {
																									  sqlitePar42});
			// 
			// sqLiteUpdateCommand1
			// 
			this.sqLiteUpdateCommand1.CommandText = "UPDATE bookmarks SET categoryid = ?, syncinclude = ?, title = ?, updated = ?, url" +
				" = ?, urlhome = ? WHERE (id = ?)";
			this.sqLiteUpdateCommand1.Connection = this.sqLiteConnection1;
			SQLiteParameter sqlitePar43 = new SQLiteParameter();
			sqlitePar43.ParameterName = "categoryid";
			sqlitePar43.SourceColumn = "categoryid";
			SQLiteParameter sqlitePar44 = new SQLiteParameter();
			sqlitePar44.ParameterName = "syncinclude";
			sqlitePar44.SourceColumn = "syncinclude";
			SQLiteParameter sqlitePar45 = new SQLiteParameter();
			sqlitePar45.ParameterName = "title";
			sqlitePar45.Size = 255;
			sqlitePar45.SourceColumn = "title";
			SQLiteParameter sqlitePar46 = new SQLiteParameter();
			sqlitePar46.ParameterName = "updated";
			sqlitePar46.SourceColumn = "updated";
			SQLiteParameter sqlitePar47 = new SQLiteParameter();
			sqlitePar47.ParameterName = "url";
			sqlitePar47.Size = 255;
			sqlitePar47.SourceColumn = "url";
			SQLiteParameter sqlitePar48 = new SQLiteParameter();
			sqlitePar48.ParameterName = "urlhome";
			sqlitePar48.Size = 255;
			sqlitePar48.SourceColumn = "urlhome";
			SQLiteParameter sqlitePar49 = new SQLiteParameter();
			sqlitePar49.ParameterName = "Original_id";
			sqlitePar49.SourceColumn = "id";
			sqlitePar49.SourceVersion = System.Data.DataRowVersion.Original;
			this.sqLiteUpdateCommand1.Parameters.AddRange(new System.Data.SQLite.SQLiteParameter[] {
																									sqlitePar43,
																									sqlitePar44,
																									sqlitePar45,
																									sqlitePar46,
																									sqlitePar47,
																									sqlitePar48,
																									sqlitePar49});
			// 
			// sqLiteDataAdapter3
			// 
			this.sqLiteDataAdapter3.DeleteCommand = this.sqLiteDeleteCommand2;
			this.sqLiteDataAdapter3.InsertCommand = this.sqLiteInsertCommand2;
			this.sqLiteDataAdapter3.SelectCommand = this.sqLiteSelectCommand3;
			this.sqLiteDataAdapter3.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																										  new System.Data.Common.DataTableMapping("Table", "categories", new System.Data.Common.DataColumnMapping[] {
																																																					new System.Data.Common.DataColumnMapping("collapse", "collapse"),
																																																					new System.Data.Common.DataColumnMapping("id", "id"),
																																																					new System.Data.Common.DataColumnMapping("parentid", "parentid"),
																																																					new System.Data.Common.DataColumnMapping("title", "title")})});
			this.sqLiteDataAdapter3.UpdateCommand = this.sqLiteUpdateCommand2;
			// 
			// sqLiteDeleteCommand2
			// 
			this.sqLiteDeleteCommand2.CommandText = "DELETE FROM categories WHERE (id = ?)";
			this.sqLiteDeleteCommand2.Connection = this.sqLiteConnection1;
			SQLiteParameter sqlitePar50 = new SQLiteParameter();
			sqlitePar50.ParameterName = "Original_id";
			sqlitePar50.SourceColumn = "id";
			sqlitePar50.SourceVersion = System.Data.DataRowVersion.Original;
			this.sqLiteDeleteCommand2.Parameters.AddRange(new System.Data.SQLite.SQLiteParameter[] {
																									   sqlitePar50});
			// 
			// sqLiteInsertCommand2
			// 
			this.sqLiteInsertCommand2.CommandText = "INSERT INTO categories(collapse, parentid, title) VALUES (?, ?, ?)";
			this.sqLiteInsertCommand2.Connection = this.sqLiteConnection1;
			SQLiteParameter sqlitePar51 = new SQLiteParameter();
			sqlitePar51.ParameterName = "collapse";
			sqlitePar51.SourceColumn = "collapse";
			SQLiteParameter sqlitePar52 = new SQLiteParameter();
			sqlitePar52.ParameterName = "parentid";
			sqlitePar52.Size = 50;
			sqlitePar52.SourceColumn = "parentid";
			SQLiteParameter sqlitePar53 = new SQLiteParameter();
			sqlitePar53.ParameterName = "title";
			sqlitePar53.Size = 50;
			sqlitePar53.SourceColumn = "title";
			this.sqLiteInsertCommand2.Parameters.AddRange(new System.Data.SQLite.SQLiteParameter[] {
																									sqlitePar51,
																									sqlitePar52,
																									sqlitePar53});
			// 
			// sqLiteSelectCommand3
			// 
			this.sqLiteSelectCommand3.CommandText = "SELECT collapse, id, parentid, title FROM categories WHERE (title = ?)";
			this.sqLiteSelectCommand3.Connection = this.sqLiteConnection1;
			SQLiteParameter sqlitePar54 = new SQLiteParameter();
			sqlitePar54.ParameterName = "title";
			sqlitePar54.Size = 50;
			sqlitePar54.SourceColumn = "title";
			this.sqLiteSelectCommand3.Parameters.AddRange(new System.Data.SQLite.SQLiteParameter[] {
																									  sqlitePar54});
			// 
			// sqLiteUpdateCommand2
			// 
			this.sqLiteUpdateCommand2.CommandText = "UPDATE categories SET collapse = ?, parentid = ?, title = ? WHERE (id = ?)";
			this.sqLiteUpdateCommand2.Connection = this.sqLiteConnection1;
			SQLiteParameter sqlitePar55 = new SQLiteParameter();
			sqlitePar55.ParameterName = "collapse";
			sqlitePar55.SourceColumn = "collapse";
			SQLiteParameter sqlitePar56 = new SQLiteParameter();
			sqlitePar56.ParameterName = "parentid";
			sqlitePar56.Size = 50;
			sqlitePar56.SourceColumn = "parentid";
			SQLiteParameter sqlitePar57 = new SQLiteParameter();
			sqlitePar57.ParameterName = "title";
			sqlitePar57.Size = 50;
			sqlitePar57.SourceColumn = "title";
			SQLiteParameter sqlitePar58 = new SQLiteParameter();
			sqlitePar58.ParameterName = "Original_id";
			sqlitePar58.SourceColumn = "id";
			sqlitePar58.SourceVersion = System.Data.DataRowVersion.Original;
			this.sqLiteUpdateCommand2.Parameters.AddRange(new System.Data.SQLite.SQLiteParameter[] {
																									sqlitePar55,
																									sqlitePar56,
																									sqlitePar57,
																									sqlitePar58});
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(8, 3);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(228, 31);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 2;
			this.pictureBox1.TabStop = false;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label9.ForeColor = System.Drawing.Color.White;
			this.label9.Location = new System.Drawing.Point(23, 33);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(149, 16);
			this.label9.TabIndex = 3;
			this.label9.Text = "Import and Export Feeds";
			// 
			// frmImpExp
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(684, 398);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.ultraTabControl1);
			this.Controls.Add(this.pictureBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmImpExp";
			this.Text = "NewsSeeker Feed Definitions Import and Export";
			this.Load += new System.EventHandler(this.frmImpExp_Load);
			this.ultraTabPageControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
			this.ultraGroupBox7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).EndInit();
			this.ultraGroupBox8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			this.ultraGroupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFileImp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboTypeImp)).EndInit();
			this.ultraTabPageControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
			this.ultraGroupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
			this.ultraGroupBox6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
			this.ultraGroupBox4.ResumeLayout(false);
			this.ultraGroupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFileExp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
			this.ultraGroupBox3.ResumeLayout(false);
			this.ultraGroupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboExp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dsDataSetImp1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// The form is the whole application; closing it or pressing Exit ends the process.
			Application.Run(new frmImpExp());
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{

			// Application.Exit stops the message loop, which ends Main.
			Application.Exit();
		}

		private void frmImpExp_Load(object sender, System.EventArgs e)
		{

			//Insert default values for combo's            
			comboTypeImp.SelectedIndex  = 0;
			comboExp.SelectedIndex  = 0;
			
			// The export list puts Category at index 2 and Home Page at 3, while the import list
			// reverses them; btnExport_Click and startImport index SubItems by these positions.
			listFeedsExp.Columns.Add("Title",160,HorizontalAlignment.Left);
			listFeedsExp.Columns.Add("Feed URL",160,HorizontalAlignment.Left);
			listFeedsExp.Columns.Add("Category",90,HorizontalAlignment.Left);
			listFeedsExp.Columns.Add("Home Page",90,HorizontalAlignment.Left);

			listFeedsImp.Columns.Add("Title",160,HorizontalAlignment.Left);
			listFeedsImp.Columns.Add("Feed URL",160,HorizontalAlignment.Left);
			listFeedsImp.Columns.Add("Home Page",90,HorizontalAlignment.Left);
			listFeedsImp.Columns.Add("Category",90,HorizontalAlignment.Left);

			feedProgressExp.Value = 0;
			// The default export folder is the process's current directory until the user browses.
			txtFileExp.Text = Directory.GetCurrentDirectory();
			

		}

		private void btnBrowseImp_Click(object sender, System.EventArgs e)
		{
			// Index 0 is RSS, 1 OPML and 2 CSV, matching the order the items are added to
			// comboTypeImp.
			openFileDialog1.RestoreDirectory = true;
			openFileDialog1.AddExtension = true;
			if (comboTypeImp.SelectedIndex == 0)
			{
				openFileDialog1.Filter = "RSS Feed Files (*.rss;*.xml)|*.rss;*.xml|All Files (*.*)|*.*"; 
			}
			else if (comboTypeImp.SelectedIndex == 1)
			{
				openFileDialog1.Filter = "OPML Feed Files (*.opml;*.xml)|*.opml;*.xml|All Files (*.*)|*.*"; 
			}
			else if (comboTypeImp.SelectedIndex == 2)
			{
				openFileDialog1.Filter = "Comma Seperate Values File (*.csv)|*.csv|All Files (*.*)|*.*"; 
			}

			System.Windows.Forms.DialogResult result = openFileDialog1.ShowDialog(this);
			if (result == System.Windows.Forms.DialogResult.OK)
			{
				txtFileImp.Text = openFileDialog1.FileName;
				// Read File is enabled only once a file has been chosen.
				btnImpRun.Enabled = true;

			}
		}

		/// <summary>
		/// Dispatches on the import format. Every parser appends rows as title, feed URL, home
		/// page, category, and bumps lblImpFeeds once per row.
		/// </summary>
		void runRead()
		{
			string fileLocation = txtFileImp.Text;

			
			if (comboTypeImp.SelectedIndex == 0)
			{
				RssFeed myFeed = RssReader.GetFileFeed(fileLocation);

				// A non-empty ErrorMessage is treated as failure, and nothing is listed.
				if (myFeed.ErrorMessage == null || myFeed.ErrorMessage == "")
				{
					for(int i=0;i<myFeed.Items.Count;i++)
					{
						ListViewItem item1 = new ListViewItem(myFeed.Items[i].Title,0);
						item1.SubItems.Add(myFeed.Items[i].Link);
						// RSS items carry no home page here, so that column is left blank.
						item1.SubItems.Add("");

						// A null category becomes an empty string, so each row always has four
						// columns, as startImport reads SubItems[3].
						if (myFeed.Items[i].Category != null)
						{
							item1.SubItems.Add(myFeed.Items[i].Category);
						}
						else
						{
							item1.SubItems.Add("");
						}

						listFeedsImp.Items.AddRange(new ListViewItem[] {item1});
						// The running count is kept only in the label text, which is parsed and
						// rewritten for each row.
						int num = int.Parse(lblImpFeeds.Text) + 1;
						lblImpFeeds.Text = num.ToString();
						lblImpFeeds.Refresh();
					}
				}
				else
				{
					System.Windows.Forms.MessageBox.Show(this, myFeed.ErrorMessage,"RSS feed error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
			else if (comboTypeImp.SelectedIndex == 2)
			{
				try
				{
					ReadCsv();
				}
				catch (System.Exception err)
				{
					System.Windows.Forms.MessageBox.Show(this, "This file could not be read as CSV" + Environment.NewLine + err.Message,"CSV file error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
			else if (comboTypeImp.SelectedIndex == 1)
			{
				// OPML errors are caught and reported inside AddOpmlFile.
				AddOpmlFile(txtFileImp.Text);
				
			}

			// Import is enabled only when at least one row was read. Maximum is set to the row
			// count so that feedProgressImp_ValueChanged fires its summary after the last row is
			// processed.
			if (listFeedsImp.Items.Count >= 1)
			{
				this.btnImport.Enabled = true;
				feedProgressImp.Maximum = listFeedsImp.Items.Count;
				feedProgressImp.Value = 0;
			}

			// Read File stays disabled until another file is browsed.
			btnImpRun.Enabled = false;


		}

		private void btnImpRun_Click(object sender, System.EventArgs e)
		{

			// Resets the list and all three counters so the statistics describe only this file.
			listFeedsImp.Items.Clear();
			lblImport.Text = "0";
			lblImpFeeds.Text = "0";
			lblDup.Text = "0";

			// The new thread does nothing but Invoke, so runRead executes on the UI thread and can
			// touch controls directly; the thread ends when runRead returns.
			job2 = new ThreadStart(delegate { this.Invoke(new ThreadStart(runRead)); });
			thread2 = new Thread(job2);
			thread2.Start();

		}

		private void btnBrowseExp_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Any exception from setting SelectedPath to the current text is ignored, and the
				// dialog opens without a preset folder.
				folderBrowserDialog1.SelectedPath = txtFileExp.Text;
			}
			catch
			{
			}
			folderBrowserDialog1.ShowNewFolderButton = true;
			folderBrowserDialog1.Description = "Select a folder to export your feeds to";
			System.Windows.Forms.DialogResult result = folderBrowserDialog1.ShowDialog(this);
			if (result == System.Windows.Forms.DialogResult.OK)
			{
				txtFileExp.Text = folderBrowserDialog1.SelectedPath;
			}
		}

		private void btnReadExp_Click(object sender, System.EventArgs e)
		{


			// Same pattern as Read File: startDbRead runs on the UI thread through Invoke.
			job3 = new ThreadStart(delegate { this.Invoke(new ThreadStart(startDbRead)); });
			thread3 = new Thread(job3);
			thread3.Start();
			
			
		}

		/// <summary>
		/// Reloads every exportable bookmark into listFeedsExp, one row per database row, in the
		/// order the query returns them.
		/// </summary>
		void startDbRead()
		{
			this.lblFeedsExp.Text = "0";
			listFeedsExp.Items.Clear();
			
			try
			{
				this.btnExport.Enabled = false;
				// Clearing first stops repeated reads from piling rows into the dataset table.
				dsDataSetImp1.bookmarks.Clear();
				this.sqLiteDataAdapter1.Fill(this.dsDataSetImp1, "bookmarks");

				foreach (System.Data.DataRow row1 in this.dsDataSetImp1.Tables["bookmarks"].Rows)
				{

					ListViewItem item1 = new ListViewItem(row1["title"].ToString(),0);
					item1.SubItems.Add(row1["url"].ToString());
					// The columns are added in list order: title, URL, category title, home page.
					item1.SubItems.Add(row1["categorytitle"].ToString());
					item1.SubItems.Add(row1["urlhome"].ToString());

					listFeedsExp.Items.AddRange(new ListViewItem[] {item1});
					int num = int.Parse(this.lblFeedsExp.Text) + 1;
					this.lblFeedsExp.Text = num.ToString();
					this.lblFeedsExp.Refresh();
						
				}
			}
			catch (System.Exception err)
			{
				// Any database error is shown and reading stops; rows already added stay in the
				// list.
				System.Windows.Forms.MessageBox.Show(this, err.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}

			if (listFeedsExp.Items.Count >= 1)
			{
				btnExport.Enabled = true;
				this.feedProgressExp.Maximum = listFeedsExp.Items.Count;
				this.feedProgressExp.Value = 0;
			}

			// Read Feeds is re-enabled only by changing the export format in
			// comboExp_ValueChanged.
			btnReadExp.Enabled = false;
		}



		/// <summary>
		/// Builds the whole export as one string from listFeedsExp, then writes it to feedexport
		/// followed by the UTC date as ddMMyyyy, with the format's extension, in the chosen folder.
		/// </summary>
		private void btnExport_Click(object sender, System.EventArgs e)
		{

			string fileContents = "";
			// One UTC timestamp and the en-GB culture are used for both the content date and the
			// file name, so both agree and are not affected by the user's locale.
			DateTime fileDate = DateTime.UtcNow;
			System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-GB");

			if (comboExp.SelectedIndex == 0)
			{
				fileContents = "<" + "?" + "xml version=\"1.0\" encoding=\"utf-8\"" + "?" + ">" + Environment.NewLine;
				fileContents = fileContents + "<rss version=\"2.0\">" + Environment.NewLine;
				fileContents = fileContents + "  <channel>" + Environment.NewLine;
				fileContents = fileContents + "    <title>NewsSeeker feed export</title>" + Environment.NewLine;
				// "r" is the RFC 1123 pattern, which is the date form RSS uses.
				fileContents = fileContents + "    <lastBuildDate>" + fileDate.ToString ("r", culture) + "</lastBuildDate>" + Environment.NewLine;
				fileContents = fileContents + "    <generator>" + Application.ProductName + " version " + Application.ProductVersion + "</generator>" + Environment.NewLine;

				for(int n=0;n<listFeedsExp.Items.Count;n++)
				{

					fileContents = fileContents + "      <item>" + Environment.NewLine;
					// HtmlEncode escapes &, <, > and quotes so titles and URLs cannot break the
					// XML. The RSS export writes title, link and category, but not the home page.
					fileContents = fileContents + "        <title>" + HttpUtility.HtmlEncode (listFeedsExp.Items[n].Text)+ "</title>" + Environment.NewLine;
					fileContents = fileContents + "        <link>" + HttpUtility.HtmlEncode (listFeedsExp.Items[n].SubItems[1].Text)+ "</link>" + Environment.NewLine;
					fileContents = fileContents + "        <category>" + HttpUtility.HtmlEncode (listFeedsExp.Items[n].SubItems[2].Text)+ "</category>" + Environment.NewLine;

				
					fileContents = fileContents + "      </item>" + Environment.NewLine;
					int num = int.Parse(lblExport.Text) + 1;
					lblExport.Text = num.ToString();

					// Progress moves one step per exported row, up to the Maximum set by
					// startDbRead.
					this.feedProgressExp.Value = this.feedProgressExp.Value + 1;
					this.feedProgressExp.Refresh();
				
					lblExport.Refresh();
				}
				fileContents = fileContents + "  </channel>" + Environment.NewLine;
				fileContents = fileContents + "</rss>";

				try
				{
					string fileName = 	Path.Combine(this.txtFileExp.Text, "feedexport" + fileDate.ToString ("ddMMyyyy", culture) + ".rss");
					// An existing file of the same name is never overwritten; an error is shown
					// instead.
					if (!File.Exists(fileName))
					{
						// The finally block disposes the writer, which flushes the file and
						// releases the handle even if Write throws.
						StreamWriter file1 = File.CreateText(fileName);
						try
						{
							file1.Write(fileContents);
						}
						finally
						{
							if (file1 != null)
							{
								file1.Dispose();
							}
						}
						
						System.Windows.Forms.MessageBox.Show(this, "Export Complete","Export Complete",MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
					else
					{
						System.Windows.Forms.MessageBox.Show(this, "This directory already contains a file called feedexport" + fileDate.ToString ("ddMMyyyy", culture) + ".rss","Export Error",MessageBoxButtons.OK,MessageBoxIcon.Error);	
					}
				}
				catch (System.Exception err)
				{
					System.Windows.Forms.MessageBox.Show(this, err.Message,"Export Error",MessageBoxButtons.OK,MessageBoxIcon.Error);	
				}

			}
			else if (comboExp.SelectedIndex == 1)
			{
				// The OPML export groups feeds under one outline per category. A new group starts
				// whenever a row's category differs from the previous row's, so rows sorted by
				// category form one group each.
				fileContents = "<" + "?" + "xml version=\"1.0\" encoding=\"utf-8\"" + "?" + ">" + Environment.NewLine;
				fileContents = fileContents + "<opml version=\"1.1\">" + Environment.NewLine;
				fileContents = fileContents + "  <body>" + Environment.NewLine;
				fileContents = fileContents + "    <title>NewsSeeker feed export</title>" + Environment.NewLine;
				string currentCategory = null;

				for(int n=0;n<listFeedsExp.Items.Count;n++)
				{

					// currentCategory starts as null, and an encoded string is never null, so the
					// first row always opens a group.
					if (n == 0 && (currentCategory != HttpUtility.HtmlEncode (listFeedsExp.Items[n].SubItems[2].Text)))
					{
						currentCategory = HttpUtility.HtmlEncode (listFeedsExp.Items[n].SubItems[2].Text);

						fileContents = fileContents + "    <outline text=\"" + HttpUtility.HtmlEncode (listFeedsExp.Items[n].SubItems[2].Text)+ "\">" + Environment.NewLine;
					}
					else if (n != 0 && (currentCategory != HttpUtility.HtmlEncode (listFeedsExp.Items[n].SubItems[2].Text)))
					{
						currentCategory = HttpUtility.HtmlEncode (listFeedsExp.Items[n].SubItems[2].Text);
						fileContents = fileContents + "    </outline>" + Environment.NewLine;
						fileContents = fileContents + "    <outline text=\"" + HttpUtility.HtmlEncode (listFeedsExp.Items[n].SubItems[2].Text)+ "\">" + Environment.NewLine;
					}

					fileContents = fileContents + "      <outline title=\"" + HttpUtility.HtmlEncode (listFeedsExp.Items[n].Text)+ "\" text=\"" + HttpUtility.HtmlEncode (listFeedsExp.Items[n].Text)+ "\" htmlUrl=\"" + HttpUtility.HtmlEncode (listFeedsExp.Items[n].SubItems[3].Text)+ "\" type=\"rss\" xmlUrl=\"" + HttpUtility.HtmlEncode (listFeedsExp.Items[n].SubItems[1].Text)+ "\" />" + Environment.NewLine;
					
					// Closes whichever group is still open after the last row. With an empty list
					// no outline is written at all.
					if (n == listFeedsExp.Items.Count - 1)
					{
						fileContents = fileContents + "    </outline>" + Environment.NewLine;
					}
					int num = int.Parse(this.lblExport.Text) + 1;
					this.lblExport.Text = num.ToString();

					this.feedProgressExp.Value = this.feedProgressExp.Value + 1;
					this.feedProgressExp.Refresh();
				
					this.lblExport.Refresh();
				}
				fileContents = fileContents + "  </body>" + Environment.NewLine;
				fileContents = fileContents + "</opml>" + Environment.NewLine;

				try
				{
					string fileName = 	Path.Combine(this.txtFileExp.Text, "feedexport" + fileDate.ToString ("ddMMyyyy", culture) + ".opml");
					if (!File.Exists(fileName))
					{
						StreamWriter file1 = File.CreateText(fileName);
						try
						{
							file1.Write(fileContents);
						}
						finally
						{
							if (file1 != null)
							{
								file1.Dispose();
							}
						}

						System.Windows.Forms.MessageBox.Show(this, "Export Complete","Export Complete",MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
					else
					{
						System.Windows.Forms.MessageBox.Show(this, "This directory already contains a file called feedexport" + fileDate.ToString ("ddMMyyyy", culture) + ".opml","Export Error",MessageBoxButtons.OK,MessageBoxIcon.Error);	
					}
				}
				catch (System.Exception err)
				{
					System.Windows.Forms.MessageBox.Show(this, err.Message,"Export Error",MessageBoxButtons.OK,MessageBoxIcon.Error);	
				}
			}
			else if (comboExp.SelectedIndex == 2)
			{

				// The header names match what ReadCsv looks up, so a CSV export can be read back
				// by the importer.
				fileContents = fileContents + "\"Title\",\"Feed Location\",\"Home Page\",\"Category\"" + Environment.NewLine;

				for(int n=0;n<listFeedsExp.Items.Count;n++)
				{
					// Each field is quoted and inner quotes are doubled, so a"b becomes "a""b".
					// Home page (index 3) is written before category (index 2) to follow the
					// header.
					fileContents = fileContents + "\"" + listFeedsExp.Items[n].Text.Replace("\"", "\"\"") + "\",\"" + listFeedsExp.Items[n].SubItems[1].Text.Replace("\"", "\"\"") + "\",\"" + listFeedsExp.Items[n].SubItems[3].Text.Replace("\"", "\"\"") + "\",\"" + listFeedsExp.Items[n].SubItems[2].Text.Replace("\"", "\"\"") + "\"" + Environment.NewLine;
					int num = int.Parse(lblExport.Text) + 1;
					lblExport.Text = num.ToString();

					this.feedProgressExp.Value = this.feedProgressExp.Value + 1;
					this.feedProgressExp.Refresh();
				
					lblExport.Refresh();
				}
				try
				{
					string fileName = 	Path.Combine(this.txtFileExp.Text, "feedexport" + fileDate.ToString ("ddMMyyyy", culture) + ".csv");
					if (!File.Exists(fileName))
					{
						StreamWriter file1 = File.CreateText(fileName);
						try
						{
							file1.Write(fileContents);
						}
						finally
						{
							if (file1 != null)
							{
								file1.Dispose();
							}
						}

						System.Windows.Forms.MessageBox.Show(this, "Export Complete","Export Complete",MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
					else
					{
						System.Windows.Forms.MessageBox.Show(this, "This directory already contains a file called feedexport" + fileDate.ToString ("ddMMyyyy", culture) + ".csv","Export Error",MessageBoxButtons.OK,MessageBoxIcon.Error);	
					}
				}
				catch (System.Exception err)
				{
					System.Windows.Forms.MessageBox.Show(this, err.Message,"Export Error",MessageBoxButtons.OK,MessageBoxIcon.Error);	
				}
			}

			// Export is disabled after any attempt. Exporting again needs another read, which
			// first needs the export format to change.
			this.btnExport.Enabled = false;
		}

		private void comboExp_ValueChanged(object sender, System.EventArgs e)
		{
			// Choosing an export format is what re-enables Read Feeds after a read has disabled
			// it.
			this.btnReadExp.Enabled = true;
		}

		private void btnImport_Click(object sender, System.EventArgs e)
		{
			// Same Invoke pattern: startImport runs on the UI thread.
			this.job2 = new ThreadStart(delegate { this.Invoke(new ThreadStart(startImport)); });
			this.thread2 = new Thread(job2);
			this.thread2.Start();
		}

		/// <summary>
		/// Makes sure the "Imported Feeds" category exists, then for each listed row skips it if
		/// its URL is already stored, picks a category id, and inserts one bookmark.
		/// </summary>
		void startImport()
		{
			this.dsDataSetImp1.categories.Clear();
			// The title parameter must be set before Fill, since it selects which category rows
			// are loaded.
			this.sqLiteDataAdapter3.SelectCommand.Parameters["title"].Value = "Imported Feeds";
			this.sqLiteDataAdapter3.Fill(this.dsDataSetImp1, "categories");
			// Creates the fallback category under parentid "CatRoot" when absent. Update sends the
			// added row through the categories insert, and AcceptChanges marks it unchanged so
			// later Update calls do not insert it again.
			if (this.dsDataSetImp1.categories.Rows.Count == 0)
			{
				DataRow row1 = this.dsDataSetImp1.categories.NewRow();
				row1["title"] = "Imported Feeds";
				row1["parentid"] = "CatRoot";
				row1["collapse"] = 0;
				this.dsDataSetImp1.categories.Rows.Add(row1);
				this.sqLiteDataAdapter3.Update(this.dsDataSetImp1);
				this.dsDataSetImp1.categories.AcceptChanges();
			}

			// Reloads the category from the database so the row carries its stored id. If several
			// categories share the title, catid ends as the last one's id.
			this.dsDataSetImp1.categories.Clear();
			this.sqLiteDataAdapter3.SelectCommand.Parameters["title"].Value = "Imported Feeds";
			this.sqLiteDataAdapter3.Fill(this.dsDataSetImp1, "categories");
			foreach (DataRow categoryRow in dsDataSetImp1.Tables["categories"].Rows)
			{
				catid = categoryRow["id"].ToString();
			}

			for(int n=0;n<listFeedsImp.Items.Count;n++)
			{
				try
				{
					this.dsDataSetImp1.bookmarksmain.Clear();
					// The duplicate check: any stored bookmark whose url equals the row's feed URL
					// counts as a duplicate.
					this.sqLiteDataAdapter2.SelectCommand.Parameters["url"].Value = listFeedsImp.Items[n].SubItems[1].Text;
					this.sqLiteDataAdapter2.Fill(this.dsDataSetImp1, "bookmarksmain");
					if (this.dsDataSetImp1.bookmarksmain.Rows.Count == 0)
					{
						// With Preserve Categories checked, the row's category text must match
						// exactly one existing category title to use its id. Zero or several
						// matches fall back to catid, and no new categories are created.
						if (checkCategories.Checked)
						{
							// This clears the categories table, which is why catid was saved
							// beforehand.
							this.dsDataSetImp1.categories.Clear();
							this.sqLiteDataAdapter3.SelectCommand.Parameters["title"].Value = listFeedsImp.Items[n].SubItems[3].Text;
							this.sqLiteDataAdapter3.Fill(this.dsDataSetImp1, "categories");
							if (this.dsDataSetImp1.categories.Rows.Count == 1)
							{
								foreach (DataRow row1 in dsDataSetImp1.Tables["categories"].Rows)
								{
									catidimp = row1["id"].ToString();
								}
							}
							else
							{
								catidimp = catid;
							}
						}
						else
						{
							catidimp = catid;
						}
	
						DataRow bookmarkRow = this.dsDataSetImp1.bookmarksmain.NewRow();
						bookmarkRow["title"] = listFeedsImp.Items[n].Text;
						bookmarkRow["url"] = listFeedsImp.Items[n].SubItems[1].Text;
						bookmarkRow["urlhome"] = listFeedsImp.Items[n].SubItems[2].Text;
						bookmarkRow["categoryid"] = catidimp;
						// New bookmarks get syncinclude 0, and the updated column is left unset.
						bookmarkRow["syncinclude"] = 0;
						this.dsDataSetImp1.bookmarksmain.Rows.Add(bookmarkRow);
						// The Added row is written through sqLiteInsertCommand1, and AcceptChanges
						// prevents it being sent again on the next iteration.
						this.sqLiteDataAdapter2.Update(this.dsDataSetImp1);
						this.dsDataSetImp1.bookmarksmain.AcceptChanges();

						int num = int.Parse(lblImport.Text) + 1;
						lblImport.Text = num.ToString();
					}
					else
					{
						int num = int.Parse(lblDup.Text) + 1;
						this.lblDup.Text = num.ToString();
					}
				}
				catch (System.Exception err)
				{
					// A failure is reported per row, and the loop carries on with the next feed.
					System.Windows.Forms.MessageBox.Show(this, "There was an error importing this feed " + err.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
				// Progress advances even for duplicates and failed rows, so Value reaches Maximum
				// and the summary appears after the last row.
				feedProgressImp.Value = feedProgressImp.Value + 1;
			}
			this.btnImport.Enabled = false;

		}

	
		/// <summary>
		/// Reads a headed CSV file into listFeedsImp; exceptions propagate to the catch in runRead.
		/// </summary>
		private void ReadCsv()
		{
			
			string fileLocation = this.txtFileImp.Text;
			using (CsvReader reader = new CsvReader(new StreamReader(fileLocation), true))
			{
			int fieldCount = reader.FieldCount;
			string[] headers = reader.GetFieldHeaders();
			while (reader.ReadNextRecord())
				{
					string title = "";
					string loc = "";
					string pageurl = "";
					string category = "";
			
					// Columns are matched to fields by header name, ignoring case, and unknown
					// headers are skipped. For the header "Category,TITLE", the title comes from
					// column 1, and absent columns stay empty.
					for (int i = 0; i < fieldCount; i++)
						if (headers[i].ToLower() == "title")
							title = reader[i];
						else if (headers[i].ToLower() == "feed location")
							loc = reader[i];
						else if (headers[i].ToLower() == "home page")
							pageurl = reader[i];
						else if (headers[i].ToLower() == "category")
							category = reader[i];

					// Rows use the same column order as the other parsers: title, feed URL, home
					// page, category.
					ListViewItem item1 = new ListViewItem(title,0);
					item1.SubItems.Add(loc);
					item1.SubItems.Add(pageurl);
					item1.SubItems.Add(category);
					listFeedsImp.Items.AddRange(new ListViewItem[] {item1});
					int num = int.Parse(lblImpFeeds.Text) + 1;
					lblImpFeeds.Text = num.ToString();
					lblImpFeeds.Refresh();
				}
			}
			
		}

		private void comboTypeImp_ValueChanged(object sender, System.EventArgs e)
		{
			// Index 2 is CSV; the message states the header names ReadCsv looks for.
			if (comboTypeImp.SelectedIndex == 2)
			{
				System.Windows.Forms.MessageBox.Show(this, "CSV header format must contain these titles \"Title\",\"Feed Location\",\"Home Page\",\"Category\"","CSV Header Information",MessageBoxButtons.OK,MessageBoxIcon.Information);

			}
		}

		/// <summary>
		/// Returns the first direct child whose name matches exactly (case-sensitive), or null;
		/// deeper descendants are not searched.
		/// </summary>
		XmlNode GetNode(XmlNode parent, string name)
		{
			foreach (XmlNode xn in parent.ChildNodes)
			{
				if (xn.Name == name) return xn;
			}
			return null;
		}

		/// <summary>
		/// Returns null rather than throwing when the attribute is absent.
		/// </summary>
		string GetAttr(XmlNode xn, string tag)
		{
			XmlAttribute xa = xn.Attributes[tag];
			if (xa == null) return null;
			return xa.Value;
		}
		
		private void AddOpmlFile(string url)
		{
			XmlDocument doc = new XmlDocument();
			// With no resolver, Load does not fetch external DTDs or entities referenced by the
			// file.
			doc.XmlResolver = null;

			try
			{
				doc.Load(txtFileImp.Text);
				XmlNode opml = GetNode(doc, "opml");
				// The document must have an opml root with a direct body child; otherwise an
				// XmlException is thrown and reported by the catch below.
				if (opml == null || GetNode(opml, "body") == null)
					throw new XmlException("The file has no opml or body element.");
				XmlNode body = GetNode(opml, "body");
				parseOpml(body);
			}
			catch (System.Exception err)
			{
				System.Windows.Forms.MessageBox.Show(this, "This file could not be read as OPML" + Environment.NewLine + err.Message,"OPML file error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Walks every node under body recursively. An outline of type rss or atom with a non-empty
		/// title becomes a feed row; any other outline sets currCat from its text attribute.
		/// </summary>
		void parseOpml(XmlNode body)
		{
			for(int i=0;i<body.ChildNodes.Count;i++)
			{
				string feedtitle = "";

				string feedlink = "";

				string weblink = "";

				string category = "";

				if (body.ChildNodes[i].Name.ToLower() == "outline")
				{
					try
					{
						// A missing type attribute throws and is swallowed by the outer catch,
						// leaving feedtitle empty, so the outline is treated as a category. The
						// type comparison is case-sensitive.
						if (body.ChildNodes[i].Attributes["type"].Value == "rss" || body.ChildNodes[i].Attributes["type"].Value == "atom")
						{
							try
							{
								// Each attribute is read in its own try, so a missing xmlUrl or
								// htmlUrl leaves that field empty, and a missing title makes the
								// outline count as a category.
								feedtitle = body.ChildNodes[i].Attributes["title"].Value;
							}
							catch {}

							try
							{
								feedlink = body.ChildNodes[i].Attributes["xmlUrl"].Value;
							} 
							catch {}

							try
							{
								weblink = body.ChildNodes[i].Attributes["htmlUrl"].Value;
							} 
							catch {}

						}
					}
					catch {}

					if (feedtitle != "")
					{   
						// The category is whichever category outline was last seen in document
						// order.
						category = currCat;
						ListViewItem item1 = new ListViewItem(feedtitle,0);
						item1.SubItems.Add(feedlink);
						item1.SubItems.Add(weblink);
						item1.SubItems.Add(category);
						listFeedsImp.Items.AddRange(new ListViewItem[] {item1});
						int num = int.Parse(lblImpFeeds.Text) + 1;
						lblImpFeeds.Text = num.ToString();
						lblImpFeeds.Refresh();
					}
					else
					{
						try
						{
							currCat = body.ChildNodes[i].Attributes["text"].Value;
						}
						catch {}
					}
                  

				}

				// Children are visited after their parent is handled, so a category outline sets
				// currCat before its feeds are read.
				if (body.ChildNodes[i].ChildNodes.Count >= 1)
				{
					parseOpml(body.ChildNodes[i]);
				}
			}
		}

		private void feedProgressImp_ValueChanged(object sender, System.EventArgs e)
		{
			// runRead sets Value to 0 with Maximum at least 1, so this check fires only when the
			// import loop completes the last row.
			if (this.feedProgressImp.Value == this.feedProgressImp.Maximum)
			{
				System.Windows.Forms.MessageBox.Show(this, "Import complete" + Environment.NewLine + this.lblImpFeeds.Text + " Feeds" + Environment.NewLine + lblImport.Text + " Imported Successfully" + Environment.NewLine + lblDup.Text + " Duplicates","Import complete",MessageBoxButtons.OK,MessageBoxIcon.Information);

			}
		}
	}
}
