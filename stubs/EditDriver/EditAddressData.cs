// Stand-in for the host editor's driver SDK: the device classes and data kinds of its address items.
namespace BradeVel.BaseClasses.EditDriver.Interface
{
	public static class EditAddressData
	{
		// Device classes, as passed to GetDefaultAddress.
		public const int eDEVICE_SYSTEM = 0;
		public const int eDEVICE_BIT = 1;
		public const int eDEVICE_WORD = 2;

		// Data kinds, the type codes of the MPES driver's address items.
		public const int eDATAKIND_M = 1;
		public const int eDATAKIND_S = 2;
		public const int eDATAKIND_I = 3;
		public const int eDATAKIND_O = 4;
		public const int eDATAKIND_SCOM_IO = 5;
		public const int eDATAKIND_SCOM_S = 6;
		public const int eDATAKIND_SDA = 7;
	}
}
