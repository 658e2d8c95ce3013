/*
 * Rewrites an expression tree by swapping every occurrence of one node instance for another;
 * matching is by reference, and the substituted node is not visited further.
 */
using System.Linq.Expressions;

namespace WorkBook.Shared.ServiceModel.ExpressionVisitors
{
    public class ReplaceExpressionVisitor : ExpressionVisitor
    {
        private readonly Expression _oldValue;
        private readonly Expression _newValue;

        public ReplaceExpressionVisitor(Expression oldValue, Expression newValue)
        {
            _oldValue = oldValue;
            _newValue = newValue;
        }

        public override Expression Visit(Expression node)
        {
            return node == _oldValue ? _newValue : base.Visit(node);
        }
    }
}
