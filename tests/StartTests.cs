/*
 * Checks that two feed import/export forms open with the expected list columns, default format
 * choices and two tabs. Each test shows a form through a Harness, fetches controls by passing
 * their names to Harness.Get, and compares column headers as one joined string.
 */
using System.Windows.Forms;
using Xunit;

namespace NewsSeeker.Tests
{
	public class StartTests
	{
		/// <summary>
		/// Joins column texts in display order with bare commas, so columns "Title" and "Feed URL"
		/// give "Title,Feed URL"; an empty list gives an empty string.
		/// </summary>
		private static string Headers(ListView list)
		{
			string[] headers = new string[list.Columns.Count];
			for (int i = 0; i < headers.Length; i++)
			{
				headers[i] = list.Columns[i].Text;
			}
			return string.Join(",", headers);
		}

		[Fact]
		public void ImpExpOpensWithItsListsAndTheFirstFormatChosen()
		{
			// The using block disposes the harness even when an assertion throws.
			using (Harness harness = new Harness())
			{
				ImpExp.frmImpExp form = harness.Show<ImpExp.frmImpExp>();
				Assert.Equal("Title,Feed URL,Home Page,Category", Headers(Harness.Get<ListView>(form, "listFeedsImp")));
				// The export list's column order differs from the import list's: Category comes
				// before Home Page.
				Assert.Equal("Title,Feed URL,Category,Home Page", Headers(Harness.Get<ListView>(form, "listFeedsExp")));
				Assert.Equal(0, Harness.Get<ComboBox>(form, "comboTypeImp").SelectedIndex);
				Assert.Equal(0, Harness.Get<ComboBox>(form, "comboExp").SelectedIndex);
				Assert.Equal(2, Harness.Get<TabControl>(form, "ultraTabControl1").TabPages.Count);
			}
		}

		[Fact]
		public void IE7BackupRestoreOpensWithItsLists()
		{
			using (Harness harness = new Harness())
			{
				VelveZa.frmImport form = harness.Show<VelveZa.frmImport>();
				Assert.Equal("Title,Feed URL", Headers(Harness.Get<ListView>(form, "listFeeds")));
				Assert.Equal("Title,Feed URL", Headers(Harness.Get<ListView>(form, "listFeedsExp")));
				Assert.Equal(2, Harness.Get<TabControl>(form, "ultraTabControl1").TabPages.Count);
			}
		}
	}
}
