namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General
{
    using System;
    using System.Collections.Generic;

    using ServiceStack;

    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;

    [Api("Get a single finance period check list.")]
    [Route($"/finance/period/checklist/{{Id}}", Summary = "Get a certain finance period check list by id.", Verbs = "GET")]
    [Route($"/finance/{{CompanyId}}/period/{{FinancePeriodId}}/checklist/{{Id}}", Summary = "Get a certain finance period check list by using company id and period id.", Verbs = "GET")]
    public class FinancePeriodCheckListRequest : IReturn<FinancePeriodCheckList>
    {
        /// <summary>
        /// Gets or sets the id of the finance period checklist to get the data for.
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = true, DataType = "integer", Format = "int32", Description = "Finance period checklist id", Name = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the id of the finance period.
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = false, DataType = "integer", Format = "int32", Description = "Finance period id", Name = "FinancePeriodId")]
        public int? FinancePeriodId { get; set; }

        /// <summary>
        /// An id of the company.
        /// </summary>
        [ApiMember(ParameterType = "path", IsRequired = false, DataType = "integer", Format = "int32", Description = "Company id", Name = "CompanyId")]
        public int? CompanyId { get; set; }
    }

    /// <summary>
    /// Request object to patch calls to <see cref="Services.ApiInterfaces.FinanceAdministration.FinanceYears.IFilterApiClient.PatchPeriodCheckLists(FinancePeriodCheckListPatchRequest)"/>.
    /// </summary>
    [Route($"/finance/period/checklist/", Verbs = "PATCH")]
    public class FinancePeriodCheckListPatchRequest : IReturn<FinancePeriodCheckList>
    {
        /// <summary>
        /// Gets or sets the patch to send.
        /// </summary>
        [ApiMember(ParameterType = "query", Name = nameof(Patch), Description = "Patch fields", DataType = "object", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Request object to put <see cref="Services.ApiInterfaces.FinanceAdministration.FinanceYears.IFilterApiClient.PutFinancePeriodChecklist(FinancePeriodCheckListPutRequest)"/>
    /// </summary>
    [OpenApiExport]
    [Route($"/finance/period/checklist/", Verbs = "PUT")]
    public class FinancePeriodCheckListPutRequest : IReturn<FinancePeriodCheckList>
    {
        /// <summary>
        /// Gets or sets the finance period id of the postings.
        /// </summary>
        [ApiMember(ParameterType = "body", IsRequired = true, DataType = "integer", Format = "int32", Description = "Finance period id", Name = nameof(FinancePeriodId))]
        public int FinancePeriodId { get; set; }

        /// <summary>
        /// An id of the company.
        /// </summary>
        [ApiMember(ParameterType = "body", IsRequired = true, DataType = "integer", Format = "int32", Description = "Company id", Name = nameof(CompanyId))]
        public int CompanyId { get; set; }

        /// <summary>
        /// Gets or sets the check number.
        /// </summary>
        [ApiMember(ParameterType = "body", IsRequired = false, DataType = "integer", Format = "int32", Description = "Check number", Name = nameof(CheckNumber))]
        public int? CheckNumber { get; set; }

        /// <summary>
        /// Gets or sets the check description.
        /// </summary>
        [ApiMember(ParameterType = "body", IsRequired = false, DataType = "string", Description = "Check description", Name = nameof(CheckDescription))]
        public string CheckDescription { get; set; }

        /// <summary>
        /// Gets or sets the is active.
        /// </summary>
        [ApiMember(ParameterType = "body", IsRequired = false, DataType = "boolean", Description = "Is active", Name = nameof(Active))]
        public bool? Active { get; set; }

        /// <summary>
        /// Gets or sets the due date.
        /// </summary>
        [ApiMember(ParameterType = "body", IsRequired = false, DataType = "string", Format = "date-time", Description = "Due date", Name = nameof(DueDate))]
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// Gets or sets the employee id of the responsible.
        /// </summary>
        [ApiMember(ParameterType = "body", IsRequired = false, DataType = "integer", Format = "int32", Description = "Responsible id", Name = "ResponsibleId")]
        public int? Responsible { get; set; }
    }

    /// <summary>
    /// Request object to delete from <see cref="Services.ApiInterfaces.FinanceAdministration.FinanceYears.IFilterApiClient.DeleteFinancePeriodChecklist(FinancePeriodCheckListDeleteRequest)"/>
    /// </summary>
    [Route($"/finance/period/checklist/{{Id}}", Verbs = "DELETE")]
    public class FinancePeriodCheckListDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Gets or sets the id of the postings.
        /// </summary>
        public int Id { get; set; }
    }
}
