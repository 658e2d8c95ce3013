/*
 * Numbers the resource kinds 1 to 10 in declaration order, so the default value 0 matches none of
 * them.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace WorkBook.Server.Shared
{
    #region Enums
    public enum ResourceTypes
    {
        Company = 1,
        Employee = 2,
        Customer = 3,
        Supplier = 4,
        GeneralContact = 5,
        Prospect = 6,
        Technical = 7,
        Media = 8,
        Other = 9,
        Contact = 10
    }
    #endregion
}
