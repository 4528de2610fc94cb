using System;
using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.GARNEREX_MPES
{
	/// <summary>
	/// Supplies the device setting screen of this driver.
	/// </summary>
	public class DriverProperty : BradeVel.BaseClasses.EditDriver.DriverProperty
	{
		public override IDriverControl NewGUI(uint DriverID, string Group)
		{
			// The bit, word and system device groups share one DeviceControl.
			if (Group != "guibitdevice" && Group != "guiworddevice" && Group != "guidsystemdevice")
				return null;

			DeviceControl ctr = new DeviceControl();
			ctr.DriverAPIs = DriverAPIs(DriverID);
			ctr.Group = Group;
			return ctr;
		}
	}
}
