using System.Data.Linq;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
	// The companies that the client's MonthlyChecklistDomainContext loads and the designer lacked.
	public partial class MonthlyChecklistDataClassesDataContext
	{
		public System.Data.Linq.Table<Comp> Comps
		{
			get
			{
				return this.GetTable<Comp>();
			}
		}
	}
}
