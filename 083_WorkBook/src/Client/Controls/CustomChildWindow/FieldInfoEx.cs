/*
 * Reads a field's value by building an expression tree that loads the field and converts it to T,
 * then compiling and invoking it once. The overload without an instance passes null, which suits
 * static fields only.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace WorkBook.Client.Controls.CustomChildWindow
{
    public static class FieldInfoEx
    {
        public static T GetValueByExpression<T>(this FieldInfo field)
        {
            return field.GetValueByExpression<T>(null);
        }

        public static T GetValueByExpression<T>(this FieldInfo field, object obj)
        {
            // A field of type int passes for T as object; a field of type object fails for T as
            // int.
            if (!typeof(T).IsAssignableFrom(field.FieldType))
            {
                throw new InvalidCastException("Type '" + typeof(T).Name + "' cannot be assigned from field type '" + field.FieldType.Name + "'.");
            }

            if (obj != null && !field.DeclaringType.IsAssignableFrom(obj.GetType()))
            {
                throw new ArgumentException("The object does not contain the field specified.", "obj");
            }

            // A null instance expression makes Expression.Field read the field as static.
            ConstantExpression constantExpr = obj == null ? null : Expression.Constant(obj);

            MemberExpression memberExpr = Expression.Field(constantExpr, field);
            return Expression.Lambda<Func<T>>(Expression.Convert(memberExpr, typeof(T))).Compile().Invoke();
        }
    }
}
