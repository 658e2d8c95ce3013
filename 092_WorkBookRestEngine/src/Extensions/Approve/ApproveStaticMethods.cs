/*
 * Approves or rejects a set of items for the calling user by rewriting rows of the item's approver
 * table and then writing a derived status back to the item table, all inside one transaction.
 * Approve optionally bulk-inserts extra approvers, locks the target item rows, runs a fixed chain
 * of UPDATE statements (admin, pool, then substitution, in time-entry or plain form), re-reads
 * what is still outstanding and sets each item to approved or pending/blocked. Reject locks the
 * rows, makes sure the user has an approver row per item, stamps the rejection on it, removes or
 * soft-deletes the other approvers and marks the items rejected. The SQL is built as templates
 * with brace placeholders that are passed to ReplaceItem, ReplaceApprover and ReplaceTimeEntry.
 * The approver and item metadata comes from one cached instance of each generic type.
 */
using System.Data;
using System.Linq.Expressions;
using Microsoft.Data.SqlClient;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Abstract.Approval;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.ExpressionVisitors;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.RestEngine.Extensions.Approve;

/// <summary>
/// Each closed pairing of approver and item type gets its own copy of the static fields below, so
/// the expressions are built and compiled once per pairing on first use.
/// </summary>
public static class ApproveStaticMethods<TApprover, TItem>
  where TApprover : ApproverBase<TApprover>, new()
  where TItem : ApprovalItemBase<TItem>, new()
{
  /// <summary>
  /// Instances used only to read their expression metadata, such as the item id, resource id and
  /// approval/blocked expressions; no row data is stored in them.
  /// </summary>
  private static readonly TApprover approver = new();
  private static readonly TItem item = new();
  /// <summary>
  /// Compiled once so the in-memory grouping in Approve can read item id and resource id from
  /// loaded rows without rebuilding delegates.
  /// </summary>
  private static readonly Func<TApprover, int> getItemId = approver.ItemIdAndReferenceTypeExpr.ItemIdExpr.Compile();
  private static readonly Func<TApprover, int> getResourceId = approver.ResourceIdExpr.Compile();
  /// <summary>
  /// WBIn is given an int? selector, so the int item id expression is wrapped in a conversion to
  /// int?.
  /// </summary>
  private static readonly Expression<Func<TApprover, int?>> nullableItemIdExpr = MakeNullable(approver.ItemIdAndReferenceTypeExpr.ItemIdExpr);
  /// <summary>
  /// Combined filter x =&gt; !Approved &amp;&amp; !Deleted used to load only approver rows that are
  /// still outstanding.
  /// </summary>
  private static readonly Expression<Func<TApprover, bool>> notApprovedNotDeleted = NotAndNot(approver.ApprovedExpr, approver.DeletedExpr);

  /// <summary>
  /// Builds a single lambda from two predicates by negating each and joining them with AndAlso.
  /// </summary>
  private static Expression<Func<TApprover, bool>> NotAndNot(Expression<Func<TApprover, bool>> expr1,
    Expression<Func<TApprover, bool>> expr2)
  {
    // Both bodies are rebound to this one parameter; otherwise each body would still refer to its
    // own lambda's parameter, which is not in scope of the new lambda.
    var param = Expression.Parameter(typeof(TApprover), "x");
    var exp1 = new ReplaceExpressionVisitor(expr1.Parameters[0], param).Visit(expr1.Body);
    var exp2 = new ReplaceExpressionVisitor(expr2.Parameters[0], param).Visit(expr2.Body);
    var notExp1 = Expression.Not(exp1);
    var notExp2 = Expression.Not(exp2);
    var body = Expression.AndAlso(notExp1, notExp2);
    return Expression.Lambda<Func<TApprover, bool>>(body, param);
  }

  /// <summary>
  /// Reuses the original parameters and only converts the body, so the result has the same shape,
  /// for example x =&gt; (int?)x.ItemId.
  /// </summary>
  private static Expression<Func<TApprover, TProp?>> MakeNullable<TProp>(Expression<Func<TApprover, TProp>> lambda)
    where TProp : struct
  {
    return (Expression<Func<TApprover, TProp?>>) Expression.Lambda(
      body: Expression.Convert(lambda.Body, typeof(TProp?)),
      parameters: lambda.Parameters
    );
  }

  /// <summary>
  /// Only the member name is taken from the given expression, and the comparison is rebuilt on a
  /// fresh parameter; with referenceType 3 the result is x =&gt; x.&lt;that member&gt; == 3.
  /// </summary>
  private static Expression<Func<TApprover, bool>> WhereReferenceType(
    Expression<Func<TApprover, int>> referenceTypeExpr, int referenceType)
  {
    var referenceTypeMexpr = referenceTypeExpr.GetMemberExpression();
    var param = Expression.Parameter(typeof(TApprover), "x");
    var body = Expression.PropertyOrField(param, referenceTypeMexpr.Member.Name);
    Expression<Func<TApprover, bool>> lambda;
    var contstExpr = Expression.Constant(referenceType);
    lambda = Expression.Lambda<Func<TApprover, bool>>(
      Expression.Equal(body, contstExpr),
      param);
    return lambda;
  }

  /// <summary>
  /// Called first by both Approve and Reject, so a misconfigured type pairing fails before any
  /// database work starts.
  /// </summary>
  private static void Validate(int? referenceType)
  {
    // Equality binds tighter than ^, so this throws when exactly one side holds: no reference type
    // passed while the approver defines one gives the "requires" message, and a reference type
    // passed while the approver defines none gives the "does not support" message.
    if (!referenceType.HasValue ^ approver.ItemIdAndReferenceTypeExpr.ReferenceTypeExpr == null)
    {
      var messageFormat = !referenceType.HasValue
        ? $"The type {typeof(TApprover)} requires a reference type to be provided"
        : $"The type {typeof(TApprover)} does not support reference type";
      throw new WorkBookServerException(messageFormat);
    }

    // Reads as (ApprovalStatusExpr is null) == (BlockedExpr is null), which is true when both are
    // null or both are set; passing this check leaves exactly one of the two configured, which the
    // status-building code below relies on.
    if (item.ApprovalStatusExpr == null == (item.BlockedExpr == null))
    {
      throw new WorkBookServerException(
        $"The type {typeof(TItem)} is configured incorrectly. It needs either an ApprovalStatus or a Blocked expression, not both or neither");
    }
  }

  public static async Task Approve(
    PelreTiaService service,
    HashSet<int> idsToApprove,
    Approver approvingUser,
    ApproveOptions<TApprover> approveOptions)
  {
    Validate(approveOptions.ReferenceType);
    // The following action add parameters that are to be added in all insert statements of the current table
    Action<IDbCommand> addParameters = dbcmd =>
    {
      // @DATE is read from the clock each time the action runs, so each statement it is attached
      // to receives its own timestamp.
      dbcmd.AddSqlParameter("@UID", SqlDbType.Int, approvingUser.UserId);
      dbcmd.AddSqlParameter("@APPROVERID", SqlDbType.Int, approvingUser.AddedByUserId);
      dbcmd.AddSqlParameter("@DATE", SqlDbType.DateTime2, DateTime.UtcNow);
      // DBNull is passed when there is no reference type; the reference-type fragments in the SQL
      // are only added by AddIfReferenceType for approvers that define one.
      dbcmd.AddSqlParameter("@REFERENCETYPE", SqlDbType.Int, approveOptions.ReferenceType ?? (object) DBNull.Value);
      // ReSharper disable once SqlInjection.MultiValues
      dbcmd.Parameters.Add(dbcmd.CreateUniqueIdsSqlParameter("I", idsToApprove));
    };

    // Copied to a local because the admin branch may replace it with a union inside the
    // transaction.
    var approversToAdd = approveOptions.ApproversToAdd;
    // Everything below runs in one transaction, so a throw from the admin check or any statement
    // leaves no partial approval behind.
    await service.CreateTransactionAsync(async () =>
    {
      // Admin approval is refused with a message exception unless the AdministratorBookingRights
      // system variable is true.
      if (approveOptions.AdminApproval)
      {
        if (!service.GetSystemVariable<bool>(SystemVariableEnum.AdministratorBookingRights))
        {
          throw service.MessageException(MessageEnum.NoAdminAllowed);
        }

        // One approver per item id is built through the approver type's Constructor, with the
        // calling user as resource, priority 1 and the role parsed from RoleEnum.Administrator;
        // the reference type falls back to 0 when none is given.
        var adminApprovers = idsToApprove
          .Select(x => approver.Constructor(new ApproverBase{
            ItemId = x,
            ReferenceType = approveOptions.ReferenceType ?? 0,
            RoleId = int.Parse(RoleEnum.Administrator),
            Priority = 1,
            ResourceId = approvingUser.UserId,
            AddedByResourceId = approvingUser.AddedByUserId
          }));
        // Union drops duplicates according to the approver type's equality; when no approvers were
        // passed the admin list is used on its own.
        approversToAdd = approversToAdd == null ? adminApprovers : approversToAdd.Union(adminApprovers);
      }

      if (approversToAdd != null && approversToAdd.Any())
      {
        // Inserted before the lock and the UPDATE chain so the new rows are already there for the
        // admin, pool and substitution statements to approve.
        await service.Db.BulkInsertAsync(approversToAdd.ToList());
      }

      // We lock the rows first to avoid concurrency-isolation. So we are sure that we dont add more then one admin and are sure that at least one user is approving
      await service.Db.Exec(async dbcmd =>
      {
        addParameters(dbcmd);
        // The SERIALIZABLE hint takes locks on the joined item rows that SQL Server holds until
        // the transaction ends; the selected value is discarded, only the locks matter.
        dbcmd.CommandText = @"  SELECT  ''
                        FROM    {table} T WITH (SERIALIZABLE)
                                INNER JOIN #I I ON I.IDValue = T.{Id}".ReplaceItem(item);
        await dbcmd.ExecNonQueryAsync();
      });

      // The admin, pool and substitution updates run in this order within the same transaction,
      // each one skipping rows an earlier one already set to approved.
      await AdminApproverApprove(service, addParameters);

      // The time-entry variants differ only in excluding approver rows where the user is the
      // employee of the time registration.
      if (approveOptions.TimeEntry)
      {
        await PoolApproverApproveTimeEntry(service, addParameters);
        await SubstitutionApproverApproveTimeEntry(service, addParameters);
      }
      else
      {
        await PoolApproverApprove(service, addParameters);
        await SubstitutionApproverApprove(service, addParameters);
      }

      // add approval status
      var exprAllItems = service.Db.From<TApprover>();
      // The approver query collects rows still unapproved and undeleted for the given items,
      // restricted to the requested reference type when the approver type has one; Validate has
      // already ensured a value is present in that case.
      exprAllItems.Where(notApprovedNotDeleted);
      exprAllItems.WBIn<TApprover>(nullableItemIdExpr, idsToApprove);
      if (approver.ItemIdAndReferenceTypeExpr.ReferenceTypeExpr != null)
      {
        if (approveOptions.ReferenceType != null)
        {
          exprAllItems.Where(WhereReferenceType(approver.ItemIdAndReferenceTypeExpr.ReferenceTypeExpr,
            approveOptions.ReferenceType.Value));
        }
      }

      // apprList therefore holds only approvers still outstanding after the UPDATE chain.
      var apprList = await service.Db.WBSelectAsync(exprAllItems);
      // Maps each item id to its outstanding approvers; an item id missing here has none left.
      var grouped =
        apprList.GroupBy(getItemId)
          .ToDictionary(x => x.Key);
      // Groups by (resource, item) first and then by item, so for each item the custom condition
      // sees one inner group per resource. Example: item 5 with two outstanding rows for resource
      // 7 and one for resource 9 gives two inner groups. Both dictionaries are built from apprList
      // by item id and share the same keys, so the lookup below is only reached for keys that
      // exist.
      var groupedByUserTProperty =
        apprList.GroupBy(x => (ResouceId: getResourceId(x), ItemId: getItemId(x)))
          .GroupBy(x =>x.Key.ItemId)
          .ToDictionary(x => x.Key);

      var newApprovalStatus = new List<WBMultiValues>();
      foreach (var itemId in idsToApprove)
      {
        // An item is approved when it has no outstanding approvers, or when a custom condition is
        // given and returns true for its groups; with no custom condition any outstanding approver
        // leaves it pending or blocked.
        var wbMultiValues = new WBMultiValues {Id1 = itemId};

        // The condition to be approved or not is:
        // The approvers with matching item id are empty or the custom approval condition is met.
        if (!grouped.ContainsKey(itemId) ||
            approveOptions.CustomApprovalCondition != null &&
            approveOptions.CustomApprovalCondition.Invoke(groupedByUserTProperty[itemId]))
        {
          // Approved, so we remove the blocked flag and set the approved status
          if (item.ApprovalStatusExpr != null)
          {
            // Validate leaves exactly one of ApprovalStatusExpr and BlockedExpr set, so each entry
            // carries either Id2 or Bool2.
            wbMultiValues.Id2 = (int) RequestStatusEnum.Approved;
          }

          if (item.BlockedExpr != null)
          {
            wbMultiValues.Bool2 = false;
          }
        }
        else
        {
          // Not approved, so we block the item
          if (item.ApprovalStatusExpr != null)
          {
            wbMultiValues.Id2 = (int) RequestStatusEnum.ApprovalPending;
          }

          if (item.BlockedExpr != null)
          {
            wbMultiValues.Bool2 = true;
          }
        }

        newApprovalStatus.Add(wbMultiValues);
      }

      // Writes the computed status to the item table in one statement, joining on the #WBIds0
      // table built from newApprovalStatus.
      await service.Db.Exec(async dbCmd =>
      {
        var updateApprovalIdSql = "T.{ApprovalStatus} = Ids0.Id2".AddIfApprovalStatus(item);
        var updateBlockedSql = "T.{Blocked} = Ids0.Bool2".AddIfBlocked(item);
        var updateString = updateApprovalIdSql + updateBlockedSql;

        // The <> condition skips items whose stored value already equals the target, so unchanged
        // rows are not written.
        var whereApprovalIdSql = "T.{ApprovalStatus} <> Ids0.Id2".AddIfApprovalStatus(item);
        var whereBlockedSql = "T.{Blocked} <> Ids0.Bool2".AddIfBlocked(item);
        var whereString = whereApprovalIdSql + whereBlockedSql;

        // The SET and WHERE fragments are inserted now by interpolation, while the doubled braces
        // survive as single-brace placeholders for ReplaceItem.
        dbCmd.CommandText = $@" UPDATE  T
                           SET     {updateString}
                           FROM    {{table}} AS T
                               INNER JOIN #WBIds0 AS Ids0 ON T.{{Id}} = Ids0.Id1
                           WHERE   {whereString}".ReplaceItem(item);

        // Rows of #WBIds0 carry Id1 as the item id and Id2 or Bool2 as the new value.
        dbCmd.Parameters.Add(dbCmd.CreateMultiUniqueValuesSqlParameter("WBIds0", newApprovalStatus));
        await dbCmd.ExecNonQueryAsync();
      });
    });
  }

  private static async Task AdminApproverApprove(PelreTiaService service, Action<IDbCommand> addParameters)
  {
    await service.Db.Exec(async dbcmd =>
    {
      // T2 is the user's own unapproved, undeleted role 80 row on the same item; every unapproved,
      // undeleted approver row on such an item is set approved, and items without that row are
      // left untouched.
      addParameters(dbcmd);
      // only need to approve items with an admin approver
      // the following query only approves items with at least one unapproved role 80 approver of the user
      dbcmd.CommandText = $@" UPDATE  T
                        SET     T.{{Approved}} = 1 ,
                                T.{{ApproveDate}} = @DATE ,
                                T.{{ApproveResourceId}} = @APPROVERID,
                                T.{{UpdateDate}} = @DATE,
                                T.{{UpdateResourceId}} = @APPROVERID
                        FROM    {{approvertable}} AS T
                                INNER JOIN #I I ON I.IDValue = T.{{ItemId}}{" AND T.{ReferenceType} = @REFERENCETYPE".AddIfReferenceType(approver)}
                                INNER JOIN {{approvertable}} AS T2
                                    ON  T2.{{ItemId}} = T.{{ItemId}}{" AND T2.{ReferenceType} = T.{ReferenceType}".AddIfReferenceType(approver)}
                                    AND T2.{{ResourceId}} = @UID
                                    AND T2.{{RoleId}} = 80
                                    AND T2.{{Approved}} = 0
                                    AND T2.{{Deleted}} = 0
                        WHERE   T.{{Approved}} = 0
                        AND     T.{{Deleted}} = 0".ReplaceApprover(approver);
      await dbcmd.ExecNonQueryAsync();
    });
  }

  /// <summary>
  /// Marks approvers as approved by matching them to the user's outstanding pool rows on the same
  /// items.
  /// </summary>
  private static async Task PoolApproverApprove(PelreTiaService service, Action<IDbCommand> addParameters)
  {
    /* Here we solve the following problem:
    The user with id @UID approves, for the records with id IN (SELECT IDValue FROM #I),
    all unapproved approvers sharing priority and role with an unapproved pool approver entry of the user.
*/
    await service.Db.Exec(async dbcmd =>
    {
      addParameters(dbcmd);
      // T3 is the user's unapproved, undeleted row with role 41 directly or as
      // SubstituteOriginalRoleId; T2 is any row on the same item with the same priority and the
      // same Deleted and Approved values, so also still outstanding, whose role matches T3's
      // directly or through either side's SubstituteOriginalRoleId. The outer UPDATE approves the
      // rows whose ApproverId appears in that set.
      dbcmd.CommandText = $@" UPDATE  T
                       SET     T.{{Approved}} = 1,
                               T.{{ApproveDate}} = @DATE,
                               T.{{ApproveResourceId}} = @APPROVERID,
                               T.{{UpdateDate}} = @DATE,
                               T.{{UpdateResourceId}} = @APPROVERID
                       FROM    {{approvertable}} AS T
                               INNER JOIN #I I ON I.IDValue = T.{{ItemId}}{" AND T.{ReferenceType} = @REFERENCETYPE".AddIfReferenceType(approver)}
                               INNER JOIN (
                                    SELECT   T2.{{ApproverId}}
                                    FROM    {{approvertable}} AS T3
                                            INNER JOIN {{approvertable}} AS T2 ON T2.{{ItemId}} = T3.{{ItemId}}{" AND T2.{ReferenceType} = T3.{ReferenceType}".AddIfReferenceType(approver)}
                                                AND T2.{{Priority}} = T3.{{Priority}}
                                                AND T2.{{Deleted}} = T3.{{Deleted}}
                                                AND T2.{{Approved}} = T3.{{Approved}}
                                                AND (T2.{{RoleId}} = T3.{{RoleId}} 
                                                    OR T2.{{SubstituteOriginalRoleId}} = T3.{{RoleId}}
                                                    OR T3.{{SubstituteOriginalRoleId}} = T2.{{RoleId}})
                                    WHERE   T3.{{ItemId}} IN (SELECT IDValue FROM #I){@"
                                    AND     T3.{ReferenceType} = @REFERENCETYPE".AddIfReferenceType(approver)}
                                    AND     T3.{{ResourceId}} = @UID
                                    AND     T3.{{Deleted}} = 0
                                    AND     T3.{{Approved}} = 0
                                    AND     (T3.{{RoleId}} = 41 OR T3.{{SubstituteOriginalRoleId}} = 41)
                               ) AS Approvers ON Approvers.{{ApproverId}} = T.{{ApproverId}}".ReplaceApprover(approver);
      await dbcmd.ExecNonQueryAsync();
    });
  }

  /// <summary>
  /// Same as PoolApproverApprove with a time registration join added to the subquery.
  /// </summary>
  private static async Task PoolApproverApproveTimeEntry(PelreTiaService service, Action<IDbCommand> addParameters)
  {
    /* Here we solve the following problem:
    The user with id @UID approves, for the records with id IN (SELECT IDValue FROM #I),
    all unapproved approvers sharing priority and role with an unapproved pool approver entry of the user,
    as long as the user is not the employee of the time entry.
*/
    await service.Db.Exec(async dbcmd =>
    {
      addParameters(dbcmd);
      // The extra join ties T3's item to a time registration and drops T3 rows whose resource is
      // that registration's employee, so the user's pool rows on their own time entries approve
      // nothing; the TimeReg placeholders are passed to ReplaceTimeEntry after ReplaceApprover.
      dbcmd.CommandText = $@" UPDATE  T
                       SET     T.{{Approved}} = 1,
                               T.{{ApproveDate}} = @DATE,
                               T.{{ApproveResourceId}} = @APPROVERID,
                               T.{{UpdateDate}} = @DATE,
                               T.{{UpdateResourceId}} = @APPROVERID
                       FROM    {{approvertable}} AS T
                               INNER JOIN #I I ON I.IDValue = T.{{ItemId}}{" AND T.{ReferenceType} = @REFERENCETYPE".AddIfReferenceType(approver)}
                               INNER JOIN (   
                                    SELECT   T2.{{ApproverId}}
                                    FROM    {{approvertable}} AS T3
                                            INNER JOIN {{approvertable}} AS T2 ON T2.{{ItemId}} = T3.{{ItemId}}{" AND T2.{ReferenceType} = T3.{ReferenceType}".AddIfReferenceType(approver)}
                                                AND T2.{{Priority}} = T3.{{Priority}}
                                                AND T2.{{Deleted}} = T3.{{Deleted}}
                                                AND T2.{{Approved}} = T3.{{Approved}}
                                                AND (T2.{{RoleId}} = T3.{{RoleId}} 
                                                    OR T2.{{SubstituteOriginalRoleId}} = T3.{{RoleId}}
                                                    OR T3.{{SubstituteOriginalRoleId}} = T2.{{RoleId}})
                                    INNER JOIN {{TimeReg}} ON {{TimeRegId}} = T3.{{ItemId}}
                                    WHERE   T3.{{ItemId}} IN (SELECT IDValue FROM #I){@"
                                    AND     T3.{ReferenceType} = @REFERENCETYPE".AddIfReferenceType(approver)}
                                    AND     T3.{{ResourceId}} = @UID
                                    AND     T3.{{Deleted}} = 0
                                    AND     T3.{{Approved}} = 0
                                    AND     (T3.{{RoleId}} = 41 OR T3.{{SubstituteOriginalRoleId}} = 41)
                                    AND     T3.{{ResourceId}} != {{TimeRegEmpId}}
                                ) AS Approvers ON Approvers.{{ApproverId}} = T.{{ApproverId}}"
                        .ReplaceApprover(approver).ReplaceTimeEntry();
      await dbcmd.ExecNonQueryAsync();
    });
  }

  /// <summary>
  /// Approves outstanding rows the user holds directly or as the original resource of a
  /// substitution, plus rows belonging to resources the user substitutes for.
  /// </summary>
  private static async Task SubstitutionApproverApprove(PelreTiaService service, Action<IDbCommand> addParameters)
  {
    // We may only approve thoses cases, where the user is also the subsitution approver.
    await service.Db.Exec(async dbcmd =>
    {
      addParameters(dbcmd);
      // The first branch matches rows where the user is the resource or the substituted original
      // resource; the subquery collects the SubstituteOriginalResourceId of the user's undeleted
      // rows on the items in #I, and rows held by those original resources are approved too.
      dbcmd.CommandText =  $@" UPDATE  T
                       SET     T.{{Approved}} = 1 ,
                               T.{{ApproveDate}} = @DATE ,
                               T.{{ApproveResourceId}} = @APPROVERID,
                               T.{{UpdateDate}} = @DATE,
                               T.{{UpdateResourceId}} = @APPROVERID
                       FROM    {{approvertable}} AS T
                               INNER JOIN #I I ON I.IDValue = T.{{ItemId}}{" AND T.{ReferenceType} = @REFERENCETYPE".AddIfReferenceType(approver)}
                       WHERE   T.{{Approved}} = 0
                       AND     T.{{Deleted}} = 0
                       AND     (   (   T.{{ResourceId}} = @UID
                                       OR T.{{SubstituteOriginalResourceId}} = @UID
                                   )
                                   OR T.{{ResourceId}} IN (   
                                       SELECT  T2.{{SubstituteOriginalResourceId}}
                                       FROM    {{approvertable}} T2
                                       WHERE   T2.{{ItemId}} IN (SELECT IDValue FROM #I){@"
                                       AND     T2.{ReferenceType} = @REFERENCETYPE".AddIfReferenceType(approver)}
                                       AND     T2.{{ResourceId}} = @UID
                                       AND     T2.{{Deleted}} = 0
                                   )
                               )".ReplaceApprover(approver);

      await dbcmd.ExecNonQueryAsync();
    });
  }

  /// <summary>
  /// Differs from SubstitutionApproverApprove only inside the subquery.
  /// </summary>
  private static async Task SubstitutionApproverApproveTimeEntry(PelreTiaService service, Action<IDbCommand> addParameters)
  {
    // See the comments in PoolApproverApprove and PoolApproverApproveTimeEntry
    await service.Db.Exec(async dbcmd =>
    {
      addParameters(dbcmd);
      // The subquery only counts the user's substitute rows on time registrations whose employee
      // is not the user, so being substitute on one's own time entry does not approve the original
      // resource's rows; the direct branch on ResourceId and SubstituteOriginalResourceId is
      // unchanged.
      dbcmd.CommandText = $@" UPDATE  T
                       SET     T.{{Approved}} = 1 ,
                               T.{{ApproveDate}} = @DATE ,
                               T.{{ApproveResourceId}} = @APPROVERID,
                               T.{{UpdateDate}} = @DATE,
                               T.{{UpdateResourceId}} = @APPROVERID
                       FROM    {{approvertable}} AS T
                               INNER JOIN #I I ON I.IDValue = T.{{ItemId}}{" AND T.{ReferenceType} = @REFERENCETYPE".AddIfReferenceType(approver)}
                       WHERE   T.{{Approved}} = 0
                       AND     T.{{Deleted}} = 0
                       AND     (   (   T.{{ResourceId}} = @UID
                                       OR T.{{SubstituteOriginalResourceId}} = @UID
                                   )
                                   OR T.{{ResourceId}} IN (   
                                      SELECT  T2.{{SubstituteOriginalResourceId}}
                                       FROM    {{approvertable}} T2
                                       INNER JOIN {{TimeReg}} ON {{TimeRegId}} = T2.{{ItemId}}
                                       WHERE   T2.{{ItemId}} IN (SELECT IDValue FROM #I){@"
                                       AND     T2.{ReferenceType} = @REFERENCETYPE".AddIfReferenceType(approver)}
                                       AND     T2.{{ResourceId}} = @UID
                                       AND     T2.{{Deleted}} = 0
                                       AND     T2.{{ResourceId}} != {{TimeRegEmpId}}
                                   )
                               )".ReplaceApprover(approver).ReplaceTimeEntry();

      await dbcmd.ExecNonQueryAsync();
    });
  }

  /// <summary>
  /// idsToReject maps each item id to its reject comment; the acting user comes from the session
  /// rather than from a parameter.
  /// </summary>
  public static async Task Reject(WorkBookService service, Dictionary<int, string> idsToReject,
    int? referenceType = null)
  {
    // Same configuration check as Approve, run before any SQL.
    Validate(referenceType);
    // The following action add parameters that are to be added in all insert statements of the current table
    void addParameters(IDbCommand dbcmd)
    {
      // There is no @APPROVERID here; the session user is both the matched resource and the
      // writer.
      dbcmd.AddSqlParameter("@UID", SqlDbType.Int, service.UserSession.UserId);
      dbcmd.AddSqlParameter("@DATE", SqlDbType.DateTime2, DateTime.UtcNow);
      dbcmd.AddSqlParameter("@REFERENCETYPE", SqlDbType.Int, referenceType ?? (object) DBNull.Value);

      // ReSharper disable once SqlInjection.MultiValues
      dbcmd.Parameters.Add(dbcmd.CreateMultiUniqueValuesSqlParameter("I",
        idsToReject.Select(x => new WBMultiValues {Id1 = x.Key, Text2 = x.Value})));
    }

    // add close comment, close date & close user
    await service.CreateTransactionAsync(async () =>
    {
      // We lock the rows first to avoid concurrency-isolation. So we are sure that we dont add more then one admin and are sure that at least one user is approving
      await service.Db.Exec(async dbcmd =>
      {
        addParameters(dbcmd);
        dbcmd.CommandText = @"  SELECT  ''
                                            FROM    {table} T WITH (SERIALIZABLE)
                                                    INNER JOIN #I I ON I.Id1 = T.{Id}".ReplaceItem(item);
        await dbcmd.ExecNonQueryAsync();
      });

      // add rows
      await service.Db.Exec(async dbcmd =>
      {
        addParameters(dbcmd);
        // Inserts a row for the user, role 1 and priority 1, only on items where the user has no
        // undeleted approver row yet (the LEFT JOIN finds none); this guarantees the next UPDATE
        // has a row to hold the comment.
        dbcmd.CommandText = $@" INSERT INTO {{approvertable}} ({{Deleted}}, {{ItemId}},{"{ReferenceType}, ".AddIfReferenceType(approver)} {{RoleId}}, {{ResourceId}}, {{Priority}}, {{AddedByResourceId}}, {{UpdateResourceId}}, {{UpdateDate}})
                                            SELECT	0, T.{{Id}},{"@REFERENCETYPE, ".AddIfReferenceType(approver)} 1, @UID, 1, @UID, @UID, @DATE
                                            FROM    {{table}} T
                                                INNER JOIN #I I ON T.{{Id}} = I.Id1
                                                LEFT JOIN {{approvertable}} T2
                                                    ON  T.{{Id}} = T2.{{ItemId}}{" AND T2.{ReferenceType} = @REFERENCETYPE".AddIfReferenceType(approver)}
                                                    AND T2.{{ResourceId}} = @UID
                                                    AND T2.{{Deleted}} = 0
                                            WHERE   T2.{{ItemId}} IS NULL".ReplaceItem(item).ReplaceApprover(approver);
        await dbcmd.ExecNonQueryAsync();
      });

      await service.Db.Exec(async dbcmd =>
      {
        // Stamps the comment from Text2, the reject date and the rejecting user on all of the
        // user's undeleted rows for each item; this must run before the DELETE below, which only
        // spares rows with RejectResourceId set.
        addParameters(dbcmd);
        // update rows
        dbcmd.CommandText = $@" UPDATE  T
                                            SET     T.{{UpdateDate}} = @DATE,
                                                    T.{{UpdateResourceId}} = @UID,
                                                    T.{{RejectComment}} = I.Text2,
                                                    T.{{RejectDate}} = @DATE,
                                                    T.{{RejectResourceId}} = @UID
                                            FROM    {{approvertable}} T
                                                    INNER JOIN #I I ON I.Id1 = T.{{ItemId}}{" AND T.{ReferenceType} = @REFERENCETYPE".AddIfReferenceType(approver)}
                                            WHERE   T.{{ResourceId}} = @UID
                                            AND     T.{{Deleted}} = 0".ReplaceApprover(approver);

        await dbcmd.ExecNonQueryAsync();
      });

      // do nothing on already rejected
      await service.Db.Exec(async dbcmd =>
      {
        addParameters(dbcmd);
        // Removes every unapproved, undeleted row without a rejection, which after the previous
        // step means other resources' outstanding rows. Example: on item 10 a pending row of
        // another user is deleted while the user's stamped row stays.
        dbcmd.CommandText = $@" DELETE  T
                                            FROM    {{approvertable}} T
                                                    INNER JOIN #I I ON I.Id1 = T.{{ItemId}}{" AND T.{ReferenceType} = @REFERENCETYPE".AddIfReferenceType(approver)}
                                            WHERE   T.{{Approved}} = 0
                                            AND     T.{{Deleted}} = 0
                                            AND     T.{{RejectResourceId}} IS NULL".ReplaceApprover(approver);
        await dbcmd.ExecNonQueryAsync();
      });

      await service.Db.Exec(async dbcmd =>
      {
        addParameters(dbcmd);
        // Approved rows without a rejection are kept but marked Deleted = 1.
        dbcmd.CommandText = $@" UPDATE  T
                                            SET     T.{{Deleted}} = 1
                                            FROM    {{approvertable}} T
                                                    INNER JOIN #I I ON I.Id1 = T.{{ItemId}}{" AND T.{ReferenceType} = @REFERENCETYPE".AddIfReferenceType(approver)}
                                            WHERE   T.{{Approved}} = 1
                                            AND     T.{{Deleted}} = 0
                                            AND     T.{{RejectResourceId}} IS NULL".ReplaceApprover(approver);
        await dbcmd.ExecNonQueryAsync();
      });

      await service.Db.Exec(async dbcmd =>
      {
        // Same SET/WHERE construction as in Approve, applied to the rejected item ids.
        var updateApprovalIdSql = "T.{ApprovalStatus} = Ids0.Id2".AddIfApprovalStatus(item);
        var updateBlockedSql = "T.{Blocked} = Ids0.Bool2".AddIfBlocked(item);
        var updateString = updateApprovalIdSql + updateBlockedSql;

        var whereApprovalIdSql = "T.{ApprovalStatus} <> Ids0.Id2".AddIfApprovalStatus(item);
        var whereBlockedSql = "T.{Blocked} <> Ids0.Bool2".AddIfBlocked(item);
        var whereString = whereApprovalIdSql + whereBlockedSql;
        dbcmd.CommandText = $@" UPDATE  T
                                            SET     {updateString}
                                            FROM    {{table}} AS T
                                                INNER JOIN #WBIds0 AS Ids0 ON T.{{Id}} = Ids0.Id1
                                            WHERE   {whereString}".ReplaceItem(item);

        // Every rejected item gets status Rejected or Blocked = true, whichever of the two the
        // item type is configured with.
        var approvalStatus = new List<WBMultiValues>();
        foreach (var keyValuePair in idsToReject)
        {
          var wbMultiValues = new WBMultiValues {Id1 = keyValuePair.Key};
          if (item.ApprovalStatusExpr != null)
          {
            wbMultiValues.Id2 = (int) RequestStatusEnum.Rejected;
          }

          if (item.BlockedExpr != null)
          {
            wbMultiValues.Bool2 = true;
          }

          approvalStatus.Add(wbMultiValues);
        }

        // ReSharper disable once SqlInjection.MultiValues
        dbcmd.Parameters.Add(dbcmd.CreateMultiUniqueValuesSqlParameter("WBIds0", approvalStatus));
        await dbcmd.ExecNonQueryAsync();
      });
    });
  }

  /// <summary>
  /// Filters an approver query to rows for which no unapproved, undeleted row on the same item (and
  /// reference type) has a smaller Priority value.
  /// </summary>
  public static SqlExpression<TApprover> NoLowerPriortyApprover(SqlExpression<TApprover> ev)
  {
    // The ON clause refers to the outer rows through the {approvertable} placeholder, so it relies
    // on the query selecting from that table under its own name. Example: outstanding priorities 1
    // and 2 on item 4: the priority 2 row matches the priority 1 row and is dropped, while the
    // priority 1 row matches nothing and stays.
    ev.CustomJoin($@"LEFT JOIN (SELECT  T.{{ItemId}},
                                                T.{{Priority}}{", T.{ReferenceType}".AddIfReferenceType(approver)}
                                        FROM    {{approvertable}} T
                                        WHERE   T.{{Approved}} = 0
                                        AND     T.{{Deleted}} = 0) HigherPriority
                                ON  HigherPriority.{{ItemId}} = {{approvertable}}.{{ItemId}}{@"
                                AND HigherPriority.{ReferenceType} = {approvertable}.{ReferenceType}".AddIfReferenceType(approver)}
                                AND HigherPriority.{{Priority}} < {{approvertable}}.{{Priority}}".ReplaceApprover(approver));
    // Keeping only rows where the LEFT JOIN found no match also means a row cannot appear more
    // than once, even if several lower-priority rows exist.
    ev.Where("HigherPriority.{ItemId} IS NULL".ReplaceApprover(approver));
    return ev;
  }
}
