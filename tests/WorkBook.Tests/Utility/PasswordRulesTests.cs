// net48-only candidate (not staged): WorkBookMembershipProvider.IsHashOf (unsalted SHA-256 hex in any case,
// salted PBKDF2 Base64) - it needs the server setting PasswordHashingIterations from an app.config.
using WorkBook.Utility.Authentication;
using Xunit;

namespace WorkBook.Tests.Utility
{
    /// <summary>
    /// Checks the password rules in the order they are tested, and which code comes back for the
    /// first rule a password breaks.
    /// </summary>
    public class PasswordRulesTests
    {
        [Fact]
        public void A_password_breaks_the_first_rule_it_fails_and_keeps_the_others()
        {
            var rules = new PasswordRules { MinimumLength = 8, RequireNumbers = true, RequireSpecials = true, Cases = 3 };

            // "Ab1!" has a digit, a special character and both cases, but only four characters
            // against a minimum of eight.
            Assert.Equal(PasswordRules.MustBeMoreThan, rules.Check("Ab1!"));
            Assert.Equal(PasswordRules.MustContainNumbers, rules.Check("Abcdefgh!"));
            Assert.Equal(PasswordRules.MustContainSpecials, rules.Check("Abcdefgh1"));
            // Cases 3 asks for both cases, and "abcdefg1!" has no capital letter.
            Assert.Equal(PasswordRules.MustContainUpperAndLowerCase, rules.Check("abcdefg1!"));
            Assert.Equal(0, rules.Check("Abcdefg1!"));
        }

        [Fact]
        public void Case_rule_one_asks_for_lower_case_and_two_for_upper_case()
        {
            Assert.Equal(PasswordRules.MustContainLowerCase, new PasswordRules { Cases = 1 }.Check("ABC"));
            Assert.Equal(PasswordRules.MustContainUpperCase, new PasswordRules { Cases = 2 }.Check("abc"));
            // With default settings no rule applies, so even the empty password passes with 0.
            Assert.Equal(0, new PasswordRules().Check(""));
        }
    }
}
