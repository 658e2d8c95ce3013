/*
 * Holds only an e-mail address, set once through Create. The private constructor means every
 * instance goes through Create, which accepts any value, including null.
 */
using WorkBook.Utility.Abstractions.OAuth;

namespace WorkBook.Utility.Oauth2Connection.Impl
{
    public sealed class UserInfo : IUserInfo
    {
        public string Email { get; private set; }

        private UserInfo() { }

        public static UserInfo Create(string email) =>
            new UserInfo
            {
                Email = email
            };
    }
}
