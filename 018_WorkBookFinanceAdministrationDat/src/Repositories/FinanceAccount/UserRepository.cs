/*
 * Reads user data: a user's interface language and the ids of active users with a fixed resource
 * type and account type.
 */
using System.Linq.Expressions;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models.User;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;

public class UserRepository : Repository<UserModel>, IUserRepository
{
   public UserRepository(IDbConnector dbConnector) : base(dbConnector) { }

   public async Task<int?> GetUserLangId(int userId)
   {
      var query = Db.From<UserModel>().Where(x => x.Id == userId).Select(x => x.InterfaceLCID);
      // Null comes back when no user has this id or the user's InterfaceLCID is null.
      return await Db.ScalarAsync<int?>(query);
   }

   public async Task<int> GetAdminUserID()
   {
      var query = Db.From<UserModel>().Where(x => x.Active == true && x.ResourceTypeId == 2 && x.UserAccountType == 1).Select(x => x.Id);
      // Uses the same filter as GetAllActiveAdminUsers but keeps a single id. No ordering is set,
      // so when several users match, which id is returned is not fixed.
      return await Db.ScalarAsync<int>(query);
   }

   public async Task<HashSet<int>> GetAllActiveAdminUsers()
   {
      var query = Db.From<UserModel>().Where(x => x.Active == true && x.ResourceTypeId == 2 && x.UserAccountType == 1).Select(x => x.Id);
      return (await Db.SelectAsync<int>(query)).ToSet();
   }
}
