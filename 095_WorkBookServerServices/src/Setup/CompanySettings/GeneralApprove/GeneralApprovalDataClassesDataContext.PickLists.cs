using System.Data.Linq;

namespace WorkBook.Server.Services.Setup.CompanySettings.GeneralApprove
{
	// The tables of the general approval's pick lists that the client's GeneralApprovalDomainContext loads and the
	// designer lacked.
	public partial class GeneralApprovalDataClassesDataContext
	{
		public System.Data.Linq.Table<Cust> Custs
		{
			get
			{
				return this.GetTable<Cust>();
			}
		}

		public System.Data.Linq.Table<DimensionRole> DimensionRoles
		{
			get
			{
				return this.GetTable<DimensionRole>();
			}
		}

		public System.Data.Linq.Table<RessWithInitials> RessWithInitials
		{
			get
			{
				return this.GetTable<RessWithInitials>();
			}
		}
	}
}
