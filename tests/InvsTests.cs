/*
 * Drives the GARNEREX_INVS driver's setting screens through the Screen helper: each test opens one
 * group with key=value settings already put into the driver's API object, works the controls by
 * name, then checks what the load shows or what UpdateData(true) stores. The port and node tests
 * pin the codes the screens exchange with the [sio] and [node] settings. The device tests go
 * through the DriverAPI stub's address parsing, where the untyped type (empty name, code 0) comes
 * first and BR (code 128) is bit-only. The Details tests drive the signal dialog inside a Windows
 * scope, which also collects the titles of message boxes.
 */
using System.Windows.Forms;
using Xunit;
using Invs = BradeVel.Drivers.GARNEREX_INVS;

namespace BradeVel.Drivers.Tests
{
	public class InvsTests
	{
		/// <summary>
		/// Each call builds a new DriverProperty, and DriverAPIs caches API objects per instance,
		/// so the settings given here are not shared between tests.
		/// </summary>
		private static Screen Open(string group, params string[] settings)
		{
			return new Screen(new Invs.DriverProperty(), group, settings);
		}

		[Fact]
		public void DriverNameAndMaker()
		{
			Invs.DriverProperty property = new Invs.DriverProperty();
			Assert.Equal("GARNEREX inverter (serial)", property.GetPropertyName(1));
			Assert.Equal("GARNEREX", property.GetPropertyMakerName(1));
		}

		[Fact]
		public void PortScreenLoadsAndSavesItsSettings()
		{
			// The settings fix the code of each choice: siotype 2 is the 2-wire RS-422 radio,
			// speed 0192 the 19200 item, parity 4 Odd, stop 2 two bits and flow 4 ER.
			using (Screen port = Open("guiportsio", "[sio],siotype=2", "[sio],speed=0192", "[sio],parity=4",
				"[sio],stop=2", "[sio],flow=4", "[sio],timeout=10", "[sio],retry=5", "[sio],txwait=7"))
			{
				Assert.True(port.Get<RadioButton>("rdRS422_2").Checked);
				Assert.Equal("19200", port.Text("cbSpeed"));
				Assert.True(port.Get<RadioButton>("rdParityOdd").Checked);
				Assert.True(port.Get<RadioButton>("rdStop2").Checked);
				Assert.True(port.Get<RadioButton>("rdFlowEr").Checked);
				Assert.Equal(10, port.Get<NumericUpDown>("udTimeout").Value);

				port.Get<RadioButton>("rdRS232c").Checked = true;
				port.Get<ComboBox>("cbSpeed").SelectedIndex = 6;
				port.Get<NumericUpDown>("udRetry").Value = 9;
				Assert.Equal(0u, port.Control.UpdateData(true));
				// RS-232C saves siotype 1 and speed item 6 saves 1152.
				Assert.Equal("1", port["[sio],siotype"]);
				Assert.Equal("1152", port["[sio],speed"]);
				// Length was never set, and the 8-bit radio is checked when built, so the save
				// writes its code 2; parity and txwait keep the loaded 4 and 7.
				Assert.Equal("2", port["[sio],length"]);
				Assert.Equal("4", port["[sio],parity"]);
				Assert.Equal("10", port["[sio],timeout"]);
				Assert.Equal("9", port["[sio],retry"]);
				Assert.Equal("7", port["[sio],txwait"]);
			}
		}

		[Fact]
		public void PortSaveRevertsOutOfRangeAndTooLongValuesToTheLastAccepted()
		{
			using (Screen port = Open("guiportsio"))
			{
				NumericUpDown timeout = port.Get<NumericUpDown>("udTimeout");
				// Timeout takes 127 but not 0, 200 or 1270, and retry 1000 and send delay 1234
				// fail too; a rejected box saves the value last accepted, at first the built 3, 2
				// and 0.
				timeout.Text = "200";
				port.Get<NumericUpDown>("udRetry").Text = "1000";
				port.Get<NumericUpDown>("udTxWait").Text = "1234";
				port.Control.UpdateData(true);
				Assert.Equal("3", port["[sio],timeout"]);
				Assert.Equal("2", port["[sio],retry"]);
				Assert.Equal("0", port["[sio],txwait"]);

				timeout.Text = "127";
				port.Control.UpdateData(true);
				timeout.Text = "0";
				port.Control.UpdateData(true);
				Assert.Equal("127", port["[sio],timeout"]);
				timeout.Text = "1270";
				port.Control.UpdateData(true);
				Assert.Equal("127", port["[sio],timeout"]);

				// An empty box also keeps the last accepted value, and the save still returns 0.
				timeout.Text = "";
				port.Get<NumericUpDown>("udRetry").Text = "";
				port.Get<NumericUpDown>("udTxWait").Text = "";
				Assert.Equal(0u, port.Control.UpdateData(true));
				Assert.Equal(new[] { "127", "2", "0" },
					new[] { port["[sio],timeout"], port["[sio],retry"], port["[sio],txwait"] });
			}
		}

		[Fact]
		public void NodeScreenSavesLoadsAndPutsTheDefaultsBack()
		{
			using (Screen node = Open("guimachinesio", "[node],model=7", "[node],StaNo=12"))
			{
				ComboBox series = node.Get<ComboBox>("cbSeries");
				NumericUpDown station = node.Get<NumericUpDown>("udSlaveAddr");
				Assert.Equal("V1000", series.Text);
				Assert.Equal(12, station.Value);

				series.SelectedIndex = 2;
				station.Value = 30;
				Assert.Equal(0u, node.Control.UpdateData(true));
				// Item 2 of the series combo saves model code 2.
				Assert.Equal("2", node["[node],model"]);
				Assert.Equal("30", node["[node],StaNo"]);

				// The expected 0 and 1 are what the controls held before the load applied 7 and
				// 12; the DriverControl stub records each control's value at its first exchange,
				// before that exchange writes to it.
				node.Click("bnDefault");
				Assert.Equal(0, series.SelectedIndex);
				Assert.Equal(1, station.Value);
			}
		}

		[Fact]
		public void SummariesListCaptionsAndStoredValues()
		{
			// Summaries read the settings straight from the API object, so no screen is opened;
			// each line is caption, colon, stored value, and any key but the two summary keys
			// gives null.
			Invs.DriverProperty property = new Invs.DriverProperty();
			property.DriverAPIs(1)["[node],model"] = "3";
			property.DriverAPIs(1)["[node],StaNo"] = "5";
			property.DriverAPIs(1)["[sio],speed"] = "0096";
			property.DriverAPIs(1)["[sio],timeout"] = "4";

			string node = (string)property.GetPropertySummary(1, "[node,summary]");
			Assert.Contains("Inverter series: 3", node);
			Assert.Contains("Slave address: 5", node);
			string sio = (string)property.GetPropertySummary(1, "[sio,summary]");
			Assert.Contains("Speed: 0096", sio);
			Assert.Contains("Timeout: 4", sio);
			Assert.Null(property.GetPropertySummary(1, "[dev,summary]"));
		}

		[Fact]
		public void DeviceScreenLoadsATypedBitAddressAndSavesAnUntypedOne()
		{
			// The untyped type is tried first and matches any text, but BR0001 is not hex, so the
			// parse falls to BR, where the . separator splits word 0001 from bit 0. The save then
			// parses 1.2 as untyped word 1, bit 2, written back as 0001.2 with the word padded to
			// four hex digits.
			using (Screen bit = Open("guibitdevice", "dev,model=0", "dev,address=BR0001.0"))
			{
				Assert.Equal(0u, bit.Loaded);
				Assert.Equal("BR", bit.Text("ComboDeviceType"));
				Assert.Equal("0001.0", bit.Text("EditAddress"));

				bit.Get<ComboBox>("ComboDeviceType").SelectedIndex = 0;
				bit.Get<TextBox>("EditAddress").Text = "1.2";
				Assert.Equal(0u, bit.Control.UpdateData(true));
				Assert.Equal("0001.2", bit["dev,address"]);
			}
		}

		[Fact]
		public void DeviceScreenRejectedSavesLeaveTheStoredAddress()
		{
			using (Screen word = Open("guiworddevice", "dev,model=0", "dev,address=0020"))
			{
				ComboBox type = word.Get<ComboBox>("ComboDeviceType");
				TextBox address = word.Get<TextBox>("EditAddress");
				// The DriverAPI parse takes one to four hex digits, so the empty and 33-digit
				// texts fail as XYZ does; with no type chosen the save fails too, and none of them
				// overwrites 0020.
				foreach (string text in new string[] { "", new string('1', 33), "XYZ" })
				{
					address.Text = text;
					Assert.NotEqual(0u, word.Control.UpdateData(true));
				}
				address.Text = "21";
				type.SelectedIndex = -1;
				Assert.NotEqual(0u, word.Control.UpdateData(true));
				Assert.Equal("0020", word["dev,address"]);
			}
			// The stub counts an item as system only when its type code equals the first type's,
			// 0, and BR's code is 128.
			using (Screen system = Open("guidsystemdevice", "dev,model=0", "dev,address=0020"))
			{
				system.Get<TextBox>("EditAddress").Text = "BR0001.0";
				Assert.NotEqual(0u, system.Control.UpdateData(true));
				Assert.Equal("0020", system["dev,address"]);
			}
		}

		[Fact]
		public void DeviceScreenLoadsTheGroupDefaultForAMissingOrUnusableAddress()
		{
			// Without an address, or with 0020, which has no . bit part and so parses under
			// neither bit type, the screen falls back to address 0 of the first type of the class:
			// the untyped one, listed as ..., shown as 0000 or 0000.0 and, in the bit group, also
			// stored.
			using (Screen word = Open("guiworddevice", "dev,model=0"))
				Assert.Equal("0000", word.Text("EditAddress"));
			using (Screen bit = Open("guibitdevice", "dev,model=0", "dev,address=0020"))
			{
				Assert.Equal("...", bit.Text("ComboDeviceType"));
				Assert.Equal("0000.0", bit.Text("EditAddress"));
				Assert.Equal("0000.0", bit["dev,address"]);
			}
		}

		// The dialog's own controls, by name.
		private static T In<T>(Form dialog, string name) where T : Control
		{
			// The string indexer of a ControlCollection searches only direct children, by Name,
			// and gives null when none matches.
			return (T)dialog.Controls[name];
		}

		[Fact]
		public void DetailsListsTheModelsSignalsAndSelectWritesTheRegister()
		{
			// Model 8 lists six signals, each row the address, a tab, then the name; the stored
			// 0020 is preselected, Select writes row 5's 0024, and Cancel leaves the text as it
			// was.
			using (Screen word = Open("guiworddevice", "dev,model=8", "dev,address=0020"))
			{
				int count = 0;
				string preselected = null;
				using (new Windows(dialog =>
				{
					ListBox list = In<ListBox>(dialog, "lbSignalName");
					count = list.Items.Count;
					preselected = list.SelectedItem.ToString();
					list.SelectedIndex = 5;
					In<Button>(dialog, "btSelect").PerformClick();
				}))
					word.Click("bnDetails");
				Assert.Equal(6, count);
				Assert.StartsWith("0020\tInverter status", preselected);
				Assert.Equal("0024", word.Text("EditAddress"));

				using (new Windows(dialog =>
				{
					In<ListBox>(dialog, "lbSignalName").SelectedIndex = 0;
					In<Button>(dialog, "btCancle").PerformClick();
				}))
					word.Click("bnDetails");
				Assert.Equal("0024", word.Text("EditAddress"));
			}
			// Bit rows carry the bit after the dot, so 0020.1 preselects its own row, and rows 8
			// and 1 write 0021.0 and 0001.1.
			using (Screen bit = Open("guibitdevice", "dev,model=0", "dev,address=0020.1"))
			{
				string preselected = null;
				using (new Windows(dialog =>
				{
					ListBox list = In<ListBox>(dialog, "lbSignalName");
					preselected = list.SelectedItem.ToString();
					list.SelectedIndex = 8;
					In<Button>(dialog, "btSelect").PerformClick();
				}))
					bit.Click("bnDetails");
				Assert.StartsWith("0020.1\tZero speed", preselected);
				Assert.Equal("0021.0", bit.Text("EditAddress"));
				using (new Windows(dialog =>
				{
					In<ListBox>(dialog, "lbSignalName").SelectedIndex = 1;
					In<Button>(dialog, "btSelect").PerformClick();
				}))
					bit.Click("bnDetails");
				Assert.Equal("0001.1", bit.Text("EditAddress"));
			}
		}

		[Fact]
		public void DetailsWithAFailingAddressOrNoSignalFile()
		{
			// An address that does not parse opens the list at 0001.0 and writes that back though
			// nothing is selected; model 9 has no signal list, so only a Warning box opens and the
			// word address becomes 0001.
			using (Screen bit = Open("guibitdevice", "dev,model=0"))
			{
				bit.Get<TextBox>("EditAddress").Text = "XYZ";
				string preselected = null;
				using (new Windows(dialog => preselected = In<ListBox>(dialog, "lbSignalName").SelectedItem.ToString()))
					bit.Click("bnDetails");
				Assert.StartsWith("0001.0", preselected);
				Assert.Equal("0001.0", bit.Text("EditAddress"));
			}
			using (Screen word = Open("guiworddevice", "dev,model=9"))
			{
				word.Get<TextBox>("EditAddress").Text = "XYZ";
				Windows windows = new Windows();
				using (windows)
					word.Click("bnDetails");
				Assert.Equal(new[] { "Warning" }, windows.Titles);
				Assert.Equal("0001", word.Text("EditAddress"));
			}
		}

		[Fact]
		public void SignalSearchFindsTheNextMatchAndWrapsAndKeepsTheSelectionOtherwise()
		{
			// Repeated searches for one text step through the matching rows 1, 4 and 5 and wrap to
			// 1; a miss keeps row 1 with an Information box, and empty text keeps it with a
			// Warning box.
			using (Screen word = Open("guiworddevice", "dev,model=0", "dev,address=0001"))
			{
				var found = new System.Collections.Generic.List<int>();
				Windows boxes = null;
				using (new Windows(dialog =>
				{
					ListBox list = In<ListBox>(dialog, "lbSignalName");
					// This inner scope collects only the boxes the searches raise.
					using (boxes = new Windows())
						foreach (string text in new[] { "frequency", "frequency", "frequency", "frequency", "no such signal", "" })
						{
							In<TextBox>(dialog, "tbSearch").Text = text;
							In<Button>(dialog, "btSearch").PerformClick();
							found.Add(list.SelectedIndex);
						}
				}))
					word.Click("bnDetails");
				Assert.Equal(new[] { 1, 4, 5, 1, 1, 1 }, found);
				Assert.Equal(new[] { "Information", "Warning" }, boxes.Titles);
			}
			// A bit search that matches no row whole selects the one row with the same first four
			// characters, here after the selected row.
			using (Screen bit = Open("guibitdevice", "dev,model=0", "dev,address=0001.0"))
			{
				int found = -1;
				Windows boxes = null;
				using (new Windows(dialog =>
				{
					using (boxes = new Windows())
					{
						In<TextBox>(dialog, "tbSearch").Text = "0021.5";
						In<Button>(dialog, "btSearch").PerformClick();
					}
					found = In<ListBox>(dialog, "lbSignalName").SelectedIndex;
				}))
					bit.Click("bnDetails");
				Assert.Equal(8, found);
				Assert.Empty(boxes.Titles);
			}
		}
	}
}
