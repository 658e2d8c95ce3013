// Stand-in for ServiceStack.OrmLite's List<Parent>.Merge(List<Child>) (no registry serves ServiceStack).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace ServiceStack.OrmLite
{
    public static class OrmLiteMergeExtensions
    {
        /// <summary>
        /// Hangs already-read children on their parents' [Reference] properties, matched as LoadSelect matches them
        /// (the child's {Parent}Id field against the parent's primary key, or the parent's {Child}Id against the child's).
        /// </summary>
        public static List<Parent> Merge<Parent, Child>(this List<Parent> parents, List<Child> children)
        {
            if (parents == null || parents.Count == 0 || children == null) return parents;
            var parentDef = typeof(Parent).GetModelDefinition();
            var childDef = typeof(Child).GetModelDefinition();
            foreach (var refField in parentDef.ReferenceFieldDefinitionsArray)
            {
                var itemType = OrmLiteLoadReferences.ListItemType(refField.FieldType);
                if ((itemType ?? refField.FieldType) != typeof(Child)) continue;

                var childFk = OrmLiteLoadReferences.FindRefField(childDef, parentDef);
                if (childFk != null && parentDef.PrimaryKey != null)
                {
                    foreach (var parent in parents)
                    {
                        var id = parentDef.PrimaryKey.GetValue(parent);
                        var mine = children.Where(c => SameKey(childFk.GetValue(c), id)).ToList();
                        if (itemType != null)
                        {
                            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
                            foreach (var c in mine) list.Add(c);
                            object value = list;
                            if (refField.FieldType.IsArray)
                            {
                                var arr = Array.CreateInstance(itemType, list.Count);
                                list.CopyTo(arr, 0);
                                value = arr;
                            }
                            refField.PropertyInfo.SetValue(parent, value);
                        }
                        else refField.PropertyInfo.SetValue(parent, mine.FirstOrDefault());
                    }
                    continue;
                }

                var parentFk = OrmLiteLoadReferences.FindRefField(parentDef, childDef);
                if (parentFk == null || childDef.PrimaryKey == null || itemType != null) continue;
                foreach (var parent in parents)
                {
                    var fk = parentFk.GetValue(parent);
                    refField.PropertyInfo.SetValue(parent, children.FirstOrDefault(c => SameKey(childDef.PrimaryKey.GetValue(c), fk)));
                }
            }
            // When Parent has no [Reference] property typed as Child, or as a list or array of
            // Child, this stub returns the parents unchanged. OrmLite's Merge throws because it
            // finds no child reference.
            return parents;
        }

        private static bool SameKey(object a, object b)
        {
            if (a == null || b == null) return false;
            if (Equals(a, b)) return true;
            return Convert.ToString(a, System.Globalization.CultureInfo.InvariantCulture) == Convert.ToString(b, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
