/*
 * Compact job record published through the API. Every property carries ApiMember metadata, and
 * most ids carry ForeignKeyInformation pointing at the type they reference. DatabaseTable(false)
 * and the Description attribute mark it as a described shape rather than a table. JobId is
 * computed from Id, so the two always match.
 */
using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job.Production;
// using WorkBook.Shared.ServiceModel.DTO.Job.TimeNew; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    [DatabaseTable(false)]
    [ServiceStack.DataAnnotations.Description("Simple job visualization")]
    public class JobSimpleVisualization
    {
        [ApiMember(DataType = "integer", Format = "int32", Name = "Id", IsRequired = true, Description = "The identifier of the associated job.")]
        public int Id { get; set; }

        /// <summary>
        /// JobId is expression-bodied and get-only, so it cannot be set. Assigning Id = 42 makes
        /// JobId 42, while input that carries only JobId leaves Id at 0.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Name = "JobId", IsRequired = true, Description = "The identifier of the job.")]
        public int JobId => Id;

        [ApiMember(DataType = "string", Format = "string", Name = "JobName", IsRequired = true, Description = "The name of the job.")]
        public string JobName { get; set; }

        [ForeignKeyInformation(typeof(Customer))]
        [ApiMember(DataType = "integer", Format = "int32", Name = "CustomerId", IsRequired = true, Description = "The identifier of the associated customer.")]
        public int CustomerId { get; set; }

        [ApiMember(DataType = "string", Name = "CustomerName", IsRequired = true, Description = "The name of the customer.")]
        public string CustomerName { get; set; }

        /// <summary>
        /// Plain bool, so an unset value is false.
        /// </summary>
        [ApiMember(DataType = "boolean", Name = "Billable", IsRequired = true, Description = "Flags whether or not the job should be billable. If true, the job is billable. Otherwise, it is not. This is dependent on either the system variable 13 (Allow create/set job as non-billable for when the client type is \"Client\") or system variable 304 (Allow to change job billable setting on existing job).")]
        public bool Billable { get; set; }

        [ForeignKeyInformation(typeof(CustomerProject))]
        [ApiMember(DataType = "integer", Format = "int32", Name = "ProjectId", IsRequired = true, Description = "The identifier of the associated project.")]
        public int ProjectId { get; set; }

        /// <summary>
        /// Linked to wbEnum through ForeignKeyInformation with a HeaderId argument, the same form
        /// UpdateType uses in JobElementTemplate. The int value itself is not checked here.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 33)]
        [ApiMember(DataType = "integer", Format = "int32", Name = "StatusId", IsRequired = true, Description = "The identifier of the associated status. By default, this value is based on the system variable 1158 (Manually select project manager when creating jobs).")]
        public int StatusId { get; set; }

        /// <summary>
        /// Uses the longer ForeignKeyInformation form with "Id", an empty string and 0. CustomerId
        /// and ProjectId use the short form that passes only the type.
        /// </summary>
        [ForeignKeyInformation(typeof(Company), "Id", "", 0)]
        [ApiMember(DataType = "integer", Format = "int32", Name = "CompanyId", IsRequired = true, Description = "The identifier of the associated company.")]
        public int CompanyId { get; set; }

        /// <summary>
        /// A non-nullable DateTime while ApiMember marks it optional, so an unset value reads as
        /// DateTime.MinValue, not null. Test for that value wherever an end date may be missing.
        /// </summary>
        [ApiMember(DataType = "string", Format = "date-time", Name = "EndDate", IsRequired = false, Description = "The date and time stamp for when the job has ended.")]
        public DateTime EndDate { get; set; }

        [ApiMember(DataType = "string", Format = "date-time", Name = "StartDate", IsRequired = true, Description = "The date and time stamp for when the job has started.")]
        public DateTime StartDate { get; set; }

        [ForeignKeyInformation(typeof(JobType))]
        [ApiMember(DataType = "integer", Format = "int32", Name = "JobTypeId", IsRequired = true, Description = "The identifier of the associated job type.")]
        public int JobTypeId { get; set; }

        /// <summary>
        /// JobRessAnsvarID keeps this exact spelling as both property name and published name. As a
        /// non-nullable int, an unset value reads as 0.
        /// </summary>
        [ForeignKeyInformation(typeof(Employee))]
        [ApiMember(DataType = "integer", Format = "int32", Name = "JobRessAnsvarID", IsRequired = false, Description = "The identifier of the resource who is assigned as account manager id for the job.")]
        public int JobRessAnsvarID { get; set; }

        [ForeignKeyInformation(typeof(Employee))]
        [ApiMember(DataType = "integer", Format = "int32", Name = "ResponsibleId", IsRequired = true, Description = "The identifier of the associated employee who is held responsible.")]
        public int ResponsibleId { get; set; }

        /// <summary>
        /// ProstatusId, CompanyDepartmentId and CostingCodeId are optional in the API metadata but
        /// are plain ints. Absence can therefore only show as 0, not null, when following these
        /// links to ProductionStatus, Department or CostingCode.
        /// </summary>
        [ForeignKeyInformation(typeof(ProductionStatus))]
        [ApiMember(DataType = "integer", Format = "int32", Name = "ProstatusId", IsRequired = false, Description = "The identifier of the associated production status.")]
        public int ProstatusId { get; set; }

        [ForeignKeyInformation(typeof(Department))]
        [ApiMember(DataType = "integer", Format = "int32", Name = "CompanyDepartmentId", IsRequired = false, Description = "The identifier of the associated company department.")]
        public int CompanyDepartmentId { get; set; }

        [ForeignKeyInformation(typeof(CostingCode))]
        [ApiMember(DataType = "integer", Format = "int32", Name = "CostingCodeId", IsRequired = false, Description = "The identifier of the associated costing code.")]
        public int CostingCodeId { get; set; }
    }
}
