using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.DTO.Attributes; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// Holiday balance report DTO
    /// </summary>
    [DatabaseTable(false)]
    public class Report263DTO
    {
        /// <summary>
        /// Id of the employee
        /// </summary>
        [ApiMember(Name = nameof(ResId), Description = "Id of the employee")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? ResId { get; set; }

        /// <summary>
        /// Name of the employee
        /// </summary>
        [ApiMember(Name = nameof(EmpName), Description = "Name of the employee")]
        [ForeignKeyInformation(typeof(Employee), nameof(Employee.EmployeeName))]
        public string EmpName { get; set; }

        /// <summary>
        /// How many days transferred from previous period
        /// </summary>
        [ApiMember(Name = nameof(HoliDayTransferred), Description = "How many days transferred from previous period")]
        public decimal? HoliDayTransferred { get; set; }

        /// <summary>
        /// All holiday amounts are nullable decimals, which allows fractions of a day. For example,
        /// 2.08 earned days plus 0.5 extra days.
        /// </summary>
        public decimal? HoliDayEarn { get; set; }
        public decimal? HoliDayExtra { get; set; }
        public decimal? HoliDayCorrContract { get; set; }
        /// <summary>
        /// The total is delivered as a value in its own right and is not computed here. It may not
        /// equal the sum of its parts when some parts are null.
        /// </summary>
        public decimal? HoliDayTotal { get; set; }
        public decimal? HoliDayUsed { get; set; }
        public decimal? HoliDayExtraUsed { get; set; }
        public decimal? HoliDayCorrContractUsed { get; set; }
        public decimal? HoliDayPayDeducted { get; set; }
        /// <summary>
        /// The used total and the left total are supplied values too. Nothing here checks that
        /// total minus used equals what is left.
        /// </summary>
        public decimal? HoliDayTotalUsed { get; set; }
        public decimal? HoliDayTotalLeft { get; set; }
        /// <summary>
        /// Spelled in lower case, unlike the other properties. Serialized names follow this casing
        /// exactly.
        /// </summary>
        public decimal? flex { get; set; }

        /// <summary>
        /// Id of specific employee holiday period
        /// </summary>
        [ApiMember(Description = "Id of specific employee holiday period")]
        public int EmployeeHolidayPeriodId { get; set; }
        /// <summary>
        /// Start date of the holiday period
        /// </summary>
        [ApiMember(Description = "Start date of the holiday period")]
        public DateTime EmployeeHolidayStartDate { get; set; }
        /// <summary>
        /// End date of the holiday period
        /// </summary>
        [ApiMember(Description = "End date of the holiday period")]
        public DateTime EmployeeHolidayEndDate { get; set; }
    }
}
