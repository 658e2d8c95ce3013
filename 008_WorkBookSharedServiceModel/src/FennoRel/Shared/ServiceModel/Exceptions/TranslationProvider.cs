/*
 * Delegate that turns a message enum and an optional lcid into a string.
 */
namespace WorkBook.Shared.ServiceModel.Exceptions
{
	public delegate string TranslationProvider(Shared.Constants.MessageEnum messageEnum, int? lcid);
}
