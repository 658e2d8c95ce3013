/*
 * A chart-of-accounts subtype described for ServiceStack's API metadata. Each ApiMember gives the
 * property's name, type, format and description, and all four are marked required.
 * DatabaseTable(false), together with the lack of Alias or key attributes, sets this type apart
 * from the table-mapped classes around it.
 */
using ServiceStack;
// using WorkBook.Shared.Models; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    [DatabaseTable(false)]
    public class ChartOfAccountSubType
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the chart of account subtype.")]
        public int Id { get; set; }

        [ApiMember(Name = "Name", DataType = "string", IsRequired = true, Description = "The name of the associated account.")]
        public string Name { get; set; }

        [ApiMember(Name = "IsPredefined", DataType = "boolean", IsRequired = true, Description = "Determine if the subtype was created by the system or by the user.")]
        public bool IsPredefined { get; set; }

        /// <summary>
        /// This is a plain int, so values other than the ones described are not rejected here.
        /// </summary>
        [ApiMember(Name = "ParentAccountType", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the parent account type, 0 - Operating account, 1 - Balance sheet account")]
        public int ParentAccountType { get; set; }
    }
}
