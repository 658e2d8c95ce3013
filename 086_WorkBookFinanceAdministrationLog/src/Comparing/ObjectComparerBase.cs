/*
 * Reports which properties of an entity differ between an original and a current snapshot, using
 * reflection. Every check, whether by anonymous-object expression, name list, property expression
 * or name, ends in the three-argument Changed. That method ignores RowVersion on IRowVersion
 * types, compares byte arrays by content and compares everything else with Equals. The field lists
 * walk the original's readable and writable properties and skip class-typed ones other than
 * string. Subclasses fill _Original and _Current, and the name-based checks look the property up
 * on _Original's runtime type.
 */
using System.Linq.Expressions;
using WorkBook.FinanceAdministration.Logic.Comparing;
// using WorkBook.Shared.DataAccess.Model; (namespace held by no part)
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Period; (namespace held by no part)
using WorkBook.Shared.ServiceModel.RowVersion;
using WorkBook.Shared.ServiceModel.Static;
using WorkBook.Shared.ServiceModel.Static.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace WorkBook.FinanceAdministration.Logic.Comparing
{
    public abstract class ObjectComparerBase<T> where T : IIdentifier
    {
        protected T? _Original { get; set; }
        protected T? _Current { get; set; }

        /// <summary>
        /// Prefers the original's Id, falls back to the current's, and throws only when neither
        /// snapshot is set.
        /// </summary>
        public int ReferenceId => _Original?.Id ?? _Current?.Id ?? throw new ArgumentException("Missing original and current");

        /// <summary>
        /// Checks if any fields within expression is updated.
        /// Example: `filterColumn: x => new { x.Id, x.Stuff }` will return true if `Id` or `Stuff` is changed.
        /// </summary>
        public virtual bool AnyChanged(Expression<Func<T, object>> filterColumn)
        {
            // Only an anonymous-object body qualifies, so a single member such as x => x.Id is
            // rejected. Each member is checked under its anonymous name, so new { A = x.Id } looks
            // up a property called A.
            if (filterColumn.Body is not NewExpression newExpression)
                throw new ArgumentException("Expression must be a new expression - new { x.Id, x.Stuff }");

            foreach (var member in newExpression.Members!)
            {
                if (member != default && Changed(member.Name))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Checks if any properties is updated.
        /// </summary>
        public bool AnyChanged(IReadOnlyList<string> properties)
        {
            // An empty list returns false, and null entries are skipped.
            if (properties is null)
            {
                throw new ArgumentException("Properies must be provided.");
            }

            foreach (var property in properties)
            {
                if (property != default && Changed(property))
                {
                    return true;
                }
            }

            return false;
        }

        ///<summary>
        ///Use strong typing to detect propertychanges.
        ///</summary>
        /// <example>
        /// objectComparer.Changed(x => x.CreditLimit)
        ///</example>
        public bool Changed<TProperty>(Expression<Func<T, TProperty>> propertyExpression)
        {
            var memberName = propertyExpression.GetMemberNameFromExpression();
            return Changed(memberName);
        }

        /// <summary>
        /// Use propertyName to check if the prop is changed
        /// </summary>
        /// <example>
        /// objectComparer.Changed("CreditLimit")
        /// </example>
        public virtual bool Changed(string propertyName)
        {
            // The property is found by exact, case-sensitive public name on the original's runtime
            // type, so properties declared on a derived type are found too.
            var orgProperty = _Original.GetType().GetProperty(propertyName);
            return Changed(orgProperty);
        }

        protected bool Changed(PropertyInfo property)
        {
            return Changed(property, orgObject: _Original, newObject: _Current);
        }

        protected bool Changed(PropertyInfo prop, object orgObject, object newObject)
        {
            // RowVersion never counts as a change, so a concurrency stamp that moves on its own
            // leaves the entity unchanged.
            if (typeof(IRowVersion).IsAssignableFrom(typeof(T)) && prop.Name == nameof(IRowVersion.RowVersion))
            {
                return false;
            }

            var valueOrg = prop.GetValue(orgObject);
            var valueNew = prop.GetValue(newObject);

            // Byte arrays count as changed when exactly one side is null, or when both exist but
            // differ in length or content. Two nulls are equal.
            if (prop.PropertyType == typeof(byte[]))
            {
                if (valueOrg is not null && valueNew is not null && (((byte[])valueOrg).Length != ((byte[])valueNew).Length || !((byte[])valueOrg).SequenceEqual((byte[])valueNew)) || valueOrg is null ^ valueNew is null)
                    return true;
            }
            else if (valueOrg is not null && !valueOrg.Equals(valueNew) || valueOrg is null && valueOrg != valueNew)
            {
                // Other values use the original's Equals, so boxed 5m and 5.00m are equal. A null
                // original counts as changed only when the new value is not null.
                return true;
            }
            return false;
        }

        public List<string> GetChangedFields()
        {
            return GetChangedFields(_Original, _Current);
        }

        public virtual List<string> GetChangedFields(object orgObject, object newObject)
        {
            var changedFields = new List<string>();
            // Properties come from orgObject's runtime type and need both a getter and a setter;
            // newObject is read through the same PropertyInfo.
            var comparableProperties = orgObject.GetType().GetProperties().Where(x => x.CanWrite && x.CanRead);
            foreach (var prop in comparableProperties)
            {
                // byte[] is a class too, so array properties are skipped here and the byte-array
                // comparison applies only when such a property is asked for by name. Nullable
                // value types are structs and are included.
                if (prop.PropertyType.IsClass && prop.PropertyType != typeof(string))
                //Only check value types - not classes and lists
                {
                    continue;
                }
                if (Changed(prop, orgObject, newObject))
                {
                    changedFields.Add(prop.Name);
                }
            }
            return changedFields;
        }

        public virtual List<ComparedChanges> GetChangedFieldsWithOldAndNewValue()
        {
            // Both snapshots must be set; if either is missing, ArgumentException is thrown before
            // any property is read.
            if (_Original == null)
            {
                throw new ArgumentException("Original has to be set");
            }

            if (_Current == null)
            {
                throw new ArgumentException("Current has to be set");
            }
            return GetChangedFieldsWithOldAndNewValue(_Original, _Current);
        }

        public virtual List<ComparedChanges> GetChangedFieldsWithOldAndNewValue(object orgObject, object newObject)
        {
            var changedFields = new List<ComparedChanges>();
            var comparableProperties = orgObject.GetType().GetProperties().Where(x => x.CanWrite && x.CanRead);

            foreach (var prop in comparableProperties)
            {
                if (prop.PropertyType.IsClass && prop.PropertyType != typeof(string))
                //Only check value types - not classes and lists
                {
                    continue;
                }
                if (Changed(prop, orgObject, newObject))
                {
                    // The values are read again after the comparison and rendered with ToString; a
                    // null value stays null rather than becoming empty text.
                    var orgPropValue = prop.GetValue(orgObject);
                    var newPropValue = prop.GetValue(newObject);
                    changedFields.Add(
                        new ComparedChanges(
                            field: prop.Name,
                            originalValue: orgPropValue?.ToString(),
                            currentValue: newPropValue?.ToString()
                    ));
                }
            }
            return changedFields;
        }
    }
}
