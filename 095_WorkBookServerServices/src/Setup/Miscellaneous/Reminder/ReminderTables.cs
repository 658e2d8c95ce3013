using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    /// <summary>
    /// A reminder's setup row (dbo.ReminderSetup), which the context maps beside the reminder list: its key and the values
    /// dbo.ReminderAdd writes (ExecuteLevel, ReminderTypeId, TriggerValue). The reminder setup service reads and writes
    /// reminders through the Reminder rows and the procedures.
    /// </summary>
    [Table(Name="dbo.ReminderSetup")]
    public class ReminderSetup
    {
        [Column(Name="ReminderSetupId", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ReminderSetupId { get; set; }
        [Column(Name="ExecuteLevel", DbType="Int")]
        public int? ExecuteLevel { get; set; }
        [Column(Name="ReminderTypeId", DbType="Int")]
        public int? ReminderTypeId { get; set; }
        [Column(Name="TriggerValue", DbType="Money")]
        public decimal? TriggerValue { get; set; }
    }

    /// <summary>A reminder type (dbo.ReminderType), which the context maps beside the types' texts: its key.</summary>
    [Table(Name="dbo.ReminderType")]
    public class ReminderType
    {
        [Column(Name="ReminderTypeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ReminderTypeId { get; set; }
    }
}
