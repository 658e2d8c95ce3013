/*
 * Maps one row of the FinAccGrp table through OrmLite, with Alias renaming each property to its
 * column. Other types in this namespace refer to its Id through their AccGrpId columns, including
 * FinanceAccountGroupCalculation, FinanceAccountGroupCalculationAccount and
 * FinanceReportGroupDetail.
 */
using ServiceStack.DataAnnotations;
using ServiceStack.Messaging;
using ServiceStack.OrmLite;
using System;
using System.Data.SqlTypes;
using System.Runtime.CompilerServices;
// using WorkBook.Enums; (namespace held by no part)
// using WorkBook.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
    [OpenApiExport]
    [Alias("FinAccGrp")]
    public class FinanceAccountGroup
    {
        /// <summary>
        /// AutoIncrement means the database assigns this value on insert.
        /// </summary>
        [Alias("AccGrpId")]
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [Alias("AccGrpTitle")]
        public string Title { get; set; }

        /// <summary>
        /// Stored in AccGrpType. The attribute points it at wbEnum, with HeaderId, an empty string
        /// and the constant 460 as arguments.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 460)]
        [Alias("AccGrpType")]
        public int Type { get; set; }

        [Alias("GrpIndex")]
        public int Index { get; set; }
    }
}
