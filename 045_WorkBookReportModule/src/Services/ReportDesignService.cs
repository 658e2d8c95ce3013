/*
 * Issues a one-time token that opens the report designer for a report or for one of its layouts.
 * The request is first checked for valid ids, an advanced account and existing rows. Its settings
 * are then stored as JSON under a new token id, and that id is returned to the caller.
 */
using System;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Report;
using OneTimeTokenType = WorkBook.Shared.ServiceModel.Types.TokenType;

namespace WorkBook.Report.Module.Services
{
	[Authenticate]
	public class ReportDesignService : WorkBookService
	{
		public async Task<Guid> Post(ReportDesignRequest request)
		{
			if (request == null)
				throw new ArgumentNullException(nameof(request));
			if (request.ReportId <= 0)
				throw new ArgumentOutOfRangeException(nameof(request.ReportId), request.ReportId,
					"ReportId must be larger then 0");
			// LayoutId is nullable. This pattern fails for null, so an empty layout means a new
			// design and is allowed.
			if (request.LayoutId is <= 0)
				throw new ArgumentOutOfRangeException(nameof(request.LayoutId), request.LayoutId,
					"LayoutId must be larger then 0");
			// Only account type 1 may open the designer.
			if (UserSession.UserAccountType != 1)
				throw HttpError.Forbidden("User account must be an advance user");

			if (request.LayoutId.HasValue)
			{
				if (!await Db.ExistsAsync(Db.From<ReportLayout>().Where(x =>
					    x.Id == request.LayoutId && x.ReportId == request.ReportId)))
					throw new InvalidOperationException(
						"Report Layout with the combination of layout id and report id does not exist");
			}
			else
			{
				if (!await Db.ExistsAsync(Db.From<Shared.ServiceModel.DTO.Report.Report>().Where(x =>
					    x.Id == request.ReportId)))
					throw new InvalidOperationException("Report with the report id doest not exist");
			}

			// Layouts below 10000 are always copied unless the database name starts with
			// "wbMaster", compared without case. For example, layout 42 on "customerDb" forces
			// Copy to true. A null LayoutId never matches.
			if (request.LayoutId is < 10000 && !Db.Database.StartsWithIgnoreCase("wbMaster"))
				request.Copy = true;
			
			var token = new OneTimeToken
			{
				TokenId = Guid.NewGuid(),
				TokenType = (int) OneTimeTokenType.ReportDesigner,
				TokenValue1 = new
				{
					userId = UserSession.UserId,
					reportId = request.ReportId,
					layoutId = request.LayoutId,
					copy = request.Copy,
					custom = request.Custom
				}.ToJson()
			};
			// The token row must be inserted before its id is handed out, so the designer can look
			// it up.
			await Db.InsertAsync(token);
			return token.TokenId;
		}
	}
}
