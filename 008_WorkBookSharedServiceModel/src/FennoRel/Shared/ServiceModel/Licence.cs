/*
 * Holds the ServiceStack licence key as a compile-time string constant.
 */
namespace WorkBook.Shared.ServiceModel;

public static class Licence
{
	public const string ServiceStackLicenceKey = "YOUR_SERVICESTACK_LICENSE_KEY";
}
