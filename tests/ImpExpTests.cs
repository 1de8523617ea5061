/*
 * Checks ImpExp.frmImpExp, which imports feeds from an RSS, OPML or CSV file (format index 0, 1 or
 * 2) and exports bookmarks to a file of the same three kinds. Import fills listFeedsImp through
 * runRead, then startImport writes the bookmarks; export fills listFeedsExp through startDbRead,
 * then the export button writes a feedexport file into the chosen folder. Private members are
 * reached through Harness, and the captions it records show which message boxes the form raised
 * and in what order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace NewsSeeker.Tests
{
	public class ImpExpTests
	{
		private const string Rss = "<?xml version=\"1.0\"?><rss version=\"2.0\"><channel><title>Feeds</title>"
			+ "<item><title>Alpha</title><link>http://a.example/rss</link><category>Tech</category></item>"
			+ "<item><title>Beta</title><link>http://b.example/rss</link></item>"
			+ "</channel></rss>";

		private const string Bookmarks = "SELECT b.title, b.url, b.urlhome, c.title FROM bookmarks b LEFT JOIN categories c ON b.categoryid = c.id ORDER BY b.id";

		private static string Write(Harness harness, string name, string text)
		{
			// Under Root, so the harness deletes it.
			string path = Path.Combine(harness.Root, name);
			File.WriteAllText(path, text);
			return path;
		}

		private static ImpExp.frmImpExp ReadFile(Harness harness, int format, string path)
		{
			ImpExp.frmImpExp form = harness.Show<ImpExp.frmImpExp>();
			// Changing the format runs inside Run because choosing CSV shows a CSV Header
			// Information box that has to be closed.
			harness.Run(delegate { Harness.Get<ComboBox>(form, "comboTypeImp").SelectedIndex = format; });
			Harness.Get<TextBox>(form, "txtFileImp").Text = path;
			// Called directly, so the list is filled when it returns.
			harness.Call(form, "runRead");
			return form;
		}

		private static void ReadAgain(Harness harness, ImpExp.frmImpExp form)
		{
			// Goes through the Run button handler, which starts thread2; the loop keeps pumping
			// messages until that thread ends.
			harness.Call(form, "btnImpRun_Click", null, EventArgs.Empty);
			while (Harness.Get<System.Threading.Thread>(form, "thread2").IsAlive)
			{
				Application.DoEvents();
			}
		}

		private static string Label(Form form, string name)
		{
			return Harness.Get<Label>(form, name).Text;
		}

		private static ImpExp.frmImpExp ReadFeeds(Harness harness)
		{
			// Categories 1 News and 2 Tech; bookmarks are inserted Zeta, Alpha, Beta and expected
			// back ordered by category title, then title. Beta's ampersand and quotes exercise
			// escaping in each export format.
			harness.Execute("INSERT INTO categories (id, title, parentid, collapse) VALUES (1, 'News', 'CatRoot', 0), (2, 'Tech', 'CatRoot', 0)");
			harness.Execute("INSERT INTO bookmarks (title, url, urlhome, categoryid, syncinclude) VALUES "
				+ "('Zeta', 'http://z.example/rss', 'http://z.example/', 1, 0), ('Alpha', 'http://a.example/rss', 'http://a.example/', 2, 0), "
				+ "('Beta & \"Co\"', 'http://b.example/rss', 'http://b.example/', 1, 0)");
			ImpExp.frmImpExp form = harness.Show<ImpExp.frmImpExp>();
			harness.Call(form, "startDbRead");
			return form;
		}

		private static string Export(Harness harness, ImpExp.frmImpExp form, int format, string extension)
		{
			string folder = Path.Combine(harness.Root, "export");
			Directory.CreateDirectory(folder);
			Harness.Get<ComboBox>(form, "comboExp").SelectedIndex = format;
			Harness.Get<TextBox>(form, "txtFileExp").Text = folder;
			harness.Call(form, "btnExport_Click", null, EventArgs.Empty);
			// The expected name is feedexport, the current UTC day, month and four-digit year
			// without separators, then the extension.
			return Path.Combine(folder, "feedexport" + DateTime.UtcNow.ToString("ddMMyyyy", new CultureInfo("en-GB")) + extension);
		}

		[Fact]
		public void ImportRssAddsEachFeedUnderImportedFeeds()
		{
			using (Harness harness = new Harness())
			{
				ImpExp.frmImpExp form = ReadFile(harness, 0, Write(harness, "feeds.rss", Rss));
				Assert.Equal(new[] { "Alpha|http://a.example/rss||Tech", "Beta|http://b.example/rss||" }, Harness.Rows(Harness.Get<ListView>(form, "listFeedsImp")));
				Assert.Equal("2", Label(form, "lblImpFeeds"));

				harness.Call(form, "startImport");
				// The file's Tech category is not used because no Tech category exists, so both
				// feeds land in Imported Feeds.
				Assert.Equal(new[] { "Alpha|http://a.example/rss||Imported Feeds", "Beta|http://b.example/rss||Imported Feeds" }, harness.Query(Bookmarks));
				Assert.Equal("2", Label(form, "lblImport"));
				// A clean import shows exactly one box, Import complete.
				Assert.Equal(new[] { "Import complete" }, harness.Captions);
			}
		}

		[Fact]
		public void ImportOpmlGivesEachFeedItsCategoryOutline()
		{
			using (Harness harness = new Harness())
			{
				string opml = "<?xml version=\"1.0\"?><opml version=\"1.1\"><head><title>Feeds</title></head><body>"
					+ "<outline text=\"News\"><outline title=\"Alpha\" text=\"Alpha\" type=\"rss\" xmlUrl=\"http://a.example/rss\" htmlUrl=\"http://a.example/\" /></outline>"
					+ "<outline text=\"Tech\"><outline title=\"Beta\" text=\"Beta\" type=\"atom\" xmlUrl=\"http://b.example/atom\" htmlUrl=\"http://b.example/\" /></outline>"
					+ "</body></opml>";
				ImpExp.frmImpExp form = ReadFile(harness, 1, Write(harness, "feeds.opml", opml));
				// Each feed's parent outline text becomes its category, xmlUrl its URL and htmlUrl
				// its home page; an atom type is listed like rss.
				Assert.Equal(new[] { "Alpha|http://a.example/rss|http://a.example/|News", "Beta|http://b.example/atom|http://b.example/|Tech" }, Harness.Rows(Harness.Get<ListView>(form, "listFeedsImp")));

				harness.Call(form, "startImport");
				Assert.Equal(new[] { "Alpha|http://a.example/rss|http://a.example/|Imported Feeds", "Beta|http://b.example/atom|http://b.example/|Imported Feeds" }, harness.Query(Bookmarks));
			}
		}

		[Fact]
		public void ImportCsvShowsTheHeaderFormatAndReadsQuotedFields()
		{
			using (Harness harness = new Harness())
			{
				// The first data field holds a comma and doubled quotes inside quotes, and must
				// read back as Alpha, "the first".
				string csv = "\"Title\",\"Feed Location\",\"Home Page\",\"Category\"\n\"Alpha, \"\"the first\"\"\",\"http://a.example/rss\",\"http://a.example/\",\"News\"\n";
				ImpExp.frmImpExp form = ReadFile(harness, 2, Write(harness, "feeds.csv", csv));
				Assert.Equal(new[] { "CSV Header Information" }, harness.Captions);
				Assert.Equal(new[] { "Alpha, \"the first\"|http://a.example/rss|http://a.example/|News" }, Harness.Rows(Harness.Get<ListView>(form, "listFeedsImp")));

				harness.Call(form, "startImport");
				Assert.Equal(new[] { "Alpha, \"the first\"|http://a.example/rss|http://a.example/|Imported Feeds" }, harness.Query(Bookmarks));
			}
		}

		[Fact]
		public void ImportCountsAKnownUrlAsDuplicateAndMakesImportedFeedsOnce()
		{
			using (Harness harness = new Harness())
			{
				// Known already holds Alpha's URL, so the first import adds only Beta and counts
				// one duplicate.
				harness.Execute("INSERT INTO bookmarks (title, url, syncinclude) VALUES ('Known', 'http://a.example/rss', 0)");
				string path = Write(harness, "feeds.rss", Rss);
				ImpExp.frmImpExp form = ReadFile(harness, 0, path);
				harness.Call(form, "startImport");
				Assert.Equal("1", Label(form, "lblImport"));
				Assert.Equal("1", Label(form, "lblDup"));

				// On a second read and import both URLs are present: nothing is added, two
				// duplicates are counted, and Imported Feeds still exists once.
				ReadAgain(harness, form);
				harness.Call(form, "startImport");
				Assert.Equal("0", Label(form, "lblImport"));
				Assert.Equal("2", Label(form, "lblDup"));
				Assert.Equal(new[] { "Known|http://a.example/rss||", "Beta|http://b.example/rss||Imported Feeds" }, harness.Query(Bookmarks));
				Assert.Equal(new[] { "1" }, harness.Query("SELECT COUNT(*) FROM categories WHERE title = 'Imported Feeds'"));
			}
		}

		[Fact]
		public void PreserveCategoriesUsesAMatchingCategoryOnlyWhenChecked()
		{
			using (Harness harness = new Harness())
			{
				// Tech exists before import and checkCategories starts checked, so Alpha goes to
				// Tech; Gamma's Other has no match and goes to Imported Feeds.
				harness.Execute("INSERT INTO categories (title, parentid, collapse) VALUES ('Tech', 'CatRoot', 0)");
				string rss = "<?xml version=\"1.0\"?><rss version=\"2.0\"><channel><title>Feeds</title>"
					+ "<item><title>Alpha</title><link>http://a.example/rss</link><category>Tech</category></item>"
					+ "<item><title>Gamma</title><link>http://g.example/rss</link><category>Other</category></item>"
					+ "</channel></rss>";
				ImpExp.frmImpExp form = ReadFile(harness, 0, Write(harness, "feeds.rss", rss));
				harness.Call(form, "startImport");
				Assert.Equal(new[] { "Alpha|http://a.example/rss||Tech", "Gamma|http://g.example/rss||Imported Feeds" }, harness.Query(Bookmarks));

				// Bookmarks are cleared so the second import is not counted as duplicates.
				harness.Execute("DELETE FROM bookmarks");
				Harness.Get<CheckBox>(form, "checkCategories").Checked = false;
				ReadAgain(harness, form);
				harness.Call(form, "startImport");
				Assert.Equal(new[] { "Alpha|http://a.example/rss||Imported Feeds", "Gamma|http://g.example/rss||Imported Feeds" }, harness.Query(Bookmarks));
			}
		}

		[Fact]
		public void AnRssFileThatCannotBeParsedShowsTheErrorAndListsNothing()
		{
			using (Harness harness = new Harness())
			{
				// An unclosed document cannot be parsed: the form shows RSS feed error, lists
				// nothing and leaves Import disabled.
				ImpExp.frmImpExp form = ReadFile(harness, 0, Write(harness, "feeds.rss", "<rss><channel><item>"));
				Assert.Equal(new[] { "RSS feed error" }, harness.Captions);
				Assert.Empty(Harness.Get<ListView>(form, "listFeedsImp").Items);
				Assert.False(Harness.Get<Button>(form, "btnImport").Enabled);
			}
		}

		[Fact]
		public void ACsvFileThatCannotBeOpenedShowsTheErrorAndListsNothing()
		{
			using (Harness harness = new Harness())
			{
				// The CSV header box still shows when the format is chosen; the missing file then
				// brings CSV file error.
				ImpExp.frmImpExp form = ReadFile(harness, 2, Path.Combine(harness.Root, "missing.csv"));
				Assert.Equal(new[] { "CSV Header Information", "CSV file error" }, harness.Captions);
				Assert.Empty(Harness.Get<ListView>(form, "listFeedsImp").Items);
				Assert.False(Harness.Get<Button>(form, "btnImport").Enabled);
			}
		}

		[Fact]
		public void AFeedThatFailsToImportIsReportedAndTheImportStillCompletes()
		{
			using (Harness harness = new Harness())
			{
				string rss = "<?xml version=\"1.0\"?><rss version=\"2.0\"><channel><title>Feeds</title>"
					+ "<item><title>" + new string('L', 300) + "</title><link>http://l.example/rss</link></item>"
					+ "<item><title>Beta</title><link>http://b.example/rss</link></item>"
					+ "</channel></rss>";
				ImpExp.frmImpExp form = ReadFile(harness, 0, Write(harness, "feeds.rss", rss));
				harness.Call(form, "startImport");
				Assert.Equal(new[] { "Error", "Import complete" }, harness.Captions);
				Assert.Equal(new[] { "Beta|http://b.example/rss||Imported Feeds" }, harness.Query(Bookmarks));
			}
		}

		[Fact]
		public void AnOpmlFileWithoutABodyOrThatCannotBeParsedShowsTheErrorAndListsNothing()
		{
			using (Harness harness = new Harness())
			{
				// The RSS text has no OPML body and the second file stops mid-tag; each gives one
				// OPML file error.
				ImpExp.frmImpExp form = ReadFile(harness, 1, Write(harness, "feeds.opml", Rss));
				Harness.Get<TextBox>(form, "txtFileImp").Text = Write(harness, "broken.opml", "<opml><body><outline");
				harness.Call(form, "runRead");
				Assert.Equal(new[] { "OPML file error", "OPML file error" }, harness.Captions);
				Assert.Empty(Harness.Get<ListView>(form, "listFeedsImp").Items);
				Assert.False(Harness.Get<Button>(form, "btnImport").Enabled);
			}
		}

		[Fact]
		public void ReadFeedsListsEveryBookmarkWithItsCategoryAndHomePage()
		{
			using (Harness harness = new Harness())
			{
				ImpExp.frmImpExp form = ReadFeeds(harness);
				// Export list columns are title, URL, category and home page, in that order.
				Assert.Equal(new[] { "Beta & \"Co\"|http://b.example/rss|News|http://b.example/", "Zeta|http://z.example/rss|News|http://z.example/", "Alpha|http://a.example/rss|Tech|http://a.example/" }, Harness.Rows(Harness.Get<ListView>(form, "listFeedsExp")));
				Assert.Equal("3", Label(form, "lblFeedsExp"));
				Assert.True(Harness.Get<Button>(form, "btnExport").Enabled);
			}
		}

		[Fact]
		public void ExportRssWritesEveryListedFeed()
		{
			using (Harness harness = new Harness())
			{
				ImpExp.frmImpExp form = ReadFeeds(harness);
				string path = Export(harness, form, 0, ".rss");
				Assert.Equal(new[] { "Export Complete" }, harness.Captions);
				XmlDocument doc = new XmlDocument();
				// Loading the file unescapes the XML, so Beta's ampersand and quotes compare as
				// plain text.
				doc.Load(path);
				List<string> items = new List<string>();
				foreach (XmlNode item in doc.SelectNodes("/rss/channel/item"))
				{
					items.Add(item["title"].InnerText + "|" + item["link"].InnerText + "|" + item["category"].InnerText);
				}
				Assert.Equal(new[] { "Beta & \"Co\"|http://b.example/rss|News", "Zeta|http://z.example/rss|News", "Alpha|http://a.example/rss|Tech" }, items);
				Assert.Equal("3", Label(form, "lblExport"));
			}
		}

		[Fact]
		public void ExportOpmlWritesOneOutlinePerCategory()
		{
			using (Harness harness = new Harness())
			{
				// Loose has no category, so it is expected first, under a top-level outline with
				// empty text, with an empty htmlUrl.
				harness.Execute("INSERT INTO bookmarks (title, url, syncinclude) VALUES ('Loose', 'http://l.example/rss', 0)");
				ImpExp.frmImpExp form = ReadFeeds(harness);
				XmlDocument doc = new XmlDocument();
				doc.Load(Export(harness, form, 1, ".opml"));
				List<string> outlines = new List<string>();
				foreach (XmlElement category in doc.SelectNodes("/opml/body/outline"))
				{
					foreach (XmlElement feed in category.SelectNodes("outline"))
					{
						// GetAttribute gives an empty string for a missing attribute.
						outlines.Add(category.GetAttribute("text") + ">" + feed.GetAttribute("title") + "|" + feed.GetAttribute("xmlUrl") + "|" + feed.GetAttribute("htmlUrl"));
					}
				}
				Assert.Equal(new[] { ">Loose|http://l.example/rss|", "News>Beta & \"Co\"|http://b.example/rss|http://b.example/", "News>Zeta|http://z.example/rss|http://z.example/", "Tech>Alpha|http://a.example/rss|http://a.example/" }, outlines);
				// Three top-level outlines: the empty one, News and Tech.
				Assert.Equal(3, doc.SelectNodes("/opml/body/outline").Count);
			}
		}

		[Fact]
		public void ExportCsvWritesTheHeaderAndARowPerFeed()
		{
			using (Harness harness = new Harness())
			{
				ImpExp.frmImpExp form = ReadFeeds(harness);
				string[] lines = File.ReadAllLines(Export(harness, form, 2, ".csv"));
				// Every field is quoted and quotes inside a field are doubled, as in Beta &
				// ""Co"".
				Assert.Equal(new[] {
					"\"Title\",\"Feed Location\",\"Home Page\",\"Category\"",
					"\"Beta & \"\"Co\"\"\",\"http://b.example/rss\",\"http://b.example/\",\"News\"",
					"\"Zeta\",\"http://z.example/rss\",\"http://z.example/\",\"News\"",
					"\"Alpha\",\"http://a.example/rss\",\"http://a.example/\",\"Tech\"" }, lines);
			}
		}

		[Fact]
		public void ExportRefusesAFileThatAlreadyExists()
		{
			using (Harness harness = new Harness())
			{
				ImpExp.frmImpExp form = ReadFeeds(harness);
				string folder = Path.Combine(harness.Root, "export");
				Directory.CreateDirectory(folder);
				// A file with today's export name already exists; export must show Export Error
				// and leave its contents untouched.
				string path = Path.Combine(folder, "feedexport" + DateTime.UtcNow.ToString("ddMMyyyy", new CultureInfo("en-GB")) + ".rss");
				File.WriteAllText(path, "earlier export");
				Export(harness, form, 0, ".rss");
				Assert.Equal(new[] { "Export Error" }, harness.Captions);
				Assert.Equal("earlier export", File.ReadAllText(path));
			}
		}

		[Fact]
		public void ACsvExportReadsBackThroughImport()
		{
			using (Harness harness = new Harness())
			{
				ImpExp.frmImpExp form = ReadFeeds(harness);
				// Exports the three listed feeds as CSV, then chooses CSV again, inside Run
				// because of its header box, and reads that file back as an import.
				string path = Export(harness, form, 2, ".csv");
				harness.Run(delegate { Harness.Get<ComboBox>(form, "comboTypeImp").SelectedIndex = 2; });
				Harness.Get<TextBox>(form, "txtFileImp").Text = path;
				harness.Call(form, "runRead");
				List<string> exported = new List<string>();
				foreach (string row in Harness.Rows(Harness.Get<ListView>(form, "listFeedsExp")))
				{
					string[] columns = row.Split('|');
					exported.Add(columns[0] + "|" + columns[1] + "|" + columns[3] + "|" + columns[2]);
				}
				// Equal lists show the CSV writer and reader agree, Beta's quotes included, and
				// that import keeps the export order.
				Assert.Equal(exported, Harness.Rows(Harness.Get<ListView>(form, "listFeedsImp")));
			}
		}
	}
}
