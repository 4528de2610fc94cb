// Stand-in for the host editor's driver SDK: the base of every setting screen a driver hands the
// host, with the exchange of controls and settings (DDX_*), the lookups and the summary.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	public interface IDriverControl
	{
		UInt32 UpdateData(bool bSave);
	}

	public class DriverControl : UserControl, IDriverControl
	{
		protected DriverAPI m_api;
		// Setting key to caption, for the summary.
		protected OrderedDictionary m_TitleTbl = new OrderedDictionary();
		private string m_Group;
		// Each exchanged control with the value it had before the first exchange.
		private readonly Dictionary<Control, object> m_Defaults = new Dictionary<Control, object>();

		// Raised by PerformClosed: the host closes the screen.
		public event EventHandler Closed;

		public DriverAPI DriverAPIs
		{
			get { return m_api; }
			set { m_api = value; }
		}

		public virtual string Group
		{
			get { return m_Group; }
			set { m_Group = value; }
		}

		public virtual UInt32 UpdateData(bool bSave)
		{
			return DoDataExchange(bSave);
		}

		public virtual UInt32 DoDataExchange(bool bSave)
		{
			return 0;
		}

		public Control ControlGet(string name)
		{
			Control[] found = Controls.Find(name, true);
			return found.Length > 0 ? found[0] : null;
		}

		public void ControlShow(string name, bool bShow)
		{
			ControlGet(name).Visible = bShow;
		}

		public void ControlEnable(string name, bool bEnable)
		{
			ControlGet(name).Enabled = bEnable;
		}

		// The text between word and bit in this driver's bit addresses.
		public void SetSeparator(string separator)
		{
			m_api.m_Separator = separator;
		}

		public void DDX_Radio(bool bSave, string name, string key, string value)
		{
			RadioButton radio = (RadioButton)ControlGet(name);
			Remember(radio, radio.Checked);
			if (bSave)
			{
				if (radio.Checked)
					m_api[key] = value;
			}
			else if (m_api[key] != null)
				radio.Checked = value == m_api[key].ToString();
		}

		public void DDX_Combo(bool bSave, string name, string key, string[] codes)
		{
			DDX_Combo(bSave, (ComboBox)ControlGet(name), key, codes);
		}

		// The combo's index pairs with the code at the same index.
		public void DDX_Combo(bool bSave, ComboBox combo, string key, string[] codes)
		{
			Remember(combo, combo.SelectedIndex);
			if (bSave)
			{
				if (combo.SelectedIndex >= 0 && combo.SelectedIndex < codes.Length)
					m_api[key] = codes[combo.SelectedIndex];
			}
			else if (m_api[key] != null)
			{
				int index = Array.IndexOf(codes, m_api[key].ToString());
				if (index >= 0 && index < combo.Items.Count)
					combo.SelectedIndex = index;
			}
		}

		public void DDX_Text(bool bSave, Control control, string key)
		{
			NumericUpDown number = control as NumericUpDown;
			Remember(control, number != null ? (object)number.Value : control.Text);
			if (bSave)
			{
				// A number box saves the number its text gives, within its range.
				if (number != null)
				{
					SetNumber(number, number.Text);
					m_api[key] = number.Value.ToString();
				}
				else
					m_api[key] = control.Text;
			}
			else if (m_api[key] != null)
			{
				if (number != null)
					SetNumber(number, m_api[key].ToString());
				else
					control.Text = m_api[key].ToString();
			}
		}

		private static void SetNumber(NumericUpDown number, string text)
		{
			decimal value;
			if (Decimal.TryParse(text, out value))
				number.Value = Math.Min(Math.Max(value, number.Minimum), number.Maximum);
		}

		// Puts every exchanged control back to the value it had when the screen was built; a combo
		// that had no selection then goes to its first item.
		public void SetDefaultValue(bool bRefresh)
		{
			foreach (KeyValuePair<Control, object> entry in m_Defaults)
			{
				if (entry.Key is RadioButton)
					((RadioButton)entry.Key).Checked = (bool)entry.Value;
				else if (entry.Key is ComboBox)
				{
					ComboBox combo = (ComboBox)entry.Key;
					combo.SelectedIndex = (int)entry.Value >= 0 ? (int)entry.Value : Math.Min(0, combo.Items.Count - 1);
				}
				else if (entry.Key is NumericUpDown)
					((NumericUpDown)entry.Key).Value = (decimal)entry.Value;
				else
					entry.Key.Text = (string)entry.Value;
			}
			if (bRefresh)
				Refresh();
		}

		// Each titled setting with its caption and stored value, one a line.
		public string GetSummary()
		{
			StringBuilder summary = new StringBuilder();
			foreach (System.Collections.DictionaryEntry title in m_TitleTbl)
				summary.AppendLine(title.Value + ": " + m_api[(string)title.Key]);
			return summary.ToString();
		}

		public void PerformClosed(object sender, EventArgs e)
		{
			if (Closed != null)
				Closed(sender, e);
		}

		private void Remember(Control control, object value)
		{
			if (!m_Defaults.ContainsKey(control))
				m_Defaults[control] = value;
		}
	}
}
