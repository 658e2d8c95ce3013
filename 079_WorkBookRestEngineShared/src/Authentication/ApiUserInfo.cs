using System;

namespace WorkBook.RestEngine.Shared.Authentication
{
    /// <summary>
    /// The user a personal API key is made for, as 092's PersonalApiKeyService puts it into the mail that tells of a new
    /// key: the company (name and id), the login (name and resource id), the e-mail address and the expiry date of the
    /// user's API access (the employee's expiry date). Written from that caller; LoginInfoRepository.GetApiUser reads it.
    /// </summary>
    public class ApiUserInfo
    {
        public int EffectiveLoginId { get; set; }
        public string Nickname { get; set; }
        public string Email { get; set; }
        public int EffectiveCompanyId { get; set; }
        public string CompanyName { get; set; }
        public DateTime? ApiKeyExpiryDate { get; set; }
    }
}
