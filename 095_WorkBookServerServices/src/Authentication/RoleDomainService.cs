/*
 * Looks up every page right held by one role and returns it as a map from page URL to access-right
 * value. Only authenticated callers can reach it.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services;

namespace WorkBook.Server.Services.Authentication
{
	[EnableClientAccess]
	[RequiresAuthentication]
	public class RoleDomainService : WorkBookDomainService<AuthenticationDataClassesDataContext>
	{
		[Invoke]
		public Dictionary<string, int> GetAccessRights(int roleId)
		{
			var answer = new Dictionary<string, int>();

			foreach (var right in this.DataContext.AccessRoleToPages.Where(r => r.RoleId == roleId))
			{
				// Each right gets its own URL query and takes the first matching row. A right
				// whose page has no URL row is skipped.
				var url = this.DataContext.AccessPageUrls.Where(p => p.PageId == right.PageId).FirstOrDefault();
				// If two pages share a URL, the first right seen is kept, so Add never throws on a
				// duplicate key.
				if (url != null && !answer.ContainsKey(url.PageUrl))
				{
					answer.Add(url.PageUrl, right.AccessRight);
				}
			}

			return answer;
		}
	}
}
