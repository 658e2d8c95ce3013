using System.Linq.Expressions;

namespace WorkBook.RestEngine;

/// <summary>
/// Expression helpers the approval and patch builders call (declared nowhere in the first commit; written from their
/// callers): the member a property selector names, and the value a member binding assigns.
/// </summary>
internal static class ExpressionExtensions
{
    /// <summary>The member access of x => x.Prop, also through a conversion (x => (object)x.Prop).</summary>
    public static MemberExpression GetMemberExpression(this LambdaExpression expression)
    {
        var body = expression?.Body;
        while (body is UnaryExpression { NodeType: ExpressionType.Convert or ExpressionType.ConvertChecked } unary)
        {
            body = unary.Operand;
        }
        return body as MemberExpression ?? throw new ArgumentException("Not a member expression: " + expression);
    }

    /// <summary>The value a binding of new T { A = value } assigns, evaluated now.</summary>
    public static object GetValue(this MemberBinding binding)
    {
        if (binding is not MemberAssignment assignment)
        {
            throw new ArgumentException("Not a member assignment: " + binding);
        }
        if (assignment.Expression is ConstantExpression constant)
        {
            return constant.Value;
        }
        return Expression.Lambda(assignment.Expression).Compile().DynamicInvoke();
    }
}
