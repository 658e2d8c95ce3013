/*
 * Reads and writes login data for resources: login names, password hashes and salts, TOTP state,
 * access roles and linked employees. Each lookup builds an OrmLite join from the login resource
 * table to employee, salt, access-role or company rows, keeps only active resources, and maps the
 * single row to a result type. Lookups that return a resource able to log in also give it the
 * default access role when it has none, both in the database and on the returned object. Password
 * writes run inside transactions from the connector so that the hash, salt and dates change
 * together.
 */
using ServiceStack.Data;
using ServiceStack.OrmLite;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using WorkBook.RestEngine.Shared.Authentication.DTO;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.RestEngine.Shared.Authentication
{
    public partial class LoginInfoRepository : ILoginInfoRepository
    {
        /// <summary>
        /// Gives access to the database connection used by every query and transaction here.
        /// </summary>
        private readonly IDbConnector _dbConnector;

        public LoginInfoRepository(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector
                ?? throw new ArgumentNullException(nameof(dbConnector));
        }

        public async Task<UserLoginInfo?> GetUserLoginInfo(string userLogin)
        {
            // Blank or whitespace-only logins return null at once, without a query.
            if (string.IsNullOrWhiteSpace(userLogin))
            {
                return null;
            }

            return await GetUserLoginInfo(lr => lr.UserLogin == userLogin);
        }

        public Task<UserLoginInfo?> GetUserLoginInfo(int userId)
        {
            return GetUserLoginInfo(lr => lr.Id == userId);
        }

        /// <summary>
        /// Shared by both public overloads. The caller's predicate is added to the Active filter
        /// with And, so inactive resources are never returned. Employee, salt and role are left
        /// joins, so a resource with none of these rows still yields a result; the missing parts
        /// become null.
        /// </summary>
        private async Task<UserLoginInfo?> GetUserLoginInfo(
            System.Linq.Expressions.Expression<
                    Func<LoginResourceDTO, bool>
                > whereLoginResource)
        {
            var q =
                _dbConnector.Db.From<LoginResourceDTO>()
                .LeftJoin<LoginResourceDTO, Employee>((lr, emp)
                    => lr.Id == emp.Id)
                .LeftJoin<LoginResourceDTO, Salts>((lr, s)
                    => lr.Id == s.Id)
                .LeftJoin<LoginResourceDTO, ApplicationAccessRole>((lr, ar) =>
                    lr.ApplicationAccessRoleId == ar.Id)
                .Where(lr => lr.Active)
                .And(whereLoginResource);

            var resultList =
                await _dbConnector.Db.SelectMultiAsync<
                    LoginResourceDTO
                    , Employee
                    , Salts
                    , ApplicationAccessRole>(q);

            // No active match gives null rather than an exception.
            if (resultList.Count == 0)
            {
                return null;
            }

            // Single throws if the joins return more than one row for the resource.
            var (loginResource, employee, salts, accessRole) = resultList.Single();

            // Salt and domain login name may be absent because of the left joins;
            // MakeCredentialsInfo accepts nulls for both.
            var userLoginInfo =
                new UserLoginInfo(
                    MakeLoginResource(loginResource, accessRole),
                    MakeEmployee(employee),
                    MakeCredentialsInfo(
                        loginResource,
                        employee?.DomainLoginName,
                        salts?.Salt
                    )
                );

            // A resource that can log in but has no role gets the default role here, so callers
            // always see a role id on such a resource.
            if (userLoginInfo.LoginResource.CanLogIn())
            {
                await EnsureResourceHasAccessRole(userLoginInfo.LoginResource);
            }

            return userLoginInfo;
        }

        /// <summary>
        /// Matches on the employee's domain login name, not on the resource's own login.
        /// </summary>
        public Task<SsoLoginInfo?> GetSsoLoginInfoFromDomainLogin(string domainLogin)
        {
            if (string.IsNullOrEmpty(domainLogin))
            {
                throw new ArgumentException(
                    $"'{nameof(domainLogin)}' cannot be null or empty.",
                    nameof(domainLogin));
            }

            return GetSsoLoginInfo(
                lr => lr.Active,
                emp => emp.DomainLoginName == domainLogin
            );
        }

        /// <summary>
        /// No employee condition is given; the Active check is folded into the resource predicate
        /// here.
        /// </summary>
        public Task<SsoLoginInfo?> GetSsoLoginInfoFromUserLogin(string userLogin)
        {
            if (string.IsNullOrEmpty(userLogin))
            {
                throw new ArgumentException(
                    $"'{nameof(userLogin)}' cannot be null or empty.",
                    nameof(userLogin));
            }

            return GetSsoLoginInfo(
                lr => lr.UserLogin == userLogin && lr.Active,
                null
            );
        }

        /// <summary>
        /// Employee is an inner join, so a resource without an employee row is never returned. The
        /// access role is still a left join.
        /// </summary>
        private async Task<SsoLoginInfo?> GetSsoLoginInfo(
            System.Linq.Expressions.Expression<Func<LoginResourceDTO, bool>>? whereLoginResource,
            System.Linq.Expressions.Expression<Func<Employee, bool>>? whereEmployee)
        {
            var q =
                _dbConnector.Db.From<LoginResourceDTO>()
                .Join<LoginResourceDTO, Employee>((lr, emp) =>
                    lr.Id == emp.Id)
                .LeftJoin<LoginResourceDTO, ApplicationAccessRole>((lr, ar) =>
                    lr.ApplicationAccessRoleId == ar.Id)
                .Where(whereLoginResource)
                .Where(whereEmployee);

            var resultList =
                await _dbConnector.Db.SelectMultiAsync<
                    LoginResourceDTO
                    , Employee
                    , ApplicationAccessRole>(q);

            if (resultList.Count == 0)
            {
                return null;
            }

            // One domain login can match several active resources. That is reported as an error
            // listing each matching employee's name, rather than picking one.
            if (resultList.Count > 1)
            {
                throw new MoreThanOneUserWithDomainLoginException(
                    resultList.Select(t => t.Item2.EmployeeName).ToArray());
            }

            var (loginResource, employee, accessRole) = resultList.Single();

            var userLoginResource = MakeLoginResource(loginResource, accessRole);

            // Only employee-type resources with a real employee row are accepted for SSO; anything
            // else is treated as no match.
            if (userLoginResource.ResourceType != WorkBook.Shared.Constants.ResourceType.Employee
                || employee.Id == 0)
            {
                return null;
            }

            // The null-forgiving operator on MakeEmployee holds because employee.Id was checked
            // above to be non-zero.
            var result =
                new SsoLoginInfo(
                    userLoginResource,
                    MakeEmployee(employee!)!);

            if (result.LoginResource.CanLogIn())
            {
                await EnsureResourceHasAccessRole(result.LoginResource);
            }

            return result;
        }

        /// <summary>
        /// Looks up a resource to act as, by id. It requires the resource to be active and to have
        /// a non-empty login name.
        /// </summary>
        public async Task<ResourceImpersonationInfo?> GetResourceImpersonationInfo(int resourceId)
        {
            var q =
                _dbConnector.Db.From<LoginResourceDTO>()
                .LeftJoin<LoginResourceDTO, Employee>((lr, emp) =>
                    lr.Id == emp.Id)
                .LeftJoin<LoginResourceDTO, ApplicationAccessRole>((lr, ar) =>
                    lr.ApplicationAccessRoleId == ar.Id)
                .Where(lr => lr.Id == resourceId && lr.UserLogin.Length > 0 && lr.Active);

            var resultList =
                await _dbConnector.Db.SelectMultiAsync<
                    LoginResourceDTO
                    , Employee
                    , ApplicationAccessRole>(q);

            if (resultList.Count == 0)
            {
                return null;
            }

            // Employee and role are left joins here, so the employee part of the result may be
            // null.
            var (loginResource, employee, accessRole) = resultList.Single();

            var impersonationInfo =
                new ResourceImpersonationInfo(
                    MakeLoginResource(loginResource, accessRole),
                    MakeEmployee(employee)
                );

            if (impersonationInfo.LoginResource.CanLogIn())
            {
                await EnsureResourceHasAccessRole(impersonationInfo.LoginResource);
            }

            return impersonationInfo;
        }

        /// <summary>
        /// Runs only when the resource has no role id and can log in; otherwise it returns without
        /// touching the database.
        /// </summary>
        private async Task EnsureResourceHasAccessRole(UserLoginResource loginResource)
        {
            if (loginResource.ApplicationAccessRoleId != null
                || !loginResource.CanLogIn())
            {
                return;
            }

            var resourceTypeId = (int)loginResource.ResourceType;
            // The access role's user type is the account type when one is set, else the resource
            // type. For example, a resource whose type casts to 3 with no account type needs a
            // default role with UserType 3 and ResourceType 3.
            var accessRoleUserType = (int?)loginResource.AccountType ?? resourceTypeId;

            var defaultAccessRole
                = await _dbConnector.Db.SingleAsync(
                    _dbConnector.Db.From<ApplicationAccessRole>()
                    .Where(ar => ar.Default
                        && ar.UserType == accessRoleUserType
                        && ar.ResourceType == resourceTypeId));

            // No matching default role ends the login with a message for the user rather than
            // leaving the resource without a role.
            if (defaultAccessRole == null)
            {
                throw new WorkBookMessageException("No default access role found. Please contact a WorkBook administrator");
            }

            // Only the role id column is written, and only for this resource's row.
            await _dbConnector.Db
                .UpdateOnlyAsync<LoginResourceDTO>(
                    () => new LoginResourceDTO
                    { ApplicationAccessRoleId = defaultAccessRole.Id },
                    lr => lr.Id == loginResource.ResourceId
                    );

            // The in-memory resource is updated too, so the caller's result shows the new role and
            // its API flag without a second query.
            loginResource.ApplicationAccessRoleId = defaultAccessRole.Id;
            loginResource.HasApiOnlyRole = defaultAccessRole.API;
        }

        /// <summary>
        /// Maps the database row to the domain object. With no role row, HasApiOnlyRole is false. A
        /// blank TOTP secret becomes null, so callers can test for null alone.
        /// </summary>
        private static UserLoginResource MakeLoginResource(
            LoginResourceDTO loginResource,
            ApplicationAccessRole? accessRole)
        {
            return new UserLoginResource
            {
                UserLogin = loginResource.UserLogin,
                ResourceId = loginResource.Id,
                ResourceType = (WorkBook.Shared.Constants.ResourceType)loginResource.ResourceTypeId,
                AccountType = (WorkBook.Shared.Constants.UserAccountType?)loginResource.UserAccountType,
                ApplicationAccessRoleId = loginResource.ApplicationAccessRoleId,
                HasApiOnlyRole = accessRole?.API ?? false,
                LastLogin = loginResource.LastLoginDate,
                TotpSecretKey = string.IsNullOrWhiteSpace(loginResource.TOTPSecretKey)
                    ? null : loginResource.TOTPSecretKey,
                Email = loginResource.Email,
            };
        }

        /// <summary>
        /// Employee is an inner join, so a resource without an employee row gives null. Unlike the
        /// other lookups, this one does not assign a default access role.
        /// </summary>
        public async Task<ApiUserLoginInfo?> GetApiUserLoginInfo(int resourceId)
        {
            var q =
                _dbConnector.Db.From<LoginResourceDTO>()
                .Join<LoginResourceDTO, Employee>((lr, emp) =>
                    lr.Id == emp.Id)
                .LeftJoin<LoginResourceDTO, ApplicationAccessRole>((lr, ar) =>
                    lr.ApplicationAccessRoleId == ar.Id)
                .Where(lr => lr.Id == resourceId && lr.Active);

            var resultList =
                await _dbConnector.Db.SelectMultiAsync<
                    LoginResourceDTO
                    , Employee
                    , ApplicationAccessRole>(q);

            if (resultList.Count == 0)
            {
                return null;
            }

            var (loginResource, employee, accessRole) = resultList.Single();

            return new ApiUserLoginInfo(
                    MakeLoginResource(loginResource, accessRole),
                    MakeEmployee(employee));
        }

        /// <summary>
        /// The active resource with its employee row and the employee's company, for the mail about a new API key;
        /// null when there is none.
        /// </summary>
        public async Task<ApiUserInfo?> GetApiUser(int resourceId)
        {
            // Both joins are inner, so a resource whose employee has no matching company row gives
            // null.
            var q =
                _dbConnector.Db.From<LoginResourceDTO>()
                .Join<LoginResourceDTO, Employee>((lr, emp) =>
                    lr.Id == emp.Id)
                .Join<Employee, Company>((emp, c) =>
                    emp.CompanyId == c.Id)
                .Where(lr => lr.Id == resourceId && lr.Active);

            var resultList =
                await _dbConnector.Db.SelectMultiAsync<
                    LoginResourceDTO
                    , Employee
                    , Company>(q);

            if (resultList.Count == 0)
            {
                return null;
            }

            var (loginResource, employee, company) = resultList.Single();

            return new ApiUserInfo
            {
                EffectiveLoginId = loginResource.Id,
                Nickname = loginResource.UserLogin,
                Email = loginResource.Email,
                EffectiveCompanyId = employee.CompanyId,
                CompanyName = company.Name,
                ApiKeyExpiryDate = employee.ExpiryDate
            };
        }

        /// <summary>
        /// The Id == 0 check covers a joined employee that came back with default values instead of
        /// null.
        /// </summary>
        private static UserEmployee? MakeEmployee(Employee? employee)
        {
            if (employee == null || employee.Id == 0)
            {
                return null;
            }

            return new UserEmployee
            {
                EmployeeId = employee.Id,
                ExpiryDate = employee.ExpiryDate
            };
        }

        /// <summary>
        /// The order of checks decides the credential kind. A resource with no login name has no
        /// credentials. Forced SSO comes before any stored password, and a stored hash comes before
        /// the older UserPW column.
        /// </summary>
        private static UserCredentialsInfo? MakeCredentialsInfo(
            LoginResourceDTO loginResource,
            string? domainLoginName,
            string? salt)
        {
            if (string.IsNullOrEmpty(loginResource.UserLogin))
            {
                return null;
            }

            if (loginResource.ForceSsoLogin)
            {
                return UserCredentialsInfo.WithSsoOnly(
                    loginResource.UserLogin,
                    domainLoginName);
            }

            if (loginResource.UserPWIsHashed)
            {
                // When the hashed flag is set, the hash and hashing method columns are taken to be
                // filled. An empty salt becomes null, so an unsalted hash is shown the same way
                // whether the salt row is missing or empty.
                var hashedPassword = new HashedPassword(
                    loginResource.UserPWNewMethod!,
                    string.IsNullOrEmpty(salt) ? null : salt,
                    (PasswordHashingMethod)loginResource.UserPasswordHashingMethod!
                );

                return UserCredentialsInfo.WithHashedPassword(
                    loginResource.UserLogin,
                    hashedPassword,
                    loginResource.UserPWChangeDate,
                    loginResource.UserPWExpireDate
                );
            }

            // An empty UserPW column is reported as a null-password credential rather than a
            // plain-text one.
            if (string.IsNullOrEmpty(loginResource.UserPW))
            {
                return UserCredentialsInfo.WithNullPassword(
                    loginResource.UserLogin,
                    loginResource.UserPW,
                    loginResource.UserPWChangeDate,
                    loginResource.UserPWExpireDate
                );
            }

            return UserCredentialsInfo.WithPlainTextPassword(
                loginResource.UserLogin,
                loginResource.UserPW,
                loginResource.UserPWChangeDate,
                loginResource.UserPWExpireDate
            );
        }

        /// <summary>
        /// Update the password in the LoginResourceDTO row with the given
        /// <paramref name="resourceId"/> and set the
        /// <see cref="LoginResourceDTO.UserPWIsHashed"/> flag to true. (It is
        /// not necessary to set the <see cref="LoginResourceDTO.UserPWIsHashed"/>
        /// flag explicitly. It will be updated within this method.) Note that
        /// this method only updates the given user's
        /// password. It does not insert a new row in the login resources
        /// history (nor set the last-updated timestamp). Therefore, it should
        /// be called from other methods that handle those auxiliary tasks.
        ///
        /// Note that since, to improves security, when this method is called, the value of
        /// <see cref="LoginResourceDTO.UserPW"/> will be changed to a random string.
        /// </summary>
        /// <param name="resourceId">ID of row to change.</param>
        /// <param name="hashedPassword">New password to update row with.</param>
        public async Task UpdateHashedPassword(
            int resourceId, HashedPassword hashedPassword)
        {
            // The password columns and the salt row are changed in one transaction, so a reader
            // never pairs a new hash with an old salt.
            await _dbConnector.CreateTransactionAsync(async () =>
            {
                var db = _dbConnector.Db;
                await db.UpdateOnlyFieldsAsync<LoginResourceDTO>(
                    new LoginResourceDTO
                    {
                        UserPWIsHashed = true,
                        UserPasswordHashingMethod = (int)hashedPassword.HashingMethod,
                        UserPWNewMethod = hashedPassword.Hash,
                        // We do not actually allow users to specify the contents of returning data
                        // inside the request and yet some DTO's are designed with properties that
                        // MUST have values. These properties should be declared as nullable.
                        // The below field however has 'not null' set in the db schema. Thus, we
                        // must cannot pass in null and so we will pass in a random string as an
                        // extra security measure.
                        UserPW = NewRandomPassword()
                    },
                    p => new
                    {
                        p.UserPWIsHashed,
                        p.UserPWNewMethod,
                        p.UserPW,
                        p.UserPasswordHashingMethod
                    },
                    p => p.Id == resourceId
                );

                // A salted hash stores its salt by resource id; SaveAsync inserts or updates that
                // row. An unsalted hash deletes any old salt row, because the left join in
                // GetUserLoginInfo would otherwise attach it to the new hash.
                if (hashedPassword.IsSalted)
                {
                    await db.SaveAsync(
                        new Salts
                        {
                            Id = resourceId,
                            Salt = hashedPassword.Salt
                        }
                    );
                }
                else
                {
                    await db.DeleteAsync<Salts>(x => x.Id == resourceId);
                }
            });
        }

        /// <summary>
        /// Update the password in the database with the row with
        /// <paramref name="resourceId"/> to a value based
        /// on the new password and changes the date fields.
        /// </summary>
        public async Task ChangePassword(
            int resourceId, string newPassword,
            IPasswordHasher passwordHasher,
            DateTime now, DateTime? expiryDate)
        {
            // Hashing, storing the hash and setting the dates all run inside one transaction
            // callback.
            await _dbConnector.CreateTransactionAsync(async () =>
            {
                var newPWHashed = passwordHasher.HashPassword(newPassword);
                await UpdateHashedPassword(resourceId, newPWHashed);

                var db = _dbConnector.Db;

                // Both dates are stored in UTC. A null expiryDate writes null, clearing any
                // earlier expiry.
                var resource = new LoginResourceDTO
                {
                    UserPWChangeDate = now.ToUniversalTime(),
                    UserPWExpireDate = expiryDate?.ToUniversalTime(),
                };

                await db.UpdateOnlyFieldsAsync(
                    resource,
                    p => new { p.UserPWChangeDate, p.UserPWExpireDate },
                    p => p.Id == resourceId);
            });
        }

        /// <summary>
        /// Set the password to a random value and the change and expire dates to
        /// <paramref name="now"/> - essentially forces the person to change their password.
        /// </summary>
        /// <returns>
        /// An unhashed temporary password that the user should be able to login with after this method has completed.
        /// </returns>
        public async Task<string> SetTemporaryPassword(int resourceId,
            IPasswordHasher passwordHasher, DateTime now)
        {
            return await _dbConnector.CreateTransactionAsync(async () =>
            {
                // 16 random bytes encode to 24 Base64 characters with two '=' of padding. Trimming
                // the padding leaves a 22-character password.
                const int numberOfBytes = 16;
                var temporaryPassword = NewRandomPassword(numberOfBytes);
                var newPWHashed = passwordHasher.UnsafeHashPasswordWithSha256(temporaryPassword);
                await UpdateHashedPassword(resourceId, newPWHashed);

                // The expire date equals the change date, so the new password is already expired.
                // The user must pick a new one on the next login.
                await _dbConnector.Db.UpdateOnlyFieldsAsync(
                    new LoginResourceDTO
                    {
                        UserPWChangeDate = now.ToUniversalTime(),
                        UserPWExpireDate = now.ToUniversalTime()
                    },
                    p => new { p.UserPWChangeDate, p.UserPWExpireDate },
                    p => p.Id == resourceId);

                // The plain temporary password leaves this method only through its return value;
                // just its hash is stored.
                return temporaryPassword;
            });
        }

        /// <summary>
        /// Draws bytes from the cryptographic random generator and Base64-encodes them without
        /// padding. The default 128 bytes give 172 characters with one '='; trimming it leaves 171.
        /// </summary>
        private static string NewRandomPassword(int numberOfBytes = 128)
        {
            var rng = RandomNumberGenerator.Create();
            var newBytes = new byte[numberOfBytes];
            rng.GetBytes(newBytes);
            return Convert.ToBase64String(newBytes).TrimEnd('=');
        }

        /// <summary>
        /// Stores utcNow as given, with no conversion, so the caller must pass a UTC value. Only
        /// the LastLoginDate column is written.
        /// </summary>
        public Task UpdateLastLoginDate(int resourceId, DateTime utcNow)
        {
            return _dbConnector.Db.UpdateOnlyAsync(
                () => new LoginResourceDTO
                {
                    LastLoginDate = utcNow
                },
                lr => lr.Id == resourceId);
        }

        /// <summary>
        /// Returns true when the step was recorded as new for the resource, and false when it
        /// equals or is below the stored one. For example, with 100 stored, 101 updates one row and
        /// returns true, while a second 100 affects none and returns false.
        /// </summary>
        public async Task<bool> VerifyTOTPTimeStepNotAlreadyMatched(int resourceId, long timeStep)
        {
            /*
             * We use raw SQL here as there is presently no support for MERGE .. WITH (HOLDLOCK)
             * in OrmLite.
             */

            var rowsUpdate = await _dbConnector.Db.ExecuteSqlAsync(
                MergeTOTPTimeStepSql,
                new { ResourceId = resourceId, TimeStep = timeStep }
            );

            return rowsUpdate != 0;
        }
    }
}
