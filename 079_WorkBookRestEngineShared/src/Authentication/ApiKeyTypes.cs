/*
 * Data shapes for API key authentication: a stored key with creation, expiry, cancellation and
 * last-use fields, a pairing of a login resource with its employee, and a flat row of key and user
 * details with expiry and last use.
 */
using System;
using System.Runtime.Serialization;

namespace WorkBook.RestEngine.Shared.Authentication
{
    public class WBApiKey
    {
        public int Id { get; set; }
        public int UserId { get; set; }

        /// <summary>
        /// Internal and marked IgnoreDataMember, so serializers that honour that attribute leave
        /// the secret out of output.
        /// </summary>
        [IgnoreDataMember]
        internal string Secret { get; set; }

        public DateTime CreatedDate { get; set; }
        public int CreatedByUserId { get; set; }

        /// <summary>
        /// Optional note saying why this API key was generated or what it's used for.
        /// </summary>
        public string Notes { get; set; }

        /// <summary>
        /// Expiry date in UTC.
        /// </summary>
        public DateTime? ExpiryDate { get; set; }

        public DateTime? CancelledDate { get; set; }
        public int? CancelledByUserId { get; set; }
        public string CancelledNotes { get; set; }

        /// <summary>
        /// Last used date in UTC.
        /// </summary>
        public DateTime? LastUsedDate { get; set; }

        /// <summary>
        /// Cancellation always wins over expiry, and a key with no expiry stays active until
        /// cancelled. The comparison is inclusive, so an ExpiryDate equal to utcNow still counts as
        /// active.
        /// </summary>
        public bool IsActive(DateTime utcNow)
            => !CancelledDate.HasValue && (!ExpiryDate.HasValue || ExpiryDate.Value >= utcNow);
    }

    public class ApiUserLoginInfo
    {
        /// <summary>
        /// Both arguments are required, so the two get-only properties are never null.
        /// </summary>
        public ApiUserLoginInfo(UserLoginResource userLoginResource, UserEmployee userEmployee)
        {
            LoginResource = userLoginResource ?? throw new ArgumentNullException(nameof(userLoginResource));
            Employee = userEmployee ?? throw new ArgumentNullException(nameof(userEmployee));
        }

        public UserLoginResource LoginResource { get; }
        public UserEmployee Employee { get; }
    }

    public class ExpiringApiKeyInfo
    {
        public int ApiKeyId { get; set; }
        public int UserId { get; set; }
        public string Email { get; set; }
        public string UserLogin { get; set; }
        public string UserName { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public DateTime? LastUsedDate { get; set; }
        public int? InterfaceLCID { get; set; }
        public string ApiKeyNote { get; set; }
    }
}
