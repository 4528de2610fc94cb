// Stand-in for the host editor's driver SDK: the host's standard serial-port screen. The driver's
// own class exchanges its controls; this one builds them and titles the [sio] settings.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	public class PortSIOControl : DriverControl
	{
		public PortSIOControl()
		{
			GroupBox port = Box("Port", 8, 8, 96, Radio("rdRS232c", "RS-232C", true), Radio("rdRS422_2", "RS-422 2-wire", false), Radio("rdRS422_4", "RS-422 4-wire", false));
			GroupBox length = Box("Data length", 8, 140, 48, Radio("rdLength7", "7 bits", false), Radio("rdLength8", "8 bits", true));
			GroupBox parity = Box("Parity", 208, 8, 96, Radio("rdParityNone", "None", true), Radio("rdParityEven", "Even", false), Radio("rdParityOdd", "Odd", false));
			GroupBox stop = Box("Stop bits", 208, 112, 48, Radio("rdStop1", "1", true), Radio("rdStop2", "2", false));
			GroupBox flow = Box("Flow control", 208, 168, 96, Radio("rdFlowNone", "None", true), Radio("rdFlowEr", "ER", false), Radio("rdFlowXONXOFF", "XON/XOFF", false));
			ComboBox speed = new ComboBox();
			speed.Name = "cbSpeed";
			speed.DropDownStyle = ComboBoxStyle.DropDownList;
			speed.SetBounds(100, 110, 98, 21);
			Button bnDefault = new Button();
			bnDefault.Name = "bnDefault";
			bnDefault.Text = "Default";
			bnDefault.Size = new Size(75, 23);
			bnDefault.Click += delegate { SetDefaultValue(true); };
			Controls.AddRange(new Control[] { port, length, parity, stop, flow, Caption("lbSpeed", "Speed", 112), speed, bnDefault,
				Caption("lbStation", "Station", 196), Number("udStation", 196, 0), Caption("lbTimeout", "Timeout (s)", 224), Number("udTimeout", 224, 3),
				Caption("lbRetry", "Retries", 252), Number("udRetry", 252, 2), Caption("lbTxWait", "Send delay (ms)", 280), Number("udTxWait", 280, 0) });
			Size = new Size(410, 340);

			m_TitleTbl["[sio],siotype"] = "Port";
			m_TitleTbl["[sio],speed"] = "Speed";
			m_TitleTbl["[sio],length"] = "Data length";
			m_TitleTbl["[sio],parity"] = "Parity";
			m_TitleTbl["[sio],stop"] = "Stop bits";
			m_TitleTbl["[sio],flow"] = "Flow control";
			m_TitleTbl["[sio],timeout"] = "Timeout";
			m_TitleTbl["[sio],retry"] = "Retries";
			m_TitleTbl["[sio],txwait"] = "Send delay";
		}

		// Each choice sits in its own box, so one radio of it is checked.
		private static GroupBox Box(string text, int x, int y, int height, params RadioButton[] radios)
		{
			GroupBox box = new GroupBox();
			box.Text = text;
			box.SetBounds(x, y, 190, height);
			for (int i = 0; i < radios.Length; i++)
				radios[i].Location = height > 48 ? new Point(10, 18 + 24 * i) : new Point(10 + 90 * i, 18);
			box.Controls.AddRange(radios);
			return box;
		}

		private static RadioButton Radio(string name, string text, bool check)
		{
			RadioButton radio = new RadioButton();
			radio.Name = name;
			radio.Text = text;
			radio.Checked = check;
			radio.Size = new Size(text.Length > 6 ? 170 : 80, 22);
			return radio;
		}

		private static Label Caption(string name, string text, int y)
		{
			Label label = new Label();
			label.Name = name;
			label.Text = text;
			label.SetBounds(8, y + 3, 100, 18);
			return label;
		}

		private static NumericUpDown Number(string name, int y, decimal value)
		{
			NumericUpDown number = new NumericUpDown();
			number.Name = name;
			number.Maximum = 999;
			number.Value = value;
			number.SetBounds(120, y, 78, 20);
			return number;
		}
	}
}
