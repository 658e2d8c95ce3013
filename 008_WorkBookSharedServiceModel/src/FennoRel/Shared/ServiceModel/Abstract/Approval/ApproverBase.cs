/*
 * Describes approvers and approval items in terms that generic code can work with. ApproverBase
 * holds the plain ids of one approver entry. ApproverBase<T> and ApprovalItemBase<T> are
 * self-typed bases, and each subclass supplies expression trees that pick out its own columns:
 * ids, dates, flags, substitutes and rejection details. Code that knows only T can then read those
 * members or build queries over them. Most of these expression properties are marked Ignore and
 * IgnoreDataMember, which keeps them out of OrmLite column mapping and out of data contract
 * serialization.
 */
using System;
using System.Linq.Expressions;

using ServiceStack.DataAnnotations;

using WorkBook.Shared.ServiceModel.ShouldSerialize;

namespace WorkBook.Shared.ServiceModel.Abstract.Approval
{
   /// <summary>
   /// Untyped approver record that the Constructor delegate turns into a concrete T. Every field
   /// defaults to 0 when not set.
   /// </summary>
   public class ApproverBase
   {
      public int ItemId { get; set; }
      public int ReferenceType { get; set; }
      public int RoleId { get; set; }
      public int ResourceId { get; set; }
      public int Priority { get; set; }
      public int AddedByResourceId { get; set; }
   }

   /// <summary>
   /// T must be the deriving class itself, so each expression below is typed against that class's
   /// own properties.
   /// </summary>
   public abstract class ApproverBase<T> : ShouldSerializeFields where T : ApproverBase<T>
   {
      protected ApproverBase()
      {
      }

      /// <summary>
      /// Factory that turns a plain ApproverBase into the concrete approver type T.
      /// </summary>
      [Ignore]
      [System.Runtime.Serialization.IgnoreDataMember]
      public abstract Func<ApproverBase, T> Constructor { get; }
      [Ignore]
      [System.Runtime.Serialization.IgnoreDataMember]
      public abstract Expression<Func<T, int>> IdExpr { get; }
      /// <summary>
      /// Holds the item id selector together with an optional reference type selector; see
      /// ItemIdentifier.
      /// </summary>
      [Ignore]
      [System.Runtime.Serialization.IgnoreDataMember]
      public abstract ItemIdentifier<T> ItemIdAndReferenceTypeExpr { get; }
      public abstract Expression<Func<T, int>> ResourceIdExpr { get; }
      [Ignore]
      [System.Runtime.Serialization.IgnoreDataMember]
      public abstract Expression<Func<T, int?>> PriorityExpr { get; }
      [Ignore]
      [System.Runtime.Serialization.IgnoreDataMember]
      public abstract Expression<Func<T, int>> RoleIdExpr { get; }
      [Ignore]
      [System.Runtime.Serialization.IgnoreDataMember]
      public abstract Expression<Func<T, DateTime?>> ApproveDateExpr { get; }
      [Ignore]
      [System.Runtime.Serialization.IgnoreDataMember]
      public abstract Expression<Func<T, int?>> ApproveResourceIdExpr { get; }
      [Ignore]
      [System.Runtime.Serialization.IgnoreDataMember]
      public abstract Expression<Func<T, bool>> ApprovedExpr { get; }
      [Ignore]
      [System.Runtime.Serialization.IgnoreDataMember]
      public abstract Expression<Func<T, bool>> DeletedExpr { get; }
      [Ignore]
      [System.Runtime.Serialization.IgnoreDataMember]
      public abstract Expression<Func<T, int?>> SubstituteOriginalRoleIdExpr { get; }
      [Ignore]
      [System.Runtime.Serialization.IgnoreDataMember]
      public abstract Expression<Func<T, int?>> SubstituteOriginalResourceIdExpr { get; }
      [Ignore]
      [System.Runtime.Serialization.IgnoreDataMember]
      public abstract Expression<Func<T, DateTime?>> UpdateDateExpr { get; }
      [Ignore]
      [System.Runtime.Serialization.IgnoreDataMember]
      public abstract Expression<Func<T, int?>> UpdateResourceIdExpr { get; }
      [Ignore]
      [System.Runtime.Serialization.IgnoreDataMember]
      public abstract Expression<Func<T, int?>> AddedByResourceIdExpr { get; }
      [Ignore]
      [System.Runtime.Serialization.IgnoreDataMember]
      public abstract Expression<Func<T, string>> RejectCommentExpr { get; }
      [Ignore]
      [System.Runtime.Serialization.IgnoreDataMember]
      public abstract Expression<Func<T, DateTime?>> RejectDateExpr { get; }
      [Ignore]
      [System.Runtime.Serialization.IgnoreDataMember]
      public abstract Expression<Func<T, int?>> RejectResourceIdExpr { get; }
   }


   public abstract class ApprovalItemBase<T> : ShouldSerializeFields where T : ApprovalItemBase<T>
   {
      protected ApprovalItemBase(){}

      [Ignore]
      [System.Runtime.Serialization.IgnoreDataMember]
      public abstract Expression<Func<T, int>> IdExpr { get; }
      /// <summary>
      /// A virtual getter-only auto-property returns null unless a subclass overrides it, so
      /// callers must allow for a missing status expression.
      /// </summary>
      [Ignore]
      [System.Runtime.Serialization.IgnoreDataMember]
      public virtual Expression<Func<T, int?>> ApprovalStatusExpr { get; }
      /// <summary>
      /// Like ApprovalStatusExpr, this is null unless a subclass overrides it.
      /// </summary>
      [Ignore]
      [System.Runtime.Serialization.IgnoreDataMember]
      public virtual Expression<Func<T, bool>> BlockedExpr { get; }
   }
}
