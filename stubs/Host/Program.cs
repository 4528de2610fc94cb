// Stand-in for the host configuration editor: loads a driver, shows one of its setting screens
// with OK and Cancel, and prints the settings when the screen saves.
//   mono EditorHost.exe <driver dll> <group> [key=value ...]
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;

namespace EditorHost
{
	static class Program
	{
		[STAThread]
		static int Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.Error.WriteLine("usage: EditorHost.exe <driver dll> <group> [key=value ...]");
				return 2;
			}
			DriverProperty property = null;
			foreach (Type type in Assembly.LoadFrom(args[0]).GetTypes())
				if (type.IsSubclassOf(typeof(DriverProperty)))
					property = (DriverProperty)Activator.CreateInstance(type);
			Console.WriteLine("Driver: " + property.GetPropertyName(1));
			Console.WriteLine("Maker: " + property.GetPropertyMakerName(1));

			DriverAPI api = property.DriverAPIs(1);
			for (int i = 2; i < args.Length; i++)
			{
				int at = args[i].IndexOf('=');
				api[args[i].Substring(0, at)] = args[i].Substring(at + 1);
			}

			DriverControl screen = property.NewGUI(1, args[1]) as DriverControl;
			if (screen == null)
			{
				Console.Error.WriteLine("The driver has no screen for the group " + args[1]);
				return 2;
			}
			if (screen.UpdateData(false) != 0)
				Console.Error.WriteLine("The screen did not load its settings.");

			Form form = new Form();
			form.Text = args[1];
			Button ok = new Button();
			ok.Text = "OK";
			ok.SetBounds(Math.Max(screen.Width, 170) - 164, screen.Bottom + 8, 75, 23);
			Button cancel = new Button();
			cancel.Text = "Cancel";
			cancel.SetBounds(ok.Right + 6, ok.Top, 75, 23);
			form.Controls.AddRange(new Control[] { screen, ok, cancel });
			form.ClientSize = new Size(Math.Max(screen.Width, 170), ok.Bottom + 8);

			int result = 1;
			EventHandler finish = delegate
			{
				List<string> keys = new List<string>();
				foreach (object key in api.Keys)
					keys.Add((string)key);
				keys.Sort(StringComparer.Ordinal);
				foreach (string key in keys)
					Console.WriteLine(key + "=" + api[key]);
				foreach (string key in new string[] { "[node,summary]", "[sio,summary]" })
					Console.Write(key + "\n" + property.GetPropertySummary(1, key));
				result = 0;
				form.Close();
			};
			ok.Click += delegate
			{
				if (screen.UpdateData(true) == 0)
					finish(ok, EventArgs.Empty);
			};
			cancel.Click += delegate { form.Close(); };
			screen.Closed += finish;
			Application.Run(form);
			return result;
		}
	}
}
