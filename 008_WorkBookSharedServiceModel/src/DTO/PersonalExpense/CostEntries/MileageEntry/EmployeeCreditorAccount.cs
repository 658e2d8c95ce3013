/*
 * Links an employee to a creditor account, a FinancialPartner record, in the EmpArpAccount table,
 * with a flag for mileage use. ArpAccNo and ArpAccName carry [Ignore], so OrmLite neither reads
 * nor writes them as columns.
 */
using ServiceStack.DataAnnotations;
using ServiceStack;
// using WorkBook.Shared.ServiceModel.Requests.Interfaces; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry
{
    [Alias("EmpArpAccount")]
    public class EmployeeCreditorAccount
    {
        [PrimaryKey]
        public int EmpArpAccountId { get; set; }

        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Employee), "Id")]
        public int EmployeeId { get; set; }

        [PrimaryKey]
        [ForeignKeyInformation(typeof(FinancialPartner), "Id")]
        public int ArpAccId { get; set; }

        public bool UseMileage { get; set; }

        /// <summary>
        /// Not a column, so a plain table load leaves it null unless other code sets it.
        /// </summary>
        [Ignore]
        public string ArpAccNo { get; set; }

        [Ignore]
        public string ArpAccName { get; set; }
    }
}
