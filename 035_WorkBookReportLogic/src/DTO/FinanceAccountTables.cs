using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Report.Logic.DTO
{
    /// <summary>
    /// A one-byte column value (a flag, a plan letter, a calculation source) as 045's finance reports 570 and 572 compare
    /// the columns of the account tables with it: (ByteValues)true is 1, (ByteValues)'K' the letter's code. It reads as the
    /// byte it holds, so a comparison with a byte column is one of numbers. (Declared by no file of the first commit;
    /// written from reports 570 and 572.)
    /// </summary>
    public readonly struct ByteValues
    {
        private readonly byte value;

        private ByteValues(byte value) => this.value = value;

        public static explicit operator ByteValues(bool value) => new(value ? (byte)1 : (byte)0);

        public static explicit operator ByteValues(char value) => new((byte)value);

        public static explicit operator ByteValues(CalcFromType value) => new((byte)value);

        public static implicit operator byte(ByteValues value) => value.value;
    }

    /// <summary>
    /// Where a posting calculation takes its amount from (Fin_PostCalc.PostAmountFrom); report 572 leaves out the plain
    /// account and the no-calculation sources. No file shows the values.
    /// </summary>
    public enum CalcFromType : byte
    {
        NoCalc = 0,
        Account = 1
    }

    /// <summary>
    /// A finance account as reports 570 and 572 read it: the company's accounts (FinAccount, whose AccId, CompId, AccNo,
    /// AccDesc, AccType and LineNum the built FinanceAccount maps), with the account's level, sum and plan columns, which
    /// no file shows, under the names the reports give them. (Declared by no file of the first commit.)
    /// </summary>
    [Alias("FinAccount")]
    public class Fin_Account
    {
        [PrimaryKey]
        public int AccId { get; set; }
        public int CompId { get; set; }
        public string AccNo { get; set; }
        public string AccDesc { get; set; }
        /// <summary>The account type (FinanceAccountType), the column AccType.</summary>
        [Alias("AccType")]
        public int Type { get; set; }
        public int? Level { get; set; }
        public int? LineNum { get; set; }
        public bool? CalcSum { get; set; }
        public bool IsTotalChildAccount { get; set; }
        public bool AccIsConsolidated { get; set; }
        /// <summary>The account's plan; 'K' marks a consolidated account (report 570).</summary>
        public byte Plan { get; set; }
        /// <summary>1 where the account's balance is fixed (reports 570 and 572 sum the fixed profit accounts).</summary>
        public byte Fixed { get; set; }
        public byte Inactive { get; set; }
    }

    /// <summary>
    /// The finance account row that reports 570 and 572 select by flags (the same table as <see cref="Fin_Account"/>).
    /// </summary>
    [Alias("FinAccount")]
    public class Fin_AccountDTO : Fin_Account
    {
    }

    /// <summary>
    /// A posting calculation of an account: the source (PostAmountFrom, a <see cref="CalcFromType"/>) and the account it
    /// takes its amount from; report 572 reads the sources of the retained earnings account. No file shows its table, so
    /// it maps the table of its name.
    /// </summary>
    public class Fin_PostCalc
    {
        public int AccId { get; set; }
        public int CompId { get; set; }
        public byte PostAmountFrom { get; set; }
        public int? PostAmountFromId { get; set; }
    }

    /// <summary>
    /// A document entry (a posting of FinPosting, as the built FinancePosting maps it: AccId, PostDate, Amount) under the
    /// names report 572 sums it by. (Declared by no file of the first commit.)
    /// </summary>
    [Alias("FinPosting")]
    public class Fin_DocumentEntryDTO
    {
        [PrimaryKey]
        [Alias("PostId")]
        public int Id { get; set; }
        public int AccId { get; set; }
        [Alias("PostDate")]
        public DateTime EntryDate { get; set; }
        public decimal Amount { get; set; }
    }
}
