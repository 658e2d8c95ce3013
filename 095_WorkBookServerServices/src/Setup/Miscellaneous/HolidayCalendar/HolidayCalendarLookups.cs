using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    /// <summary>A job as the holiday calendar service finds its company: a row of dbo.Job (JobID, the company in SelID).</summary>
    [Table(Name="dbo.Job")]
    public class HolidayCalendarJob
    {
        [Column(Name="JobID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int JobID { get; set; }
        [Column(Name="SelID", DbType="Int")]
        public int? SelID { get; set; }
    }

    /// <summary>
    /// A company as the holiday calendar service reads it: a row of dbo.Comp with its holiday calendar and weekend type
    /// (the columns 008's Company and the sign-in's Comp map).
    /// </summary>
    [Table(Name="dbo.Comp")]
    public class HolidayCalendarCompany
    {
        [Column(Name="CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int CompID { get; set; }
        [Column(Name="HolidayCalendarId", DbType="Int")]
        public int? HolidayCalendarId { get; set; }
        [Column(Name="WeekendType", DbType="Int NOT NULL")]
        public int WeekendType { get; set; }
    }
}
