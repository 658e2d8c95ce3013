/*
 * Stores one row of up to seven loosely typed columns. Each column can hold an int, a string, a
 * DateTime or a bool. Setting any typed property for column n clears that column's other three
 * slots and records the value's type as ColumnnType, so each column keeps at most one value. The
 * zero-based indexer returns whichever slot is filled. WBMultiOptions is a separate bag of
 * per-column switches for null joins, date casting, like matching and operators, with summary
 * flags telling whether any column uses each one.
 */
using System;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public class WBMultiValues : WBMulti
    {
        #region CONSTRUCTORS



        #endregion

        #region LOCALS

        /// <summary>
        /// Column n owns the slots idn, textn, daten and booln, and setColumnData keeps at most one
        /// of them non-null.
        /// </summary>
        private int? id1;
        private int? id2;
        private int? id3;
        private int? id4;
        private int? id5;
        private int? id6;
        private int? id7;

        private string text1;
        private string text2;
        private string text3;
        private string text4;
        private string text5;
        private string text6;
        private string text7;

        private DateTime? date1;
        private DateTime? date2;
        private DateTime? date3;
        private DateTime? date4;
        private DateTime? date5;
        private DateTime? date6;
        private DateTime? date7;

        private bool? bool1;
        private bool? bool2;
        private bool? bool3;
        private bool? bool4;
        private bool? bool5;
        private bool? bool6;
        private bool? bool7;

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Stays null until a setter for that column runs. After that it holds the non-nullable
        /// type of the last setter used, for example int after Id1, even when null was assigned.
        /// </summary>
        public Type Column1Type { get; private set; }
        public Type Column2Type { get; private set; }
        public Type Column3Type { get; private set; }
        public Type Column4Type { get; private set; }
        public Type Column5Type { get; private set; }
        public Type Column6Type { get; private set; }
        public Type Column7Type { get; private set; }

        /// <summary>
        /// Index 0 maps to column 1, up to index 6 for column 7. A column whose type was never set
        /// throws IndexOutOfRangeException, and so does any index outside 0 to 6. A column that was
        /// set returns its one filled slot, or null if null was assigned. For example, Id1 = 5
        /// followed by Text1 = "a" makes this[0] return "a".
        /// </summary>
        public override object this[int index] => index switch
        {
            0 => Column1Type == null
                ? throw new IndexOutOfRangeException()
                : (object)id1 ?? text1 ?? (object)date1 ?? (object)bool1,
            1 => Column2Type == null
                ? throw new IndexOutOfRangeException()
                : (object)id2 ?? text2 ?? (object)date2 ?? (object)bool2,
            2 => Column3Type == null
                ? throw new IndexOutOfRangeException()
                : (object)id3 ?? text3 ?? (object)date3 ?? (object)bool3,
            3 => Column4Type == null
                ? throw new IndexOutOfRangeException()
                : (object)id4 ?? text4 ?? (object)date4 ?? (object)bool4,
            4 => Column5Type == null
                ? throw new IndexOutOfRangeException()
                : (object)id5 ?? text5 ?? (object)date5 ?? (object)bool5,
            5 => Column6Type == null
                ? throw new IndexOutOfRangeException()
                : (object)id6 ?? text6 ?? (object)date6 ?? (object)bool6,
            6 => Column7Type == null
                ? throw new IndexOutOfRangeException()
                : (object)id7 ?? text7 ?? (object)date7 ?? (object)bool7,
            _ => throw new IndexOutOfRangeException(),
        };


#nullable enable
        /// <summary>
        /// Each of the 28 setters follows the same pattern. It first calls setColumnData for its
        /// column, which wipes all four slots and sets the type, and then stores the new value. If
        /// the two steps were reversed, the wipe would erase the value just stored.
        /// </summary>
        public int? Id1
        {
            get => id1;
            set
            {
                // Typed as int?, so Column1Type becomes int whether or not value is null.
                setColumnData(value, 1);
                id1 = value;
            }
        }
        public int? Id2
        {
            get => id2;
            set
            {
                setColumnData(value, 2);
                id2 = value;
            }
        }
        public int? Id3
        {
            get => id3;
            set
            {
                setColumnData(value, 3);
                id3 = value;
            }
        }
        public int? Id4
        {
            get => id4;
            set
            {
                setColumnData(value, 4);
                id4 = value;
            }
        }
        public int? Id5
        {
            get => id5;
            set
            {
                setColumnData(value, 5);
                id5 = value;
            }
        }
        public int? Id6
        {
            get => id6;
            set
            {
                setColumnData(value, 6);
                id6 = value;
            }
        }
        public int? Id7
        {
            get => id7;
            set
            {
                setColumnData(value, 7);
                id7 = value;
            }
        }

        /// <summary>
        /// Writing a string here replaces any int, date or bool held in column 1.
        /// </summary>
        public string? Text1
        {
            get => text1;
            set
            {
                setColumnData(value, 1);
                text1 = value;
            }
        }
        public string? Text2
        {
            get => text2;
            set
            {
                setColumnData(value, 2);
                text2 = value;
            }
        }
        public string? Text3
        {
            get => text3;
            set
            {
                setColumnData(value, 3);
                text3 = value;
            }
        }
        public string? Text4
        {
            get => text4;
            set
            {
                setColumnData(value, 4);
                text4 = value;
            }
        }
        public string? Text5
        {
            get => text5;
            set
            {
                setColumnData(value, 5);
                text5 = value;
            }
        }
        public string? Text6
        {
            get => text6;
            set
            {
                setColumnData(value, 6);
                text6 = value;
            }
        }
        public string? Text7
        {
            get => text7;
            set
            {
                setColumnData(value, 7);
                text7 = value;
            }
        }

        /// <summary>
        /// Column 1 now reports DateTime, and the indexer returns this boxed date.
        /// </summary>
        public DateTime? Date1
        {
            get => date1;
            set
            {
                setColumnData(value, 1);
                date1 = value;
            }
        }
        public DateTime? Date2
        {
            get => date2;
            set
            {
                setColumnData(value, 2);
                date2 = value;
            }
        }
        public DateTime? Date3
        {
            get => date3;
            set
            {
                setColumnData(value, 3);
                date3 = value;
            }
        }
        public DateTime? Date4
        {
            get => date4;
            set
            {
                setColumnData(value, 4);
                date4 = value;
            }
        }
        public DateTime? Date5
        {
            get => date5;
            set
            {
                setColumnData(value, 5);
                date5 = value;
            }
        }
        public DateTime? Date6
        {
            get => date6;
            set
            {
                setColumnData(value, 6);
                date6 = value;
            }
        }
        public DateTime? Date7
        {
            get => date7;
            set
            {
                setColumnData(value, 7);
                date7 = value;
            }
        }

        /// <summary>
        /// The bool slot is the last one the indexer tries, which is safe because the other three
        /// slots were just cleared.
        /// </summary>
        public bool? Bool1
        {
            get => bool1;
            set
            {
                setColumnData(value, 1);
                bool1 = value;
            }
        }
        public bool? Bool2
        {
            get => bool2;
            set
            {
                setColumnData(value, 2);
                bool2 = value;
            }
        }
        public bool? Bool3
        {
            get => bool3;
            set
            {
                setColumnData(value, 3);
                bool3 = value;
            }
        }
        public bool? Bool4
        {
            get => bool4;
            set
            {
                setColumnData(value, 4);
                bool4 = value;
            }
        }
        public bool? Bool5
        {
            get => bool5;
            set
            {
                setColumnData(value, 5);
                bool5 = value;
            }
        }
        public bool? Bool6
        {
            get => bool6;
            set
            {
                setColumnData(value, 6);
                bool6 = value;
            }
        }
        public bool? Bool7
        {
            get => bool7;
            set
            {
                setColumnData(value, 7);
                bool7 = value;
            }
        }
#nullable disable

        #endregion

        #region METHODS

        /// <summary>
        /// Compares all 28 slot values through the properties, not the ColumnnType values. A column
        /// that was never set and one that was set to null therefore count as equal. Strings are
        /// compared by value.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is WBMultiValues o))
                return false;

            return o.Id1 == Id1
                   && o.Text1 == Text1
                   && o.Date1 == Date1
                   && o.Bool1 == Bool1
                   && o.Id2 == Id2
                   && o.Text2 == Text2
                   && o.Date2 == Date2
                   && o.Bool2 == Bool2
                   && o.Id3 == Id3
                   && o.Text3 == Text3
                   && o.Date3 == Date3
                   && o.Bool3 == Bool3
                   && o.Id4 == Id4
                   && o.Text4 == Text4
                   && o.Date4 == Date4
                   && o.Bool4 == Bool4
                   && o.Id5 == Id5
                   && o.Text5 == Text5
                   && o.Date5 == Date5
                   && o.Bool5 == Bool5
                   && o.Id6 == Id6
                   && o.Text6 == Text6
                   && o.Date6 == Date6
                   && o.Bool6 == Bool6
                   && o.Id7 == Id7
                   && o.Text7 == Text7
                   && o.Date7 == Date7
                   && o.Bool7 == Bool7
                ;
        }

        /// <summary>
        /// Mixes every slot in a fixed order. Each group of seven uses its own multiplier, and
        /// unchecked lets the products wrap instead of throwing on overflow.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 23 + Id1.GetHashCode();
                hash = hash * 23 + Id2.GetHashCode();
                hash = hash * 23 + Id3.GetHashCode();
                hash = hash * 23 + Id4.GetHashCode();
                hash = hash * 23 + Id5.GetHashCode();
                hash = hash * 23 + Id6.GetHashCode();
                hash = hash * 23 + Id7.GetHashCode();

                // A null text hashes like an empty string, so the two share a hash even though
                // Equals tells them apart.
                hash = hash * 31 + (Text1 ?? string.Empty).GetHashCode();
                hash = hash * 31 + (Text2 ?? string.Empty).GetHashCode();
                hash = hash * 31 + (Text3 ?? string.Empty).GetHashCode();
                hash = hash * 31 + (Text4 ?? string.Empty).GetHashCode();
                hash = hash * 31 + (Text5 ?? string.Empty).GetHashCode();
                hash = hash * 31 + (Text6 ?? string.Empty).GetHashCode();
                hash = hash * 31 + (Text7 ?? string.Empty).GetHashCode();

                hash = hash * 47 + Date1.GetHashCode();
                hash = hash * 47 + Date2.GetHashCode();
                hash = hash * 47 + Date3.GetHashCode();
                hash = hash * 47 + Date4.GetHashCode();
                hash = hash * 47 + Date5.GetHashCode();
                hash = hash * 47 + Date6.GetHashCode();
                hash = hash * 47 + Date7.GetHashCode();

                hash = hash * 59 + Bool1.GetHashCode();
                hash = hash * 59 + Bool2.GetHashCode();
                hash = hash * 59 + Bool3.GetHashCode();
                hash = hash * 59 + Bool4.GetHashCode();
                hash = hash * 59 + Bool5.GetHashCode();
                hash = hash * 59 + Bool6.GetHashCode();
                hash = hash * 59 + Bool7.GetHashCode();

                return hash;
            }

        }

        /// <summary>
        /// This type already holds the final form, so the conversion returns the same instance
        /// without copying it.
        /// </summary>
        public override WBMultiValues Convert()
        {
            return this;
        }

        /// <summary>
        /// T is the static type of the setter's value, not its runtime type, so a null still
        /// records a type. Nullable.GetUnderlyingType turns int? into int and DateTime? into
        /// DateTime; for string it returns null, so typeof(T) is used.
        /// </summary>
        private void setColumnData<T>(T data, int columnId)
        {
            switch (columnId)
            {
                case 1:
                    id1 = null;
                    text1 = null;
                    date1 = null;
                    bool1 = null;
                    Column1Type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
                    break;
                case 2:
                    id2 = null;
                    text2 = null;
                    date2 = null;
                    bool2 = null;
                    Column2Type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
                    break;
                case 3:
                    id3 = null;
                    text3 = null;
                    date3 = null;
                    bool3 = null;
                    Column3Type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
                    break;
                case 4:
                    id4 = null;
                    text4 = null;
                    date4 = null;
                    bool4 = null;
                    Column4Type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
                    break;
                case 5:
                    id5 = null;
                    text5 = null;
                    date5 = null;
                    bool5 = null;
                    Column5Type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
                    break;
                case 6:
                    id6 = null;
                    text6 = null;
                    date6 = null;
                    bool6 = null;
                    Column6Type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
                    break;
                case 7:
                    id7 = null;
                    text7 = null;
                    date7 = null;
                    bool7 = null;
                    Column7Type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
                    break;
                // Only column numbers 1 to 7 exist; any other number throws.
                default:
                    throw new NotImplementedException("Please use the template file to change the number of columns");

            }
        }

        #endregion
    }

    /// <summary>
    /// Per-column switches for seven columns, numbered like the WBMultiValues columns. Because this
    /// is a struct, its default value has every flag false and every enum at 0, so each Has
    /// property starts false.
    /// </summary>
    public struct WBMultiOptions
    {
        public bool AllowNullJoin1 { get; set; }
        public bool AllowNullJoin2 { get; set; }
        public bool AllowNullJoin3 { get; set; }
        public bool AllowNullJoin4 { get; set; }
        public bool AllowNullJoin5 { get; set; }
        public bool AllowNullJoin6 { get; set; }
        public bool AllowNullJoin7 { get; set; }

        /// <summary>
        /// True as soon as any single column allows a null join.
        /// </summary>
        public bool HasAllowNullJoin => AllowNullJoin1 ||
                                        AllowNullJoin2 ||
                                        AllowNullJoin3 ||
                                        AllowNullJoin4 ||
                                        AllowNullJoin5 ||
                                        AllowNullJoin6 ||
                                        AllowNullJoin7;


        /// <summary>
        /// One date-cast switch per column; HasCastAsDate below reports whether any of them is on.
        /// </summary>
        public bool CastAsDate1 { get; set; }
        public bool CastAsDate2 { get; set; }
        public bool CastAsDate3 { get; set; }
        public bool CastAsDate4 { get; set; }
        public bool CastAsDate5 { get; set; }
        public bool CastAsDate6 { get; set; }
        public bool CastAsDate7 { get; set; }

        public bool HasCastAsDate => CastAsDate1 ||
                                     CastAsDate2 ||
                                     CastAsDate3 ||
                                     CastAsDate4 ||
                                     CastAsDate5 ||
                                     CastAsDate6 ||
                                     CastAsDate7;


        /// <summary>
        /// One like setting per column. The default, 0, is the value that HasCustomLikeType treats
        /// as not custom.
        /// </summary>
        public LikeType Like1 { get; set; }
        public LikeType Like2 { get; set; }
        public LikeType Like3 { get; set; }
        public LikeType Like4 { get; set; }
        public LikeType Like5 { get; set; }
        public LikeType Like6 { get; set; }
        public LikeType Like7 { get; set; }

        /// <summary>
        /// The seven values are combined with bitwise OR, so this is true when any column holds a
        /// non-zero value.
        /// </summary>
        public bool HasCustomLikeType => (Like1 |
                                          Like2 |
                                          Like3 |
                                          Like4 |
                                          Like5 |
                                          Like6 |
                                          Like7) != 0;


        /// <summary>
        /// One operator per column. The default, 0, is what HasCustomOperatorType treats as not
        /// custom.
        /// </summary>
        public OperatorType Operator1 { get; set; }
        public OperatorType Operator2 { get; set; }
        public OperatorType Operator3 { get; set; }
        public OperatorType Operator4 { get; set; }
        public OperatorType Operator5 { get; set; }
        public OperatorType Operator6 { get; set; }
        public OperatorType Operator7 { get; set; }

        /// <summary>
        /// Uses the same OR rule as HasCustomLikeType: any column not at 0 makes the whole result
        /// true.
        /// </summary>
        public bool HasCustomOperatorType => (Operator1 |
                                              Operator2 |
                                              Operator3 |
                                              Operator4 |
                                              Operator5 |
                                              Operator6 |
                                              Operator7) != 0;


        #region METHODS
        #endregion

    }
}
