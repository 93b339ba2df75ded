/*
 * Enumerates three license states, numbered 0 for valid to 2 for unlicensed.
 */
namespace C1.Util.Licensing
{
	internal enum LicenseStatus
	{
		Valid = 0,
		Expired = 1,
		Unlicensed = 2
	}
}
