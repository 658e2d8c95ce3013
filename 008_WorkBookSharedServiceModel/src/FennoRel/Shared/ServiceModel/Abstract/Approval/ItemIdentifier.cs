/*
 * Pairs the expression that selects an approver's item id with an optional one that selects its
 * reference type.
 */
using System;
using System.Linq.Expressions;

using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Shared.ServiceModel.Abstract.Approval
{
   public class ItemIdentifier<T> where T : ApproverBase<T>
   {
      public ItemIdentifier(Expression<Func<T, int>> itemIdExpr, Expression<Func<T, int>> referenceTypeExpr = null)
      {
         // A missing item id expression fails at construction with WorkBookServerException.
         ItemIdExpr = itemIdExpr ?? throw new WorkBookServerException("itemIdExpr is required");
         // May stay null when the item has no reference type.
         ReferenceTypeExpr = referenceTypeExpr;
      }

      public Expression<Func<T, int>> ItemIdExpr { get; }
      public Expression<Func<T, int>> ReferenceTypeExpr { get; }
   }
}
