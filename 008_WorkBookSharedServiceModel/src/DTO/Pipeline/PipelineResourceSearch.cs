/*
 * Data shapes for saved resource searches. PipelineResourceSearch is the ResourceSearch row. Its
 * expressions point back to it by ResourceSearchId, and each expression's criteria point to the
 * expression by ExpressionId. Results, approvals and attributes also carry ResourceSearchId. PUT
 * routes insert rows and POST routes update one. The export and criteria-value classes have no
 * Alias or key attributes and are flat read shapes.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Attribute;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Pipeline
{
    [Alias("ResourceSearch")]
    [Route("/pipeline/search", "PUT", Summary = "Inserts a new resource search")]
    public class PipelineResourceSearch
    {
        /// <summary>
        /// Every table key in this file is an auto-increment integer under a column name of its own
        /// (ResourceSearchId, ExpressionId, RecordId, RecID), so the property name Id never matches
        /// the column directly.
        /// </summary>
        [Alias("ResourceSearchId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { set; get; }
        public string Title { set; get; }
        [Alias("IsActive")]
        public bool Active { set; get; }
        public bool LockedToOwner { set; get; }

        /// <summary>
        /// Owner, activity type, activity responsible and updater references are all nullable, so a
        /// search can be saved with none of them set; CompanyId is the only required reference.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource))]
        public int? OwnerResourceId { set; get; }

        [ForeignKeyInformation(typeof(PipelineActivityType))]
        public int? ActivityTypeId { set; get; }
        public string ActivityText { set; get; }

        [ForeignKeyInformation(typeof(Resource))]
        public int? ActivityResponsibleResourceId { set; get; }
        public DateTime? ActivityDate { set; get; }
        public int? ActivityContactsPerDay { set; get; }
        public bool ActivityDone { set; get; }

        [ForeignKeyInformation(typeof(Resource))]
        public int? UpdateResourceId { set; get; }

        public DateTime? UpdateDate { set; get; }

        public string Comment { set; get; }

        /// <summary>
        /// CreateDate is a non-nullable DateTime, so an unset value is DateTime.MinValue rather
        /// than null, unlike UpdateDate and ActivityDate.
        /// </summary>
        public DateTime CreateDate { set; get; }

        public string DataExportColumns { set; get; }

        public int? ApprovalStatus { set; get; }

        public bool UseCustomerResponsible { set; get; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company))]
        public int CompanyId { set; get; }

        public bool OnlyActiveResults { set; get; }
    }

    /// <summary>
    /// Adds only the Generated flag to the full search row.
    /// </summary>
    public class PipelineResourceSearchVisualization : PipelineResourceSearch
    {
        public bool Generated { get; set; }
    }

    [Alias("ResourceSearchExpression")]
    [Route("/pipeline/search/expression", "PUT", Summary = "Insert a new resource search expressions")]
    public class PipelineResourceSearchExpression
    {
        [Alias("ExpressionId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { set; get; }

        [ForeignKeyInformation(typeof(PipelineResourceSearch))]
        public int ResourceSearchId { set; get; }

        /// <summary>
        /// Index maps to ExpressionIndex and Title to ExpressionTitle, so SQL must use the prefixed
        /// column names.
        /// </summary>
        [Alias("ExpressionIndex")]
        public int Index { set; get; }

        [Alias("ExpressionTitle")]
        public string Title { set; get; }

        public bool Include { set; get; }
    }

    /// <summary>
    /// Links a search to a ResourceId and an AuthorResourceId. ApprovalStatus here is a required
    /// integer, while the search row's own ApprovalStatus is nullable.
    /// </summary>
    [Alias("ResourceSearchApproval")]
    [Route("/pipeline/search/approval", "PUT", Summary = "Insert a new resource search approval")]
    public class PipelineResourceSearchApproval
    {
        [Alias("RecordId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { set; get; }

        public int ResourceSearchId { set; get; }

        [ForeignKeyInformation(typeof(Resource))]
        public int ResourceId { set; get; }

        public int AuthorResourceId { set; get; }

        public int ApprovalStatus { set; get; }

        public DateTime? ApprovalDate { set; get; }

        public string AuthorComment { set; get; }

        public string RejectComment { set; get; }
    }

    /// <summary>
    /// Has no Route attribute, so unlike its neighbours it is mapped to a table but not bound to
    /// any HTTP path here.
    /// </summary>
    [Alias("ResourceSearchExpressionCriteria")]
    public class PipelineResourceSearchExpressionCriteria
    {
        [Alias("RecID")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { set; get; }

        [ForeignKeyInformation(typeof(PipelineResourceSearchExpression))]
        public int ExpressionId { set; get; }

        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", wbEnum.ResourceSearchExpressionHeader_Id)]
        public int ColumnId { set; get; }
        public string Argument { set; get; }

        public string Operator { set; get; }
    }

    [Alias("ResourceSearchResult")]
    [Route("/pipeline/search/result", "POST", Summary = "Updates a single search result")]
    public class PipelineResourceSearchResult
    {
        [Alias("RecID")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { set; get; }

        [ForeignKeyInformation(typeof(PipelineResourceSearch))]
        public int? ResourceSearchId { set; get; }

        /// <summary>
        /// Parent and contact resource ids are both nullable, so a result row can name either, both
        /// or neither.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource))]
        public int? ParentResourceId { set; get; }

        [ForeignKeyInformation(typeof(Resource))]
        public int? ContactResourceId { set; get; }

        public bool ManuallyAdded { set; get; }
        public bool Include { set; get; }

        [ForeignKeyInformation(typeof(Resource))]
        public int? ApprovedResourceId { set; get; }

        public DateTime? ApprovedDate { set; get; }

        /// <summary>
        /// Pinned maps to the IsPinned column; ManuallyAdded and Include carry no alias and use
        /// their own names.
        /// </summary>
        [Alias("IsPinned")]
        public bool Pinned { set; get; }
    }

    /// <summary>
    /// A flat id, type and name triple with no table-mapping attributes.
    /// </summary>
    public class PipelineResourceSearchCriteriaValueVisualization
    {
        public int Id { set; get; }
        public int Type { set; get; }
        public string Name { set; get; }
    }

    /// <summary>
    /// Both routes share one path; the HTTP verb alone decides between insert (PUT) and update
    /// (POST).
    /// </summary>
    [Alias("ResourceSearchAttribute")]
    [Route("/pipeline/search/attribute", "PUT", Summary = "Inserts a new resource search attribute")]
    [Route("/pipeline/search/attribute", "POST", Summary = "Updates a single resource search attribute")]
    public class ResourceSearchAttribute
    {
        [Alias("RecordId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { set; get; }

        [ForeignKeyInformation(typeof(PipelineResourceSearch))]
        public int ResourceSearchId { set; get; }

        [ForeignKeyInformation(typeof(Core.Attribute.Attribute))]
        public int AttributeId { set; get; }

        /// <summary>
        /// Value maps to the DefaultValue column.
        /// </summary>
        [Alias("DefaultValue")]
        public string Value { set; get; }
    }

    /// <summary>
    /// Export row that flattens a result's parent and contact resources together with their
    /// country, state and county ids; all of these are nullable, so missing parts stay null.
    /// </summary>
    public class PipelineResourceSearchExportDataVisualization
    {
        public int Id { set; get; }
        public int? ResourceSearchId { set; get; }
        public string ResourceSearchTitle { set; get; }
        public int? ParentResourceId { set; get; }
        public int? ParentResourceCountryId { set; get; }
        public int? ParentResourceStateId { set; get; }
        public int? ParentResourceCountyId { set; get; }
        public int? ContactResourceId { set; get; }
        public int? ContactResourceCountryId { set; get; }
        public int? ContactResourceStateId { set; get; }
        public int? ContactResourceCountyId { set; get; }
    }
}
