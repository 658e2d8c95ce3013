/*
 * Serves currency lookups and one maintenance action. The latest-rate lookup loads every rate of
 * one currency table, groups them by currency and gives each currency the rate with the newest
 * start date, flagging currencies that have none. The other lookups list ISO codes, either all of
 * them or only those not yet used by a currency. The maintenance post runs a stored procedure and
 * then, if a completion comment is given, posts it as a private automated conversation and adds
 * the current user to it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Core.Module.Services
{
  public partial class CurrencyService : WorkBookService
  {
    #region Gets

    public async Task<List<LatestCurrencyRateVisualization>> Get(CurrencyRateLookupLatestRequest request)
    {
      SqlExpression<CurrencyRate> q = Db.From<CurrencyRate>();
      q.Join<CurrencyRate, CurrencyDTO>((cr, c) => cr.CurrencyId == c.Id);
      q.Where(x => x.CurrencyTableId == request.CurrencyTableId);
      q.Select(x => new { x.CurrencyId, x.StartDate, x.Rate });

      // Grouping by CurrencyId lets each currency find its own rates by key instead of scanning
      // the whole result again.
      var allRates = (await Db.SelectAsync(q)).GroupBy(x => x.CurrencyId).ToDictionary(x => x.Key, x => x.ToList());

      var currencyQuery = Db.From<CurrencyDTO>();
      currencyQuery.Select(x => new { x.Id, x.IsoCode, x.Name, x.Blocked });

      // Currencies are loaded without a table filter, so every currency appears in the result,
      // including those with no rate in the requested table.
      var list = await Db.SelectAsync<LatestCurrencyRateVisualization>(currencyQuery);

      foreach (var item in list)
      {
        if (allRates.ContainsKey(item.Id))
        {
          CurrencyRate latest = null;

          foreach (var rate in allRates[item.Id])
          {
            // Strict less-than keeps the first rate read when two rates share the newest start
            // date.
            if (latest == null || latest.StartDate < rate.StartDate)
              latest = rate;
          }

          if (latest != null)
          {
            item.ValidFrom = latest.StartDate;
            item.Rate = latest.Rate;
          }
          else
          {
            item.NoRates = true;
          }
        }
        else
        {
          item.NoRates = true;
        }
      }

      return list;
    }

    public async Task<List<ISO4127>> Get(UnusedCurrenciesRequest request)
    {
      var q = Db.From<ISO4127>();
      q.LeftJoin<ISO4127, CurrencyDTO>((cm, c) => cm.Id == c.IsoCode);
      // Codes with no matching currency come back with a null IsoCode from the left join, so only
      // unused codes remain.
      q.Where<CurrencyDTO>(x => x.IsoCode == null);

      return await Db.SelectAsync(q);
    }

    public async Task<List<ISO4127>> Get(ISO4127Request request)
    {
      return await Db.SelectAsync<ISO4127>();
    }

    public async Task<bool> Post(CurrencyMaintenanceRequest request)
    {
      using (IDbCommand sp = Db.SqlProc("CurrencyMaintenance", new { @UserId = (int?)null, @IsImport = false, @DeleteUnused = false }))
      {
        // The timeout is 3600 seconds, which is one hour, to allow for a long-running procedure.
        sp.CommandTimeout = 3600;
        await sp.ExecuteNonQueryAsync();
      }

      if (!string.IsNullOrEmpty(request.NotifyOnCompletionComment))
      {
        _connectionReuser.ReuseConnection();
        // The conversation, comment and participant are created inside one transaction, and the
        // comment and participant use the id of the conversation just inserted.
        await CreateTransactionAsync(async () =>
        {
          var conversation = await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest() { AutomatedComment = true, PrivateComment = true, ReferenceType = (int)ConversationReferenceTypeEnum.SystemData });
          await ResolveAsync<ConversationsCommentsDTO>(new PutConversationCommentRequest() { AutoInserted = true, ConversationId = conversation.Id, ResourceId = GetSystemVariable<int>(SystemVariableEnum.EVCToSystemUserId), Text = request.NotifyOnCompletionComment, IsPrivate = true });
          await ResolveAsync<bool>(new ConversationAddResourceRequest() { ConversationId = conversation.Id, ResourceId = this.UserSession.UserId });
        });
      }

      return true;
    }

    #endregion Gets
  }
}
