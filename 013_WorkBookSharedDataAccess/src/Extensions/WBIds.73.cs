/*
 * Adds OrmLite SqlExpression filters that keep or exclude rows by comparing a tuple of seven
 * column values against a sequence of WBMultiValues entries. The overloads come in column shapes:
 * four text and three yes/no, three text and four date, three text with three date and one yes/no,
 * and three text with two date and two yes/no. Each two-type-parameter overload sets Target to
 * TResult, so the columns are read from the query's own table, and forwards its selectors to the
 * three-type-parameter overload with the same shape. That overload turns every selector into a
 * member name and a table alias, puts them in two seven-slot arrays in column order, and calls
 * WBMultiInInternal with a notIn flag choosing keep or exclude. No method here inspects ids or
 * options; both pass through unchanged.
 */
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Static.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// Keeps rows whose seven column values match at least one entry in ids. Columns 1–4 are
        /// text and 5–7 are yes/no. Target is the table the columns are read from, so they can sit
        /// on a joined table rather than on TResult. The name array and the alias array are built
        /// in the same column order, and they must stay aligned index by index. If one entry is
        /// reordered without the other, a column name gets paired with the wrong table alias. The
        /// only difference from the matching WBMultiNotIn is notIn: false.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression
            , Expression<Func<Target, string>> filterColumn1
            , Expression<Func<Target, string>> filterColumn2
            , Expression<Func<Target, string>> filterColumn3
            , Expression<Func<Target, string>> filterColumn4
            , Expression<Func<Target, bool?>> filterColumn5
            , Expression<Func<Target, bool?>> filterColumn6
            , Expression<Func<Target, bool?>> filterColumn7
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] {
                filterColumn1.GetMemberNameFromExpression()
                , filterColumn2.GetMemberNameFromExpression()
                , filterColumn3.GetMemberNameFromExpression()
                , filterColumn4.GetMemberNameFromExpression()
                , filterColumn5.GetMemberNameFromExpression()
                , filterColumn6.GetMemberNameFromExpression()
                , filterColumn7.GetMemberNameFromExpression()
            },
            ids,
            options,
            notIn: false,
            new string[] {
                filterColumn1.GetTableAlias()
                , filterColumn2.GetTableAlias()
                , filterColumn3.GetTableAlias()
                , filterColumn4.GetTableAlias()
                , filterColumn5.GetTableAlias()
                , filterColumn6.GetTableAlias()
                , filterColumn7.GetTableAlias()
            }
            );
        
        /// <summary>
        /// Reads all seven columns from TResult by passing TResult again as Target, then forwards
        /// to the text/yes-no WBMultiNotIn with Target. The explicit type arguments fix Target, and
        /// the selector types (string four times, bool? three times) pick the overload with the
        /// same shape. If one parameter type here changes, for example column 5 becomes DateTime?,
        /// the call binds to a different shape or fails to compile. The selectors, ids and options
        /// go through unchanged, so the result is the same as calling the Target overload with
        /// Target = TResult.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression
            , Expression<Func<TResult, string>> filterColumn1
            , Expression<Func<TResult, string>> filterColumn2
            , Expression<Func<TResult, string>> filterColumn3
            , Expression<Func<TResult, string>> filterColumn4
            , Expression<Func<TResult, bool?>> filterColumn5
            , Expression<Func<TResult, bool?>> filterColumn6
            , Expression<Func<TResult, bool?>> filterColumn7
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
            => expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, 
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                filterColumn7,
                ids,
                options
            );

        /// <summary>
        /// Excludes rows whose seven column values match any entry in ids, using text columns 1–4
        /// and yes/no columns 5–7 on Target. This body is identical to the WBMultiIn with the same
        /// column types except for notIn: true. Any change to how names or aliases are collected
        /// has to be made in both places, or the "in" and "not in" filters will disagree for the
        /// same inputs. Keep the two arrays in the same order.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression
            , Expression<Func<Target, string>> filterColumn1
            , Expression<Func<Target, string>> filterColumn2
            , Expression<Func<Target, string>> filterColumn3
            , Expression<Func<Target, string>> filterColumn4
            , Expression<Func<Target, bool?>> filterColumn5
            , Expression<Func<Target, bool?>> filterColumn6
            , Expression<Func<Target, bool?>> filterColumn7
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] {
                filterColumn1.GetMemberNameFromExpression()
                , filterColumn2.GetMemberNameFromExpression()
                , filterColumn3.GetMemberNameFromExpression()
                , filterColumn4.GetMemberNameFromExpression()
                , filterColumn5.GetMemberNameFromExpression()
                , filterColumn6.GetMemberNameFromExpression()
                , filterColumn7.GetMemberNameFromExpression()
            },
            ids,
            options,
            notIn: true,
            new string[] {
                filterColumn1.GetTableAlias()
                , filterColumn2.GetTableAlias()
                , filterColumn3.GetTableAlias()
                , filterColumn4.GetTableAlias()
                , filterColumn5.GetTableAlias()
                , filterColumn6.GetTableAlias()
                , filterColumn7.GetTableAlias()
            }
            );
        
        /// <summary>
        /// Covers three text columns followed by four nullable date columns, all read from TResult.
        /// Passing TResult as both type arguments makes the date WBMultiIn with Target below handle
        /// the work, with the same seven selectors in the same order. A call such as
        /// WBMultiIn&lt;Order, Key&gt;(o =&gt; o.A, o =&gt; o.B, o =&gt; o.C, o =&gt; o.D1, o =&gt;
        /// o.D2, o =&gt; o.D3, o =&gt; o.D4, keys) ends in one WBMultiInInternal call with notIn
        /// false. Its column 4 is the first date selector, at index 3 of both arrays.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression
            , Expression<Func<TResult, string>> filterColumn1
            , Expression<Func<TResult, string>> filterColumn2
            , Expression<Func<TResult, string>> filterColumn3
            , Expression<Func<TResult, DateTime?>> filterColumn4
            , Expression<Func<TResult, DateTime?>> filterColumn5
            , Expression<Func<TResult, DateTime?>> filterColumn6
            , Expression<Func<TResult, DateTime?>> filterColumn7
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
            => expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, 
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                filterColumn7,
                ids,
                options
            );

        /// <summary>
        /// Keeps rows whose values in text columns 1–3 and nullable date columns 4–7 on Target
        /// match an entry in ids. Each selector is evaluated twice: once for its member name and
        /// once for its table alias. C# evaluates arguments left to right, so the whole name array
        /// is built before the alias array. Slot k of each array comes from filterColumn(k+1),
        /// which lets WBMultiInInternal pair them by index. The body equals the date WBMultiNotIn
        /// apart from notIn: false.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression
            , Expression<Func<Target, string>> filterColumn1
            , Expression<Func<Target, string>> filterColumn2
            , Expression<Func<Target, string>> filterColumn3
            , Expression<Func<Target, DateTime?>> filterColumn4
            , Expression<Func<Target, DateTime?>> filterColumn5
            , Expression<Func<Target, DateTime?>> filterColumn6
            , Expression<Func<Target, DateTime?>> filterColumn7
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] {
                filterColumn1.GetMemberNameFromExpression()
                , filterColumn2.GetMemberNameFromExpression()
                , filterColumn3.GetMemberNameFromExpression()
                , filterColumn4.GetMemberNameFromExpression()
                , filterColumn5.GetMemberNameFromExpression()
                , filterColumn6.GetMemberNameFromExpression()
                , filterColumn7.GetMemberNameFromExpression()
            },
            ids,
            options,
            notIn: false,
            new string[] {
                filterColumn1.GetTableAlias()
                , filterColumn2.GetTableAlias()
                , filterColumn3.GetTableAlias()
                , filterColumn4.GetTableAlias()
                , filterColumn5.GetTableAlias()
                , filterColumn6.GetTableAlias()
                , filterColumn7.GetTableAlias()
            }
            );
        
        /// <summary>
        /// Excludes rows by the text/date shape, with every column taken from TResult itself. It
        /// forwards to the date WBMultiNotIn with Target, not to the WBMultiIn overloads. That
        /// keeps the exclusion flag in one place: the Target overload that passes notIn: true.
        /// Swapping the forwarded name to WBMultiIn would silently turn this exclusion into an
        /// inclusion filter with the same arguments. options is passed as given, and when omitted
        /// it is default.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression
            , Expression<Func<TResult, string>> filterColumn1
            , Expression<Func<TResult, string>> filterColumn2
            , Expression<Func<TResult, string>> filterColumn3
            , Expression<Func<TResult, DateTime?>> filterColumn4
            , Expression<Func<TResult, DateTime?>> filterColumn5
            , Expression<Func<TResult, DateTime?>> filterColumn6
            , Expression<Func<TResult, DateTime?>> filterColumn7
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
            => expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, 
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                filterColumn7,
                ids,
                options
            );

        /// <summary>
        /// Excludes rows matching any entry in ids, using text columns 1–3 and date columns 4–7 on
        /// Target. It mirrors the date WBMultiIn except for notIn: true, so the two must be
        /// edited together. Names and aliases are gathered in matching order.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression
            , Expression<Func<Target, string>> filterColumn1
            , Expression<Func<Target, string>> filterColumn2
            , Expression<Func<Target, string>> filterColumn3
            , Expression<Func<Target, DateTime?>> filterColumn4
            , Expression<Func<Target, DateTime?>> filterColumn5
            , Expression<Func<Target, DateTime?>> filterColumn6
            , Expression<Func<Target, DateTime?>> filterColumn7
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] {
                filterColumn1.GetMemberNameFromExpression()
                , filterColumn2.GetMemberNameFromExpression()
                , filterColumn3.GetMemberNameFromExpression()
                , filterColumn4.GetMemberNameFromExpression()
                , filterColumn5.GetMemberNameFromExpression()
                , filterColumn6.GetMemberNameFromExpression()
                , filterColumn7.GetMemberNameFromExpression()
            },
            ids,
            options,
            notIn: true,
            new string[] {
                filterColumn1.GetTableAlias()
                , filterColumn2.GetTableAlias()
                , filterColumn3.GetTableAlias()
                , filterColumn4.GetTableAlias()
                , filterColumn5.GetTableAlias()
                , filterColumn6.GetTableAlias()
                , filterColumn7.GetTableAlias()
            }
            );
        
        /// <summary>
        /// Covers three text columns, three nullable date columns and one nullable yes/no column on
        /// TResult. It forwards to the WBMultiIn with Target of the same shape. Because the
        /// 3-date/1-yes-no and 2-date/2-yes-no shapes differ only in the type of column 6, a
        /// selector on column 6 returning bool? instead of DateTime? binds to the other shape. In
        /// that shape the arrays still have seven slots, but column 6 is treated as yes/no.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression
            , Expression<Func<TResult, string>> filterColumn1
            , Expression<Func<TResult, string>> filterColumn2
            , Expression<Func<TResult, string>> filterColumn3
            , Expression<Func<TResult, DateTime?>> filterColumn4
            , Expression<Func<TResult, DateTime?>> filterColumn5
            , Expression<Func<TResult, DateTime?>> filterColumn6
            , Expression<Func<TResult, bool?>> filterColumn7
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
            => expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, 
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                filterColumn7,
                ids,
                options
            );

        /// <summary>
        /// Keeps rows whose text columns 1–3, date columns 4–6 and yes/no column 7 on Target match
        /// an entry in ids. Target can differ from TResult, so column 7 may come from a joined
        /// table while the query still returns TResult rows. In that case GetTableAlias on that
        /// selector supplies the alias placed at index 6, beside the name at index 6. The body
        /// equals its WBMultiNotIn partner except for notIn: false.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression
            , Expression<Func<Target, string>> filterColumn1
            , Expression<Func<Target, string>> filterColumn2
            , Expression<Func<Target, string>> filterColumn3
            , Expression<Func<Target, DateTime?>> filterColumn4
            , Expression<Func<Target, DateTime?>> filterColumn5
            , Expression<Func<Target, DateTime?>> filterColumn6
            , Expression<Func<Target, bool?>> filterColumn7
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] {
                filterColumn1.GetMemberNameFromExpression()
                , filterColumn2.GetMemberNameFromExpression()
                , filterColumn3.GetMemberNameFromExpression()
                , filterColumn4.GetMemberNameFromExpression()
                , filterColumn5.GetMemberNameFromExpression()
                , filterColumn6.GetMemberNameFromExpression()
                , filterColumn7.GetMemberNameFromExpression()
            },
            ids,
            options,
            notIn: false,
            new string[] {
                filterColumn1.GetTableAlias()
                , filterColumn2.GetTableAlias()
                , filterColumn3.GetTableAlias()
                , filterColumn4.GetTableAlias()
                , filterColumn5.GetTableAlias()
                , filterColumn6.GetTableAlias()
                , filterColumn7.GetTableAlias()
            }
            );
        
        /// <summary>
        /// Excludes rows by text columns 1–3, date columns 4–6 and yes/no column 7, all on TResult,
        /// by forwarding with Target = TResult. The argument order is filterColumn1 to
        /// filterColumn7, then ids, then options. It matches the parameter order of the Target
        /// overload, so each column keeps its index through the hop. Reordering the forwarded
        /// arguments would move a selector into a slot of the same type without any compile error
        /// when the two types match, for example two text columns.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression
            , Expression<Func<TResult, string>> filterColumn1
            , Expression<Func<TResult, string>> filterColumn2
            , Expression<Func<TResult, string>> filterColumn3
            , Expression<Func<TResult, DateTime?>> filterColumn4
            , Expression<Func<TResult, DateTime?>> filterColumn5
            , Expression<Func<TResult, DateTime?>> filterColumn6
            , Expression<Func<TResult, bool?>> filterColumn7
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
            => expression.WBMultiNotIn<TResult, TResult, WBMultiType>(filterColumn1, 
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                filterColumn7,
                ids,
                options
            );

        /// <summary>
        /// Excludes rows matching any entry in ids, with text columns 1–3, date columns 4–6 and a
        /// yes/no column 7 on Target. It is identical to its WBMultiIn partner apart from notIn:
        /// true, so keep the two bodies in step.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression
            , Expression<Func<Target, string>> filterColumn1
            , Expression<Func<Target, string>> filterColumn2
            , Expression<Func<Target, string>> filterColumn3
            , Expression<Func<Target, DateTime?>> filterColumn4
            , Expression<Func<Target, DateTime?>> filterColumn5
            , Expression<Func<Target, DateTime?>> filterColumn6
            , Expression<Func<Target, bool?>> filterColumn7
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] {
                filterColumn1.GetMemberNameFromExpression()
                , filterColumn2.GetMemberNameFromExpression()
                , filterColumn3.GetMemberNameFromExpression()
                , filterColumn4.GetMemberNameFromExpression()
                , filterColumn5.GetMemberNameFromExpression()
                , filterColumn6.GetMemberNameFromExpression()
                , filterColumn7.GetMemberNameFromExpression()
            },
            ids,
            options,
            notIn: true,
            new string[] {
                filterColumn1.GetTableAlias()
                , filterColumn2.GetTableAlias()
                , filterColumn3.GetTableAlias()
                , filterColumn4.GetTableAlias()
                , filterColumn5.GetTableAlias()
                , filterColumn6.GetTableAlias()
                , filterColumn7.GetTableAlias()
            }
            );
        
        /// <summary>
        /// Covers three text columns, two nullable date columns and two nullable yes/no columns on
        /// TResult, and forwards to the Target overload of that shape below. Column 6 has type
        /// bool? here, while the 3-date/1-yes-no overload uses DateTime? for it. That single
        /// parameter type is what separates the two shapes during overload resolution, both here
        /// and for callers.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression
            , Expression<Func<TResult, string>> filterColumn1
            , Expression<Func<TResult, string>> filterColumn2
            , Expression<Func<TResult, string>> filterColumn3
            , Expression<Func<TResult, DateTime?>> filterColumn4
            , Expression<Func<TResult, DateTime?>> filterColumn5
            , Expression<Func<TResult, bool?>> filterColumn6
            , Expression<Func<TResult, bool?>> filterColumn7
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
            => expression.WBMultiIn<TResult, TResult, WBMultiType>(filterColumn1, 
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                filterColumn7,
                ids,
                options
            );

        /// <summary>
        /// Keeps rows whose text columns 1–3, date columns 4–5 and yes/no columns 6–7 on Target
        /// match an entry in ids. Like the other Target overloads, it builds a name array and an
        /// alias array of length seven in selector order. It passes ids and options to
        /// WBMultiInInternal with notIn: false, and WBMultiInInternal builds the condition from
        /// them. Any edit to how names or aliases are collected here should be repeated in the
        /// other Target overloads, so all shapes produce arrays in the same layout.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression
            , Expression<Func<Target, string>> filterColumn1
            , Expression<Func<Target, string>> filterColumn2
            , Expression<Func<Target, string>> filterColumn3
            , Expression<Func<Target, DateTime?>> filterColumn4
            , Expression<Func<Target, DateTime?>> filterColumn5
            , Expression<Func<Target, bool?>> filterColumn6
            , Expression<Func<Target, bool?>> filterColumn7
            , IEnumerable<WBMultiType> ids
            , WBMultiOptions options = default)
            where WBMultiType : WBMultiValues
            => expression.WBMultiInInternal<TResult, Target, WBMultiType>(new string[] {
                filterColumn1.GetMemberNameFromExpression()
                , filterColumn2.GetMemberNameFromExpression()
                , filterColumn3.GetMemberNameFromExpression()
                , filterColumn4.GetMemberNameFromExpression()
                , filterColumn5.GetMemberNameFromExpression()
                , filterColumn6.GetMemberNameFromExpression()
                , filterColumn7.GetMemberNameFromExpression()
            },
            ids,
            options,
            notIn: false,
            new string[] {
                filterColumn1.GetTableAlias()
                , filterColumn2.GetTableAlias()
                , filterColumn3.GetTableAlias()
                , filterColumn4.GetTableAlias()
                , filterColumn5.GetTableAlias()
                , filterColumn6.GetTableAlias()
                , filterColumn7.GetTableAlias()
            }
            );
        
    }
}
