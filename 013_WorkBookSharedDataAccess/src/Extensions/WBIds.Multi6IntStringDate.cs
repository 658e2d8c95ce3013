using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// The method used for selecting on the specified ids.
        /// A given object of type T can be specified and the data of that object, with precedence given to the first five properties, will be used as the basis for querying all data that matches that object.
        /// This can be thought of as a 'WHERE (filterColumn1 = 'value1' AND filterColumn2 = 'value2'... OR ...).
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, IEnumerable<WBMultiType> ids,  WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The three explicit type arguments are needed here. They send the call to the
            // overload that takes a separate Target type, with Target set to TResult, so the
            // columns are read from the queried table itself. If they were left out, the call
            // would resolve back to this method and recurse.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        
        /// <summary>
        /// Target lets the filter columns come from a table other than TResult, such as a joined
        /// table. Each selector's table alias is captured along with its member name, so the
        /// generated condition can name the right table.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, IEnumerable<WBMultiType> ids,  WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Both arrays are built in the same column order, so index i in the name array and
            // index i in the alias array always describe the same column. Reordering one without
            // the other pairs a column name with the wrong table alias. The false flag selects the
            // keep-matching form; the NotIn overloads pass true for the same arguments.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] {filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()}, ids, options, false, new[] {filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()});
        }

        /// <summary>
        /// The method used for selecting on the not specified ids.
        /// A given object of type T can be specified and the data of that object, with precedence given to the first five properties, will be used as the basis for NOT querying all data that matches that object.
        /// This can be thought of as a 'WHERE NOT (filterColumn1 = 'value1' AND filterColumn2 = 'value2'... OR ...).
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, DateTime?>> filterColumn6, IEnumerable<WBMultiType> ids,  WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Target is fixed to TResult, so every filter column belongs to the queried table. The
            // explicit type arguments pick the three-parameter overload instead of this one.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        
        /// <summary>
        /// Target allows the excluded columns to live on a joined table. Aliases are taken from
        /// each selector so that columns from different tables can be used in the same call.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, DateTime?>> filterColumn6, IEnumerable<WBMultiType> ids,  WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // This is identical to the WBMultiIn body except for the true flag, which asks the
            // internal builder for the excluding form. The names and aliases stay in parallel
            // arrays of six, in filterColumn1..6 order, so each name lines up with its alias.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] {filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()}, ids, options, true, new[] {filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()});
        }
        
         /// <summary>
        /// The method used for selecting on the specified ids.
        /// A given object of type T can be specified and the data of that object, with precedence given to the first five properties, will be used as the basis for querying all data that matches that object.
        /// This can be thought of as a 'WHERE (filterColumn1 = 'value1' AND filterColumn2 = 'value2'... OR ...).
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids,  WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // This forwards to the Target overload with Target = TResult. The explicit type
            // arguments stop the call from binding back to this two-parameter method.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        
        /// <summary>
        /// Target may differ from TResult when filtering on a joined table's columns. Each column's
        /// alias is read separately, so in principle the six selectors may refer to different
        /// aliases.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids,  WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // This is the same shape as the all-DateTime overload, but column 6 is a bool?
            // selector. Only the member name and table alias are passed on, so the selector's
            // return type only decides which overload a caller reaches. The false flag keeps
            // matching rows.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] {filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()}, ids, options, false, new[] {filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()});
        }

        /// <summary>
        /// The method used for selecting on the not specified ids.
        /// A given object of type T can be specified and the data of that object, with precedence given to the first five properties, will be used as the basis for NOT querying all data that matches that object.
        /// This can be thought of as a 'WHERE NOT (filterColumn1 = 'value1' AND filterColumn2 = 'value2'... OR ...).
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, DateTime?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids,  WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // This forwards with Target = TResult to the excluding overload that has the same
            // column types, with DateTime? in column 5 and bool? in column 6.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        
        /// <summary>
        /// This is the excluding counterpart of the overload above, for filtering on Target
        /// columns. It has the same six-column shape, with bool? in column 6.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, DateTime?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids,  WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // This has the same column shape as the overload above it, with true for the excluding
            // form. Keep the name and alias arrays in matching order when editing.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] {filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()}, ids, options, true, new[] {filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()});
        }
        
         /// <summary>
        /// The method used for selecting on the specified ids.
        /// A given object of type T can be specified and the data of that object, with precedence given to the first five properties, will be used as the basis for querying all data that matches that object.
        /// This can be thought of as a 'WHERE (filterColumn1 = 'value1' AND filterColumn2 = 'value2'... OR ...).
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids,  WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // This forwards with Target = TResult. The three explicit type arguments are what
            // select the Target overload for this bool? column-5-and-6 shape.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        
        /// <summary>
        /// This lets the columns come from Target rather than TResult, with bool? selectors for
        /// columns 5 and 6.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids,  WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Columns 5 and 6 are bool? selectors here. The internal builder receives only names
            // and aliases, in filterColumn1..6 order, with false for the keep-matching form.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] {filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()}, ids, options, false, new[] {filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()});
        }

        /// <summary>
        /// The method used for selecting on the not specified ids.
        /// A given object of type T can be specified and the data of that object, with precedence given to the first five properties, will be used as the basis for NOT querying all data that matches that object.
        /// This can be thought of as a 'WHERE NOT (filterColumn1 = 'value1' AND filterColumn2 = 'value2'... OR ...).
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, DateTime?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids,  WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // This is the excluding form for the shape with bool? in columns 5 and 6. It forwards
            // with Target = TResult through explicit type arguments.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        
        /// <summary>
        /// This is the excluding form for Target columns, with bool? in columns 5 and 6.
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, DateTime?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids,  WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Columns 5 and 6 are bool? here, and true selects the excluding form. The two
            // six-element arrays must stay index-aligned.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] {filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()}, ids, options, true, new[] {filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()});
        }
        
         /// <summary>
        /// The method used for selecting on the specified ids.
        /// A given object of type T can be specified and the data of that object, with precedence given to the first five properties, will be used as the basis for querying all data that matches that object.
        /// This can be thought of as a 'WHERE (filterColumn1 = 'value1' AND filterColumn2 = 'value2'... OR ...).
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids,  WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // This forwards with Target = TResult for the shape with bool? in columns 4 to 6.
            return WBMultiIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
        
        /// <summary>
        /// This lets the columns come from Target, with bool? selectors for columns 4 to 6.
        /// </summary>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<Target, int?>> filterColumn1, Expression<Func<Target, string>> filterColumn2, Expression<Func<Target, DateTime?>> filterColumn3, Expression<Func<Target, bool?>> filterColumn4, Expression<Func<Target, bool?>> filterColumn5, Expression<Func<Target, bool?>> filterColumn6, IEnumerable<WBMultiType> ids,  WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Columns 4 to 6 are bool? selectors. As in every overload, six names and six aliases
            // go in the same order, and false keeps matching rows.
            return WBMultiInInternal<TResult, Target, WBMultiType>(expression, new[] {filterColumn1.GetMemberNameFromExpression(), filterColumn2.GetMemberNameFromExpression(), filterColumn3.GetMemberNameFromExpression(), filterColumn4.GetMemberNameFromExpression(), filterColumn5.GetMemberNameFromExpression(), filterColumn6.GetMemberNameFromExpression()}, ids, options, false, new[] {filterColumn1.GetTableAlias(), filterColumn2.GetTableAlias(), filterColumn3.GetTableAlias(), filterColumn4.GetTableAlias(), filterColumn5.GetTableAlias(), filterColumn6.GetTableAlias()});
        }

        /// <summary>
        /// The method used for selecting on the not specified ids.
        /// A given object of type T can be specified and the data of that object, with precedence given to the first five properties, will be used as the basis for NOT querying all data that matches that object.
        /// This can be thought of as a 'WHERE NOT (filterColumn1 = 'value1' AND filterColumn2 = 'value2'... OR ...).
        /// </summary>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(this SqlExpression<TResult> expression, Expression<Func<TResult, int?>> filterColumn1, Expression<Func<TResult, string>> filterColumn2, Expression<Func<TResult, DateTime?>> filterColumn3, Expression<Func<TResult, bool?>> filterColumn4, Expression<Func<TResult, bool?>> filterColumn5, Expression<Func<TResult, bool?>> filterColumn6, IEnumerable<WBMultiType> ids,  WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // This forwards with Target = TResult for the excluding form with bool? in columns 4
            // to 6. It relies on the three-type-argument overload being chosen, not this method.
            return WBMultiNotIn<TResult, TResult, WBMultiType>(expression, filterColumn1, filterColumn2, filterColumn3, filterColumn4, filterColumn5, filterColumn6, ids, options);
        }
    }
}
