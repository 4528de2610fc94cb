// Stand-in for the host editor's driver API object: the host's settings of one driver and the
// conversion of its device addresses with the device types the host knows for that driver.
using System;
using System.Collections;
using System.Collections.Generic;
using BradeVel.BaseClasses.EditDriver.Interface;

namespace BradeVel.BaseClasses.EditDriver
{
	public class DriverAPI
	{
		// An address item: bit in bytes 0-1, type code in bytes 2-3, word address in bytes 4-5
		// (all little-endian), circuit (1-16) in byte 6, module index in byte 7.
		private class DeviceType
		{
			public string Name;
			public int Code;
			public bool Word;
			public bool Bit;
			public string[] Modules;

			public DeviceType(string name, int code, bool word, bool bit, params string[] modules)
			{
				Name = name;
				Code = code;
				Word = word;
				Bit = bit;
				Modules = modules.Length > 0 ? modules : null;
			}
		}

		// The first type of each driver is its system type.
		private static readonly Dictionary<string, DeviceType[]> s_Types = new Dictionary<string, DeviceType[]>
		{
			{ "BradeVel.Drivers.GARNEREX_INVS", new DeviceType[] {
				new DeviceType("", 0, true, true),
				new DeviceType("BR", 128, false, true) } },
			{ "BradeVel.Drivers.GARNEREX_MPES", new DeviceType[] {
				new DeviceType("MW", EditAddressData.eDATAKIND_M, true, false),
				new DeviceType("MB", EditAddressData.eDATAKIND_M, false, true),
				new DeviceType("SW", EditAddressData.eDATAKIND_S, true, false),
				new DeviceType("SB", EditAddressData.eDATAKIND_S, false, true),
				new DeviceType("IW", EditAddressData.eDATAKIND_I, true, false),
				new DeviceType("IB", EditAddressData.eDATAKIND_I, false, true),
				new DeviceType("OW", EditAddressData.eDATAKIND_O, true, false),
				new DeviceType("OB", EditAddressData.eDATAKIND_O, false, true),
				new DeviceType("COM_I/O_S", EditAddressData.eDATAKIND_SCOM_IO, true, false, "260IF", "261IF"),
				new DeviceType("COM_S", EditAddressData.eDATAKIND_SCOM_S, true, false, "260IF", "261IF"),
				new DeviceType("SDA", EditAddressData.eDATAKIND_SDA, true, false, "SVB", "SVA") } },
		};

		private readonly Hashtable m_Settings = new Hashtable();
		private readonly DeviceType[] m_Types;
		internal string m_Separator = "";

		public DriverAPI(string driver)
		{
			if (!s_Types.TryGetValue(driver, out m_Types))
				m_Types = new DeviceType[0];
		}

		// The host's settings; an unknown key gives null.
		public object this[string key]
		{
			get { return m_Settings[key]; }
			set { m_Settings[key] = value; }
		}

		// The keys of every setting, for the host to list them.
		public ICollection Keys
		{
			get { return m_Settings.Keys; }
		}

		public int StringToDeviceItem(UInt16 model, string address, ref byte[] item, bool bit)
		{
			if (address == null)
				return 1;
			foreach (DeviceType type in m_Types)
			{
				if (!(bit ? type.Bit : type.Word))
					continue;
				string text = address;
				int module = 0, circuit = 0;
				if (type.Modules != null)
				{
					// MODULE/CIRCUIT/TYPEaddress; the type name itself may hold a '/'.
					string[] parts = address.Split(new char[] { '/' }, 3);
					if (parts.Length != 3 || (module = Array.IndexOf(type.Modules, parts[0])) < 0
					 || !Int32.TryParse(parts[1], out circuit) || circuit < 1 || circuit > 16)
						continue;
					text = parts[2];
				}
				if (!text.StartsWith(type.Name, StringComparison.Ordinal))
					continue;
				string digits = text.Substring(type.Name.Length);
				string bitDigit = "0";
				if (bit)
				{
					// With no separator the last hex digit is the bit.
					int at = m_Separator.Length > 0 ? digits.LastIndexOf(m_Separator, StringComparison.Ordinal) : digits.Length - 1;
					if (at < 0)
						continue;
					bitDigit = digits.Substring(at + m_Separator.Length);
					digits = digits.Substring(0, at);
				}
				if (bitDigit.Length != 1 || !IsHex(bitDigit) || digits.Length < 1 || digits.Length > 4 || !IsHex(digits))
					continue;
				int word = Convert.ToInt32(digits, 16);
				item = new byte[] {
					(byte)Convert.ToInt32(bitDigit, 16), 0,
					(byte)type.Code, (byte)(type.Code >> 8),
					(byte)word, (byte)(word >> 8),
					(byte)circuit, (byte)module };
				return 0;
			}
			return 1;
		}

		public int DeviceItemToString(UInt16 model, byte[] item, ref string address, bool bit)
		{
			if (item == null || item.Length < 8)
				return 1;
			int code = item[2] + (item[3] << 8);
			foreach (DeviceType type in m_Types)
			{
				if (type.Code != code || !(bit ? type.Bit : type.Word))
					continue;
				string text = "";
				if (type.Modules != null)
				{
					if (item[7] >= type.Modules.Length)
						return 1;
					text = type.Modules[item[7]] + "/" + item[6].ToString("00") + "/";
				}
				text += type.Name + (item[4] + (item[5] << 8)).ToString("X4");
				if (bit)
					text += m_Separator + item[0].ToString("X");
				address = text;
				return 0;
			}
			return 1;
		}

		public bool IsSystemDeviceItem(byte[] item)
		{
			return m_Types.Length > 0 && item != null && item.Length >= 8
				&& item[2] + (item[3] << 8) == m_Types[0].Code;
		}

		// Address 0 of the first type of the device class (system, bit or word).
		public int GetDefaultAddress(UInt16 model, byte deviceClass, ref byte[] item)
		{
			foreach (DeviceType type in m_Types)
			{
				if (deviceClass == EditAddressData.eDEVICE_SYSTEM
				 || (deviceClass == EditAddressData.eDEVICE_BIT && type.Bit)
				 || (deviceClass == EditAddressData.eDEVICE_WORD && type.Word))
				{
					item = new byte[] { 0, 0, (byte)type.Code, (byte)(type.Code >> 8), 0, 0,
						(byte)(type.Modules != null ? 1 : 0), 0 };
					return 0;
				}
			}
			return 1;
		}

		private static bool IsHex(string text)
		{
			foreach (char c in text)
				if (!Uri.IsHexDigit(c))
					return false;
			return true;
		}
	}
}
