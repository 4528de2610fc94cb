using System;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.GARNEREX_INVS
{
	/// <summary>
	/// Supplies the setup screens and the name, maker and summary texts for this driver.
	/// </summary>
	public class DriverProperty : BradeVel.BaseClasses.EditDriver.DriverProperty
	{
        public DriverProperty() { }

		public override IDriverControl NewGUI(uint DriverID, string Group)
		{
			IDriverControl ctr = null;

			// Group keys must match the host's strings exactly; the bit, word and system device
			// groups all share one DeviceControl.
			if (Group == "guiportsio")           // Port setting screen
			{
				ctr = new PortSIOControl();
			}
			else if (Group == "guimachinesio")  // Node setting screen
			{
				ctr = base.NewGUI(DriverID, Group);
				ctr = new MachineSIOControl();
			}
			else if (Group == "guibitdevice") // Device setting screen
			{
				ctr = new DeviceControl();
			}
			else if (Group == "guiworddevice")  // Device setting screen
			{
				ctr = new DeviceControl();
			}
			else if (Group == "guidsystemdevice")   // Device setting screen
			{
				ctr = new DeviceControl();
			}
			// Wrong GUI group
			if (ctr == null) return null;

			((DriverControl)ctr).DriverAPIs = DriverAPIs(DriverID);
			((DriverControl)ctr).Group = Group;
			return ctr;
		}

        public override uint InQuiry(uint DriverID, string Key)
		{
			return base.InQuiry(DriverID, Key);
		}

        // The status after closing the setting screen
		public override object GetPropertySummary(uint DriverID, string strKey)
		{
            DriverControl ctr = null;
            // Builds a fresh screen only to read its summary; keys other than these two return
            // null.
            switch (strKey)
			{
				case "[node,summary]":   // Node setting screen
					ctr = NewGUI(DriverID, "guimachinesio") as DriverControl;
					break;
				case "[sio,summary]":    // Port setting screen
					ctr = NewGUI(DriverID, "guiportsio") as DriverControl;
					break;
			}
			if (ctr == null) return null;
			return ctr.GetSummary();
		}

        public override object GetPropertyName(uint DriverID)
        {
            // GetType() is the runtime type, so this gives "BradeVel.Drivers.GARNEREX_INVS.String" only
            // while the class stays in this namespace, the same name SignalName hard-codes.
            string name = string.Format("{0}.String", GetType().Namespace);
            ResourceManager resxMgr = new ResourceManager(name, Assembly.GetExecutingAssembly());
            return resxMgr.GetString("Name");

        }

        public override object GetPropertyMakerName(uint DriverID)
        {
            string name = string.Format("{0}.String", GetType().Namespace);
            ResourceManager resxMgr = new ResourceManager(name, Assembly.GetExecutingAssembly());
            return resxMgr.GetString("MakerName");
        }
    }
}
