// Stands in for the Infragistics WinForms controls (commercial, not served): each control is a thin
// subclass of its Windows Forms counterpart, with only the members that NewsSeeker's forms use.
namespace Infragistics.Win
{
	/// <summary>
	/// Only True is defined in this stub; the Infragistics enum also has Default and False.
	/// </summary>
	public enum DefaultableBoolean
	{
		True
	}

	public enum DropDownStyle
	{
		DropDown,
		DropDownList
	}

	public class Appearance
	{
		public object Image;
		public System.Drawing.Color BackColor;
	}

	public class ValueListItem
	{
		public Appearance Appearance;
		public object DataValue;
		public string DisplayText;

		public override string ToString()
		{
			return this.DisplayText;
		}
	}
}

namespace Infragistics.Win.Misc
{
	public class UltraButton : System.Windows.Forms.Button
	{
		public Infragistics.Win.DefaultableBoolean UseHotTracking;
	}

	public class UltraGroupBox : System.Windows.Forms.GroupBox, System.ComponentModel.ISupportInitialize
	{
		public Infragistics.Win.Appearance HeaderAppearance;

		public System.Drawing.Color BackColorInternal
		{
			get { return this.BackColor; }
			set { this.BackColor = value; }
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraTextEditor : System.Windows.Forms.TextBox, System.ComponentModel.ISupportInitialize
	{
		public bool AlwaysInEditMode;

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public class UltraCheckEditor : System.Windows.Forms.CheckBox
	{
	}

	public class UltraComboEditor : System.Windows.Forms.ComboBox, System.ComponentModel.ISupportInitialize
	{
		public event System.EventHandler ValueChanged;

		public new Infragistics.Win.DropDownStyle DropDownStyle
		{
			get { return base.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDownList ? Infragistics.Win.DropDownStyle.DropDownList : Infragistics.Win.DropDownStyle.DropDown; }
			set { base.DropDownStyle = value == Infragistics.Win.DropDownStyle.DropDownList ? System.Windows.Forms.ComboBoxStyle.DropDownList : System.Windows.Forms.ComboBoxStyle.DropDown; }
		}

		protected override void OnSelectedIndexChanged(System.EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (this.ValueChanged != null)
			{
				this.ValueChanged(this, e);
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}

namespace Infragistics.Win.UltraWinProgressBar
{
	public class PercentSetting
	{
		public decimal Percent;
	}

	public class UltraProgressBar : System.Windows.Forms.ProgressBar
	{
		public readonly System.Collections.Generic.List<PercentSetting> PercentSettings = new System.Collections.Generic.List<PercentSetting>();

		public event System.EventHandler ValueChanged;

		public new int Value
		{
			get { return base.Value; }
			set
			{
				if (base.Value != value)
				{
					base.Value = value;
					if (this.ValueChanged != null)
					{
						this.ValueChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}
	}
}

namespace Infragistics.Win.UltraWinTabControl
{
	public class UltraTabPageControl : System.Windows.Forms.TabPage
	{
	}

	public class UltraTabSharedControlsPage : UltraTabPageControl
	{
	}

	public class UltraTab
	{
		public string Key;
		public string Text;
		public UltraTabPageControl TabPage;
	}

	public class UltraTabsCollection : System.Collections.Generic.List<UltraTab>
	{
		public new void AddRange(System.Collections.Generic.IEnumerable<UltraTab> tabs)
		{
			foreach (UltraTab tab in tabs)
			{
				tab.TabPage.Text = tab.Text;
				this.Add(tab);
			}
		}
	}

	public class UltraTabControl : System.Windows.Forms.TabControl, System.ComponentModel.ISupportInitialize
	{
		public readonly UltraTabsCollection Tabs = new UltraTabsCollection();
		public new Infragistics.Win.Appearance Appearance;
		private UltraTabSharedControlsPage sharedControlsPage;

		public UltraTabSharedControlsPage SharedControlsPage
		{
			get { return this.sharedControlsPage; }
			set
			{
				this.sharedControlsPage = value;
				this.TabPages.Remove(value);
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
