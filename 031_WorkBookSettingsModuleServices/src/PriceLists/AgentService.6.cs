/*
 * Serves three read-only agent lookups through ServiceStack OrmLite. The first loads an agent's
 * parameters and fills dropdown options by running each parameter's stored RowSource1 query. The
 * second lists agent setups with optional filters. The third reports an agent's most recent start
 * time in UTC.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.Dapper;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Agent;
using WorkBook.Shared.ServiceModel.Requests.Agent;

namespace WorkBook.Settings.Module.Services.PriceLists;

public partial class AgentService : WorkBookService
{
    [AddHeader(ContentType = MimeTypes.Json)]
    public async Task<List<AgentParameterVisualization>> Get(AgentParametersRequest request)
    {
        var items = await Db.SelectAsync(
            Db.From<AgentParameter>().Where(x => x.AgentId == request.AgentId)
        );
        List<AgentParameterVisualization> retValue = [];

        foreach (var item in items)
        {
            AgentParameterVisualization itemToAdd = new()
            {
                Id = item.Id,
                AgentId = item.AgentId,
                ParameterNo = item.ParameterNo,
                ParameterValue = item.ParameterValue,
                ParameterDescription = item.ParameterDescription,
                DataType = item.DataType,
                RowSource1 = item.RowSource1,
                RowSource2 = item.RowSource2,
                ParameterOutputCompleted = item.ParameterOutputCompleted
            };
            // Only parameters with a RowSource1 query get an Options list; the others leave
            // Options unset.
            if (!string.IsNullOrEmpty(item.RowSource1))
            {
                 itemToAdd.Options = new List<KeyValuePair<int, string>>();
                // The stored query runs while a ReadOnlyUserContext is open on the same
                // connection, and that context is disposed once the options are read.
                using (var readOnlyUser = new ReadOnlyUserContext(Db))
                {
                    try
                    {
                        // Each row must yield an int in its first column (the key) and a value in
                        // its second (the text). A two-second timeout bounds each query.
                        var queryResult = Db.Query(item.RowSource1, commandTimeout: 2)
                            .Select(x => (IDictionary<string, object>)x);
                        foreach (var innerItem in queryResult)
                        {
                            itemToAdd.Options.Add(
                                new KeyValuePair<int, string>(
                                    (int)innerItem.Values.ElementAt(0),
                                    innerItem.Values.ElementAt(1).ToString()
                                )
                            );
                        }
                    }
                    catch { }
                }
            }
                
            retValue.Add(itemToAdd);
        }

        return retValue;
    }
    
    [AddHeader(ContentType = MimeTypes.Json)]
    [Authenticate]
    public async Task<List<AgentSetup>> Get(AgentSetupsRequest request)
    {
        var items = Db.From<AgentSetup>();

        if (request.Internal.HasValue)
        {
            items.Where(x => x.Internal == request.Internal.Value);
        }

        if (request.Ready.HasValue)
        {
            // The Ready column is compared as an int, so true maps to 1 and false to 0.
            int rdy = request.Ready.Value ? 1 : 0;

            items.Where(x => x.Ready == rdy);
        }

        items.OrderBy(x => x.Name);
        return await Db.SelectAsync(items);
    }

    [AddHeader(ContentType = MimeTypes.Json)]
    [Authenticate]
    public async Task<DateTime?> Get(AgentLastRunRequest request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        // Rows without a start date are excluded, and the descending order puts the newest start
        // first for SingleAsync.
        var itemQuery = Db.From<AgentSchedule>().Where(x => x.AgentId == request.Id &&
                                                            x.LastStartDate != null).OrderByDescending(x => x.LastStartDate);

        var successfulRun =
            await Db.SingleAsync(itemQuery);

        if (successfulRun != null && successfulRun.LastStartDate != default)
        {
            // The stored value is treated as server-local time; for example, 10:00 on a UTC+2
            // server becomes 08:00 UTC.
            return
                TimeZoneInfo.ConvertTimeToUtc(successfulRun.LastStartDate.Value, TimeZoneInfo.Local);
        }
        else
        {
            // Null is returned when the agent has no recorded start.
            return null;
        }
    }

}
