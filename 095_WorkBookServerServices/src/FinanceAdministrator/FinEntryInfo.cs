/*
 * Groups nullable decimal sums, nullable integer entry types and description strings as plain
 * settable properties with no logic or validation.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    public class FinEntryInfo
    {
        /// <summary>
        /// Every numeric member is nullable, so an unset amount or type reads as null, not zero.
        /// </summary>
        public decimal? infoTotSum { get; set; }
        public decimal? infoJournSum { get; set; }
        public decimal? vatSum { get; set; }
        public decimal? totSumAcc { get; set; }
        public decimal? totSumOffAcc { get; set; }
        public decimal? journSumAcc { get; set; }
        public decimal? journSumOffAcc { get; set; }
        public int? accEntryType { get; set; }
        public int? offAccEntryType { get; set; }
        public string entryDesc { get; set; }
        public string offEntryDesc { get; set; }
        public string infoAccDesc { get; set; }
        public string vatDesc { get; set; }
    }
}
