using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.Tests
{
	// A driver's screen opened as the host opens it: the settings go into the driver's API,
	// NewGUI builds the screen, UpdateData(false) loads it, and it is shown in a window.
	sealed class Screen : IDisposable
	{
		public readonly DriverProperty Property;
		public readonly DriverAPI Api;
		public readonly DriverControl Control;
		public readonly uint Loaded;
		public bool Closed;
		private readonly Form m_Form = new Form();

		public Screen(DriverProperty property, string group, params string[] settings)
		{
			Property = property;
			Api = property.DriverAPIs(1);
			foreach (string setting in settings)
			{
				int at = setting.IndexOf('=');
				Api[setting.Substring(0, at)] = setting.Substring(at + 1);
			}
			Control = (DriverControl)property.NewGUI(1, group);
			Control.Closed += delegate { Closed = true; };
			Loaded = Control.UpdateData(false);
			m_Form.Controls.Add(Control);
			m_Form.Show();
			Application.DoEvents();
		}

		public string this[string key]
		{
			get { return (string)Api[key]; }
		}

		public T Get<T>(string name) where T : Control
		{
			return (T)Control.ControlGet(name);
		}

		public string Text(string name)
		{
			return Control.ControlGet(name).Text;
		}

		public void Click(params string[] buttons)
		{
			foreach (string name in buttons)
				Get<Button>(name).PerformClick();
		}

		public void Dispose()
		{
			m_Form.Dispose();
		}
	}

	// Handles the windows that open while it lives (a dialog or a message box): the next action
	// in order runs on each, then the window is closed if still open. Dispose rethrows what an
	// action threw.
	sealed class Windows : IDisposable
	{
		public readonly List<string> Titles = new List<string>();
		private readonly Queue<Action<Form>> m_Actions;
		private readonly List<Form> m_Seen = new List<Form>();
		private readonly Timer m_Timer = new Timer();
		private Exception m_Error;

		public Windows(params Action<Form>[] actions)
		{
			m_Actions = new Queue<Action<Form>>(actions);
			foreach (Form form in Application.OpenForms)
				m_Seen.Add(form);
			m_Timer.Interval = 20;
			m_Timer.Tick += Tick;
			m_Timer.Start();
		}

		private void Tick(object sender, EventArgs e)
		{
			foreach (Form form in new List<Form>(Application.OpenForms.Cast<Form>()))
			{
				if (m_Seen.Contains(form) || !form.Visible)
					continue;
				m_Seen.Add(form);
				Titles.Add(form.Text);
				try
				{
					if (m_Actions.Count > 0)
						m_Actions.Dequeue()(form);
				}
				catch (Exception error)
				{
					m_Error = error;
				}
				if (form.Visible)
					form.Close();
				return;
			}
		}

		public void Dispose()
		{
			m_Timer.Dispose();
			if (m_Error != null)
				throw m_Error;
		}
	}
}
