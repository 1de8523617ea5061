/*
 * Checks VelveZa.frmImport in both directions. Import reads .feed files from the Feeds folder into
 * listFeeds and adds them as bookmarks; export reads bookmarks into listFeedsExp and writes one
 * .feed file each into a NewsSeeker Imported Feeds folder. The form's private bodies startRead,
 * startImport, startDbRead and startExport are run directly through Harness.Call, then lists,
 * labels, database rows and files are compared.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace NewsSeeker.Tests
{
	public class IE7BackupRestoreTests
	{
		/// <summary>
		/// LEFT JOIN keeps bookmarks without a category; their category column reads empty.
		/// </summary>
		private const string Bookmarks = "SELECT b.title, b.url, b.urlhome, c.title FROM bookmarks b LEFT JOIN categories c ON b.categoryid = c.id ORDER BY b.id";

		/// <summary>
		/// An empty folder puts the file straight in the Feeds folder; the file name without .feed
		/// is the feed's title.
		/// </summary>
		private static void AddFeed(Harness harness, string folder, string name, string text)
		{
			string path = Path.Combine(harness.FeedsPath, folder);
			Directory.CreateDirectory(path);
			File.WriteAllText(Path.Combine(path, name + ".feed"), text);
		}

		/// <summary>
		/// Feeds at the top, one and two folders deep; the two-deep Hidden feed is expected not to
		/// be listed. Root Feed's second line is stored as its home page on import.
		/// </summary>
		private static VelveZa.frmImport ReadPlatform(Harness harness)
		{
			AddFeed(harness, "", "Root Feed", "http://root.example/rss\nhttp://root.example/\n");
			AddFeed(harness, "News", "BBC", "http://bbc.example/rss\n");
			AddFeed(harness, Path.Combine("News", "Deeper"), "Hidden", "http://hidden.example/rss\n");
			VelveZa.frmImport form = harness.Show<VelveZa.frmImport>();
			// Run on the test thread, so the list and labels are filled when Call returns.
			harness.Call(form, "startRead");
			return form;
		}

		private static VelveZa.frmImport ReadBookmarks(Harness harness)
		{
			// Zeta is inserted before Alpha, and the export list is expected in title order, not
			// insertion order.
			harness.Execute("INSERT INTO bookmarks (title, url, urlhome, syncinclude) VALUES ('Zeta', 'http://z.example/rss', 'http://z.example/', 0), ('Alpha', 'http://a.example/rss', '', 0)");
			VelveZa.frmImport form = harness.Show<VelveZa.frmImport>();
			harness.Call(form, "startDbRead");
			return form;
		}

		private static string Label(Form form, string name)
		{
			return Harness.Get<Label>(form, name).Text;
		}

		private static string ExportedFeeds(Harness harness)
		{
			string folder = Path.Combine(harness.FeedsPath, "NewsSeeker Imported Feeds");
			string[] files = Directory.GetFiles(folder);
			Array.Sort(files);
			for (int i = 0; i < files.Length; i++)
			{
				files[i] = Path.GetFileName(files[i]) + "=" + File.ReadAllText(files[i]).Trim();
			}
			return string.Join(",", files);
		}

		[Fact]
		public void ReadFeedsListsTheRootAndFirstLevelFolderFeeds()
		{
			using (Harness harness = new Harness())
			{
				VelveZa.frmImport form = ReadPlatform(harness);
				Assert.Equal(new[] { "Root Feed|http://root.example/rss", "BBC|http://bbc.example/rss" }, Harness.Rows(Harness.Get<ListView>(form, "listFeeds")));
				Assert.Equal("2", Label(form, "lblFeeds"));
				Assert.True(Harness.Get<Button>(form, "btnImport").Enabled);
			}
		}

		[Fact]
		public void ReadFeedsLeavesOutOnlyAFeedThatCannotBeRead()
		{
			using (Harness harness = new Harness())
			{
				foreach (string folder in new[] { "", "News" })
				{
					string path = Path.Combine(harness.FeedsPath, folder);
					Directory.CreateDirectory(path);
					// Makes a dangling symbolic link named A Lost.feed in the Feeds folder and in
					// News with the ln command; reading it fails, and only that entry may be left
					// out.
					System.Diagnostics.Process.Start("ln", "-s missing \"" + Path.Combine(path, "A Lost.feed") + "\"").WaitForExit();
				}
				VelveZa.frmImport form = ReadPlatform(harness);
				Assert.Equal(new[] { "Root Feed|http://root.example/rss", "BBC|http://bbc.example/rss" }, Harness.Rows(Harness.Get<ListView>(form, "listFeeds")));
			}
		}

		[Fact]
		public void ImportAddsThePlatformFeedsUnderImportedFeedsAndCountsDuplicates()
		{
			using (Harness harness = new Harness())
			{
				// Known already holds BBC's URL, so BBC counts as a duplicate and only Root Feed
				// is added, under Imported Feeds.
				harness.Execute("INSERT INTO bookmarks (title, url, syncinclude) VALUES ('Known', 'http://bbc.example/rss', 0)");
				VelveZa.frmImport form = ReadPlatform(harness);
				harness.Call(form, "startImport");
				Assert.Equal(new[] { "Known|http://bbc.example/rss||", "Root Feed|http://root.example/rss|http://root.example/|Imported Feeds" }, harness.Query(Bookmarks));
				Assert.Equal("1", Label(form, "lblImp"));
				Assert.Equal("1", Label(form, "lblDup"));
				// No message box is expected from this form's import.
				Assert.Empty(harness.Captions);
			}
		}

		[Fact]
		public void ImportingTheSameFeedsTwiceAddsNothingTheSecondTime()
		{
			using (Harness harness = new Harness())
			{
				VelveZa.frmImport form = ReadPlatform(harness);
				harness.Call(form, "startImport");
				// Reading again refills the list with the same two feeds; the second import must
				// add no rows and reuse the one Imported Feeds category.
				harness.Call(form, "startRead");
				harness.Call(form, "startImport");
				Assert.Equal("2", Label(form, "lblImp"));
				Assert.Equal("2", Label(form, "lblDup"));
				Assert.Equal(new[] { "Root Feed|http://root.example/rss|http://root.example/|Imported Feeds", "BBC|http://bbc.example/rss||Imported Feeds" }, harness.Query(Bookmarks));
				Assert.Equal(new[] { "1" }, harness.Query("SELECT COUNT(*) FROM categories WHERE title = 'Imported Feeds'"));
			}
		}

		[Fact]
		public void ReadFeedsOnExportListsEveryBookmark()
		{
			using (Harness harness = new Harness())
			{
				VelveZa.frmImport form = ReadBookmarks(harness);
				Assert.Equal(new[] { "Alpha|http://a.example/rss", "Zeta|http://z.example/rss" }, Harness.Rows(Harness.Get<ListView>(form, "listFeedsExp")));
				Assert.Equal("2", Label(form, "lblFeedsExp"));
				Assert.True(Harness.Get<Button>(form, "ultraButton5").Enabled);
			}
		}

		[Fact]
		public void ExportCreatesEachBookmarkInTheNewsSeekerFolder()
		{
			using (Harness harness = new Harness())
			{
				VelveZa.frmImport form = ReadBookmarks(harness);
				harness.Call(form, "startExport");
				Assert.Equal("Alpha.feed=http://a.example/rss,Zeta.feed=http://z.example/rss", ExportedFeeds(harness));
				Assert.Equal("2", Label(form, "lblExport"));
			}
		}

		[Fact]
		public void ExportingTwiceKeepsOneFolderAndOneFeedPerName()
		{
			using (Harness harness = new Harness())
			{
				VelveZa.frmImport form = ReadBookmarks(harness);
				harness.Call(form, "startExport");
				harness.Call(form, "startDbRead");
				harness.Call(form, "startExport");
				// A second export over the existing folder and files makes no second folder and
				// shows no box, and the files keep the same contents.
				Assert.Equal(new[] { "NewsSeeker Imported Feeds" }, Array.ConvertAll(Directory.GetDirectories(harness.FeedsPath), Path.GetFileName));
				Assert.Equal("Alpha.feed=http://a.example/rss,Zeta.feed=http://z.example/rss", ExportedFeeds(harness));
				Assert.Equal("2", Label(form, "lblExport"));
				Assert.Empty(harness.Captions);
			}
		}
	}
}
