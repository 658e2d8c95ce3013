/*
 * Any object whose XML text becomes the content of a SOAP Body.
 */
namespace WorkBook.Integration.Skat.Logic.Client.RequestBodyCreators
{
    public interface ISKATRequestBodyCreator
    {
        string CreateBodyXml();
    }
}
