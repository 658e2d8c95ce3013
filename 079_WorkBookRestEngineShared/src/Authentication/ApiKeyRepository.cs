/*
 * Stores and looks up API keys in a database table through OrmLite, keeping only a SHA-256 hex
 * hash of each secret in its Secret column. GenerateNewApiKey draws random bytes, saves their hash
 * and hands the raw bytes back once as URL-safe Base64. GetApiKey(string) later decodes a
 * presented secret, hashes it the same way and matches it against the stored hash. The user and
 * company queries turn rows of the nested ApiKey table into WBApiKey objects through MakeWBApiKey.
 * Invalidation writes a cancellation date, user and note, and every expiry or cancellation check
 * takes "now" from the injected date-time provider.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Providers;
// using WorkBook.Shared.ServiceModel.DTO.Common; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.RestEngine.Shared.Authentication
{
    public class ApiKeyRepository : IApiKeyRepository
    {
        /// <summary>
        /// Each new secret has 24 random bytes, which URL-safe Base64 encodes as exactly 32
        /// characters with no padding.
        /// </summary>
        const int KeySizeBytes = 24;

        readonly IDbConnector dbConnector;
        readonly IDateTimeProvider dateTimeProvider;

        public ApiKeyRepository(IDbConnector dbConnector, IDateTimeProvider dateTimeProvider)
        {
            this.dbConnector = dbConnector ?? throw new ArgumentNullException(nameof(dbConnector));
            this.dateTimeProvider = dateTimeProvider ?? throw new ArgumentNullException(nameof(dateTimeProvider));
        }

        /// <summary>
        /// Throws on null. A string that is not URL-safe Base64 raises FormatException from
        /// HashApiKey. Returns null when no stored hash matches.
        /// </summary>
        public async Task<WBApiKey> GetApiKey(string apiKeySecret)
        {
            if (apiKeySecret == null) throw new ArgumentNullException(nameof(apiKeySecret));

            var hashedKey = HashApiKey(apiKeySecret);
            var key = await dbConnector.Db.SingleAsync<ApiKey>(k => k.Secret == hashedKey);
            return key==null ? null : MakeWBApiKey(key);
        }

        /// <summary>
        /// Returns null when no row has this id.
        /// </summary>
        public async Task<WBApiKey> GetApiKey(int apiKeyId)
        {
            var apiKeyDto = await dbConnector.Db.SingleByIdAsync<ApiKey>(apiKeyId);
            return apiKeyDto == null ? null : MakeWBApiKey(apiKeyDto);
        }

        /// <summary>
        /// Looks first for the newest active key: not cancelled, and with no expiry or an expiry at
        /// or after now, so a key expiring exactly now still counts. If none exists, it returns the
        /// most recently cancelled key. An expired key that was never cancelled is never returned.
        /// </summary>
        [Obsolete("This was useful when only a single was allowed per user. Kept for backwards compatibility. Use GetApiKeysForUser instead.")]
        public async Task<WBApiKey> GetFreshestKeyForUser(int userId)
        {
            var utcNow = dateTimeProvider.UtcNow;
            var q = dbConnector.Db.From<ApiKey>()
                .Where(key => key.ResourceId == userId && key.CancelledDate == null && (key.ExpiryDate == null || key.ExpiryDate >= utcNow))
                .OrderByDescending(x => x.CreatedDate)
                .Take(1);
            var activeKey = (await dbConnector.Db.SelectAsync(q)).FirstOrDefault();
            if (activeKey != null) return MakeWBApiKey(activeKey);

            var q2 = dbConnector.Db.From<ApiKey>()
                .Where(key => key.ResourceId == userId && key.CancelledDate != null)
                .OrderByDescending(x => x.CancelledDate)
                .Take(1);
            var key2 = (await dbConnector.Db.SelectAsync(q2)).FirstOrDefault();
            if (key2 != null) return MakeWBApiKey(key2);

            return null;            
        }

        /// <summary>
        /// Returns every key of the user, whatever its state.
        /// </summary>
        public async Task<IReadOnlyList<WBApiKey>> GetApiKeysForUser(int userId)
        {
            return (await dbConnector.Db.SelectAsync<ApiKey>(key => key.ResourceId == userId))
                .Select(MakeWBApiKey)
                .ToList();
        }

        /// <summary>
        /// Inner joins keep only keys whose owner is an employee of the company and has a role with
        /// API set to true. Owners with no role drop out.
        /// </summary>
        public async Task<IReadOnlyList<WBApiKey>> GetApiOnlyKeysForCompany(int companyId)
        {
            var expression = dbConnector.Db.From<ApiKey>()
                .Join<Resource>((k, r) => k.ResourceId == r.Id)
                .Join<Resource, Employee>((r, e) => r.Id == e.Id)
                .Join<Resource, ApplicationAccessRole>((r, aar) => r.ApplicationAccessRoleId == aar.Id)
                .Where<Employee>(e => e.CompanyId == companyId)
                .Where<ApplicationAccessRole>(aar => aar.API == true);
            return (await dbConnector.Db.SelectAsync(expression))
                .Select(MakeWBApiKey)
                .ToList();
        }

        /// <summary>
        /// Selects keys of the company's employees whose role has API set to false.
        /// </summary>
        public async Task<IReadOnlyList<WBApiKey>> GetPersonalApiKeysForCompany(int companyId)
        {
            var expression = dbConnector.Db.From<ApiKey>()
                .Join<Resource>((k, r) => k.ResourceId == r.Id)
                .Join<Resource, Employee>((r, e) => r.Id == e.Id)
                .LeftJoin<Resource, ApplicationAccessRole>((r, aar) => r.ApplicationAccessRoleId == aar.Id)
                .Where<Employee>(e => e.CompanyId == companyId)
                .Where<ApplicationAccessRole>(aar => aar.API == false);
            return (await dbConnector.Db.SelectAsync(expression))
                .Select(MakeWBApiKey)
                .ToList();
        }

        /// <summary>
        /// The caller's WBApiKey supplies the owner, dates and notes, and its Id is filled in after
        /// the insert. The plain secret is returned only here, because the table keeps just its
        /// hash.
        /// </summary>
        public async Task<string> GenerateNewApiKey(WBApiKey wbApiKey)
        {
            var secretBytes = CreateApiKeyBytes(KeySizeBytes);
            var apiKeyDto = new ApiKey
            {
                ResourceId = wbApiKey.UserId,
                Secret = HashApiKeyBytes(secretBytes),
                CreatedDate = wbApiKey.CreatedDate,
                CancelledDate = wbApiKey.CancelledDate,
                ExpiryDate = wbApiKey.ExpiryDate,
                CreatedResourceId = wbApiKey.CreatedByUserId,
                Notes = wbApiKey.Notes,
            };
            // With selectIdentity true, InsertAsync returns the new identity value, which is then
            // cast to int.
            var id = await dbConnector.Db.InsertAsync(apiKeyDto, selectIdentity: true);
            wbApiKey.Id = (int) id;
            return secretBytes.ToBase64UrlSafe();
        }

        /// <summary>
        /// Returns null for an unknown id. A key that IsActive reports inactive at utcNow comes
        /// back unchanged, so its first cancellation data is kept. Otherwise only the three
        /// cancellation columns are updated, and the row is read again so the caller sees the
        /// stored values.
        /// </summary>
        public async Task<WBApiKey> InvalidateApiKey(int apiKeyId, int invalidedByUserId, string note)
        {
            var apiKeyDto = await dbConnector.Db.SingleByIdAsync<ApiKey>(apiKeyId);
            var utcNow = dateTimeProvider.UtcNow;
            if (apiKeyDto == null) return null;
            var wbApiKey = MakeWBApiKey(apiKeyDto);
            if (!wbApiKey.IsActive(utcNow)) return wbApiKey;
            await dbConnector.Db.UpdateOnlyAsync(
                () => new ApiKey {CancelledDate = utcNow, CancelledResourceId =  invalidedByUserId, CancelledNotes = note},
                key => key.Id == apiKeyId
                );
            return MakeWBApiKey(await dbConnector.Db.SingleByIdAsync<ApiKey>(apiKeyId));
        }

        public async Task<IReadOnlyList<WBApiKey>> InvalidateApiKeysForUser(int userId, int invalidedByUserId, string note)
        {
            var utcNow = dateTimeProvider.UtcNow;

            // Active here means not cancelled and with no expiry or an expiry strictly after now.
            var keysToInvalidate = await dbConnector.Db.SelectAsync<ApiKey>(key => key.ResourceId == userId && (key.ExpiryDate == null || key.ExpiryDate > utcNow) && key.CancelledDate == null);
            var idsToInvalidate = keysToInvalidate.Select(k => k.Id).ToArray();

            // This list is read before the update below, so keys cancelled by this call still show
            // a null CancelledDate in the returned objects.
            var apiKeyDtos = await dbConnector.Db.SelectAsync(dbConnector.Db.From<ApiKey>().Where(key => key.ResourceId == userId));

            // Skips the update entirely when the user has no active key.
            if (idsToInvalidate.Length > 0)
            {
                await dbConnector.Db.UpdateOnlyAsync(
                    () => new ApiKey { CancelledDate = utcNow, CancelledResourceId = invalidedByUserId, CancelledNotes = note },
                    key => idsToInvalidate.Contains(key.Id)
                );
            }

            return apiKeyDtos.Select(MakeWBApiKey).ToList();
        }

        /// <summary>
        /// Writes only LastUsedDate, using the time the caller passes in. An unknown id updates no
        /// row.
        /// </summary>
        public async Task UpdateLastUsageDate(int apiKeyId, DateTime utcNow)
        {
            await dbConnector.Db.UpdateOnlyAsync(
                () => new ApiKey { LastUsedDate = utcNow },
                key => key.Id == apiKeyId
                );
        }

        /// <summary>
        /// Any decoding failure is rethrown as FormatException with the original exception as its
        /// inner exception. The result has the same form as the hash stored by GenerateNewApiKey,
        /// which the equality lookup in GetApiKey depends on.
        /// </summary>
        public static string HashApiKey(string apiKey)
        {
            byte[] keyBytes;
            try
            {
                keyBytes = apiKey.FromBase64UrlSafe();
            }
            catch (Exception e)
            {
                throw new FormatException("Invalid API Key", e);
            }

            return HashApiKeyBytes(keyBytes);
        }

        /// <summary>
        /// BitConverter gives uppercase pairs joined by dashes; for example, bytes 0x0A, 0xFF
        /// become "0A-FF" and then "0AFF". A 32-byte digest therefore yields 64 characters.
        /// </summary>
        static string HashApiKeyBytes(byte[] apiKey)
        {
            using (var sha256Hash = SHA256.Create())
            {
                // ComputeHash - returns byte array  
                var hash = sha256Hash.ComputeHash(apiKey);

                // Convert to hex as a string 
                return BitConverter.ToString(hash).Replace("-", string.Empty);
            }
        }

        /// <summary>
        /// Copies every column. Secret carries the stored hash, not the plain secret.
        /// </summary>
        static WBApiKey MakeWBApiKey(ApiKey apiKeyDto)
        {
            return new WBApiKey
            {
                Id = apiKeyDto.Id,
                Secret = apiKeyDto.Secret,
                UserId = apiKeyDto.ResourceId,
                CreatedDate = apiKeyDto.CreatedDate,
                ExpiryDate = apiKeyDto.ExpiryDate,
                CancelledDate = apiKeyDto.CancelledDate,
                Notes = apiKeyDto.Notes,
                CreatedByUserId = apiKeyDto.CreatedResourceId,
                CancelledByUserId = apiKeyDto.CancelledResourceId,
                CancelledNotes = apiKeyDto.CancelledNotes,
                LastUsedDate = apiKeyDto.LastUsedDate
            };
        }

        /// <summary>
        /// Fills the buffer through ServiceStack's PopulateWithSecureRandomBytes helper.
        /// </summary>
        static byte[] CreateApiKeyBytes(int sizeBytes)
        {
            var apiKeyBytes = new byte[sizeBytes];
            apiKeyBytes.PopulateWithSecureRandomBytes();
            return apiKeyBytes;
        }

        /// <summary>
        /// The window runs from the current instant, exclusive, to the last tick of the day
        /// daysBeforeExpiry days after today. For example, at 15:00 with daysBeforeExpiry 2, the
        /// end is today's midnight plus 3 days minus one tick, so keys expiring after 15:00 today
        /// through the end of the day after tomorrow qualify. With 0, the window ends at the end of
        /// today. Cancelled keys are left out.
        /// </summary>
        public async Task<IReadOnlyList<ExpiringApiKeyInfo>> GetExpiringApiKeys(int daysBeforeExpiry)
        {
            var expiryWindowStart = dateTimeProvider.UtcNow;
            var expiryWindowEnd = expiryWindowStart.Date.AddDays(daysBeforeExpiry + 1).AddTicks(-1);

            var expression = dbConnector.Db.From<ApiKey>()
                .Join<Resource>((k, r) => k.ResourceId == r.Id)
                .Where<ApiKey>(a => a.ExpiryDate > expiryWindowStart && 
                                    a.ExpiryDate <= expiryWindowEnd && 
                                    a.CancelledDate == null);
            
            // Each joined row arrives as a tuple of ApiKey and Resource. A null resource name
            // becomes an empty string.
            return (await dbConnector.Db.SelectMultiAsync<ApiKey, Resource>(expression))
                .Select(r =>
                {
                    return new ExpiringApiKeyInfo
                    {
                        ApiKeyId = r.Item1.Id,
                        UserId = r.Item1.ResourceId,
                        Email = r.Item2.Email,
                        UserLogin = r.Item2.UserLogin,
                        UserName = r.Item2.Name ?? String.Empty,
                        CreatedDate = r.Item1.CreatedDate,
                        ExpiryDate = r.Item1.ExpiryDate,
                        LastUsedDate = r.Item1.LastUsedDate,
                        InterfaceLCID = r.Item2.InterfaceLCID,
                        ApiKeyNote = r.Item1.Notes,
                    };
                })
                .ToList();
        }

        /// <summary>
        /// Nested row type for the key table. Alias maps Id to the ApiKeyId column.
        /// </summary>
        [DatabaseTable(true)]
        class ApiKey
        {
            [PrimaryKey, AutoIncrement, Alias("ApiKeyId")]
            public int Id { get; set; }
            /// <summary>
            /// Holds the SHA-256 hex hash produced by HashApiKeyBytes.
            /// </summary>
            [IgnoreDataMember]
            public string Secret { get; set; }
            public  int ResourceId { get; set; }
            public DateTime CreatedDate { get; set; }
            public int CreatedResourceId { get; set; }
            public string Notes { get; set; }
            /// <summary>
            /// The queries treat null as a key that never expires.
            /// </summary>
            public DateTime? ExpiryDate { get; set; }
            /// <summary>
            /// The queries treat null as a key that has not been cancelled.
            /// </summary>
            public DateTime? CancelledDate { get; set; }
            public int? CancelledResourceId { get; set; }
            public string CancelledNotes { get; set; }
            /// <summary>
            /// Stays null until UpdateLastUsageDate writes it.
            /// </summary>
            public DateTime? LastUsedDate { get; set; }
        }
    }
}
