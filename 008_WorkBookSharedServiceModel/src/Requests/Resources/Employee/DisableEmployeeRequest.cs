/*
 * Defines the POST that disables one employee and hands the employee's open work to other
 * resources, replying with a bool. Id comes from the route segment, and the other fields are
 * documented as query parameters. GeneralTakeOverResourceId is the single required takeover
 * target, while the nullable resource ids name receivers for particular areas. Boolean switches
 * cover conversations, task completion and permanence, with an optional day count for
 * conversations.
 */
using ServiceStack;
// using WorkBook.Shared.ServiceModel.Responses.ClassifiedTable; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.DTO.Resource; (namespace held by no part)
using System;
// using WorkBook.Shared.ServiceModel.Responses.Resource; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    [Route("/resource/employee/{Id}/disable", "POST", Summary = "Disable the employee")]
    public class DisableEmployeeRequest : IReturn<bool>
    {
        /// <summary>
        /// Filled from the {Id} segment of the route, so the URL decides which employee is
        /// disabled.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.Id,
            ParameterType = RequestParameters.Type.Path,
            DataType = RequestParameters.Type.Integer,
            Format = RequestParameters.Format.Integer,
            IsRequired = true,
            Description = "The employee Id")]
        public int Id { get; set; }

        /// <summary>
        /// Non-nullable int: if the client omits it, it binds as 0 rather than failing, since
        /// IsRequired only affects the docs.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.GeneralTakeOverResourceId,
            ParameterType = RequestParameters.Type.Query,
            DataType = RequestParameters.Type.Integer,
            Format = RequestParameters.Format.Integer,
            IsRequired = true,
            Description = "The resource Id of the general take over employee")]
        public int GeneralTakeOverResourceId { get; set; }

        /// <summary>
        /// Nullable, so the handler can tell "no stop date sent" from a real date.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.ExpiryDate,
            ParameterType = RequestParameters.Type.Query,
            DataType = RequestParameters.Type.String,
            Format = RequestParameters.Format.DateTime,
            IsRequired = false,
            Description = "The employee stop date")]
        public DateTime? ExpiryDate { get; set; }

        /// <summary>
        /// Like the other optional resource ids below, null when omitted; a value names the
        /// receiver for this one area only, apart from GeneralTakeOverResourceId.
        /// </summary>
        [ApiMember(
           Name = RequestParameters.TaskResponsibleResourceId,
           ParameterType = RequestParameters.Type.Query,
           DataType = RequestParameters.Type.Integer,
           Format = RequestParameters.Format.Integer,
           IsRequired = false,
           Description = "The resource Id of the employee to take over all execution of opened job to do tasks")]
        public int? TaskResponsibleResourceId { get; set; }

        /// <summary>
        /// Separate receiver for material and print entries.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.MaterialsResponsibleResourceId,
            ParameterType = RequestParameters.Type.Query,
            DataType = RequestParameters.Type.Integer,
            Format = RequestParameters.Format.Integer,
            IsRequired = false,
            Description = "The resource Id of the employee to take over all material and print entries")]
        public int? MaterialsResponsibleResourceId { get; set; }

        /// <summary>
        /// Receiver of the project manager role on jobs.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.JobResponsibleResourceId,
            ParameterType = RequestParameters.Type.Query,
            DataType = RequestParameters.Type.Integer,
            Format = RequestParameters.Format.Integer,
            IsRequired = false,
            Description = "The resource Id of the employee to inherit Project Manager on jobs")]
        public int? JobResponsibleResourceId { get; set; }

        /// <summary>
        /// Receiver of open voucher approvals.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.VoucherApprovalResourceId,
            ParameterType = RequestParameters.Type.Query,
            DataType = RequestParameters.Type.Integer,
            Format = RequestParameters.Format.Integer,
            IsRequired = false,
            Description = "The resource Id of the employee to take over all open voucher approval")]
        public int? VoucherApprovalResourceId { get; set; }

        /// <summary>
        /// Receiver of NewBizz activities.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.NewBizzResponsibleResourceId,
            ParameterType = RequestParameters.Type.Query,
            DataType = RequestParameters.Type.Integer,
            Format = RequestParameters.Format.Integer,
            IsRequired = false,
            Description = "The resource Id of the employee to take over all NewBizz activities")]
        public int? NewBizzResponsibleResourceId { get; set; }

        /// <summary>
        /// Receiver of the finance manager role on jobs.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.FinanceManagerResourceId,
            ParameterType = RequestParameters.Type.Query,
            DataType = RequestParameters.Type.Integer,
            Format = RequestParameters.Format.Integer,
            IsRequired = false,
            Description = "The resource Id of the employee to inherit Finance Manager on jobs")]
        public int? FinanceManagerResourceId { get; set; }

        /// <summary>
        /// One field covers the account manager role on jobs, clients and prospects together.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.AccountManagerResourceId,
            ParameterType = RequestParameters.Type.Query,
            DataType = RequestParameters.Type.Integer,
            Format = RequestParameters.Format.Integer,
            IsRequired = false,
            Description = "The resource Id of the employee to inherit Account Manager on jobs/clients/prospects")]
        public int? AccountManagerResourceId { get; set; }

        /// <summary>
        /// Receiver of the employee's purchase orders.
        /// </summary>
        [ApiMember(
           Name = RequestParameters.PurchaseOrderResponsibleResourceId,
           ParameterType = RequestParameters.Type.Query,
           DataType = RequestParameters.Type.Integer,
           Format = RequestParameters.Format.Integer,
           IsRequired = false,
           Description = "The resource Id of the employee to take over all purchase orders")]
        public int? PurchaseOrderResponsibleResourceId { get; set; }

        /// <summary>
        /// Unlike the takeover fields, this names the nearest supervisor rather than a receiver of
        /// work.
        /// </summary>
        [ApiMember(
          Name = RequestParameters.EmployeeManagerResourceId,
          ParameterType = RequestParameters.Type.Query,
          DataType = RequestParameters.Type.Integer,
          Format = RequestParameters.Format.Integer,
          IsRequired = false,
          Description = "The resource Id of the employee's nearest supervisor")]
        public int? EmployeeManagerResourceId { get; set; }

        /// <summary>
        /// Receiver of documents and entries awaiting approval.
        /// </summary>
        [ApiMember(
         Name = RequestParameters.ApprovalResponsibleResourceId,
         ParameterType = RequestParameters.Type.Query,
         DataType = RequestParameters.Type.Integer,
         Format = RequestParameters.Format.Integer,
         IsRequired = false,
         Description = "The resource Id of the employee to take over all documents and entries for approval")]
        public int? ApprovalResponsibleResourceId { get; set; }

        /// <summary>
        /// Nullable switch for copying job and task conversations; the look-back length can be sent
        /// on its own in ReplaceConversationsDaysBackwards.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.ReplaceConversation,
            ParameterType = RequestParameters.Type.Query,
            DataType = RequestParameters.Type.Boolean,
            IsRequired = false,
            Description = "Inherit job and task related conversations that have been active within the last 14 days")]
        public bool? ReplaceConversation { get; set; }

        /// <summary>
        /// Null when omitted, so the handler can tell "not sent" from an explicit false.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.MarkDone,
            ParameterType = RequestParameters.Type.Query,
            DataType = RequestParameters.Type.Boolean,
            IsRequired = false,
            Description = "Mark resource done on all tasks")]
        public bool? MarkDone { get; set; }

        /// <summary>
        /// Null when omitted, so a plain disable request carries no permanence flag at all.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.DisablePermanently,
            ParameterType = RequestParameters.Type.Query,
            DataType = RequestParameters.Type.Boolean,
            IsRequired = false,
            Description = "Disable employee permanently")]
        public bool? DisablePermanently { get; set; }

        /// <summary>
        /// Nullable, so a missing count stays null and is distinct from 0 days.
        /// </summary>
        [ApiMember(
           Name = RequestParameters.ReplaceConversationsDaysBackwards,
           ParameterType = RequestParameters.Type.Query,
           DataType = RequestParameters.Type.Integer,
           Format = RequestParameters.Format.Integer,
           IsRequired = false,
           Description = "How many days back to look when replace conversations")]
        public int? ReplaceConversationsDaysBackwards { get; set; }

        /// <summary>
        /// The only non-nullable bool here, so omitting it yields false rather than null, even
        /// though the docs list it as optional.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.CopyConversationShowInInbox,
            ParameterType = RequestParameters.Type.Query,
            DataType = RequestParameters.Type.Boolean,
            IsRequired = false,
            Description = "If conversation added to the new user should keep the same value or all been shown in the inbox")]
        public bool CopyConversationShowInInbox { get; set; }
    }
}
