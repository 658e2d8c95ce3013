/*
 * Returns the calculated flex days of one resource from a table-valued SQL function, then labels
 * each row with its day type name, taken from the day-type enum list resolved through a separate
 * request.
 */
namespace WorkBook.Resources.Module.Services.Capacities.Visualization
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Threading.Tasks;
	using RestEngine;
	using ServiceStack;
	using ServiceStack.OrmLite;
	using Shared.Constants;
	// using Shared.Exceptions; (namespace held by no part)
	using Shared.ServiceModel.DTO.Core.Helpers;
	using Shared.ServiceModel.DTO.Resources.Capacities.Visualization;
	// using Shared.ServiceModel.Operations.Resources.Capacities.Visualization; (namespace held by no part)
	using Shared.ServiceModel.Requests.Core.Helpers;
	using Shared.ServiceModel.Requests.Resources.Capacities.Visualization;
	
	[Authenticate]
	class FlexDayVisualizationService : WorkBookService
	{
		/// <summary>
		///     Get list of calculated Flexdays
		/// </summary>
		/// <param name="request">The Request</param>
		/// <returns>A list of FlexDayVisualization</returns>
		[RequiredRole("1")]
		[Obsolete("Request obsolete by version 12.2. No direct replacement, consider CapacityRequest")]
		public async Task<List<FlexDayVisualization>> Get(FlexDayVisualizationRequest request)
		{
			if (request == null)
			{
				throw new ArgumentNullException(nameof(request));
			}

			// The resource id is sent as the @resourceId query parameter, so it is never spliced
			// into the SQL text.
			var data = await Db.SqlListAsync<FlexDayVisualization>("SELECT * FROM EmpCalcFlexList_TF(@resourceId)", new { resourceId = request.ResourceId });

			var responseDayTypes = await ResolveAsync<List<wbEnum>>(new WBEnumRequest() { Id = WBEnumsEnum.ResDayType });
			// ToDictionary throws if two enum entries share the same Value.
			var dayTypes = responseDayTypes.ToDictionary(x => x.Value, y => y.Description);

			foreach (var item in data)
			{
				// Rows whose DayTypeId has no matching enum entry keep the DayTypeName the query
				// returned.
				if (dayTypes.ContainsKey(item.DayTypeId))
				{
					item.DayTypeName = dayTypes[item.DayTypeId];
				}
			}

			return data;
		}
	}
}
