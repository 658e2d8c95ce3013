/*
 * Turns a sequence of WBMulti rows into a SQL Server table-valued parameter. A DataTable gets one
 * row per distinct input, is named after a table type, and is wrapped in a Structured
 * SqlParameter. The element type picks one of four branches. Each branch lays out columns, writes
 * a sequential Id into every row, and collects the names of the columns that inputs mark as set.
 * That set and the element type's name travel with the table in its ExtendedProperties. The
 * WBMultiValues branch can also widen the layout from four to eight slots per kind, which changes
 * the type name.
 */
using Microsoft.Data.SqlClient;
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using WorkBook.Shared.ServiceModel;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// These are public and mutable, so any code can change them at run time for the whole
        /// process.
        /// </summary>
        public static int MAX_ID_COUNT_FOR_VALUES_TABLE = 100;
        public static bool ALLOW_WBMULTIOPTIONS_FOR_VALUES_TABLE = false;
        public static bool ALLOW_NOT_IN_FOR_VALUES_TABLE = false;

        /// <summary>
        /// Base table-type names, keyed by the element type they carry.
        /// </summary>
        private static Dictionary<Type, String> DataTables = new Dictionary<Type, String>() {
            { typeof(int), "UNIQUEIDS" },
            { typeof(long), "BIGUNIQUEIDS" },
            { typeof(WBMultiIds), "MULTIUNIQUEIDWITHID" },
            { typeof(WBMultiTexts), "MULTIUNIQUETEXTSWITHID" },
            { typeof(WBMultiDates), "MULTIUNIQUEDATESWITHID" },
            { typeof(WBMultiValues), "MULTIVALUESWITHID" },
            { typeof(SalesTaxLineInputData), "SalesTaxLineInputData" }
        };

        private static string collation = null;
        private static int? defaultIsolationLevel = null;

        /// <summary>
        /// parameterName must be non-empty. The generic argument must be exactly WBMultiIds,
        /// WBMultiTexts, WBMultiDates or WBMultiValues; the checks compare types exactly, so a
        /// subclass does not match any branch and ends at the ArgumentException.
        /// </summary>
        private static SqlParameter CreateMultiUniqueParameter<WBMultiType>(string parameterName, IEnumerable<WBMultiType> ids) where WBMultiType : WBMulti
        {
            if (string.IsNullOrEmpty(parameterName))
                throw new ArgumentNullException(nameof(parameterName));

            // The name is looked up before any branch runs, and it may still gain a column-count
            // suffix at the end.
            var tableTypeName = GetDataTable(typeof(WBMultiType));
            var dataTable = new DataTable();

            // This row counter is shared by all branches; each added row takes the next value, so
            // Ids run 0, 1, 2 in insertion order after duplicates are removed.
            int id = 0;
            // Only the WBMultiValues branch changes this value; it sets the slot count per kind
            // and decides whether the type name gets a suffix.
            int maxColumns = 4; // defaults to 4, omits the last 4 columns to allow for backwards compatibility

            // Holds the names of columns that at least one row marks as set; the HashSet keeps
            // each name once, however many rows set it.
            HashSet<String> wbMultiColumns = new HashSet<String>();

            // The generic check picks the branch, and the is test guarantees that the as cast
            // below is not null.
            if (typeof(WBMultiType) == typeof(WBMultiIds) && ids is IEnumerable<WBMultiIds>)
            {
                // do this because you can't typecast an enumerable of multitype to an enumberable of multiids
                var idsList = ids as IEnumerable<WBMultiIds>;

                // SQL Server matches table-valued parameter columns by position, so the Id, Id1 to
                // Id4 order has to follow the table type's column order.
                dataTable.Columns.Add("Id", typeof(int));
                dataTable.Columns.Add("Id1", typeof(int));
                dataTable.Columns.Add("Id2", typeof(int));
                dataTable.Columns.Add("Id3", typeof(int));
                dataTable.Columns.Add("Id4", typeof(int));

                // Example: three inputs, two of them equal, become two rows with Ids 0 and 1; if
                // only the first row sets Id2, then Id2 is the single name collected.
                idsList.Distinct().Each(y => {
                    if (y.Id1Set)
                        wbMultiColumns.Add("Id1");
                    if (y.Id2Set)
                        wbMultiColumns.Add("Id2");
                    if (y.Id3Set)
                        wbMultiColumns.Add("Id3");
                    if (y.Id4Set)
                        wbMultiColumns.Add("Id4");
                    dataTable.Rows.Add(id++, y.Id1, y.Id2, y.Id3, y.Id4);
                });

                // When no row sets any field, including on empty input, all four names are
                // recorded rather than none.
                if (wbMultiColumns.Count == 0)
                {
                    wbMultiColumns.Add("Id1");
                    wbMultiColumns.Add("Id2");
                    wbMultiColumns.Add("Id3");
                    wbMultiColumns.Add("Id4");
                }
            }
            else if (typeof(WBMultiType) == typeof(WBMultiTexts) && ids is IEnumerable<WBMultiTexts>)
            {
                // do this because you can't typecast an enumerable of multitype to an enumberable of multitexts
                var textsList = ids as IEnumerable<WBMultiTexts>;

                // This is the same positional layout as the ids branch, with string values in the
                // four slots.
                dataTable.Columns.Add("Id", typeof(int));
                dataTable.Columns.Add("Value1", typeof(string));
                dataTable.Columns.Add("Value2", typeof(string));
                dataTable.Columns.Add("Value3", typeof(string));
                dataTable.Columns.Add("Value4", typeof(string));

                textsList.Distinct().Each(y => {
                    if (y.Value1Set)
                        wbMultiColumns.Add("Value1");
                    if (y.Value2Set)
                        wbMultiColumns.Add("Value2");
                    if (y.Value3Set)
                        wbMultiColumns.Add("Value3");
                    if (y.Value4Set)
                        wbMultiColumns.Add("Value4");
                    dataTable.Rows.Add(id++, y.Value1, y.Value2, y.Value3, y.Value4);
                });

                if (wbMultiColumns.Count == 0)
                {
                    wbMultiColumns.Add("Value1");
                    wbMultiColumns.Add("Value2");
                    wbMultiColumns.Add("Value3");
                    wbMultiColumns.Add("Value4");
                }
            }
            else if (typeof(WBMultiType) == typeof(WBMultiDates) && ids is IEnumerable<WBMultiDates>)
            {
                // do this because you can't typecast an enumerable of multitype to an enumberable of multidates
                var datesList = ids as IEnumerable<WBMultiDates>;

                // Date slots are DateTime columns; a slot gets null when its value falls below the
                // lower bound of SQL datetime.
                dataTable.Columns.Add("Id", typeof(int));
                dataTable.Columns.Add("Value1", typeof(DateTime));
                dataTable.Columns.Add("Value2", typeof(DateTime));
                dataTable.Columns.Add("Value3", typeof(DateTime));
                dataTable.Columns.Add("Value4", typeof(DateTime));

                datesList.Distinct().Each(y => {
                    if (y.Value1Set)
                        wbMultiColumns.Add("Value1");
                    if (y.Value2Set)
                        wbMultiColumns.Add("Value2");
                    if (y.Value3Set)
                        wbMultiColumns.Add("Value3");
                    if (y.Value4Set)
                        wbMultiColumns.Add("Value4");
                    // SqlDateTime.MinValue is that lower bound, so earlier values such as
                    // DateTime.MinValue are written as null. A null input compares false and
                    // passes through as null.
                    dataTable.Rows.Add(id++, y.Value1 < SqlDateTime.MinValue.Value ? null : y.Value1, y.Value2 < SqlDateTime.MinValue.Value ? null : y.Value2, y.Value3 < SqlDateTime.MinValue.Value ? null : y.Value3, y.Value4 < SqlDateTime.MinValue.Value ? null : y.Value4);
                });

                if (wbMultiColumns.Count == 0)
                {
                    wbMultiColumns.Add("Value1");
                    wbMultiColumns.Add("Value2");
                    wbMultiColumns.Add("Value3");
                    wbMultiColumns.Add("Value4");
                }
            }
            else if (typeof(WBMultiType) == typeof(WBMultiValues) && ids is IEnumerable<WBMultiValues>)
            {
                // This deferred sequence is enumerated again by each Any call and by Each below.
                var valuesList = (ids as IEnumerable<WBMultiValues>).Distinct();

                // If any row types slot 5, 6 or 7, the layout switches to eight slots per kind;
                // otherwise four are kept, and slots above four are neither created nor filled.
                if (valuesList.Any(y => y.Column7Type != null || y.Column6Type != null || y.Column5Type != null))
                    maxColumns = 8;

                // Empty input also takes the wide layout and records all 28 names for slots 1 to
                // 7, with none for slot 8.
                if (!valuesList.Any())
                {
                    maxColumns = 8;
                    wbMultiColumns.Add("Id1");
                    wbMultiColumns.Add("Text1");
                    wbMultiColumns.Add("Date1");
                    wbMultiColumns.Add("Bool1");
                    wbMultiColumns.Add("Id2");
                    wbMultiColumns.Add("Text2");
                    wbMultiColumns.Add("Date2");
                    wbMultiColumns.Add("Bool2");
                    wbMultiColumns.Add("Id3");
                    wbMultiColumns.Add("Text3");
                    wbMultiColumns.Add("Date3");
                    wbMultiColumns.Add("Bool3");
                    wbMultiColumns.Add("Id4");
                    wbMultiColumns.Add("Text4");
                    wbMultiColumns.Add("Date4");
                    wbMultiColumns.Add("Bool4");
                    wbMultiColumns.Add("Id5");
                    wbMultiColumns.Add("Text5");
                    wbMultiColumns.Add("Date5");
                    wbMultiColumns.Add("Bool5");
                    wbMultiColumns.Add("Id6");
                    wbMultiColumns.Add("Text6");
                    wbMultiColumns.Add("Date6");
                    wbMultiColumns.Add("Bool6");
                    wbMultiColumns.Add("Id7");
                    wbMultiColumns.Add("Text7");
                    wbMultiColumns.Add("Date7");
                    wbMultiColumns.Add("Bool7");
                }

                // Columns are grouped by kind rather than by slot: Id, then Id1..IdN,
                // Text1..TextN, Date1..DateN and Bool1..BoolN. That gives 17 columns when N is 4
                // and 33 when N is 8, and the table type must use the same positional order.
                dataTable.Columns.Add("Id", typeof(int));
                for (int i = 1; i < maxColumns + 1; i++)
                {
                    dataTable.Columns.Add("Id" + i, typeof(int));
                }

                for (int i = 1; i < maxColumns + 1; i++)
                {
                    dataTable.Columns.Add("Text" + i, typeof(string));
                }

                for (int i = 1; i < maxColumns + 1; i++)
                {
                    dataTable.Columns.Add("Date" + i, typeof(DateTime));
                }

                for (int i = 1; i < maxColumns + 1; i++)
                {
                    dataTable.Columns.Add("Bool" + i, typeof(bool));
                }

                // Each slot's declared type picks the name recorded: int gives Id, string gives
                // Text, DateTime gives Date and bool gives Bool. Any other type, or null, records
                // nothing, but every value is still copied below.
                valuesList.Each(y =>
                {
                    if (y.Column1Type != null)
                    {
                        if (y.Column1Type == typeof(int))
                            wbMultiColumns.Add("Id1");
                        if (y.Column1Type == typeof(string))
                            wbMultiColumns.Add("Text1");
                        if (y.Column1Type == typeof(DateTime))
                            wbMultiColumns.Add("Date1");
                        if (y.Column1Type == typeof(bool))
                            wbMultiColumns.Add("Bool1");
                    }
                    if (y.Column2Type != null)
                    {
                        if (y.Column2Type == typeof(int))
                            wbMultiColumns.Add("Id2");
                        if (y.Column2Type == typeof(string))
                            wbMultiColumns.Add("Text2");
                        if (y.Column2Type == typeof(DateTime))
                            wbMultiColumns.Add("Date2");
                        if (y.Column2Type == typeof(bool))
                            wbMultiColumns.Add("Bool2");
                    }
                    if (y.Column3Type != null)
                    {
                        if (y.Column3Type == typeof(int))
                            wbMultiColumns.Add("Id3");
                        if (y.Column3Type == typeof(string))
                            wbMultiColumns.Add("Text3");
                        if (y.Column3Type == typeof(DateTime))
                            wbMultiColumns.Add("Date3");
                        if (y.Column3Type == typeof(bool))
                            wbMultiColumns.Add("Bool3");
                    }
                    if (y.Column4Type != null)
                    {
                        if (y.Column4Type == typeof(int))
                            wbMultiColumns.Add("Id4");
                        if (y.Column4Type == typeof(string))
                            wbMultiColumns.Add("Text4");
                        if (y.Column4Type == typeof(DateTime))
                            wbMultiColumns.Add("Date4");
                        if (y.Column4Type == typeof(bool))
                            wbMultiColumns.Add("Bool4");
                    }
                    if (y.Column5Type != null)
                    {
                        if (y.Column5Type == typeof(int))
                            wbMultiColumns.Add("Id5");
                        if (y.Column5Type == typeof(string))
                            wbMultiColumns.Add("Text5");
                        if (y.Column5Type == typeof(DateTime))
                            wbMultiColumns.Add("Date5");
                        if (y.Column5Type == typeof(bool))
                            wbMultiColumns.Add("Bool5");
                    }
                    if (y.Column6Type != null)
                    {
                        if (y.Column6Type == typeof(int))
                            wbMultiColumns.Add("Id6");
                        if (y.Column6Type == typeof(string))
                            wbMultiColumns.Add("Text6");
                        if (y.Column6Type == typeof(DateTime))
                            wbMultiColumns.Add("Date6");
                        if (y.Column6Type == typeof(bool))
                            wbMultiColumns.Add("Bool6");
                    }
                    if (y.Column7Type != null)
                    {
                        if (y.Column7Type == typeof(int))
                            wbMultiColumns.Add("Id7");
                        if (y.Column7Type == typeof(string))
                            wbMultiColumns.Add("Text7");
                        if (y.Column7Type == typeof(DateTime))
                            wbMultiColumns.Add("Date7");
                        if (y.Column7Type == typeof(bool))
                            wbMultiColumns.Add("Bool7");
                    }
                    // Values are placed by column name, so the same switch serves both the
                    // four-slot and the eight-slot layout.
                    DataRow row = dataTable.NewRow();
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        object o;
                        string columnName = dataTable.Columns[i].ColumnName;
                        switch (columnName)
                        {
                            // Id is column 0, so this case is reached once per row and gives each
                            // row the next counter value.
                            case "Id":
                                o = id++;
                                break;
                            case "Id1":
                                o = y.Id1;
                                break;
                            case "Id2":
                                o = y.Id2;
                                break;
                            case "Id3":
                                o = y.Id3;
                                break;
                            case "Id4":
                                o = y.Id4;
                                break;
                            case "Id5":
                                o = y.Id5;
                                break;
                            case "Id6":
                                o = y.Id6;
                                break;
                            case "Id7":
                                o = y.Id7;
                                break;
                            // Slot 8 exists only in the wide layout; no input field is read for
                            // it, so it is always null.
                            case "Id8":
                                o = null;
                                break;
                            case "Text1":
                                o = y.Text1;
                                break;
                            case "Text2":
                                o = y.Text2;
                                break;
                            case "Text3":
                                o = y.Text3;
                                break;
                            case "Text4":
                                o = y.Text4;
                                break;
                            case "Text5":
                                o = y.Text5;
                                break;
                            case "Text6":
                                o = y.Text6;
                                break;
                            case "Text7":
                                o = y.Text7;
                                break;
                            case "Text8":
                                o = null;
                                break;
                            case "Date1":
                                o = y.Date1;
                                break;
                            case "Date2":
                                o = y.Date2;
                                break;
                            case "Date3":
                                o = y.Date3;
                                break;
                            case "Date4":
                                o = y.Date4;
                                break;
                            case "Date5":
                                o = y.Date5;
                                break;
                            case "Date6":
                                o = y.Date6;
                                break;
                            case "Date7":
                                o = y.Date7;
                                break;
                            case "Date8":
                                o = null;
                                break;
                            case "Bool1":
                                o = y.Bool1;
                                break;
                            case "Bool2":
                                o = y.Bool2;
                                break;
                            case "Bool3":
                                o = y.Bool3;
                                break;
                            case "Bool4":
                                o = y.Bool4;
                                break;
                            case "Bool5":
                                o = y.Bool5;
                                break;
                            case "Bool6":
                                o = y.Bool6;
                                break;
                            case "Bool7":
                                o = y.Bool7;
                                break;
                            case "Bool8":
                                o = null;
                                break;
                            // Any column name outside Id and slots 1 to 8 throws here, so raising
                            // maxColumns above 8 needs matching cases.
                            default:
                                throw new NotImplementedException("Please use the template file to change the number of columns");
                        }
                        // SetField stores DBNull.Value when o is null, as it is for the slot 8
                        // columns.
                        row.SetField(i, o);
                    }

                    dataTable.Rows.Add(row);
                });
            }
            else
                throw new ArgumentException("WBMultiType {0} is not implemented or ids is not an IEnumerable<{0}>".Fmt(typeof(WBMultiType).Name));

            // Example: a base name of MULTIVALUESWITHID with maxColumns 8 gives
            // MULTIVALUESWITHID8. At 4 the name is unchanged, so the ids, texts and dates branches
            // always use the plain base name.
            string dataTableName = tableTypeName + (maxColumns > 4 ? maxColumns.ToString() : "");

            dataTable.TableName = dataTableName;

            // The element type's name and the collected column set travel with the table; the
            // HashSet instance itself is stored.
            dataTable.ExtendedProperties.Add("WBMultiType", typeof(WBMultiType).Name);
            dataTable.ExtendedProperties.Add("WBMultiColumns", wbMultiColumns);

            // Structured plus TypeName make this a table-valued parameter. TypeName must name a
            // user-defined table type whose column layout matches the DataTable built above.
            SqlParameter sqlParam = new SqlParameter
            {
                ParameterName = parameterName,
                Value = dataTable,
                SqlDbType = SqlDbType.Structured,
                TypeName = dataTableName
            };

            return sqlParam;
        }
    }
}
