/*
 * Holds one debtor reminder record for a company: a title, an optional operation number and date,
 * an operation type, a status, and the resource and date of approval. OrmLite stores it under the
 * class name, with columns renamed by Alias. Its Id is the key that DebtorReminderOperation and
 * DebtorReminderOperationInvoice rows point back to.
 */
using ServiceStack.DataAnnotations;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Job; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor
{
    public class DebtorReminder
    {
        [Alias("DebtorReminderId"), PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [Alias("CompId"), ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int CompanyId { get; set; }

        public string Title { get; set; }

        [Alias("OperationNum")]
        public int? OperationNumber { get; set; }

        public DateTime? OperationDate { get; set; }

        /// <summary>
        /// Not nullable, unlike the other operation fields, so every reminder carries an operation
        /// type. The tag points at wbEnum.HeaderId with an extra argument.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 784)]
        public int OperationTypeId { get; set; }

        [Alias("Stat")]
        public int Status { get; set; }

        /// <summary>
        /// Both approval fields are nullable and can stay empty until they are set.
        /// </summary>
        [Alias("ApprResId"), ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? ApprovalResourceId { get; set; }

        [Alias("ApprDate")]
        public DateTime? ApprovalDate { get; set; }
    }
}
