/*
 * Serves read-only views of a task's log: day-level and full change logs, plus approval records.
 * For the two change logs, rows are read newest first, then three passes rewrite numeric ids held
 * in OldValue and Value into display text. In each pass a resolver collects the ids of its column,
 * fetches those records in one batched ResolveAsync call and returns replacements keyed by row
 * index. SetTaskLogDayData or SetTaskLogAllData then writes these into the rows in place.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.DTO.Task;
using Task = System.Threading.Tasks.Task;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.Requests.Task.Visualization;

namespace WorkBook.Tasks.Module.Services.Visualization;

[Authenticate]
public class TaskLogVisualizationService : WorkBookService
{
    public async Task<List<TaskLogDayVisualization>> Get(TaskLogDayVisualizationRequest request)
    {
        var ret = await Db.SelectAsync(Db.From<TaskLogDayVisualization>()
            .Where(x => x.TaskId == request.Id)
            .OrderByDescending(x => x.LogDate));
        // Each pass converts only the rows of its own column (CostingCodeId, ScrumSprintId,
        // TaskProgressId).
        await SetTaskLogDayData(ret, SetCostinCodeNames);
        await SetTaskLogDayData(ret, SetScrumSprintNames);
        await SetTaskLogDayData(ret, SetTaskProgressNames);
        return ret;
    }

    public async Task<List<TaskLogAllVisualization>> Get(TaskLogAllVisualizationRequest request)
    {
        var ret = await Db.SelectAsync(Db.From<TaskLogAllVisualization>()
            .Where(x => x.TaskId == request.Id)
            .OrderByDescending(x => x.LogDate));
        await SetTaskLogAllData(ret, SetCostinCodeNames);
        await SetTaskLogAllData(ret, SetScrumSprintNames);
        await SetTaskLogAllData(ret, SetTaskProgressNames);
        return ret;
    }

    /// <summary>
    /// Approval rows get no id-to-name conversion. Sorting on ApprovalRunCancelled first groups
    /// rows by that value before ordering them by date and resource name.
    /// </summary>
    public async Task<List<TaskLogApprovalVisualization>> Get(TaskLogApprovalVisualizationRequest request)
    {
        return await Db.SelectAsync(Db.From<TaskLogApprovalVisualization>()
            .Where(x => x.TaskId == request.Id)
            .OrderBy(x => x.ApprovalRunCancelled).ThenBy(x => x.ApproveDate).ThenBy(x => x.TaskResourceName));
    }

    /// <summary>
    /// Keys are positions in the mapped tuple list and are used directly as indices into
    /// taskLogAll, so the mapping must keep the list's order and length. A null half means that
    /// side had no number and is left as it was: a replacement ("Sprint 4", null) changes only
    /// OldValue.
    /// </summary>
    private async Task SetTaskLogAllData(List<TaskLogAllVisualization> taskLogAll, Func<List<(string columnName, string oldValue, string value)>, Task<Dictionary<int, (string oldValue, string value)>>> dataFunction)
    {
        var dataMapped = taskLogAll.Map(x => (x.ColumnName, x.OldValue, x.Value));
        var dataToUpdate = await dataFunction(dataMapped);
        foreach (var data in dataToUpdate)
        {
            if (data.Value.oldValue != null)
            {
                taskLogAll[data.Key].OldValue = data.Value.oldValue;
            }
            if (data.Value.value != null)
            {
                taskLogAll[data.Key].Value = data.Value.value;
            }
        }
    }

    /// <summary>
    /// Same write-back as SetTaskLogAllData, for day-level rows; the two differ only in element
    /// type.
    /// </summary>
    private async Task SetTaskLogDayData(List<TaskLogDayVisualization> taskLogDay, Func<List<(string columnName, string oldValue, string value)>, Task<Dictionary<int, (string oldValue, string value)>>> dataFunction)
    {
        var dataMapped = taskLogDay.Map(x => (x.ColumnName, x.OldValue, x.Value));
        var dataToUpdate = await dataFunction(dataMapped);
        foreach (var data in dataToUpdate)
        {
            if (data.Value.oldValue != null)
            {
                taskLogDay[data.Key].OldValue = data.Value.oldValue;
            }
            if (data.Value.value != null)
            {
                taskLogDay[data.Key].Value = data.Value.value;
            }
        }
    }

    private async Task<Dictionary<int, (string oldValue, string value)>> SetCostinCodeNames(List<(string columnName, string oldValue, string value)> dataToGet)
    {
        var costingCodeIds = GetUsedIds(dataToGet, "CostingCodeId");
        List<CostingCode> costingCode;
        // With no ids in this column the batch call is skipped and an empty lookup is used, so
        // every matched row falls back to its numeric text.
        if (costingCodeIds.Count > 0)
        {
            _connectionReuser.ReuseConnection();
            // One request per distinct id, sent as a single batch; results are matched back by
            // their Id, not by position.
            costingCode = await ResolveAsync<List<CostingCode>>(costingCodeIds.Map(x => new CostingCodeRequest { Id = x }).ToArray());
        }
        else
        {
            costingCode = new List<CostingCode>();
        }
        var idToName = new Dictionary<int, string>();
        foreach (var costing in costingCode)
        {
            // If two records share an Id, the later one wins; the text shown is the Code.
            idToName[costing.Id] = costing.Code;
        }
        return GetListOfItemsToConvert(dataToGet, "CostingCodeId", idToName);
    }

    /// <summary>
    /// Same steps as SetCostinCodeNames, but for ScrumSprintId rows, showing each sprint's Title.
    /// </summary>
    private async Task<Dictionary<int, (string oldValue, string value)>> SetScrumSprintNames(List<(string columnName, string oldValue, string value)> dataToGet)
    {
        var scrumSprintIds = GetUsedIds(dataToGet, "ScrumSprintId");
        List<ScrumSprint> scrumSprints;
        if (scrumSprintIds.Count > 0)
        {
            _connectionReuser.ReuseConnection();
            scrumSprints = await ResolveAsync<List<ScrumSprint>>(scrumSprintIds.Map(x => new ScrumSprintRequest { Id = x }).ToArray());
        }
        else
        {
            scrumSprints = new List<ScrumSprint>();
        }
        var idToName = new Dictionary<int, string>();
        foreach (var costing in scrumSprints)
        {
            idToName[costing.Id] = costing.Title;
        }
        return GetListOfItemsToConvert(dataToGet, "ScrumSprintId", idToName);
    }

    /// <summary>
    /// Same steps as SetCostinCodeNames, but for TaskProgressId rows, showing each status's Title.
    /// </summary>
    private async Task<Dictionary<int, (string oldValue, string value)>> SetTaskProgressNames(List<(string columnName, string oldValue, string value)> dataToGet)
    {
        var taskProgressIds = GetUsedIds(dataToGet, "TaskProgressId");
        List<TaskProgressStatus> taskProgress;
        if (taskProgressIds.Count > 0)
        {
            _connectionReuser.ReuseConnection();
            taskProgress = await ResolveAsync<List<TaskProgressStatus>>(taskProgressIds.Map(x => new TaskProgressStatusRequest { Id = x }).ToArray());
        }
        else
        {
            taskProgress = new List<TaskProgressStatus>();
        }
        var idToName = new Dictionary<int, string>();
        foreach (var costing in taskProgress)
        {
            idToName[costing.Id] = costing.Title;
        }
        return GetListOfItemsToConvert(dataToGet, "TaskProgressId", idToName);
    }

    /// <summary>
    /// The index key matches the row position in the caller's list. Any row whose old or new value
    /// parses as an int is included, but only rows of the given column.
    /// </summary>
    private Dictionary<int, (string oldValue, string value)> GetListOfItemsToConvert(List<(string columnName, string oldValue, string value)> dataToGet, string columnName, Dictionary<int, string> IdToNameDictionary)
    {
        var dataToUpdate = new Dictionary<int, (string oldValue, string value)>();
        for (int i = 0; i < dataToGet.Count; i++)
        {
            if (dataToGet[i].columnName != columnName) continue;
            var oldValue = GetParsedValue(dataToGet[i].oldValue);
            var newValue = GetParsedValue(dataToGet[i].value);
            // Rows where neither side is a number get no entry, so the write-back leaves them
            // unchanged. Example: row 3 with OldValue "12" and Value "" gives key 3 mapped to
            // (name of 12, null).
            if (oldValue != null || newValue != null)
            {
                dataToUpdate[i] = (DetermineValue(oldValue, IdToNameDictionary), DetermineValue(newValue, IdToNameDictionary));
            }
        }
        return dataToUpdate;
    }

    private string DetermineValue(int? value, Dictionary<int, string> IdToNameDictionary)
    {
        if (value == null)
        {
            return null;
        }
        // An id with no fetched record falls back to its number as text. Because this text is
        // rebuilt from the parsed int, it can differ from the stored string: "007" comes back as
        // "7".
        if (!IdToNameDictionary.ContainsKey(value.Value))
        {
            return value.ToString();
        }
        return IdToNameDictionary[value.Value];
    }

    /// <summary>
    /// Collects the distinct ids from both sides of the column's rows, so each record is requested
    /// once even if it appears in many rows or on both sides of one row.
    /// </summary>
    private HashSet<int> GetUsedIds(List<(string columnName, string oldValue, string value)> dataToGet, string column)
    {
        var hash = new HashSet<int>();
        foreach (var data in dataToGet)
        {
            var column2 = data.columnName;
            var oldValue = data.oldValue;
            var newValue = data.value;

            if (column2 == column)
            {
                AddParsedValue(oldValue, hash);
                AddParsedValue(newValue, hash);
            }
        }
        return hash;
    }

    /// <summary>
    /// Uses the same parse test as GetParsedValue. The two must agree, or the ids looked up would
    /// differ from the ids later converted.
    /// </summary>
    private void AddParsedValue(string value, HashSet<int> hashset)
    {
        if (value != null && value.Length > 0 && int.TryParse(value, out var item))
        {
            hashset.Add(item);
        }
    }

    /// <summary>
    /// Null, empty or non-integer text yields null, which DetermineValue passes on as null.
    /// </summary>
    private int? GetParsedValue(string value)
    {
        if (value != null && value.Length > 0 && int.TryParse(value, out var item))
        {
            return item;
        }
        return null;
    }
}
