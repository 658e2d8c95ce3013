/*
 * Lets a type expose a settable unsigned 64-bit row version number.
 */
namespace WorkBook.Shared.ServiceModel.RowVersion
{
    public interface IRowVersion
    {
        ulong RowVersion { get; set; }
    }
}
