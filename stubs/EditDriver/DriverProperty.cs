// Stand-in for the host editor's driver SDK: the base of the class the host calls in each driver.
using System.Collections.Generic;

namespace BradeVel.BaseClasses.EditDriver
{
	public class DriverProperty
	{
		private readonly Dictionary<uint, DriverAPI> m_APIs = new Dictionary<uint, DriverAPI>();

		public virtual IDriverControl NewGUI(uint DriverID, string Group)
		{
			return null;
		}

		public virtual uint InQuiry(uint DriverID, string Key)
		{
			return 0;
		}

		public virtual object GetPropertySummary(uint DriverID, string strKey)
		{
			return null;
		}

		public virtual object GetPropertyName(uint DriverID)
		{
			return null;
		}

		public virtual object GetPropertyMakerName(uint DriverID)
		{
			return null;
		}

		// The host's API object of this driver, the same one for each call with the same ID.
		public DriverAPI DriverAPIs(uint DriverID)
		{
			DriverAPI api;
			if (!m_APIs.TryGetValue(DriverID, out api))
			{
				api = new DriverAPI(GetType().Assembly.GetName().Name);
				m_APIs[DriverID] = api;
			}
			return api;
		}
	}
}
