using System.Collections.Generic;

namespace WorkBook.FinanceAdministration.Module.Services.VAT
{
    /// <summary>
    /// The description of a delete (its title, as "Slet afregningskode" for a VAT return code, and the deleted
    /// objects) that VATService's delete of a return code logs. Written from that caller; no part of the first commit
    /// holds the class.
    /// </summary>
    public class CreateDeleteObjectDescriptionRequest
    {
        public string Title { get; set; }

        public CreateDeleteObjectDescriptionObject[] DeleteObject { get; set; }
    }

    /// <summary>
    /// One deleted object of a <see cref="CreateDeleteObjectDescriptionRequest"/>: its id and its title (code and
    /// description).
    /// </summary>
    public class CreateDeleteObjectDescriptionObject
    {
        public int Id { get; set; }

        public string Title { get; set; }
    }

    /// <summary>
    /// Cache keys of the VAT data that VATService drops after a change. Written from its caller (the return code
    /// delete); no part of the first commit holds the class, and nothing in the tree caches return codes under a key
    /// of its own, so the key is the type's name.
    /// </summary>
    public static class CacheKeys
    {
        public static IEnumerable<string> VATReturnCode()
        {
            return new[] { nameof(VATReturnCode) };
        }
    }
}
