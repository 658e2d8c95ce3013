using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;

namespace WorkBook.Shared.ServiceModel.Requests.MailCalendar
{
    /// <summary>
    /// The meaning of ReferenceId depends on ReferenceType, which runs 1 to 5. So 1/42 moves the
    /// mail to job 42, and 4/42 to the ARP account 42.
    /// </summary>
    [Route("/mail/import/{Id}/move/{ReferenceType}/{ReferenceId}", Verbs = "POST", Summary = "Move a imported mail to a given reference type and id")]
    public class MailImportMoveRequest : IReturn<MailImport>
    {
        /// <summary>
        /// The Id of import mail
        /// </summary>
        [ApiMember(Name = "Id", Description = "The id of the imported mail", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// The ReferenceType can be 1 = Job, 2 = Ressource, 3 = Pipeline, 4 = ArpAccount, 5 = Task
        /// </summary>
        [ApiMember(Name = "ReferenceType", Description = "Reference type, 1 = Job, 2 = Ressource, 3 = Pipeline, 4 = ArpAccount, 5 = Task", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReferenceType { get; set; }

        /// <summary>
        /// The ReferenceId can be DebtorId, CreditorId, JobId, ProjectId, TaskId, EmployeeId depending on the other parameters
        /// </summary>
        [ApiMember(Name = "ReferenceId", Description = "Reference id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReferenceId { get; set; }
    }

    /// <summary>
    /// The member documentation says ReferenceId is required, but the property is nullable. Leaving
    /// it out returns the list unfiltered.
    /// </summary>
    [Route("/mail/import/visualization/move/{ReferenceType}", Verbs = "GET", Summary = "Get data for moving mail")]
    public class MailImportMoveTypeRequest : IReturn<List<MailImportMoveVisualization>>
    {
        /// <summary>
        /// Get the type of visualization, 1 = Job, 2 = Ressource, 3 = Pipeline, 4 = ArpAccount, 5 = Task
        /// </summary>
        [ApiMember(Name = "ReferenceType", Description = "Reference type, 1 = Job, 2 = Ressource, 3 = Pipeline, 4 = ArpAccount, 5 = Task", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReferenceType { get; set; }

        /// <summary>
        /// If we want to filter the list then the relevant ID can be used here, DebtorId, CreditorId, JobId, ProjectId, TaskId, EmployeeId depending on the other parameters
        /// </summary>
        [ApiMember(Name = "ReferenceId", Description = "Reference id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int? ReferenceId { get; set; }
    }

    /// <summary>
    /// SearchString is optional, but CompanyId is a non-nullable int, so 0 is bound when it is left
    /// out.
    /// </summary>
    [Route("/mail/import/visualization/move/debtorcreditor/list", Verbs = "GET", Summary = "Get a list of debtors and creditors based on search results")]
    public class MailImportMoveDebtorCreditListRequest : IReturn<List<MailImportMoveDebtorCreditorVisualization>>
    {
        [ApiMember(Name = "SearchString", Description = "String to search after.", IsRequired = false, DataType = "string", ParameterType = "query")]
        public string SearchString { get; set; }

        [ApiMember(Name = "CompanyId", Description = "The company to search in", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int CompanyId { get; set; }
    }
}
