// Stands in for the Windows RSS Platform (msfeeds, Windows only): a folder tree kept under
// <LocalApplicationData>/Microsoft/Feeds, where a folder is a directory and a feed is a file
// <name>.feed holding its URL on the first line and its home page on an optional second line.
namespace Microsoft.Feeds.Interop
{
	/// <summary>
	/// The real enumeration names its download error codes, but this stub declares none, so only
	/// the zero value can be expressed.
	/// </summary>
	public enum FEEDS_DOWNLOAD_ERROR
	{
	}

	public delegate void IFeedEvents_ErrorEventHandler();
	public delegate void IFeedEvents_FeedDeletedEventHandler(string path);
	public delegate void IFeedEvents_FeedRenamedEventHandler(string path, string oldPath);
	public delegate void IFeedEvents_FeedUrlChangedEventHandler(string path);
	public delegate void IFeedEvents_FeedMovedEventHandler(string path, string oldPath);
	public delegate void IFeedEvents_FeedDownloadingEventHandler(string path);
	public delegate void IFeedEvents_FeedDownloadCompletedEventHandler(string path, FEEDS_DOWNLOAD_ERROR error);
	public delegate void IFeedEvents_FeedItemCountChangedEventHandler(string path, int itemCountType);

	public delegate void IFeedFolderEvents_ErrorEventHandler();
	public delegate void IFeedFolderEvents_FolderAddedEventHandler(string path);
	public delegate void IFeedFolderEvents_FolderDeletedEventHandler(string path);
	public delegate void IFeedFolderEvents_FolderRenamedEventHandler(string path, string oldPath);
	public delegate void IFeedFolderEvents_FolderMovedFromEventHandler(string path, string oldPath);
	public delegate void IFeedFolderEvents_FolderMovedToEventHandler(string path, string oldPath);
	public delegate void IFeedFolderEvents_FolderItemCountChangedEventHandler(string path, int itemCountType);
	public delegate void IFeedFolderEvents_FeedAddedEventHandler(string path);
	public delegate void IFeedFolderEvents_FeedDeletedEventHandler(string path);
	public delegate void IFeedFolderEvents_FeedRenamedEventHandler(string path, string oldPath);
	public delegate void IFeedFolderEvents_FeedUrlChangedEventHandler(string path);
	public delegate void IFeedFolderEvents_FeedMovedFromEventHandler(string path, string oldPath);
	public delegate void IFeedFolderEvents_FeedMovedToEventHandler(string path, string oldPath);
	public delegate void IFeedFolderEvents_FeedDownloadingEventHandler(string path);
	public delegate void IFeedFolderEvents_FeedDownloadCompletedEventHandler(string path, FEEDS_DOWNLOAD_ERROR error);
	public delegate void IFeedFolderEvents_FeedItemCountChangedEventHandler(string path, int itemCountType);

	/// <summary>
	/// The real event interfaces declare the feed and folder notifications, but these stubs are
	/// empty, so nothing here ever raises the handler delegates above.
	/// </summary>
	public interface IFeedEvents
	{
	}

	public interface IFeedEvents_Event
	{
	}

	public interface IFeedFolderEvents
	{
	}

	public interface IFeedsEnum : System.Collections.IEnumerable
	{
	}

	public interface IFeed
	{
		string Title { get; }
		string Url { get; }
		string Link { get; }
	}

	public interface IFeedFolder
	{
		string Name { get; }
		object Feeds { get; }
		object Subfolders { get; }
		object CreateSubfolder(string name);
		object CreateFeed(string name, string url);
	}

	public interface FeedsManager
	{
		object RootFolder { get; }
	}

	public class FeedsManagerClass : FeedsManager
	{
		public object RootFolder
		{
			get
			{
				string path = System.IO.Path.Combine(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "Microsoft"), "Feeds");
				System.IO.Directory.CreateDirectory(path);
				return new FeedFolder(path);
			}
		}
	}

	internal class FeedsEnum : System.Collections.ArrayList, IFeedsEnum
	{
	}

	internal class Feed : IFeed
	{
		private string path;

		public Feed(string path)
		{
			this.path = path;
		}

		public string Title
		{
			// The title here is the file name without its .feed extension, while the real platform
			// takes a feed's title from its downloaded content.
			get { return System.IO.Path.GetFileNameWithoutExtension(this.path); }
		}

		public string Url
		{
			get { return this.ReadLine(0); }
		}

		public string Link
		{
			get { return this.ReadLine(1); }
		}

		private string ReadLine(int index)
		{
			string[] lines = System.IO.File.ReadAllLines(this.path);
			return index < lines.Length ? lines[index].Trim() : "";
		}
	}

	internal class FeedFolder : IFeedFolder
	{
		private string path;

		public FeedFolder(string path)
		{
			this.path = path;
		}

		public string Name
		{
			get { return System.IO.Path.GetFileName(this.path); }
		}

		public object Feeds
		{
			get
			{
				FeedsEnum feeds = new FeedsEnum();
				string[] files = System.IO.Directory.GetFiles(this.path, "*.feed");
				System.Array.Sort(files);
				foreach (string file in files)
				{
					feeds.Add(new Feed(file));
				}
				return feeds;
			}
		}

		public object Subfolders
		{
			get
			{
				FeedsEnum folders = new FeedsEnum();
				string[] directories = System.IO.Directory.GetDirectories(this.path);
				System.Array.Sort(directories);
				foreach (string directory in directories)
				{
					folders.Add(new FeedFolder(directory));
				}
				return folders;
			}
		}

		public object CreateSubfolder(string name)
		{
			string folder = System.IO.Path.Combine(this.path, name);
			if (System.IO.Directory.Exists(folder))
			{
				throw new System.Runtime.InteropServices.COMException("A folder named " + name + " already exists.");
			}
			System.IO.Directory.CreateDirectory(folder);
			return new FeedFolder(folder);
		}

		public object CreateFeed(string name, string url)
		{
			string file = System.IO.Path.Combine(this.path, name + ".feed");
			if (System.IO.File.Exists(file))
			{
				throw new System.Runtime.InteropServices.COMException("A feed named " + name + " already exists.");
			}
			System.IO.File.WriteAllText(file, url + System.Environment.NewLine);
			return new Feed(file);
		}
	}
}
