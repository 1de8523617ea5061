namespace ImpExp
{
	/// <summary>
	/// The NewsSeeker tables that the import and export forms read and write: categories and bookmarks,
	/// and bookmarksmain, a second bookmarks table for the feed that is being imported.
	/// </summary>
	[System.ComponentModel.DesignerCategory("code")]
	public class dsDataSetImp : dsDataSetNew
	{
		/// <summary>
		/// Second table with the bookmarks schema. It is renamed before Tables.Add, since a DataSet
		/// will not hold two tables with the same name and namespace.
		/// </summary>
		private dsDataSetNew.bookmarksDataTable tablebookmarksmain;

		public dsDataSetImp()
		{
			this.tablebookmarksmain = new dsDataSetNew.bookmarksDataTable();
			this.tablebookmarksmain.TableName = "bookmarksmain";
			this.Tables.Add(this.tablebookmarksmain);
		}

		public dsDataSetNew.bookmarksDataTable bookmarksmain
		{
			get { return this.tablebookmarksmain; }
		}
	}
}
