using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// A WorkBook report layout.
    /// </summary>
    [Alias("RepLayout")]
    public class ReportLayout
    {
        /// <summary>
        /// The identifier of the report layout.
        /// </summary>
        [ApiMember(Name = nameof(Id), DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the report layout."), AutoIncrement, PrimaryKey, Alias("LayoutId")]
        public int Id { get; set; }

        /// <summary>
        /// The identifier of the associated report.
        /// </summary>
        [ApiMember(Name = nameof(ReportId), DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated report."), Alias("RepId"), ForeignKeyInformation(typeof(Report), nameof(Report.Id))]
        public int ReportId { get; set; }

        /// <summary>
        /// The name of the report layout.
        /// </summary>
        [ApiMember(Name = nameof(Name), DataType = "integer", Format = "int32", IsRequired = true, Description = "The name of the report layout."), Alias("LayoutName"), StringLength(255)]
        public string Name { get; set; }

        /// <summary>
        /// The identifier of the associated company.
        /// </summary>
        [ApiMember(Name = nameof(CompanyId), DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated company."), Alias("CompId"), ForeignKeyInformation(typeof(Core.Company), nameof(Core.Company.Id))]
        public int? CompanyId { get; set; }

        /// <summary>
        /// The flag that indicates whether or not it is active. If <see langword="true"/>, the report layout is active. Otherwise, it is not.
        /// </summary>
        [ApiMember(Name = nameof(Active), DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is active. If true, the report layout is active. Otherwise, it is not."), Alias("IsActive")]
        public bool Active { get; set; }

        /// <summary>
        /// The flag that indicates whether or not it is the default layout. If <see langword="true"/>, the report layout is the default. Otherwise, it is not.
        /// </summary>
        [ApiMember(Name = nameof(Default), DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is the default layout. If true, the report layout is the default. Otherwise, it is not."), Alias("IsDefault")]
        public bool Default { get; set; }

        /// <summary>
        /// The flag that indicates whether or not it is read-only. If <see langword="true"/>, the report layout is read - only. Otherwise, it is not.
        /// </summary>
        [ApiMember(Name = nameof(ReadOnly), DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is read-only. If true, the report layout is read - only. Otherwise, it is not."), Alias("IsReadOnly")]
        public bool ReadOnly { get; set; }

        /// <summary>
        /// The date and time stamp for the last modification made.
        /// </summary>
        [ApiMember(Name = nameof(LastEditDate), DataType = "string", Format = "datetime", IsRequired = false, Description = "The date and time stamp for the last modification made.")]
        public DateTime? LastEditDate { get; set; }

        /// <summary>
        /// The identifier of the associated WorkBook resource who made the last modification.
        /// </summary>
        [ApiMember(Name = nameof(LastEditByResource), DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who made the last modification."), ForeignKeyInformation(typeof(Resource), nameof(WorkBook.Shared.ServiceModel.DTO.Resources.Resource.Id)), Alias("Uid")]
        public int? LastEditByResource { get; set; }
    }
}
