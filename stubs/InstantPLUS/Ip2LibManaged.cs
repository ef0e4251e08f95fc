// Stands in for com.softwarekey.ClientLib.InstantPLUS.Ip2LibManaged, the licence client: there is
// no licence server here, so every check is refused. Nothing passed in changes that.
namespace com.softwarekey.ClientLib.InstantPLUS
{
	public static class Ip2LibManaged
	{
		// The code a refused check gives back; a pass is never returned.
		const int Refused = 0;

		public static int CallInstantPLUS(int function, string key, string licenceFile)
		{
			return Refused;
		}
	}
}
