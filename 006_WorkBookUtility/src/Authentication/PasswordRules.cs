using System.Linq;
using System.Text.RegularExpressions;

namespace WorkBook.Utility.Authentication
{
    /// <summary>
    /// The password rules of the system variables ctmPasswordLength, ctmPasswordNumbers,
    /// ctmPasswordSpecial and ctmPasswordCases (1 lower case, 2 upper case, 3 both), as the REST
    /// side checks them; Check gives the id of the message of the first rule a password breaks.
    /// </summary>
    public class PasswordRules
    {
        public const int MustDifferFromPastPasswords = 50003405;
        public const int MustBeMoreThan = 50003406;
        public const int MustContainLowerCase = 50003407;
        public const int MustContainNumbers = 50003408;
        public const int MustContainSpecials = 50003409;
        public const int MustContainUpperCase = 50003410;
        public const int MustContainUpperAndLowerCase = 50003413;

        public int MinimumLength { get; set; }
        public bool RequireNumbers { get; set; }
        public bool RequireSpecials { get; set; }
        public int Cases { get; set; }

        /// <summary>
        /// 0 when the password keeps every rule, else the message id of the first rule it breaks.
        /// </summary>
        public int Check(string password)
        {
            if (MinimumLength > password.Length)
                return MustBeMoreThan;
            if (RequireNumbers && !Regex.IsMatch(password, "[0-9]"))
                return MustContainNumbers;
            if (RequireSpecials && !Regex.IsMatch(password, @"[~`!#$%^&*()-+=?|\/,;:]"))
                return MustContainSpecials;
            if (Cases == 1 && !password.Any(c => char.IsLower(c)))
                return MustContainLowerCase;
            if (Cases == 2 && !password.Any(c => char.IsUpper(c)))
                return MustContainUpperCase;
            if (Cases == 3 && (!password.Any(c => char.IsLower(c)) || !password.Any(c => char.IsUpper(c))))
                return MustContainUpperAndLowerCase;
            return 0;
        }
    }
}
