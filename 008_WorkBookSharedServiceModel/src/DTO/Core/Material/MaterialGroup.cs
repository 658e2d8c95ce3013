/*
 * Holds material group data in three types. MaterialGroup is a group row with a name and an
 * optional currency. MaterialGroupData adds one material to a group, with its own cost, sale,
 * hours and replacement name, and is sent by PUT to the group data route.
 * MaterialGroupDataVisualization is a flat form of one group entry that also carries a material
 * index.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack.DataAnnotations;
// using WorkBook.Shared.ServiceModel.DTO.Core.Job; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Material
{
    [Alias("wbmatgrp")]
    public class MaterialGroup
    {
        /// <summary>
        /// Marked PrimaryKey without AutoIncrement, so the caller supplies the group id.
        /// </summary>
        [PrimaryKey]
        [Alias("MatGrpID")]
        public int Id { get; set; }
        [Alias("MatGrpName")]
        public string Name { get; set; }

        [Alias("CurrencyID")]
        public int? CurrencyId { get; set; }
    }

    [Route("/core/material/group/data", "PUT", Summary = "Add material to material group")]
    [Alias("wbMatGrpData")]
    [UpdateResourceAndDate("UpdateResourceId", "UpdateDate")]
    public class MaterialGroupData : IReturn<MaterialGroupData>
    {
        [Alias("MatGrpID")]
        public int MaterialGroupId { get; set; }
        [Alias("MatID")]
        public int MaterialId { get; set; }
        public decimal? Cost { get; set; }
        public decimal? Sale { get; set; }
        [Alias("HrsPerUnit")]
        public decimal? HoursPerUnit { get; set; }
        [Alias("UpdateResId")]
        public int? UpdateResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }
        public int? UpdateType { get; set; }
        [Alias("QuoteTransType")]
        public int QuoteTransferType { get; set; }
        /// <summary>
        /// The row key is RecId, generated on insert; the pair of MaterialGroupId and MaterialId
        /// carries no key attribute.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }
        [Alias("MaterialNameReplacement")]
        public string Name { get; set; }
    }
    public class MaterialGroupDataVisualization
    {
        public int Id { get; set; }
        public int MaterialId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Has no counterpart on MaterialGroupData and is nullable.
        /// </summary>
        public int? MaterialIndex { get; set; }
        public int QuoteTransferType { get; set; }
        public decimal? Cost { get; set; }
        public decimal? Sale { get; set; }
        public decimal? HoursPerUnit { get; set; }
    }
}
