/*
 * Loads login records from the login-resource table, joined with employee, salt and access-role
 * rows, and maps them into login info objects for password, SSO, impersonation and API logins. It
 * also writes password hashes, temporary passwords, last-login dates and TOTP replay markers.
 * Every read query keeps only active login resources and builds its results through the static
 * Make* helpers. Most reads then give a loginable resource with no access role the default role
 * for its type. Password writes run inside callbacks passed to the transaction creator, and
 * ChangePassword and SetTemporaryPassword call UpdateHashedPassword inside their own callback
 * before setting dates.
 */
using AuthenticationService;
using System.Data;
using System.Linq.Expressions;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.RestEngine.Authentication;

/// <summary>
/// Read methods return null when no active matching record exists. The SSO lookups throw instead
/// for empty input or for more than one match.
/// </summary>
public interface ILoginInfoRepository
{
    Task<UserLoginInfo?> GetUserLoginInfo(string userLogin);
    Task<UserLoginInfo?> GetUserLoginInfo(int userId);
    Task<SsoLoginInfo?> GetSsoLoginInfoFromDomainLogin(string domainLogin);
    Task<SsoLoginInfo?> GetSsoLoginInfoFromUserLogin(string userLogin);
    Task<ResourceImpersonationInfo?> GetResourceImpersonationInfo(int resourceId);
    Task<ApiUserLoginInfo?> GetApiUserLoginInfo(int resourceId);
    Task UpdateHashedPassword(int resourceId, HashedPassword hashedPassword);
    Task ChangePassword(int resourceId, string newPassword, IPasswordHasher passwordHasher, DateTime now, DateTime? expiryDate);
    Task<string> SetTemporaryPassword(int resourceId, IPasswordHasher passwordHasher, DateTime now);
    Task UpdateLastLoginDate(int resourceId, DateTime utcNow);
    Task<bool> VerifyTOTPTimeStepNotAlreadyMatched(int resourceId, long timeStep);
}

public class LoginInfoRepository : ILoginInfoRepository
{
    private readonly IDbConnector _dbConnector;
    private readonly IDbTransactionCreator _dbTransactionCreator;

    public LoginInfoRepository(IDbConnector dbConnector, IDbTransactionCreator dbTransactionCreator)
    {
        _dbConnector = dbConnector;
        _dbTransactionCreator = dbTransactionCreator;
    }

    /// <summary>
    /// A null, empty or whitespace login returns null before any query is built, so blank input
    /// never matches a row with an empty login.
    /// </summary>
    public async Task<UserLoginInfo?> GetUserLoginInfo(string userLogin)
    {
        if (string.IsNullOrWhiteSpace(userLogin))
            return null;
        
        return await GetUserLoginInfo(lr => lr.UserLogin == userLogin);
    }
    
    public Task<UserLoginInfo?> GetUserLoginInfo(int userId)
    {
        return GetUserLoginInfo(lr => lr.Id == userId);
    }
    
    /// <summary>
    /// Left joins keep login resources that have no employee, salt or role row. MakeEmployee treats
    /// a missing or zero-id employee as no employee, and MakeCredentialsInfo treats an empty salt
    /// as unsalted.
    /// </summary>
    private async Task<UserLoginInfo?> GetUserLoginInfo(Expression<Func<LoginResourceDTO, bool>> whereLoginResource)
    {
        var q = _dbConnector.Db.From<LoginResourceDTO>()
            .LeftJoin<Employee>((lr, emp) => lr.Id == emp.Id)
            .LeftJoin<Salts>((lr, s) => lr.Id == s.Id)
            .LeftJoin<ApplicationAccessRole>((lr, ar) => lr.ApplicationAccessRoleId == ar.Id)
            .Where(lr => lr.Active)
            .And(whereLoginResource);
        var resources = await q.SelectMultiAsync<LoginResourceDTO, Employee, Salts, ApplicationAccessRole>();
        if (resources.Count == 0) return null;
        // Single throws if the filter matched more than one row. Callers therefore rely on login
        // names and ids being unique among active resources.
        var (loginResource, employee, salts, accessRole) = resources.Single();

        var userLoginInfo = new UserLoginInfo(MakeLoginResource(loginResource, accessRole), MakeEmployee(employee), MakeCredentialsInfo(loginResource, employee?.DomainLoginName, salts?.Salt));
        // A default role is only sought for resources that can log in. Others are returned
        // unchanged with a possibly null role id.
        if (userLoginInfo.LoginResource.CanLogIn())
            await EnsureResourceHasAccessRole(userLoginInfo.LoginResource);
     
        return userLoginInfo;
    }
    
    /// <summary>
    /// Unlike the string overload of GetUserLoginInfo, an empty argument throws here rather than
    /// returning null.
    /// </summary>
    public Task<SsoLoginInfo?> GetSsoLoginInfoFromDomainLogin(string domainLogin)
    {
        if (string.IsNullOrEmpty(domainLogin)) 
            throw new ArgumentException($"'{nameof(domainLogin)}' cannot be null or empty.", nameof(domainLogin));

        return GetSsoLoginInfo(lr => lr.Active, emp => emp.DomainLoginName == domainLogin);
    }

    public Task<SsoLoginInfo?> GetSsoLoginInfoFromUserLogin(string userLogin)
    {
        if (string.IsNullOrEmpty(userLogin)) 
            throw new ArgumentException($"'{nameof(userLogin)}' cannot be null or empty.", nameof(userLogin));

        // No employee condition is passed, so only the login name and the active flag filter the
        // login resource.
        return GetSsoLoginInfo(lr => lr.UserLogin == userLogin && lr.Active, null);
    }
        
    /// <summary>
    /// The inner join to Employee drops login resources without an employee row. The SSO path
    /// therefore cannot return non-employee resources found only through the login table.
    /// </summary>
    private async Task<SsoLoginInfo?> GetSsoLoginInfo(Expression<Func<LoginResourceDTO, bool>> whereLoginResource, Expression<Func<Employee, bool>>? whereEmployee)
    {
        var q = _dbConnector.Db.From<LoginResourceDTO>()
            .Join<Employee>((lr, emp) => lr.Id == emp.Id)
            .LeftJoin<ApplicationAccessRole>((lr, ar) => lr.ApplicationAccessRoleId == ar.Id)
            .Where(whereLoginResource)
            .Where(whereEmployee);
        var resources = await q.SelectMultiAsync<LoginResourceDTO, Employee, ApplicationAccessRole>();

        if (resources.Count == 0) 
            return null;
            
        // A domain name shared by several active employees is rejected, and the exception lists
        // their names so the duplicates can be found.
        if (resources.Count > 1)
            throw new MoreThanOneUserWithDomainLoginException(resources.Select(t => t.Item2.EmployeeName).ToArray());
            
        var (loginResource, employee, accessRole) = resources.Single();
            
        var loginInfo = MakeLoginResource(loginResource, accessRole);
            
        // Even with a matching row, resource types other than Employee and zero employee ids yield
        // null rather than SSO info.
        if (loginInfo.ResourceType != ResourceType.Employee || employee.Id == 0)
            return null; // Not a known employee login
            
        var ssoLoginInfo = new SsoLoginInfo(loginInfo, MakeEmployee(employee));
        if (ssoLoginInfo.LoginResource.CanLogIn())
            await EnsureResourceHasAccessRole(ssoLoginInfo.LoginResource);

        return ssoLoginInfo;
    }

    /// <summary>
    /// Only resources with a non-empty login name qualify, so a resource without a login cannot be
    /// impersonated.
    /// </summary>
    public async Task<ResourceImpersonationInfo?> GetResourceImpersonationInfo(int resourceId)
    {
        var q = _dbConnector.Db.From<LoginResourceDTO>()
            .LeftJoin<Employee>((lr, emp) => lr.Id == emp.Id)
            .LeftJoin<ApplicationAccessRole>((lr, ar) => lr.ApplicationAccessRoleId == ar.Id)
            .Where(lr => lr.Id == resourceId && lr.UserLogin.Length > 0 && lr.Active);
        var resources = await q.SelectMultiAsync<LoginResourceDTO, Employee, ApplicationAccessRole>();

        if (resources.Count == 0) return null;
        var (loginResource, employee, accessRole) = resources.Single();

        var impersonationInfo = new ResourceImpersonationInfo(
            MakeLoginResource(loginResource, accessRole), 
            MakeEmployee(employee)
            );
        
        if (impersonationInfo.LoginResource.CanLogIn())
            await EnsureResourceHasAccessRole(impersonationInfo.LoginResource);
        
        return impersonationInfo;
    }

    /// <summary>
    /// Mutates the passed object as well as the database row, so the caller's info reflects the
    /// newly assigned role.
    /// </summary>
    private async Task EnsureResourceHasAccessRole(UserLoginResource loginResource)
    {
        if (loginResource.ApplicationAccessRoleId != null || !loginResource.CanLogIn())
        {
            return; // Already has an access role or can't login so no access role required
        }

        var resourceTypeId = (int)loginResource.ResourceType;
        // The account type takes precedence when set. For example, with no account type and a
        // resource type that converts to 3, the lookup searches for a default role with UserType 3
        // and ResourceType 3.
        var accessRoleUserType = (int?)loginResource.AccountType ?? resourceTypeId;
        

        var q = _dbConnector.Db.From<ApplicationAccessRole>()
            .Where(ar => ar.Default && ar.UserType == accessRoleUserType && ar.ResourceType == resourceTypeId);
        // With no matching default role, the login fails with a message exception. Nothing is
        // written in that case.
        var defaultAccessRole = await _dbConnector.Db.SingleAsync(q);
        if (defaultAccessRole == null) throw new WorkBookMessageException("No default access role found. Please contact a WorkBook administrator");
        // Only the role column is updated, and only for this resource id.
        await _dbConnector.Db.UpdateOnlyAsync(() => new LoginResourceDTO { ApplicationAccessRoleId = defaultAccessRole!.Id }, lr => lr.Id == loginResource.ResourceId);

        // The API flag is copied from the new role so callers see the same values that a fresh
        // load would give.
        loginResource.ApplicationAccessRoleId = defaultAccessRole.Id;
        loginResource.HasApiOnlyRole = defaultAccessRole.API;
    }

    /// <summary>
    /// A missing role row gives HasApiOnlyRole false, and a blank TOTP key becomes null so callers
    /// can test for a key with a null check.
    /// </summary>
    private static UserLoginResource MakeLoginResource(LoginResourceDTO loginResource, ApplicationAccessRole? accessRole)
    {
        return new UserLoginResource
        {
            UserLogin = loginResource.UserLogin,
            ResourceId = loginResource.Id,
            ResourceType = (ResourceType)loginResource.ResourceTypeId,
            AccountType = (UserAccountType?)loginResource.UserAccountType,
            ApplicationAccessRoleId = loginResource.ApplicationAccessRoleId,
            HasApiOnlyRole = accessRole?.API ?? false,
            LastLogin = loginResource.LastLoginDate,
            TotpSecretKey = string.IsNullOrWhiteSpace(loginResource.TOTPSecretKey) ? null : loginResource.TOTPSecretKey
        };
    }

    /// <summary>
    /// Unlike the other reads, no default role is assigned here, so ApplicationAccessRoleId may
    /// still be null in the result. The inner join requires an employee row.
    /// </summary>
    public async Task<ApiUserLoginInfo?> GetApiUserLoginInfo(int resourceId)
    {
        var q = _dbConnector.Db.From<LoginResourceDTO>()
            .Join<Employee>((lr, emp) => lr.Id == emp.Id)
            .LeftJoin<ApplicationAccessRole>((lr, ar) => lr.ApplicationAccessRoleId == ar.Id)
            .Where(lr => lr.Id == resourceId && lr.Active);
        var resources = await q.SelectMultiAsync<LoginResourceDTO, Employee, ApplicationAccessRole>();

        if (resources.Count == 0) return null;
        var (loginResource, employee, accessRole) = resources.Single();

        return new ApiUserLoginInfo(MakeLoginResource(loginResource, accessRole), MakeEmployee(employee));
    }

    private static UserEmployee? MakeEmployee(Employee? employee)
    {
        if (employee == null || employee.Id == 0) return null;
        return new UserEmployee
        {
            EmployeeId = employee.Id,
            ExpiryDate = employee.ExpiryDate
        };
    }

    /// <summary>
    /// Order matters: no login name gives null, the LDAP flag wins over any stored password, a
    /// hashed password comes next, and plain text is the fallback.
    /// </summary>
    private static UserCredentialsInfo? MakeCredentialsInfo(LoginResourceDTO loginResource, string? domainLoginName, string? salt)
    {
        if (string.IsNullOrEmpty(loginResource.UserLogin)) return null;
        if (loginResource.LDAPLogin) return UserCredentialsInfo.UseLdap(loginResource.UserLogin, domainLoginName);
        if (loginResource.UserPWIsHashed)
        {
            // The hash, optional salt and hashing method all come from the login row. The salt row
            // supplies the salt, and an empty salt is passed as null.
            var hashedPassword = new HashedPassword(loginResource.UserPWNewMethod, string.IsNullOrEmpty(salt) ? null : salt, (PasswordHashingMethod)loginResource.UserPasswordHashingMethod);
            return UserCredentialsInfo.WithHashedPassword(loginResource.UserLogin, hashedPassword, loginResource.UserPWChangeDate, loginResource.UserPWExpireDate);
        }
        return UserCredentialsInfo.WithPlainTextPassword(loginResource.UserLogin, loginResource.UserPW, loginResource.UserPWChangeDate, loginResource.UserPWExpireDate);
    }

    /// <summary>
    /// Sets the hashed flag, hash and method, and overwrites the plain password column with 128
    /// random bytes in base64. After this call MakeCredentialsInfo takes the hashed branch.
    /// </summary>
    public async Task UpdateHashedPassword(int resourceId, HashedPassword hashedPassword)
    {
        await _dbTransactionCreator.CreateTransactionAsync(async() =>
        {
            var db = _dbConnector.Db;
            await db.UpdateOnlyFieldsAsync(new LoginResourceDTO
            {
                UserPWIsHashed = true,
                UserPasswordHashingMethod = (int)hashedPassword.HashingMethod,
                UserPWNewMethod = hashedPassword.Hash,
                UserPW = NewRandomPassword(128)
            }, lr => new { lr.UserPWIsHashed, lr.UserPWNewMethod, lr.UserPW, lr.UserPasswordHashingMethod }, lr => lr.Id == resourceId);

            if (!hashedPassword.IsSalted)
            {
                // NOTE: Record will never exist for non-LDAP logins so delete would have no effect, however keeping it as protects against
                //       changing an LDAP account to plain-text hashed password and having dead salt.
                await db.DeleteAsync<Salts>(x => x.Id == resourceId);
            }
            else
            {
                // Saves the salt row keyed by resource id, without saving references, so a changed
                // salt replaces the previous one.
                await db.SaveAsync(new Salts { Id = resourceId, Salt = hashedPassword.Salt! }, false);
            }
        });
    }

    /// <summary>
    /// Hashes the new password, stores it through UpdateHashedPassword, then records the change
    /// date and expiry in UTC. A null expiry clears the expiry column.
    /// </summary>
    public async Task ChangePassword(int resourceId, string newPassword, IPasswordHasher passwordHasher, DateTime now, DateTime? expiryDate)
    {
        await _dbTransactionCreator.CreateTransactionAsync(async () =>
        {
            var hashedPassword = passwordHasher.HashPassword(newPassword);
            await UpdateHashedPassword(resourceId, hashedPassword);

            await _dbConnector.Db.UpdateOnlyFieldsAsync(new LoginResourceDTO
                {
                    UserPWChangeDate = now.ToUniversalTime(),
                    UserPWExpireDate = expiryDate?.ToUniversalTime()
                },
                p => new { p.UserPWChangeDate, p.UserPWExpireDate }, p => p.Id == resourceId);
        });
    }

    public async Task<string> SetTemporaryPassword(int resourceId, IPasswordHasher passwordHasher, DateTime now)
    {
        return await _dbTransactionCreator.CreateTransactionAsync(async() =>
        {
            // 16 random bytes encode to 24 base64 characters ending in two padding signs, which
            // are trimmed to leave 22 characters.
            var temporaryPassword = NewRandomPassword(16);
            // The temporary password is hashed with the hasher's SHA-256 method, not with
            // HashPassword as in ChangePassword.
            var hashedPassword = passwordHasher.UnsafeHashPasswordWithSha256(temporaryPassword);
            await UpdateHashedPassword(resourceId, hashedPassword);

            // Mark as expired: Required to force a password change when logging in with the temporary password.
            await _dbConnector.Db.UpdateOnlyFieldsAsync(new LoginResourceDTO
                {
                    UserPWChangeDate = now.ToUniversalTime(),
                    UserPWExpireDate = now.ToUniversalTime()
                },
                p => new { p.UserPWChangeDate, p.UserPWExpireDate }, p => p.Id == resourceId);

            // The plain temporary password leaves this method only as the return value; only its
            // hash is stored.
            return temporaryPassword;
        });
    }
    
    /// <summary>
    /// Returns base64 of cryptographic random bytes with padding removed. For the default 128
    /// bytes, 172 encoded characters lose one trailing '=' and 171 remain.
    /// </summary>
    private static string NewRandomPassword(int numberOfBytes = 128)
    {
        var numOfBytes = numberOfBytes;
        var rng = System.Security.Cryptography.RandomNumberGenerator.Create();
        var tokenData = new byte[numOfBytes];
        rng.GetBytes(tokenData);

        return Convert.ToBase64String(tokenData).TrimEnd('=');
    }
    
    /// <summary>
    /// The value is stored as given; unlike the password dates, it is not converted to UTC here.
    /// </summary>
    public Task UpdateLastLoginDate(int resourceId, DateTime utcNow)
    {
        return _dbConnector.Db.UpdateOnlyAsync(() => new LoginResourceDTO { LastLoginDate = utcNow }, lr => lr.Id == resourceId);
    }

    /// <summary>
    /// Table and column names are resolved once through the configured dialect provider, so the raw
    /// SQL below uses the same naming and quoting as the ORM.
    /// </summary>
    private static readonly string TOTPTimeStepTable = ServiceStack.OrmLite.OrmLiteConfig.DialectProvider.Table<TOTPTimeSteps>();
    private static readonly string TOTPTimeStepResourceIdColumn = ServiceStack.OrmLite.OrmLiteConfig.DialectProvider.Column<TOTPTimeSteps>(x => x.ResourceId, includeTableName: false);
    private static readonly string TOTPTimeStepTimeStepColumn = ServiceStack.OrmLite.OrmLiteConfig.DialectProvider.Column<TOTPTimeSteps>(x => x.TimeStep, includeTableName: false);

    /// <summary>
    /// One row per resource holds the highest time step accepted so far. HOLDLOCK keeps concurrent
    /// MERGEs for the same resource from both seeing no match and both inserting.
    /// </summary>
    private static readonly string MergeTOTPTimeStepSql = $"""

                                                           MERGE INTO {TOTPTimeStepTable} WITH (HOLDLOCK) AS target
                                                           USING (VALUES (@ResourceId, @TimeStep)) AS source (ResourceId, TimeStep)
                                                           ON target.{TOTPTimeStepResourceIdColumn} = source.ResourceId
                                                           WHEN NOT MATCHED THEN
                                                               INSERT ({TOTPTimeStepResourceIdColumn}, {TOTPTimeStepTimeStepColumn}) VALUES (source.ResourceId, source.TimeStep)
                                                           WHEN MATCHED AND target.{TOTPTimeStepTimeStepColumn} < source.TimeStep THEN -- Only update if the new time step is greater
                                                               UPDATE SET {TOTPTimeStepTimeStepColumn} = source.TimeStep;

                                                           """;

    /// <summary>
    /// Returns true only when the MERGE inserted or raised the stored step. For example, with 100
    /// stored, a call with 101 updates one row and returns true, and a second call with 101 or any
    /// call with 100 affects no rows and returns false.
    /// </summary>
    public async Task<bool> VerifyTOTPTimeStepNotAlreadyMatched(int resourceId, long timeStep)
    {
        var affected = await _dbConnector.Db.ExecuteSqlAsync(MergeTOTPTimeStepSql, new { ResourceId = resourceId, TimeStep = timeStep });
        return affected != 0; // No update statement means already used and matched or a concurrently running login attempt. Either way we should reject the login.
    }
}
