// Stands in for the Dominion RSS and CSV readers (not served): Dominion.RSS reads the items of an
// RSS 2.0 file, Dominion.CSV.IO.Csv reads comma-separated records; only the members NewsSeeker calls.
namespace Dominion.RSS
{
	public class RssItem
	{
		public string Title;
		public string Link;
		public string Category;
	}

	public class RssFeed
	{
		public readonly System.Collections.Generic.List<RssItem> Items = new System.Collections.Generic.List<RssItem>();
		public string ErrorMessage;
	}

	public class RssReader
	{
		public static RssFeed GetFileFeed(string path)
		{
			RssFeed feed = new RssFeed();
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			doc.XmlResolver = null;
			try
			{
				doc.Load(path);
			}
			catch (System.Exception err)
			{
				feed.ErrorMessage = err.Message;
				return feed;
			}
			System.Xml.XmlNode channel = doc.SelectSingleNode("/rss/channel");
			if (channel == null)
			{
				feed.ErrorMessage = "The file is not an RSS 2.0 feed: it has no rss/channel element.";
				return feed;
			}
			foreach (System.Xml.XmlNode node in channel.SelectNodes("item"))
			{
				RssItem item = new RssItem();
				item.Title = RssReader.GetText(node, "title", "");
				item.Link = RssReader.GetText(node, "link", "");
				item.Category = RssReader.GetText(node, "category", null);
				feed.Items.Add(item);
			}
			return feed;
		}

		private static string GetText(System.Xml.XmlNode item, string name, string missing)
		{
			System.Xml.XmlNode node = item.SelectSingleNode(name);
			return node == null ? missing : node.InnerText.Trim();
		}
	}
}

namespace Dominion.CSV.IO.Csv
{
	public class CsvReader : System.IDisposable
	{
		private System.IO.TextReader reader;
		private int fieldCount;
		private string[] headers = new string[0];
		private string[] pending;
		private string[] fields;

		public CsvReader(System.IO.TextReader reader, bool hasHeaders)
		{
			this.reader = reader;
			this.pending = this.ReadFields();
			this.fieldCount = this.pending == null ? 0 : this.pending.Length;
			if (hasHeaders && this.pending != null)
			{
				this.headers = this.pending;
				this.pending = null;
			}
		}

		public int FieldCount
		{
			get { return this.fieldCount; }
		}

		public string this[int field]
		{
			get { return field < this.fields.Length ? this.fields[field] : ""; }
		}

		public string[] GetFieldHeaders()
		{
			return this.headers;
		}

		public bool ReadNextRecord()
		{
			this.fields = this.pending != null ? this.pending : this.ReadFields();
			this.pending = null;
			return this.fields != null;
		}

		private string[] ReadFields()
		{
			string line = this.reader.ReadLine();
			while (line != null && line.Trim().Length == 0)
			{
				line = this.reader.ReadLine();
			}
			if (line == null)
			{
				return null;
			}
			System.Collections.Generic.List<string> values = new System.Collections.Generic.List<string>();
			System.Text.StringBuilder value = new System.Text.StringBuilder();
			bool quoted = false;
			for (int i = 0; i < line.Length; i++)
			{
				char c = line[i];
				if (quoted && c == '"' && i + 1 < line.Length && line[i + 1] == '"')
				{
					value.Append('"');
					i++;
				}
				else if (c == '"')
				{
					quoted = !quoted;
				}
				else if (c == ',' && !quoted)
				{
					values.Add(value.ToString().Trim());
					value.Length = 0;
				}
				else
				{
					value.Append(c);
				}
			}
			values.Add(value.ToString().Trim());
			return values.ToArray();
		}

		public void Dispose()
		{
			this.reader.Dispose();
		}
	}
}
