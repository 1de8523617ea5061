/*
 * Gives each test its own world, and the assembly attribute below makes tests run one at a time
 * because every harness sets process-wide environment variables. The constructor makes a
 * GUID-named root, points the config and data homes into it, and builds the database from
 * newsseeker.sql at the path derived from Application.UserAppDataPath. Tests show forms through
 * Show, reach private fields and methods by reflection, and run actions through Run, whose timer
 * closes every other form and records its caption. Dispose disposes the shown forms, drops pooled
 * SQLite connections and deletes the root.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace NewsSeeker.Tests
{
	/// <summary>
	/// A temporary home for one test: its own configuration and data folders, a NewsSeeker database made
	/// from the schema where the forms look for it, and the message boxes a job shows, closed and recorded.
	/// </summary>
	public class Harness : IDisposable
	{
		/// <summary>
		/// A fresh GUID-named folder per harness, so tests never share files; Dispose deletes it
		/// with everything under it.
		/// </summary>
		public readonly string Root;
		public readonly string DatabasePath;
		public readonly string FeedsPath;
		/// <summary>
		/// Captions of the forms Run closed, in the order its timer found them.
		/// </summary>
		public readonly List<string> Captions = new List<string>();
		/// <summary>
		/// Forms shown through Show; Run's timer leaves these open and Dispose disposes them.
		/// </summary>
		private readonly List<Form> forms = new List<Form>();

		public Harness()
		{
			this.Root = Path.Combine(Path.GetTempPath(), "newsseeker-tests-" + Guid.NewGuid().ToString("N"));
			// Set before Application.UserAppDataPath is read below, from which the database path
			// is derived.
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(this.Root, "config"));
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(this.Root, "data"));
			// UserAppDataPath ends in company, product and version folders, so two parents up is
			// the company folder; the database sits in a NewsSeeker folder under it.
			string company = Directory.GetParent(Directory.GetParent(Application.UserAppDataPath).FullName).FullName;
			this.DatabasePath = Path.Combine(Path.Combine(company, "NewsSeeker"), "newsseeker.s3db");
			this.FeedsPath = Path.Combine(Path.Combine(Path.Combine(this.Root, "data"), "Microsoft"), "Feeds");
			Directory.CreateDirectory(Path.GetDirectoryName(this.DatabasePath));
			// The schema file must sit next to the test assembly; its whole text is run as one
			// command.
			string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "newsseeker.sql"));
			this.Execute(schema);
		}

		public T Show<T>() where T : Form, new()
		{
			T form = new T();
			this.forms.Add(form);
			form.Show();
			// Processes pending window messages once so the form is shown before the test reads
			// it.
			Application.DoEvents();
			return form;
		}

		public static T Get<T>(object target, string field)
		{
			// Finds public and non-public instance fields; a missing name makes GetField return
			// null and the cast call throw.
			return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
		}

		/// <summary>Runs a private handler or thread body of a form, as Run(Action) does.</summary>
		public void Call(object target, string method, params object[] args)
		{
			// Only non-public instance methods are looked up; an exception from the method reaches
			// the caller wrapped in TargetInvocationException.
			this.Run(delegate { target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args); });
		}

		/// <summary>Runs an action, closing each message box it shows and recording its caption.</summary>
		public void Run(Action action)
		{
			// A Windows Forms timer ticks on the UI thread whenever messages are pumped, including
			// inside a modal box that action shows, so the box can be closed while action waits in
			// it.
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				// The open forms are copied first because closing one changes
				// Application.OpenForms during the loop.
				foreach (Form open in new List<Form>(this.OpenForms()))
				{
					if (!this.forms.Contains(open))
					{
						this.Captions.Add(open.Text);
						// Any form not shown through Show counts as a message box; setting
						// DialogResult closes it when modal.
						open.DialogResult = DialogResult.OK;
					}
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Stop();
				timer.Dispose();
			}
		}

		private IEnumerable<Form> OpenForms()
		{
			foreach (Form open in Application.OpenForms)
			{
				yield return open;
			}
		}

		/// <summary>Each row of a list, its columns joined by '|'.</summary>
		public static List<string> Rows(ListView list)
		{
			List<string> rows = new List<string>();
			foreach (ListViewItem item in list.Items)
			{
				string[] columns = new string[item.SubItems.Count];
				for (int i = 0; i < columns.Length; i++)
				{
					columns[i] = item.SubItems[i].Text;
				}
				rows.Add(string.Join("|", columns));
			}
			return rows;
		}

		public void Execute(string sql, params object[] values)
		{
			using (SQLiteConnection connection = this.Open())
			using (SQLiteCommand command = new SQLiteCommand(sql, connection))
			{
				foreach (object value in values)
				{
					// Unnamed parameters, bound in order to the ? placeholders in sql.
					command.Parameters.Add(new SQLiteParameter { Value = value });
				}
				command.ExecuteNonQuery();
			}
		}

		/// <summary>Each row of a query, its columns joined by '|'.</summary>
		public List<string> Query(string sql)
		{
			List<string> rows = new List<string>();
			using (SQLiteConnection connection = this.Open())
			using (SQLiteCommand command = new SQLiteCommand(sql, connection))
			using (SQLiteDataReader reader = command.ExecuteReader())
			{
				while (reader.Read())
				{
					string[] columns = new string[reader.FieldCount];
					for (int i = 0; i < columns.Length; i++)
					{
						columns[i] = Convert.ToString(reader.GetValue(i));
					}
					rows.Add(string.Join("|", columns));
				}
			}
			return rows;
		}

		private SQLiteConnection Open()
		{
			SQLiteConnection connection = new SQLiteConnection("data source=\"" + this.DatabasePath + "\"");
			connection.Open();
			return connection;
		}

		public void Dispose()
		{
			foreach (Form form in this.forms)
			{
				form.Dispose();
			}
			// Drops pooled connections, which could otherwise keep the database file open while
			// its folder is deleted.
			SQLiteConnection.ClearAllPools();
			Directory.Delete(this.Root, true);
		}
	}
}
