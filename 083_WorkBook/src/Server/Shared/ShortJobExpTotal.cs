using System.ComponentModel.DataAnnotations;


namespace WorkBook.Server.Shared
{
    /// <summary>
    /// Short info on job_expect total conture
    /// </summary>
    public class ShortJobExpTotal
    {
        /// <summary>
        /// Primary key
        /// </summary>
        [Key]
        public int JobExID { get; set; }

        /// <summary>
        /// Account information and name
        /// </summary>
        public string LineTxt { get; set; }

        /// <summary>
        /// Plan sale summary 
        /// </summary>
        public decimal? PlanSale { get; set; }

        /// <summary>
        /// Price summary
        /// </summary>
        public decimal? Price { get; set; }

        /// <summary>
        /// Time sale Summary.
        /// </summary>
        public decimal? TimeSale { get; set; }

        /// <summary>
        /// Materials sale summary
        /// </summary>
        public decimal? MatSale { get; set; }

        /// <summary>
        /// Vendor sale summary
        /// </summary>
        public decimal? VendSale { get; set; }

        /// <summary>
        /// Requisition sale sum
        /// </summary>
        public decimal? ReqSale { get; set; }

        /// <summary>
        /// Consumation sale smu
        /// </summary>
        public decimal? ConsSale { get; set; }

        /// <summary>
        /// Invoice Draft situation
        /// </summary>
        public decimal? InvDraft { get; set; }

        /// <summary>
        /// Invoice Ready situation
        /// </summary>
        public decimal? InvReal { get; set; }

        /// <summary>
        /// Invoice Total sum of Draft and ready
        /// </summary>
        public decimal? InvTotal { get; set; }

        /// <summary>
        /// Consumation diff plan sale - consume total
        /// </summary>
        public decimal? ConsDiff { get; set; }
    }
}
