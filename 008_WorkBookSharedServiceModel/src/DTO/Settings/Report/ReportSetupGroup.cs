namespace WorkBook.Shared.ServiceModel.DTO.Settings.Report
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;


    /// <summary>
    /// A numbered group within a report setup, carrying formatting for its rendered row.
    /// </summary>
    [Alias("RepSetupGrp")]
    public class ReportSetupGroup
    {
        /// <summary>
        /// The amount format (enum 829) that a group may not take: 2 (the report setup's own setting).
        /// </summary>
        public const int SettingsAmountFormatValue = 2;

        /// <summary>
        /// The detail types of a group (DtlType). 031's report setups set BalanceAbs on every group they write.
        /// No file shows the ids: a value of its own.
        /// </summary>
        public static class DetailTypes
        {
            public const int BalanceAbs = 1;
        }

        [AutoIncrement]
        [PrimaryKey]
        [Alias("GrpId")]
        public int Id { get; set; }

        [Alias("RepSetupId")]
        [ForeignKeyInformation(typeof(ReportSetup), "Id")]
        public int ReportingSetupId { get; set; }

        [Alias("GrpNum")]
        public int GroupNumber { get; set; }

        [Alias("GrpName")]
        public string GroupName { get; set; }

        [Alias("GrpDescr")]
        public string GroupDescription { get; set; }

        [Alias("DtlType")]
        public int DetailType { get; set; }

        /// <summary>
        /// Values come from the enum header ReportSetupAmountFormat.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", (int)EnumHeaders.ReportSetupAmountFormat)]
        public int AmountFormat { get; set; }

        [Alias("FormatBold")]
        public bool Bold { get; set; }

        [Alias("FormatItalic")]
        public bool Italic { get; set; }

        /// <summary>
        /// Nullable, so absence of a background color is representable; FormatBackColorHex holds a
        /// separate byte form.
        /// </summary>
        [Alias("FormatBackColor")]
        public long? BackgroundColor { get; set; }

        /// <summary>
        /// Mapped to FormatIndent despite the property name.
        /// </summary>
        [Alias("FormatIndent")]
        public int Tab { get; set; }

        public byte[] FormatBackColorHex { get; set; }
    }
}
