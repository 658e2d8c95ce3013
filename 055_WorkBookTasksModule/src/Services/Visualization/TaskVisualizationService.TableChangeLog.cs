using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core.Infrastructure;
using WorkBook.Shared.ServiceModel.Requests.Task.Visualization;
using static WorkBook.Shared.ServiceModel.DTO.Core.Infrastructure.InfrastructureDTO;

namespace WorkBook.Tasks.Module.Services.Visualization
{
	/// <summary>
	/// Written (no file holds the handler of TableChangeLogRequest, which this class's task baseline sends): the change log
	/// rows (TableChangeLog, written as 017's backlog priority log writes them) of the given rows of one table, the table and
	/// column named by the data dictionary column the row points at, oldest first.
	/// </summary>
	public partial class TaskVisualizationService
	{
		public async Task<List<TableChangeLogEntry>> Get(TableChangeLogRequest request)
		{
			var ids = (request.PrimaryKeyIds ?? Enumerable.Empty<int>()).Distinct().ToList();
			if (ids.Count == 0)
			{
				return new List<TableChangeLogEntry>();
			}

			var query = Db.From<TableChangeLog>()
				.Join<TableChangeLog, DataDictionaryColumn>((log, column) => log.DataDictionaryId == column.Id)
				.Where<DataDictionaryColumn>(column => column.TableName == request.TableName)
				.And(log => Sql.In(log.PrimaryKeyId, ids))
				.OrderBy(log => log.LogDate)
				.ThenBy(log => log.Id);
			var rows = await Db.SelectMultiAsync<TableChangeLog, DataDictionaryColumn>(query);

			return rows.Select(row => new TableChangeLogEntry
			{
				PrimaryKeyId = row.Item1.PrimaryKeyId ?? 0,
				ColumnName = row.Item2.ColumnName,
				SetDate = DateTime.TryParse(row.Item1.NewValue, CultureInfo.InvariantCulture, DateTimeStyles.None, out var setDate) ? setDate : null,
				SetByEmpId = row.Item1.RessourceId,
				SetOn = row.Item1.LogDate,
			}).ToList();
		}
	}
}
