/*
 * Maps a second view of the Ress table for OrmLite, with name, active flag and several type
 * fields. Id has no PrimaryKey or AutoIncrement attribute, so OrmLite treats the property named Id
 * as the key by convention, and every insert must supply its value.
 */
using ServiceStack.DataAnnotations;
// using WorkBook.FinanceAdministration.BusinessModel.User; (namespace held by no part)
using WorkBook.Shared;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Models.User
{
    [Alias("Ress")]
    public class UserModel : IIdentifier
    {
        [Alias("RessId")]
        public int Id { get; set; }

        [Alias("RessNavn")]
        public string Name { get; set; }

        [Alias("InterfaceLcid")]
        public int? InterfaceLCID { get; set; }

        [Alias("RessAktiv")]
        public bool Active { get; set; }

        [Alias("UserAcountType")]
        public int? UserAccountType { get; set; }

        [Alias("RessTypeID")]
        public short ResourceTypeId { get; set; }
    }
}
