using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static partial class WBIds
    {
        /// <summary>
        /// A method for filtering the source by ids in a most easy way and optimized to OrmLite
        /// </summary>
        /// <param name="expression"> The SqlExpression you want to filter </param>
        /// <typeparam name="TResult"></typeparam>
        /// <typeparam name="WBMultiType"></typeparam>
        /// <returns> A SqlExpression of the sources filtered by the ids </returns>
        /// <example>
        /// <code>
        /// return new SqlExpressionBuilderConfigurator<Patient>(Db.From<Patient>())
        ///         .Configure(patientQuery => 
        ///             patientQuery.WBMultiIn(
        ///                          p => p.PrimaryOrPhysicianFacilityId,
        ///                          p => null,
        ///                          request,
        ///                          new WBMultiOptions (
        ///                              includeSecondary: true, 
        ///                              opsAndSubOps: new (),
        ///                              accessLevel: ApplicationConstant.CurrentAppAccessLevel, gatekeeper: cannotAccessAll: false
        ///                              )
        ///                          )
        ///                 ,
        ///                 q => q.PatientId).To...
        /// </code>
        /// </example>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Both arrays are read by position, so slot n of the names and slot n of the aliases
            // must both come from filterColumn n. Reordering one array without the other pairs a
            // column name with a different column's alias. notInFilter is named but stays in its
            // own position, which C# requires so the alias array can follow it as a plain
            // positional argument. Moving it breaks the build. The ids sequence and options are
            // passed through untouched, so this method never enumerates ids and never replaces a
            // null options.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression()
                },
                ids,
                options,
                notIn:false,
                new[]
                {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias()
                });
        }

        /// <summary>
        /// A method for filtering the source by ids in a most easy way and optimized to OrmLite
        /// </summary>
        /// <param name="expression"> The SqlExpression you want to filter </param>
        /// <typeparam name="TResult"></typeparam>
        /// <typeparam name="WBMultiType"></typeparam>
        /// <returns> A SqlExpression of the sources filtered by the ids </returns>
        /// <example>
        /// <code>
        /// return new SqlExpressionBuilderConfigurator<Patient>(Db.From<Patient>())
        ///         .Configure(patientQuery => 
        ///             patientQuery.WBMultiIn(
        ///                          p => p.PrimaryOrPhysicianFacilityId,
        ///                          p => null,
        ///                          request,
        ///                          new WBMultiOptions (
        ///                              includeSecondary: true, 
        ///                              opsAndSubOps: new (),
        ///                              accessLevel: ApplicationConstant.CurrentAppAccessLevel, gatekeeper: cannotAccessAll: false
        ///                              )
        ///                          )
        ///                 ,
        ///                 q => q.PatientId).To...
        /// </code>
        /// </example>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Naming all three type arguments leaves only the overloads with a separate Target as
            // candidates, and setting Target to TResult reads the columns off the queried type
            // itself. The column types match the Target overload one for one: whole numbers in
            // slots 1 to 3 and yes/no flags in slots 4 to 7.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                filterColumn7,
                ids,
                options);
        }
        
        
        
        /// <summary>
        /// A method for filtering out of the source the rows matching the ids, with a date in the fourth column
        /// </summary>
        /// <param name="expression"> The SqlExpression you want to filter </param>
        /// <typeparam name="TResult"></typeparam>
        /// <typeparam name="WBMultiType"></typeparam>
        /// <returns> A SqlExpression of the sources without the rows matching the ids </returns>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, DateTime?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // This has the same shape as the flag-based NotIn, except that slot 4 holds a date
            // column. That column's name and alias still go in position 4 of both arrays, so each
            // array keeps the same column order. notInFilter is true, which selects the excluding
            // form, so rows matching the combined id values are left out.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression()
                },
                ids,
                options,
                notIn: true,
                new[]
                {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias()
                });
        }
        
        
        
        /// <summary>
        /// A method for filtering the source by ids in a most easy way and optimized to OrmLite
        /// </summary>
        /// <param name="expression"> The SqlExpression you want to filter </param>
        /// <typeparam name="TResult"></typeparam>
        /// <typeparam name="WBMultiType"></typeparam>
        /// <returns> A SqlExpression of the sources filtered by the ids </returns>
        /// <example>
        /// <code>
        /// return new SqlExpressionBuilderConfigurator<Patient>(Db.From<Patient>())
        ///         .Configure(patientQuery => 
        ///             patientQuery.WBMultiIn(
        ///                          p => p.PrimaryOrPhysicianFacilityId,
        ///                          p => null,
        ///                          request,
        ///                          new WBMultiOptions (
        ///                              includeSecondary: true, 
        ///                              opsAndSubOps: new (),
        ///                              accessLevel: ApplicationConstant.CurrentAppAccessLevel, gatekeeper: cannotAccessAll: false
        ///                              )
        ///                          )
        ///                 ,
        ///                 q => q.PatientId).To...
        /// </code>
        /// </example>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, int?>> filterColumn3,
            Expression<Func<Target, bool?>> filterColumn4,
            Expression<Func<Target, bool?>> filterColumn5,
            Expression<Func<Target, bool?>> filterColumn6,
            Expression<Func<Target, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The columns are the same as in the flag-based WBMultiIn, and only notInFilter
            // differs. With it set to true, the result drops the matching rows instead of keeping
            // only them. The names and aliases must stay in step with each other and with the
            // column order. notInFilter has to stay in its own position so the alias array can
            // follow positionally.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression()
                },
                ids,
                options,
                notIn: true,
                new[]
                {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias()
                });
        } 
        
        
        
        /// <summary>
        /// A method for filtering the source by ids in a most easy way and optimized to OrmLite
        /// </summary>
        /// <param name="expression"> The SqlExpression you want to filter </param>
        /// <typeparam name="TResult"></typeparam>
        /// <typeparam name="WBMultiType"></typeparam>
        /// <returns> A SqlExpression of the sources filtered by the ids </returns>
        /// <example>
        /// <code>
        /// return new SqlExpressionBuilderConfigurator<Patient>(Db.From<Patient>())
        ///         .Configure(patientQuery => 
        ///             patientQuery.WBMultiIn(
        ///                          p => p.PrimaryOrPhysicianFacilityId,
        ///                          p => null,
        ///                          request,
        ///                          new WBMultiOptions (
        ///                              includeSecondary: true, 
        ///                              opsAndSubOps: new (),
        ///                              accessLevel: ApplicationConstant.CurrentAppAccessLevel, gatekeeper: cannotAccessAll: false
        ///                              )
        ///                          )
        ///                 ,
        ///                 q => q.PatientId).To...
        /// </code>
        /// </example>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, int?>> filterColumn3,
            Expression<Func<TResult, bool?>> filterColumn4,
            Expression<Func<TResult, bool?>> filterColumn5,
            Expression<Func<TResult, bool?>> filterColumn6,
            Expression<Func<TResult, bool?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The bool? type of filterColumn4 picks the flag-based NotIn here. Another overload
            // differs only in taking a date in slot 4. If this method's fourth column were changed
            // to DateTime?, the same call would route to that date variant instead. Target is
            // pinned to TResult, as in the other forwarding methods.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                filterColumn7,
                ids,
                options);
        }



        /// <summary>
        /// A method for filtering the source by ids in a most easy way and optimized to OrmLite
        /// </summary>
        /// <param name="expression"> The SqlExpression you want to filter </param>
        /// <typeparam name="TResult"></typeparam>
        /// <typeparam name="WBMultiType"></typeparam>
        /// <returns> A SqlExpression of the sources filtered by the ids </returns>
        /// <example>
        /// <code>
        /// return new SqlExpressionBuilderConfigurator<Patient>(Db.From<Patient>())
        ///         .Configure(patientQuery => 
        ///             patientQuery.WBMultiIn(
        ///                          p => p.PrimaryOrPhysicianFacilityId,
        ///                          p => null,
        ///                          request,
        ///                          new WBMultiOptions (
        ///                              includeSecondary: true, 
        ///                              opsAndSubOps: new (),
        ///                              accessLevel: ApplicationConstant.CurrentAppAccessLevel, gatekeeper: cannotAccessAll: false
        ///                              )
        ///                          )
        ///                 ,
        ///                 q => q.PatientId).To...
        /// </code>
        /// </example>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, string>> filterColumn6,
            Expression<Func<Target, string>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Here slots 3 to 7 are text columns, and only slots 1 and 2 are whole numbers. As in
            // the other variants, each column's name and alias come from the same expression and
            // must sit at the same index in their arrays. notInFilter is false, so only rows
            // matching one of the combined id values are kept.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression()
                },
                ids,
                options,
                notIn:false,
                new[]
                {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias()
                });
        }

        /// <summary>
        /// A method for filtering the source by ids in a most easy way and optimized to OrmLite
        /// </summary>
        /// <param name="expression"> The SqlExpression you want to filter </param>
        /// <typeparam name="TResult"></typeparam>
        /// <typeparam name="WBMultiType"></typeparam>
        /// <returns> A SqlExpression of the sources filtered by the ids </returns>
        /// <example>
        /// <code>
        /// return new SqlExpressionBuilderConfigurator<Patient>(Db.From<Patient>())
        ///         .Configure(patientQuery => 
        ///             patientQuery.WBMultiIn(
        ///                          p => p.PrimaryOrPhysicianFacilityId,
        ///                          p => null,
        ///                          request,
        ///                          new WBMultiOptions (
        ///                              includeSecondary: true, 
        ///                              opsAndSubOps: new (),
        ///                              accessLevel: ApplicationConstant.CurrentAppAccessLevel, gatekeeper: cannotAccessAll: false
        ///                              )
        ///                          )
        ///                 ,
        ///                 q => q.PatientId).To...
        /// </code>
        /// </example>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, string>> filterColumn6,
            Expression<Func<TResult, string>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // This forwards with Target pinned to TResult. The string type of filterColumn7 steers
            // the call to the all-text overload rather than the one with a date in slot 7. The
            // explicit type arguments restrict the candidates to the overloads that take a
            // separate Target.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                filterColumn7,
                ids,
                options);
        }
        
        
        
        /// <summary>
        /// A method for filtering the source by ids in a most easy way and optimized to OrmLite
        /// </summary>
        /// <param name="expression"> The SqlExpression you want to filter </param>
        /// <typeparam name="TResult"></typeparam>
        /// <typeparam name="WBMultiType"></typeparam>
        /// <returns> A SqlExpression of the sources filtered by the ids </returns>
        /// <example>
        /// <code>
        /// return new SqlExpressionBuilderConfigurator<Patient>(Db.From<Patient>())
        ///         .Configure(patientQuery => 
        ///             patientQuery.WBMultiIn(
        ///                          p => p.PrimaryOrPhysicianFacilityId,
        ///                          p => null,
        ///                          request,
        ///                          new WBMultiOptions (
        ///                              includeSecondary: true, 
        ///                              opsAndSubOps: new (),
        ///                              accessLevel: ApplicationConstant.CurrentAppAccessLevel, gatekeeper: cannotAccessAll: false
        ///                              )
        ///                          )
        ///                 ,
        ///                 q => q.PatientId).To...
        /// </code>
        /// </example>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, string>> filterColumn6,
            Expression<Func<Target, string>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // This is the all-text variant with notInFilter true, so rows whose columns match a
            // combined id value are excluded rather than kept. The name and alias arrays follow
            // the same column order, slot 1 to slot 7.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression()
                },
                ids,
                options,
                notIn: true,
                new[]
                {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias()
                });
        } 
        
        
        
        /// <summary>
        /// A method for filtering the source by ids in a most easy way and optimized to OrmLite
        /// </summary>
        /// <param name="expression"> The SqlExpression you want to filter </param>
        /// <typeparam name="TResult"></typeparam>
        /// <typeparam name="WBMultiType"></typeparam>
        /// <returns> A SqlExpression of the sources filtered by the ids </returns>
        /// <example>
        /// <code>
        /// return new SqlExpressionBuilderConfigurator<Patient>(Db.From<Patient>())
        ///         .Configure(patientQuery => 
        ///             patientQuery.WBMultiIn(
        ///                          p => p.PrimaryOrPhysicianFacilityId,
        ///                          p => null,
        ///                          request,
        ///                          new WBMultiOptions (
        ///                              includeSecondary: true, 
        ///                              opsAndSubOps: new (),
        ///                              accessLevel: ApplicationConstant.CurrentAppAccessLevel, gatekeeper: cannotAccessAll: false
        ///                              )
        ///                          )
        ///                 ,
        ///                 q => q.PatientId).To...
        /// </code>
        /// </example>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, string>> filterColumn6,
            Expression<Func<TResult, string>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Target is pinned to TResult. A string seventh column selects the all-text NotIn
            // rather than the one with a date in slot 7.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                filterColumn7,
                ids,
                options);
        }
        
        
        
        /// <summary>
        /// A method for filtering the source by ids in a most easy way and optimized to OrmLite
        /// </summary>
        /// <param name="expression"> The SqlExpression you want to filter </param>
        /// <typeparam name="TResult"></typeparam>
        /// <typeparam name="WBMultiType"></typeparam>
        /// <returns> A SqlExpression of the sources filtered by the ids </returns>
        /// <example>
        /// <code>
        /// return new SqlExpressionBuilderConfigurator<Patient>(Db.From<Patient>())
        ///         .Configure(patientQuery => 
        ///             patientQuery.WBMultiIn(
        ///                          p => p.PrimaryOrPhysicianFacilityId,
        ///                          p => null,
        ///                          request,
        ///                          new WBMultiOptions (
        ///                              includeSecondary: true, 
        ///                              opsAndSubOps: new (),
        ///                              accessLevel: ApplicationConstant.CurrentAppAccessLevel, gatekeeper: cannotAccessAll: false
        ///                              )
        ///                          )
        ///                 ,
        ///                 q => q.PatientId).To...
        /// </code>
        /// </example>
        public static SqlExpression<TResult> WBMultiIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, string>> filterColumn6,
            Expression<Func<Target, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // Only slot 7 differs from the all-text overload: it takes a date column, and that
            // column's name and alias land in the seventh place of each array. notInFilter is
            // false, so matching rows are kept.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression()
                },
                ids,
                options,
                notIn:false,
                new[]
                {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias()
                });
        }

        /// <summary>
        /// A method for filtering the source by ids in a most easy way and optimized to OrmLite
        /// </summary>
        /// <param name="expression"> The SqlExpression you want to filter </param>
        /// <typeparam name="TResult"></typeparam>
        /// <typeparam name="WBMultiType"></typeparam>
        /// <returns> A SqlExpression of the sources filtered by the ids </returns>
        /// <example>
        /// <code>
        /// return new SqlExpressionBuilderConfigurator<Patient>(Db.From<Patient>())
        ///         .Configure(patientQuery => 
        ///             patientQuery.WBMultiIn(
        ///                          p => p.PrimaryOrPhysicianFacilityId,
        ///                          p => null,
        ///                          request,
        ///                          new WBMultiOptions (
        ///                              includeSecondary: true, 
        ///                              opsAndSubOps: new (),
        ///                              accessLevel: ApplicationConstant.CurrentAppAccessLevel, gatekeeper: cannotAccessAll: false
        ///                              )
        ///                          )
        ///                 ,
        ///                 q => q.PatientId).To...
        /// </code>
        /// </example>
        public static SqlExpression<TResult> WBMultiIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, string>> filterColumn6,
            Expression<Func<TResult, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // The DateTime? type of filterColumn7 selects the overload with a date in slot 7. With
            // a string seventh column, the same call would bind to the all-text variant instead.
            // Target is pinned to TResult, so every column is read from the queried type.
            return expression.WBMultiIn<TResult, TResult, WBMultiType>(
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                filterColumn7,
                ids,
                options);
        }
        
        
        
        /// <summary>
        /// A method for filtering the source by ids in a most easy way and optimized to OrmLite
        /// </summary>
        /// <param name="expression"> The SqlExpression you want to filter </param>
        /// <typeparam name="TResult"></typeparam>
        /// <typeparam name="WBMultiType"></typeparam>
        /// <returns> A SqlExpression of the sources filtered by the ids </returns>
        /// <example>
        /// <code>
        /// return new SqlExpressionBuilderConfigurator<Patient>(Db.From<Patient>())
        ///         .Configure(patientQuery => 
        ///             patientQuery.WBMultiIn(
        ///                          p => p.PrimaryOrPhysicianFacilityId,
        ///                          p => null,
        ///                          request,
        ///                          new WBMultiOptions (
        ///                              includeSecondary: true, 
        ///                              opsAndSubOps: new (),
        ///                              accessLevel: ApplicationConstant.CurrentAppAccessLevel, gatekeeper: cannotAccessAll: false
        ///                              )
        ///                          )
        ///                 ,
        ///                 q => q.PatientId).To...
        /// </code>
        /// </example>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, Target, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<Target, int?>> filterColumn1,
            Expression<Func<Target, int?>> filterColumn2,
            Expression<Func<Target, string>> filterColumn3,
            Expression<Func<Target, string>> filterColumn4,
            Expression<Func<Target, string>> filterColumn5,
            Expression<Func<Target, string>> filterColumn6,
            Expression<Func<Target, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // This has a date in slot 7 and notInFilter true, so rows matching the combined id
            // values are dropped. The arrays keep the date column's name and alias both at the
            // seventh index.
            return WBMultiInInternal<TResult, Target, WBMultiType>(
                expression,
                new[]
                {
                    filterColumn1.GetMemberNameFromExpression(),
                    filterColumn2.GetMemberNameFromExpression(),
                    filterColumn3.GetMemberNameFromExpression(),
                    filterColumn4.GetMemberNameFromExpression(),
                    filterColumn5.GetMemberNameFromExpression(),
                    filterColumn6.GetMemberNameFromExpression(),
                    filterColumn7.GetMemberNameFromExpression()
                },
                ids,
                options,
                notIn: true,
                new[]
                {
                    filterColumn1.GetTableAlias(),
                    filterColumn2.GetTableAlias(),
                    filterColumn3.GetTableAlias(),
                    filterColumn4.GetTableAlias(),
                    filterColumn5.GetTableAlias(),
                    filterColumn6.GetTableAlias(),
                    filterColumn7.GetTableAlias()
                });
        } 
        
        
        
        /// <summary>
        /// A method for filtering the source by ids in a most easy way and optimized to OrmLite
        /// </summary>
        /// <param name="expression"> The SqlExpression you want to filter </param>
        /// <typeparam name="TResult"></typeparam>
        /// <typeparam name="WBMultiType"></typeparam>
        /// <returns> A SqlExpression of the sources filtered by the ids </returns>
        /// <example>
        /// <code>
        /// return new SqlExpressionBuilderConfigurator<Patient>(Db.From<Patient>())
        ///         .Configure(patientQuery => 
        ///             patientQuery.WBMultiIn(
        ///                          p => p.PrimaryOrPhysicianFacilityId,
        ///                          p => null,
        ///                          request,
        ///                          new WBMultiOptions (
        ///                              includeSecondary: true, 
        ///                              opsAndSubOps: new (),
        ///                              accessLevel: ApplicationConstant.CurrentAppAccessLevel, gatekeeper: cannotAccessAll: false
        ///                              )
        ///                          )
        ///                 ,
        ///                 q => q.PatientId).To...
        /// </code>
        /// </example>
        public static SqlExpression<TResult> WBMultiNotIn<TResult, WBMultiType>(
            this SqlExpression<TResult> expression,
            Expression<Func<TResult, int?>> filterColumn1,
            Expression<Func<TResult, int?>> filterColumn2,
            Expression<Func<TResult, string>> filterColumn3,
            Expression<Func<TResult, string>> filterColumn4,
            Expression<Func<TResult, string>> filterColumn5,
            Expression<Func<TResult, string>> filterColumn6,
            Expression<Func<TResult, DateTime?>> filterColumn7,
            IEnumerable<WBMultiType> ids,
            WBMultiOptions options = default) where WBMultiType : WBMultiValues
        {
            // This forwards to the NotIn overload with a date in slot 7, with Target equal to
            // TResult. The DateTime? type of filterColumn7 is what keeps it off the all-text
            // NotIn.
            return expression.WBMultiNotIn<TResult, TResult, WBMultiType>(
                filterColumn1,
                filterColumn2,
                filterColumn3,
                filterColumn4,
                filterColumn5,
                filterColumn6,
                filterColumn7,
                ids,
                options);
        }
    }
}
