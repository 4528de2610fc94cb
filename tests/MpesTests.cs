/*
 * Drives the GARNEREX_MPES device screen, which DriverProperty.NewGUI builds for the bit, word and
 * system groups alike, through its keypad buttons, type combo and module and circuit combos.
 * Addresses reach the settings through the DriverAPI stub's MPES table, where each word type
 * shares its data kind with a bit type (MW and MB both use M). The COM and SDA types also carry a
 * module and a circuit from 1 to 16, and GARNEREX_MPES_STATUS_ALARMCODE decides whether they are
 * listed.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Mpes = BradeVel.Drivers.GARNEREX_MPES;

namespace BradeVel.Drivers.Tests
{
	public class MpesTests
	{
		private static Screen Open(string group, params string[] settings)
		{
			return new Screen(new Mpes.DriverProperty(), group, settings);
		}

		[Fact]
		public void KeypadBuildsTheAddressAndEntSavesAndCloses()
		{
			using (Screen word = Open("guiworddevice", "dev,model=0", "GARNEREX_MPES_STATUS_ALARMCODE=0"))
			{
				Assert.Equal("MW", word.Text("ComboDeviceType"));
				Assert.Equal("0000", word.Text("EditAddress"));
				// Clr, 1 and 2 give 12; with the caret moved to 1, A and B go between the digits,
				// giving 1AB2, which Ent parses as MW word 0x1AB2 and saves before closing.
				word.Click("BtnClr", "Btn1", "Btn2");
				word.Get<TextBox>("EditAddress").Select(1, 0);
				word.Click("BtnA", "BtnB");
				Assert.Equal("1AB2", word.Text("EditAddress"));
				word.Click("BtnEnt");
				Assert.True(word.Closed);
				Assert.Equal("MW1AB2", word["dev,address"]);
			}
			// With no separator the last hex digit F is the bit and 12A the word, so the item is
			// written back as SB012AF and the box shows it without the type name.
			using (Screen bit = Open("guibitdevice", "dev,model=0", "GARNEREX_MPES_STATUS_ALARMCODE=0", "dev,address=SB12AF"))
			{
				Assert.Equal("SB", bit.Text("ComboDeviceType"));
				Assert.Equal("012AF", bit.Text("EditAddress"));
			}
		}

		[Fact]
		public void EachGroupListsItsTypesAndTheComTypesOnlyWithTheAlarmCode()
		{
			// The system group lists only MW, the first type of the MPES table; the bit and word
			// groups list the types whose Bit or Word flag is set, the three with modules only
			// when the alarm code is 1.
			string[][] lists = new string[][] {
				Types("guidsystemdevice", "0"), Types("guibitdevice", "0"), Types("guiworddevice", "0"), Types("guiworddevice", "1") };
			Assert.Equal(new[] { "MW" }, lists[0]);
			Assert.Equal(new[] { "MB", "SB", "IB", "OB" }, lists[1]);
			Assert.Equal(new[] { "MW", "SW", "IW", "OW" }, lists[2]);
			Assert.Equal(new[] { "MW", "SW", "IW", "OW", "COM_I/O_S", "COM_S", "SDA" }, lists[3]);
		}

		private static string[] Types(string group, string alarm)
		{
			using (Screen screen = Open(group, "dev,model=0", "GARNEREX_MPES_STATUS_ALARMCODE=" + alarm))
				return screen.Get<ComboBox>("ComboDeviceType").Items.Cast<string>().ToArray();
		}

		[Fact]
		public void BackDeletesBeforeTheCaretOrTheSelectionAndClrEmpties()
		{
			using (Screen word = Open("guiworddevice", "dev,model=0", "GARNEREX_MPES_STATUS_ALARMCODE=0"))
			{
				TextBox address = word.Get<TextBox>("EditAddress");
				// Back removes the character before the caret, or the selection if there is one,
				// and does nothing at the start; Clr empties the box.
				address.Text = "1234";
				address.Select(4, 0);
				word.Click("BtnBack");
				Assert.Equal("123", address.Text);
				address.Select(0, 2);
				word.Click("BtnBack");
				Assert.Equal("3", address.Text);
				address.Select(0, 0);
				word.Click("BtnBack");
				Assert.Equal("3", address.Text);
				word.Click("BtnClr");
				Assert.Equal("", address.Text);
			}
		}

		[Fact]
		public void EntKeepsTheScreenOpenWithoutATypeOrAValidAddress()
		{
			using (Screen word = Open("guiworddevice", "dev,model=0", "GARNEREX_MPES_STATUS_ALARMCODE=0", "dev,address=SW0005"))
			{
				// Ent with empty or non-hex text, or with no type, neither saves nor closes, so
				// SW0005 stays stored.
				TextBox address = word.Get<TextBox>("EditAddress");
				address.Text = "";
				word.Click("BtnEnt");
				address.Text = "XYZ";
				word.Click("BtnEnt");
				address.Text = "12";
				word.Get<ComboBox>("ComboDeviceType").SelectedIndex = -1;
				word.Click("BtnEnt");
				Assert.False(word.Closed);
				Assert.Equal("SW0005", word["dev,address"]);
			}
		}

		[Fact]
		public void ComAndSdaAddressesSaveWithModuleAndCircuitAndLoadBack()
		{
			// The module index and circuit go into bytes 7 and 6 of the item: 261IF is module 1 of
			// the COM list and SVA module 1 of the SDA list, the circuit is written back with two
			// digits (3 becomes 03), and address 10 is padded to 0010.
			foreach (string[] test in new string[][] {
				new string[] { "COM_S", "261IF", "3", "261IF/03/COM_S0010" },
				new string[] { "SDA", "SVA", "16", "SVA/16/SDA0010" } })
			{
				string stored;
				using (Screen word = Open("guiworddevice", "dev,model=0", "GARNEREX_MPES_STATUS_ALARMCODE=1"))
				{
					word.Get<ComboBox>("ComboDeviceType").Text = test[0];
					word.Get<ComboBox>("cbDEVICE").Text = test[1];
					word.Get<ComboBox>("cbCIR").Text = test[2];
					word.Get<TextBox>("EditAddress").Text = "10";
					word.Click("BtnEnt");
					stored = word["dev,address"];
				}
				Assert.Equal(test[3], stored);
				// Loading splits the stored text at its first two slashes into module, circuit and
				// typed address, so each combo comes back as it was saved.
				using (Screen word = Open("guiworddevice", "dev,model=0", "GARNEREX_MPES_STATUS_ALARMCODE=1", "dev,address=" + stored))
				{
					Assert.Equal(0u, word.Loaded);
					Assert.Equal(new[] { test[0], test[1], test[2], "0010" },
						new[] { word.Text("ComboDeviceType"), word.Text("cbDEVICE"), word.Text("cbCIR"), word.Text("EditAddress") });
				}
			}
		}
	}
}
