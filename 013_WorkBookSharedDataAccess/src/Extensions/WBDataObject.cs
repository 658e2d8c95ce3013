/*
 * Holds small value carriers used when building queries: a plain record for sales-tax line input,
 * a struct of per-clause options that converts implicitly to WBMultiOptions, and three four-slot
 * holders for ints, strings and dates that derive from WBMulti. Each holder records which slots
 * were assigned, even when assigned null, and its indexer returns only assigned slots, throwing
 * IndexOutOfRangeException otherwise. Equals and GetHashCode compare slot values only, so equal
 * holders can serve as dictionary or set keys. Convert copies the slots into a WBMultiValues under
 * the matching Id, Text or Date names.
 */
using System;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Utility.Abstractions;
using ServiceStack;
using ServiceStack.OrmLite;
namespace WorkBook.Shared.DataAccess.Extensions
{
    /// <summary>
    /// Plain data holder with no logic; the empty constructor leaves Date at DateTime.MinValue, the
    /// nullable members null and the rest at their defaults.
    /// </summary>
    public class SalesTaxLineInputData
    {
        public SalesTaxLineInputData()
        {
        }
        public int ReferenceId { get; set; }
        public int TaxCodeId { get; set; }
        public DateTime Date { get; set; }
        public int? ActivityId { get; set; }
        public decimal? Amount { get; set; }
        public BasedOnAmount BasedOnAmount { get; set; }
        public TaxCodeUse UseType { get; set; }
        public int CompanyId { get; set; }

    }

    /// <summary>
    /// Use to specify different conditions for each clause!
    /// 
    /// 
    /// </summary>
    public struct WBMultiOption
    {
        public bool AllowNullJoin { get; set; }

        public bool CastAsDate { get; set; }

        public LikeType Like { get; set; }

        public OperatorType Operator { get; set; }

        /// <summary>
        /// Every value of the list goes into the VALUES table with no other condition (the default options); 080's
        /// RichTextApprovalService names it so for its list of ids.
        /// </summary>
        public static readonly WBMultiOption AppendAll = default;

        /// <summary>
        /// Only the members ending in 1 are set; any other members of WBMultiOptions keep whatever
        /// its own initializers give them.
        /// </summary>
        public static implicit operator WBMultiOptions(WBMultiOption option)
        {
            return new WBMultiOptions
            {
                AllowNullJoin1 = option.AllowNullJoin,
                CastAsDate1 = option.CastAsDate,
                Like1 = option.Like,
                Operator1 = option.Operator
            };
        }
    }

    /// <summary>
    /// Use to specify different conditions for each clause!
    /// This class is designed to not care how many WHERE/HAVING clauses you have, because it actually isn't affected
    /// </summary>
    public abstract class WBMulti
    {
        /// <summary>
        /// Derived types must supply value-based equality, a conversion to WBMultiValues and an
        /// indexer over positions 0 to 3.
        /// </summary>
        public abstract override bool Equals(object obj);
        public abstract override int GetHashCode();
        public abstract WBMultiValues Convert();
        //Indexer

        public abstract object this[int index]
        {
            get;
        }
    }

    /// <summary>
    /// Use to specify different conditions for each clause!
    /// </summary>
    public class WBMultiIds : WBMulti
    {
        /// <summary>
        /// The backing field is kept apart from Id1Set so that assigning null still marks the slot
        /// as used.
        /// </summary>
        private int? id1;

        /// <summary>
        /// Only the Id1 setter turns this on, including when a constructor assigns it; a slot never
        /// assigned stays false.
        /// </summary>
        public bool Id1Set { get; private set; } = false;

        public int? Id1
        {
            get { return id1; }
            set
            {
                Id1Set = true;
                id1 = value;
            }
        }

        private int? id2;

        public bool Id2Set { get; private set; } = false;

        public int? Id2
        {
            get { return id2; }
            set
            {
                Id2Set = true;
                id2 = value;
            }
        }

        private int? id3;

        public bool Id3Set { get; private set; } = false;

        public int? Id3
        {
            get { return id3; }
            set
            {
                Id3Set = true;
                id3 = value;
            }
        }

        private int? id4;

        public bool Id4Set { get; private set; } = false;

        public int? Id4
        {
            get { return id4; }
            set
            {
                Id4Set = true;
                id4 = value;
            }
        }


        /// <summary>
        /// Leaves all four slots unassigned, so every index throws until a property is set.
        /// </summary>
        public WBMultiIds()
        {
        }

        /// <summary>
        /// The constructors fill the first N slots in order; for example, new WBMultiIds(7, 9)
        /// assigns slots 0 and 1, so this[1] is 9 and this[2] throws.
        /// </summary>
        public WBMultiIds(int Id1)
        {
            this.Id1 = Id1;
        }
        public WBMultiIds(int Id1, int Id2)
        {
            this.Id1 = Id1;
            this.Id2 = Id2;
        }
        public WBMultiIds(int Id1, int Id2, int Id3)
        {
            this.Id1 = Id1;
            this.Id2 = Id2;
            this.Id3 = Id3;
        }
        public WBMultiIds(int Id1, int Id2, int Id3, int Id4)
        {
            this.Id1 = Id1;
            this.Id2 = Id2;
            this.Id3 = Id3;
            this.Id4 = Id4;
        }

        /// <summary>
        /// Values are compared, not the assigned flags, so an unassigned slot and one explicitly
        /// set to null both read as null and count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is WBMultiIds other)
                return this.Id1 == other.Id1
                    && this.Id2 == other.Id2
                    && this.Id3 == other.Id3
                    && this.Id4 == other.Id4;
            else
                return false;
        }

        /// <summary>
        /// Combines the four hashes by multiplying by 31 and adding; an empty int? hashes to 0,
        /// which keeps null slots in step with Equals, and unchecked lets the multiply wrap.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 17;
            hash = unchecked(hash * 31) + this.Id1.GetHashCode();
            hash = unchecked(hash * 31) + this.Id2.GetHashCode();
            hash = unchecked(hash * 31) + this.Id3.GetHashCode();
            hash = unchecked(hash * 31) + this.Id4.GetHashCode();
            return hash;
        }

        public override WBMultiValues Convert()
        {
            // Slots are copied whatever their assigned flags, so unassigned slots arrive as null.
            return new WBMultiValues() { Id1 = Id1, Id2 = Id2, Id3 = Id3, Id4 = Id4 };
        }

        //Indexer

        public override object this[int index]
        {
            get
            {
                // Indexes 0 to 3 map to Id1 to Id4; an assigned null is returned as null, while an
                // unassigned slot or any other index throws IndexOutOfRangeException.
                switch (index)
                {
                    case 0:
                        if (Id1Set) return Id1;
                        else throw new IndexOutOfRangeException();
                    case 1:
                        if (Id2Set) return Id2;
                        else throw new IndexOutOfRangeException();
                    case 2:
                        if (Id3Set) return Id3;
                        else throw new IndexOutOfRangeException();
                    case 3:
                        if (Id4Set) return Id4;
                        else throw new IndexOutOfRangeException();
                    default: throw new IndexOutOfRangeException();
                }
            }
        }
    }

    /// <summary>
    /// Use to specify different conditions for each clause!
    /// </summary>
    public class WBMultiTexts : WBMulti
    {
        /// <summary>
        /// Same assigned-flag pattern as WBMultiIds, holding strings.
        /// </summary>
        private string value1;
        public bool Value1Set { get; private set; } = false;

        public string Value1
        {
            get { return value1; }
            set
            {
                Value1Set = true;
                value1 = value;
            }
        }

        private string value2;
        public bool Value2Set { get; private set; } = false;

        public string Value2
        {
            get { return value2; }
            set
            {
                Value2Set = true;
                value2 = value;
            }
        }

        private string value3;
        public bool Value3Set { get; private set; } = false;

        public string Value3
        {
            get { return value3; }
            set
            {
                Value3Set = true;
                value3 = value;
            }
        }

        private string value4;
        public bool Value4Set { get; private set; } = false;

        public string Value4
        {
            get { return value4; }
            set
            {
                Value4Set = true;
                value4 = value;
            }
        }

        public WBMultiTexts()
        {
        }

        public WBMultiTexts(string Value1)
        {
            this.Value1 = Value1;
        }
        public WBMultiTexts(string Value1, string Value2)
        {
            this.Value1 = Value1;
            this.Value2 = Value2;
        }
        public WBMultiTexts(string Value1, string Value2, string Value3)
        {
            this.Value1 = Value1;
            this.Value2 = Value2;
            this.Value3 = Value3;
        }
        public WBMultiTexts(string Value1, string Value2, string Value3, string Value4)
        {
            this.Value1 = Value1;
            this.Value2 = Value2;
            this.Value3 = Value3;
            this.Value4 = Value4;
        }

        /// <summary>
        /// String == compares content by ordinal, so equal text from different instances matches,
        /// while text that differs only in case does not.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is WBMultiTexts other)
                return this.Value1 == other.Value1
                    && this.Value2 == other.Value2
                    && this.Value3 == other.Value3
                    && this.Value4 == other.Value4;
            else
                return false;
        }

        /// <summary>
        /// Null slots hash as the empty string, so a null slot and an empty-string slot share a
        /// hash but still differ under Equals.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 17;
            hash = unchecked(hash * 31) + (this.Value1 ?? string.Empty).GetHashCode();
            hash = unchecked(hash * 31) + (this.Value2 ?? string.Empty).GetHashCode();
            hash = unchecked(hash * 31) + (this.Value3 ?? string.Empty).GetHashCode();
            hash = unchecked(hash * 31) + (this.Value4 ?? string.Empty).GetHashCode();
            return hash;
        }

        public override WBMultiValues Convert()
        {
            // Slots 1 to 4 map to Text1 to Text4.
            return new WBMultiValues() { Text1 = Value1, Text2 = Value2, Text3 = Value3, Text4 = Value4 };
        }

        //Indexer
        public override object this[int index]
        {
            get
            {
                // Same rule as the id indexer: only assigned slots at positions 0 to 3 are
                // returned.
                switch (index)
                {
                    case 0:
                        if (Value1Set) return Value1;
                        else throw new IndexOutOfRangeException();
                    case 1:
                        if (Value2Set) return Value2;
                        else throw new IndexOutOfRangeException();
                    case 2:
                        if (Value3Set) return Value3;
                        else throw new IndexOutOfRangeException();
                    case 3:
                        if (Value4Set) return Value4;
                        else throw new IndexOutOfRangeException();
                    default: throw new IndexOutOfRangeException();
                }
            }
        }
    }

    /// <summary>
    /// Use to specify different conditions for each clause!
    /// </summary>
    public class WBMultiDates : WBMulti
    {
        /// <summary>
        /// Same assigned-flag pattern, holding nullable dates.
        /// </summary>
        private DateTime? value1;
        public bool Value1Set { get; private set; } = false;

        public DateTime? Value1
        {
            get { return value1; }
            set
            {
                Value1Set = true;
                value1 = value;
            }
        }

        private DateTime? value2;
        public bool Value2Set { get; private set; } = false;

        public DateTime? Value2
        {
            get { return value2; }
            set
            {
                Value2Set = true;
                value2 = value;
            }
        }

        private DateTime? value3;
        public bool Value3Set { get; private set; } = false;

        public DateTime? Value3
        {
            get { return value3; }
            set
            {
                Value3Set = true;
                value3 = value;
            }
        }

        private DateTime? value4;
        public bool Value4Set { get; private set; } = false;

        public DateTime? Value4
        {
            get { return value4; }
            set
            {
                Value4Set = true;
                value4 = value;
            }
        }

        public WBMultiDates()
        {
        }

        /// <summary>
        /// The constructors take non-nullable DateTime, so a slot can be set to null only through
        /// its property.
        /// </summary>
        public WBMultiDates(DateTime Value1)
        {
            this.Value1 = Value1;
        }
        public WBMultiDates(DateTime Value1, DateTime Value2)
        {
            this.Value1 = Value1;
            this.Value2 = Value2;
        }
        public WBMultiDates(DateTime Value1, DateTime Value2, DateTime Value3)
        {
            this.Value1 = Value1;
            this.Value2 = Value2;
            this.Value3 = Value3;
        }
        public WBMultiDates(DateTime Value1, DateTime Value2, DateTime Value3, DateTime Value4)
        {
            this.Value1 = Value1;
            this.Value2 = Value2;
            this.Value3 = Value3;
            this.Value4 = Value4;
        }

        /// <summary>
        /// DateTime? equality compares ticks and ignores Kind, so a UTC value and a local value
        /// with the same ticks count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is WBMultiDates other)
                return this.Value1 == other.Value1
                    && this.Value2 == other.Value2
                    && this.Value3 == other.Value3
                    && this.Value4 == other.Value4;
            else
                return false;
        }

        public override int GetHashCode()
        {
            int hash = 17;
            // An empty DateTime? hashes to 0, in step with Equals for null slots.
            hash = unchecked(hash * 31) + this.Value1.GetHashCode();
            hash = unchecked(hash * 31) + this.Value2.GetHashCode();
            hash = unchecked(hash * 31) + this.Value3.GetHashCode();
            hash = unchecked(hash * 31) + this.Value4.GetHashCode();
            return hash;
        }

        public override WBMultiValues Convert()
        {
            // Slots 1 to 4 map to Date1 to Date4.
            return new WBMultiValues() { Date1 = Value1, Date2 = Value2, Date3 = Value3, Date4 = Value4 };
        }

        //Indexer

        public override object this[int index]
        {
            get
            {
                // Same rule as the other indexers: only assigned slots at positions 0 to 3 are
                // returned.
                switch (index)
                {
                    case 0:
                        if (Value1Set) return Value1;
                        else throw new IndexOutOfRangeException();
                    case 1:
                        if (Value2Set) return Value2;
                        else throw new IndexOutOfRangeException();
                    case 2:
                        if (Value3Set) return Value3;
                        else throw new IndexOutOfRangeException();
                    case 3:
                        if (Value4Set) return Value4;
                        else throw new IndexOutOfRangeException();
                    default: throw new IndexOutOfRangeException();
                }
            }
        }
    }
}
