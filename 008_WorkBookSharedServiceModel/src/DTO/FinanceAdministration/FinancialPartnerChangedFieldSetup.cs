/*
 * Stores per-company rows in the ArpAccountChangedFieldSetup table, pairing an account type and a
 * field identifier with an Active flag.
 */
using System.ComponentModel.DataAnnotations;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
    [Alias ("ArpAccountChangedFieldSetup")]
    public class FinancialPartnerChangedFieldSetup
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public int AccountType { get; set; }

        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        /// <summary>
        /// FieldId is a plain integer with no foreign-key attribute.
        /// </summary>
        public int FieldId { get; set; }

        public bool Active { get; set; }
    }
}
