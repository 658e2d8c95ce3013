/*
 * Signs users in against the resource accounts and manages their passwords for ASP.NET membership.
 * Methods that read the database open their own data context through CreateContext, find the
 * account by its exact login, and submit before returning. Passwords are written only through
 * SetHashedPassword: ChangePassword stores a salted PBKDF2 hash with its salt, and ResetPassword
 * stores an unsalted SHA-256 hash. IsPassword reads either form back through IsHashOf. The
 * WorkBookUser records of GetUserFromCache live in HttpRuntime.Cache under a lowercased login key,
 * and each change or reset reloads that entry so the cached password dates follow the database.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using WorkBook.Utility.Authentication.EntityModels;

namespace WorkBook.Utility.Authentication
{
    /// <summary>
    /// Membership provider over the resource table (dbo.Ress): checks a login's password as the
    /// resource's stored credentials hold it (plain text, an unsalted SHA-256 hex hash, or a salted
    /// PBKDF2 hash with its salt in dbo.Salts), changes and resets passwords (keeping the password
    /// history in dbo.ResourcePasswordLog), checks new passwords against the password system
    /// variables, and keeps the signed-in users' WorkBookUser records in the cache.
    /// </summary>
    public class WorkBookMembershipProvider : MembershipProvider
    {
        /// <summary>
        /// The user name is appended, so each user gets their own cache slot.
        /// </summary>
        const string UserCacheKeyFormat = "WorkBookUser{0}";

        /// <summary>
        /// PBKDF2 output length in bytes. A stored hash is these 24 bytes in Base64, which is
        /// exactly 32 characters.
        /// </summary>
        const int PasswordHashByteSize = 24;
        /// <summary>
        /// Random salt length in bytes. NewRandomText turns 16 bytes into 22 Base64 characters once
        /// the two padding signs are trimmed.
        /// </summary>
        const int PasswordSaltByteSize = 16;
        /// <summary>
        /// Hashing method stored with every new salted hash. It selects the
        /// PasswordHashingIterations setting; any other method value selects the old setting.
        /// </summary>
        const int HashingMethodFast = 1;

        #region Current user
        /// <summary>
        /// The signed-in user of the current request; without one a user with UserID 0.
        /// </summary>
        public static WorkBookUser GetCurrentUser()
        {
            // Uses the cached record when there is one instead of forcing a reload.
            return GetCurrentUser(false);
        }

        /// <summary>
        /// The signed-in user of the current request, read again from the database when refresh is
        /// set; without a signed-in user a user with UserID 0.
        /// </summary>
        public static WorkBookUser GetCurrentUser(bool refresh)
        {
            var context = HttpContext.Current;
            // HttpContext.Current is null outside a request, and an anonymous request has an
            // identity that is not authenticated. Both fall through to the empty user.
            if (context != null && context.User != null && context.User.Identity != null && context.User.Identity.IsAuthenticated)
            {
                var user = GetUserFromCache(context.User.Identity.Name, refresh);
                // A login that authenticated but no longer has an account row gives null here and
                // also gets the empty user.
                if (user != null)
                {
                    return user;
                }
            }
            return new WorkBookUser(string.Empty);
        }

        /// <summary>
        /// The cached user of that login name, read from the database when it is not cached or
        /// refresh is set; null for an unknown login.
        /// </summary>
        public static WorkBookUser GetUserFromCache(string username, bool refresh)
        {
            // A null or empty login returns null without touching the cache or the database.
            if (string.IsNullOrEmpty(username))
            {
                return null;
            }

            // The key lowercases the login, so "ABC" and "abc" share one cache slot. The database
            // lookup below still uses the login exactly as given.
            var key = string.Format(UserCacheKeyFormat, username.ToLowerInvariant());
            // With refresh the cache read is skipped, but the entry is still rewritten below. This
            // is how password changes push fresh dates into the cached record.
            if (!refresh)
            {
                var cached = HttpRuntime.Cache.Get(key) as WorkBookUser;
                if (cached != null)
                {
                    return cached;
                }
            }

            WorkBookUser user;
            using (var context = CreateContext())
            {
                // SingleOrDefault throws if two accounts share the login; no match gives null.
                var account = context.Accounts.SingleOrDefault(x => x.UserLogin == username);
                user = account == null ? null : LoadUser(context, account);
            }

            if (user != null)
            {
                // Sliding expiration of 20 minutes: each read of the entry extends its life, and
                // there is no absolute expiry.
                HttpRuntime.Cache.Insert(key, user, null, Cache.NoAbsoluteExpiration, new TimeSpan(0, 20, 0));
            }
            else
            {
                // An unknown login also drops any old entry under that key, so a removed account
                // is not served from the cache afterwards.
                HttpRuntime.Cache.Remove(key);
            }
            return user;
        }

        /// <summary>
        /// Each caller disposes the context it gets. The second argument is true when there is no
        /// current HTTP request.
        /// </summary>
        static AuthenticationDataClassesDataContext CreateContext()
        {
            // Without the user id: the per-user login is built from the current user, which is
            // what is being read here.
            return new AuthenticationDataClassesDataContext(MultiHosting.GetConnectionString(false, HttpContext.Current == null));
        }

        /// <summary>
        /// Builds the user from the account, its employee row (Emp keyed by RessID), that
        /// employee's company and the license values. Each related row may be missing and is then
        /// replaced by a default.
        /// </summary>
        static WorkBookUser LoadUser(AuthenticationDataClassesDataContext context, Account account)
        {
            var emp = context.Emps.SingleOrDefault(x => x.EmpId == account.RessID);
            // Without an employee row compId is 0, and the company lookup then searches for SelID
            // 0.
            var compId = emp != null ? emp.CompId : 0;
            var company = context.RessSelCompanies.SingleOrDefault(x => x.SelID == compId);
            // A null interface LCID falls back to the server's current culture. ReportLCID in turn
            // falls back to this value.
            var interfaceLcid = account.InterfaceLcid ?? CultureInfo.CurrentCulture.LCID;

            // WeekStart takes the employee's own value when set, else the company's, else null.
            // UserFinanceComps lists only companies with AllowFinance. Each license value throws
            // if its key appears twice.
            var user = new WorkBookUser(account.UserLogin)
            {
                Email = account.Email,
                FullName = account.RessNavn,
                CompanyName = company != null ? company.SelNavn : null,
                DummyPictureUrl = account.DummyImageFile,
                ProfileSetting = emp != null ? emp.Settings : null,
                UserID = account.RessID,
                CompId = compId,
                UserAcountType = account.UserAcountType ?? 0,
                UserFinanceComps = context.EmpComps.Where(x => x.EmpId == account.RessID && x.AllowFinance).Select(x => x.CompId).ToList(),
                UserReleaseState = account.UserReleaseState ?? 0,
                AllowExpenseEntry = emp != null && emp.AllowExpenseEntry,
                AllowFinAccEdit = emp != null && emp.AllowFinAccEdit,
                PasswordLastChanged = account.UserPWChangeDate,
                PasswordExpires = account.UserPWExpireDate,
                PortalUser = account.PortalId.HasValue,
                Employee = emp != null,
                InterfaceLCID = interfaceLcid,
                LangFrmId = emp != null ? emp.LangFrmId : 0,
                InterfaceCultureName = GetCultureName(interfaceLcid),
                ReportLCID = account.ReportLCID ?? interfaceLcid,
                LDAPLogin = account.LDAPLogin,
                LicenseKey = context.LicenseValues.Where(x => x.Key == "SubscriptionKey").Select(x => x.Value).SingleOrDefault(),
                LicenseName = context.LicenseValues.Where(x => x.Key == "DisplayName").Select(x => x.Value).SingleOrDefault(),
                WeekStart = emp != null && emp.WeekStart.HasValue ? emp.WeekStart : (company != null ? (int?)company.WeekStart : null),
                UserInitials = account.ResInitials,
                ParentResId = account.ParentResId,
            };
            return user;
        }

        /// <summary>
        /// An LCID that .NET cannot map raises CultureNotFoundException. Catching it lets a bad
        /// stored value give the current culture's name instead of failing the whole user load.
        /// </summary>
        static string GetCultureName(int lcid)
        {
            try
            {
                return new CultureInfo(lcid).Name;
            }
            catch (CultureNotFoundException)
            {
                return CultureInfo.CurrentCulture.Name;
            }
        }
        #endregion

        #region Passwords
        /// <summary>
        /// On success only, this stamps LastLoginDate and saves, so a successful check also writes
        /// to the database.
        /// </summary>
        public override bool ValidateUser(string username, string password)
        {
            // Only a null password is rejected here; an empty one goes on to the normal
            // comparison.
            if (string.IsNullOrEmpty(username) || password == null)
            {
                return false;
            }

            using (var context = CreateContext())
            {
                var account = context.Accounts.SingleOrDefault(x => x.UserLogin == username);
                // Directory (LDAP) logins have no password here.
                if (account == null || !account.RessAktiv || account.LDAPLogin)
                {
                    // Unknown, inactive and LDAP accounts all give the same false as a wrong
                    // password.
                    return false;
                }

                if (!IsPassword(context, account, password))
                {
                    return false;
                }

                // The stamp is in UTC, as are the password change and expiry dates this class
                // writes.
                account.LastLoginDate = DateTime.UtcNow;
                context.SubmitChanges();
                return true;
            }
        }

        /// <summary>
        /// Whether the password is the resource's stored one.
        /// </summary>
        static bool IsPassword(AuthenticationDataClassesDataContext context, Account account, string password)
        {
            // UserPWIsHashed picks the column: either the hash in UserPWNewMethod with its salt
            // from dbo.Salts, or the plain text in UserPW.
            if (account.UserPWIsHashed)
            {
                // A hashed account with no stored hash never matches.
                if (string.IsNullOrEmpty(account.UserPWNewMethod))
                {
                    return false;
                }
                // The salt row is keyed by RessID. Without one a null salt is passed on, so
                // IsHashOf compares as unsalted SHA-256 whatever UserPasswordHashingMethod says.
                var salt = context.GetTable<Salt>().SingleOrDefault(x => x.Id == account.RessID);
                return IsHashOf(account.UserPWNewMethod, salt != null ? salt.Value : null, account.UserPasswordHashingMethod, password);
            }

            if (string.IsNullOrEmpty(account.UserPW))
            {
                return false;
            }
            // Plain text is compared as UTF-8 bytes through SlowEquals, so case matters.
            return SlowEquals(Encoding.UTF8.GetBytes(account.UserPW), Encoding.UTF8.GetBytes(password));
        }

        /// <summary>
        /// Whether the password hashes to the stored hash: with a salt PBKDF2 (Base64, the
        /// iteration count of the hashing method), without one SHA-256 (hex, any case).
        /// </summary>
        public static bool IsHashOf(string storedHash, string salt, int hashingMethod, string password)
        {
            // Null and empty salts both mean an unsalted hash, and hashingMethod plays no part on
            // this path.
            if (string.IsNullOrEmpty(salt))
            {
                // Sha256Hex writes lower case, but the case-insensitive compare also accepts a
                // stored hash in upper-case hex.
                return string.Equals(storedHash, Sha256Hex(password), StringComparison.InvariantCultureIgnoreCase);
            }

            byte[] stored;
            try
            {
                // A salted hash must be Base64. Text that does not decode counts as no match
                // instead of raising an error.
                stored = Convert.FromBase64String(storedHash);
            }
            catch (FormatException)
            {
                return false;
            }
            // Example: a stored 32-character value decodes to 24 bytes and is compared with the 24
            // derived bytes. A stored value of another length fails in SlowEquals.
            return SlowEquals(stored, Pbkdf2(password, salt, GetHashingIterations(hashingMethod)));
        }

        static int GetHashingIterations(int hashingMethod)
        {
            // Only method 1 reads the current count; 0 and every other value read the old count.
            var settingKey = hashingMethod == HashingMethodFast ? "PasswordHashingIterations" : "PasswordOldHashingIterations";
            var iterations = Utilities.GetServerSetting<int>(settingKey);
            // A count of zero or below throws, so logins with salted hashes and all password
            // changes fail until the setting holds a positive number.
            if (iterations <= 0)
            {
                throw new InvalidOperationException(string.Format("Invalid setting for {0}", settingKey));
            }
            return iterations;
        }

        /// <summary>
        /// The three-argument Rfc2898DeriveBytes constructor is PBKDF2 with HMAC-SHA1. The first 24
        /// derived bytes form the hash.
        /// </summary>
        static byte[] Pbkdf2(string password, string salt, int iterations)
        {
            // The salt's Base64 text is used as its UTF-8 bytes, as the stored hashes were made.
            using (var derivedBytes = new Rfc2898DeriveBytes(password, Encoding.UTF8.GetBytes(salt), iterations))
            {
                return derivedBytes.GetBytes(PasswordHashByteSize);
            }
        }

        /// <summary>
        /// A null password is hashed as the empty string. The result is 64 lower-case hex
        /// characters, two per byte of the 32-byte digest.
        /// </summary>
        static string Sha256Hex(string password)
        {
            using (var sha256 = SHA256.Create())
            {
                var hash = sha256.ComputeHash(Encoding.UTF8.GetBytes(password ?? ""));
                var text = new StringBuilder(hash.Length * 2);
                foreach (var b in hash)
                {
                    text.Append(b.ToString("x2"));
                }
                return text.ToString();
            }
        }

        /// <summary>
        /// Compares in a time that does not depend on where the arrays differ.
        /// </summary>
        static bool SlowEquals(byte[] a, byte[] b)
        {
            // Seeding diff with the XOR of the lengths makes any length mismatch fail, even though
            // the loop covers only the shorter array. For example, lengths 24 and 23 give diff 15
            // before the loop.
            var diff = (uint)a.Length ^ (uint)b.Length;
            for (var i = 0; i < a.Length && i < b.Length; i++)
            {
                // OR keeps every differing bit, with no early exit, so the loop always runs to the
                // end of the shorter array.
                diff |= (uint)(a[i] ^ b[i]);
            }
            return diff == 0;
        }

        static string NewRandomText(int numberOfBytes)
        {
            using (var rng = RandomNumberGenerator.Create())
            {
                var bytes = new byte[numberOfBytes];
                rng.GetBytes(bytes);
                // Base64 padding is trimmed: 16 bytes give 22 characters and 32 bytes give 43.
                return Convert.ToBase64String(bytes).TrimEnd('=');
            }
        }

        /// <summary>
        /// Requires the old password first, which also stamps LastLoginDate through ValidateUser.
        /// The change itself then runs with validatePassword false, no expiry, and logging on.
        /// </summary>
        public override bool ChangePassword(string username, string oldPassword, string newPassword)
        {
            if (!ValidateUser(username, oldPassword))
            {
                return false;
            }
            return ChangePassword(username, oldPassword, newPassword, false, null, true);
        }

        /// <summary>
        /// Sets the user's password to newPassword, stored as a salted PBKDF2 hash. With
        /// validatePassword the password rules are checked first (throwing when it breaks one);
        /// passwordExpires becomes the password's expiry date; with logPassword the new hash goes
        /// into the password history. False for an unknown login.
        /// </summary>
        public bool ChangePassword(string username, string oldPassword, string newPassword, bool validatePassword, DateTime? passwordExpires, bool logPassword)
        {
            // An empty login or an empty new password returns false before any rule check.
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(newPassword))
            {
                return false;
            }
            if (validatePassword)
            {
                // The rule check runs in its own context before the account is loaded. It throws
                // MembershipPasswordException on the first broken rule, so nothing is saved in
                // that case.
                ValidatePassword(username, newPassword, true);
            }

            using (var context = CreateContext())
            {
                var account = context.Accounts.SingleOrDefault(x => x.UserLogin == username);
                if (account == null)
                {
                    return false;
                }

                // Each change gets a fresh random salt. The salt's text, not its decoded bytes,
                // feeds PBKDF2.
                var salt = NewRandomText(PasswordSaltByteSize);
                // Always hashed with the fast method, so any change moves the account onto the
                // current iteration count.
                var hash = Convert.ToBase64String(Pbkdf2(newPassword, salt, GetHashingIterations(HashingMethodFast)));
                var now = DateTime.UtcNow;

                SetHashedPassword(context, account, hash, salt, HashingMethodFast);
                account.UserPWChangeDate = now;
                // ToUniversalTime treats an Unspecified value as local time. A null argument
                // clears the expiry.
                account.UserPWExpireDate = passwordExpires.HasValue ? passwordExpires.Value.ToUniversalTime() : (DateTime?)null;

                if (logPassword)
                {
                    // The history row keeps both hash and salt, so ValidatePassword can test later
                    // passwords against it.
                    context.ResourcePasswordLogs.InsertOnSubmit(new ResourcePasswordLog
                    {
                        ResourceId = account.RessID,
                        PasswordHash = hash,
                        Salt = salt,
                        ChangeDate = now
                    });
                }

                // Account, salt row and history row are saved together in one SubmitChanges.
                context.SubmitChanges();
            }

            // Reloaded after the context is disposed, so the cached user carries the new change
            // and expiry dates.
            GetUserFromCache(username, true);
            return true;
        }

        /// <summary>
        /// Stores the hash (and its salt, or none) as the account's password; the plain-text
        /// column gets a random value.
        /// </summary>
        static void SetHashedPassword(AuthenticationDataClassesDataContext context, Account account, string hash, string salt, int hashingMethod)
        {
            // Sets the flag that IsPassword reads, the method and the hash. UserPW gets a
            // 43-character random text in place of a plain password.
            account.UserPWIsHashed = true;
            account.UserPasswordHashingMethod = hashingMethod;
            account.UserPWNewMethod = hash;
            account.UserPW = NewRandomText(32);

            var salts = context.GetTable<Salt>();
            var stored = salts.SingleOrDefault(x => x.Id == account.RessID);
            // The salt row is inserted, updated or deleted to match the new hash. With a null salt
            // an existing row is removed, so IsPassword later takes the unsalted SHA-256 path.
            if (salt != null)
            {
                if (stored == null)
                {
                    salts.InsertOnSubmit(new Salt { Id = account.RessID, Value = salt });
                }
                else
                {
                    stored.Value = salt;
                }
            }
            else if (stored != null)
            {
                salts.DeleteOnSubmit(stored);
            }
        }

        /// <summary>
        /// Gives the user a new random password, expired at once so that it must be changed at the
        /// next login, and returns it.
        /// </summary>
        public override string ResetPassword(string username, string answer)
        {
            using (var context = CreateContext())
            {
                var account = context.Accounts.SingleOrDefault(x => x.UserLogin == username);
                if (account == null)
                {
                    // An unknown login throws here instead of returning null.
                    throw new MembershipPasswordException(string.Format("The user {0} was not found.", username));
                }

                var temporaryPassword = GeneratePassword();
                var now = DateTime.UtcNow;
                // The temporary password is stored as unsalted SHA-256 hex with a null salt, which
                // also deletes any salt row. The account's hashing method value is kept unchanged.
                SetHashedPassword(context, account, Sha256Hex(temporaryPassword), null, account.UserPasswordHashingMethod);
                account.UserPWChangeDate = now;
                // Expiry equals the change time, so the password is already expired when it is
                // handed out.
                account.UserPWExpireDate = now;
                context.SubmitChanges();

                // Runs after SubmitChanges but inside the using block, and opens a second context
                // of its own.
                GetUserFromCache(username, true);
                return temporaryPassword;
            }
        }

        /// <summary>
        /// A new random password as long as the password rules ask (at least 8 characters), with
        /// digits, both cases and a special character.
        /// </summary>
        public string GeneratePassword()
        {
            int length;
            using (var context = CreateContext())
            {
                // A missing or unparsable value leaves length at 0 from TryParse. Math.Max then
                // lifts anything under 8 to 8, while a rule of 12 gives 12 characters.
                int.TryParse(context.GetSysVal("ctmPasswordLength"), out length);
            }
            length = Math.Max(length, 8);

            // The character sets leave out l, I, O, 0 and 1.
            const string lower = "abcdefghijkmnopqrstuvwxyz";
            const string upper = "ABCDEFGHJKLMNPQRSTUVWXYZ";
            const string digits = "23456789";
            const string specials = "!#$%&*+=?";
            var sets = new[] { lower, upper, digits, specials };
            // Specials are not in the filler set, so the password holds exactly one special
            // character.
            var all = lower + upper + digits;

            var password = new char[length];
            using (var rng = RandomNumberGenerator.Create())
            {
                for (var i = 0; i < length; i++)
                {
                    // The first four places take one character from each set in order. With length
                    // 8, places 4 to 7 come from the 57 letters and digits.
                    var set = i < sets.Length ? sets[i] : all;
                    password[i] = set[RandomIndex(rng, set.Length)];
                }
                // Shuffle so that the character kinds are not at fixed places.
                for (var i = length - 1; i > 0; i--)
                {
                    // Fisher-Yates shuffle: j is drawn from 0 to i inclusive, so each place can
                    // swap with itself or with any earlier place.
                    var j = RandomIndex(rng, i + 1);
                    var c = password[i];
                    password[i] = password[j];
                    password[j] = c;
                }
            }
            return new string(password);
        }

        static int RandomIndex(RandomNumberGenerator rng, int count)
        {
            var bytes = new byte[4];
            rng.GetBytes(bytes);
            // Four random bytes, read as an unsigned integer and reduced modulo count, give an
            // index from 0 to count-1.
            return (int)(BitConverter.ToUInt32(bytes, 0) % (uint)count);
        }

        /// <summary>
        /// Checks the password against the password system variables (ctmPasswordLength,
        /// ctmPasswordNumbers, ctmPasswordSpecial, ctmPasswordCases, ctmPasswordHistoryPolicy).
        /// A broken rule throws a MembershipPasswordException with the message text when
        /// throwException is set, else gives false.
        /// </summary>
        public bool ValidatePassword(string username, string password, bool throwException)
        {
            using (var context = CreateContext())
            {
                // Without a login, or with an unknown one, the rules still apply. The history
                // check is skipped, and the message uses the current culture's LCID.
                var account = string.IsNullOrEmpty(username) ? null : context.Accounts.SingleOrDefault(x => x.UserLogin == username);
                var lcid = account != null && account.InterfaceLcid.HasValue ? account.InterfaceLcid.Value : CultureInfo.CurrentCulture.LCID;

                // Unparsable system values become 0 or false, which turns that rule off. For
                // example, a missing ctmPasswordLength means no minimum length.
                var rules = new PasswordRules
                {
                    MinimumLength = ToInt(context.GetSysVal("ctmPasswordLength")),
                    RequireNumbers = ToBool(context.GetSysVal("ctmPasswordNumbers")),
                    RequireSpecials = ToBool(context.GetSysVal("ctmPasswordSpecial")),
                    Cases = ToInt(context.GetSysVal("ctmPasswordCases")),
                };

                // A null password is checked as the empty string.
                var messageId = rules.Check(password ?? string.Empty);
                // The default message argument is the minimum length, which the length message
                // uses.
                var messageArgument = (object)rules.MinimumLength;

                if (messageId == 0 && account != null)
                {
                    // The history check runs only when every rule passes and the account is known.
                    // A value of 0 or less turns it off.
                    var history = ToInt(context.GetSysVal("ctmPasswordHistoryPolicy"));
                    if (history > 0)
                    {
                        // Takes the newest entries by ChangeDate. With a policy of 3, only the
                        // last three logged passwords count.
                        var logs = context.ResourcePasswordLogs
                            .Where(x => x.ResourceId == account.RessID)
                            .OrderByDescending(x => x.ChangeDate)
                            .Take(history)
                            .ToList();
                        // Every logged hash is tried with the fast iteration count, whatever
                        // method made it. Unsalted rows compare as SHA-256.
                        if (logs.Any(x => IsHashOf(x.PasswordHash ?? string.Empty, x.Salt, HashingMethodFast, password ?? string.Empty)))
                        {
                            messageId = PasswordRules.MustDifferFromPastPasswords;
                            // The history message gets the history count instead of the length.
                            messageArgument = history;
                        }
                    }
                }

                if (messageId == 0)
                {
                    return true;
                }
                if (!throwException)
                {
                    return false;
                }
                // The message text comes from GetMsgTxt in the user's language and is formatted
                // with the argument. A null text gives an exception with an empty message.
                throw new MembershipPasswordException(string.Format(context.GetMsgTxt(messageId, lcid) ?? string.Empty, messageArgument));
            }
        }

        /// <summary>
        /// Null, empty or non-numeric text gives 0.
        /// </summary>
        static int ToInt(string value)
        {
            int result;
            return int.TryParse(value, out result) ? result : 0;
        }

        static bool ToBool(string value)
        {
            bool result;
            if (bool.TryParse(value, out result))
            {
                return result;
            }
            // bool.TryParse accepts true and false in any case. Otherwise any non-zero integer
            // counts as true: "1" is true, while "0", "" and "yes" are false.
            return ToInt(value) != 0;
        }
        #endregion

        #region Users
        public override MembershipUser GetUser(string username, bool userIsOnline)
        {
            // Served from the cache without a refresh; an unknown login gives null.
            return GetUserFromCache(username, false);
        }

        /// <summary>
        /// The user of that resource id (RessID).
        /// </summary>
        public override MembershipUser GetUser(object providerUserKey, bool userIsOnline)
        {
            // Convert.ToInt32 accepts a boxed number or numeric text; other keys throw.
            var id = Convert.ToInt32(providerUserKey, CultureInfo.InvariantCulture);
            string username;
            using (var context = CreateContext())
            {
                username = context.Accounts.Where(x => x.RessID == id).Select(x => x.UserLogin).SingleOrDefault();
            }
            // An unknown id gives a null login, and GetUserFromCache then returns null without
            // querying.
            return GetUserFromCache(username, false);
        }

        public override string GetUserNameByEmail(string email)
        {
            using (var context = CreateContext())
            {
                // Several accounts may share an e-mail address. The first row the query returns is
                // used, and no match gives null.
                return context.Accounts.Where(x => x.Email == email).Select(x => x.UserLogin).FirstOrDefault();
            }
        }
        #endregion

        #region Not supported
        /// <summary>
        /// Reading and setting the application name both throw.
        /// </summary>
        public override string ApplicationName
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Reset is reported as enabled, matching ResetPassword. Retrieval is reported as off, and
        /// GetPassword throws.
        /// </summary>
        public override bool EnablePasswordReset { get { return true; } }
        public override bool EnablePasswordRetrieval { get { return false; } }
        public override bool RequiresQuestionAndAnswer { get { return false; } }
        public override bool RequiresUniqueEmail { get { return false; } }
        public override int MaxInvalidPasswordAttempts { get { throw new NotSupportedException(); } }
        public override int PasswordAttemptWindow { get { throw new NotSupportedException(); } }
        /// <summary>
        /// Reported as Hashed. The length and character rules come from ValidatePassword, so the
        /// matching properties throw instead.
        /// </summary>
        public override MembershipPasswordFormat PasswordFormat { get { return MembershipPasswordFormat.Hashed; } }
        public override int MinRequiredNonAlphanumericCharacters { get { throw new NotSupportedException(); } }
        public override int MinRequiredPasswordLength { get { throw new NotSupportedException(); } }
        public override string PasswordStrengthRegularExpression { get { throw new NotSupportedException(); } }

        /// <summary>
        /// Question-and-answer, creating, deleting, searching, listing, counting, retrieving,
        /// unlocking and updating users all throw NotSupportedException in this provider.
        /// </summary>
        public override bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer)
        {
            throw new NotSupportedException();
        }

        public override MembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer, bool isApproved, object providerUserKey, out MembershipCreateStatus status)
        {
            throw new NotSupportedException();
        }

        public override bool DeleteUser(string username, bool deleteAllRelatedData)
        {
            throw new NotSupportedException();
        }

        public override MembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords)
        {
            throw new NotSupportedException();
        }

        public override MembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords)
        {
            throw new NotSupportedException();
        }

        public override MembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords)
        {
            throw new NotSupportedException();
        }

        public override int GetNumberOfUsersOnline()
        {
            throw new NotSupportedException();
        }

        public override string GetPassword(string username, string answer)
        {
            throw new NotSupportedException();
        }

        public override bool UnlockUser(string userName)
        {
            throw new NotSupportedException();
        }

        public override void UpdateUser(MembershipUser user)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
