/*
 * Static helpers for form validation and error display. Validate and ClearValidation drive a
 * FrameworkElement's validation state through the Extensions methods. ShowError turns a server
 * error text into a message box. The two password checks test a password against a positional rule
 * list and return the first failing message. Validate only ever lowers the caller's isFormValid
 * flag, so one flag can be passed through a run of calls over many fields.
 */
using System;

using System.Windows;
using System.ComponentModel.Design;
using WorkBook.Client.Controls;

using System.Text.RegularExpressions;
// using WorkBook.Client.Localization; (namespace held by no part)
namespace WorkBook.Client.Helper
{
    using System;
    using System.Windows;

    // using WorkBook.Client.Localization; (namespace held by no part)

    /// <summary>
    /// Helper class for error validation in UI.
    /// </summary>
    public static class ValidationHelper
    {
        /// <summary>
        /// Validate FrameworkElement.
        /// </summary>
        /// <param name="frameworkElement"></param>
        /// <param name="condition">condition</param>       
        public static void Validate(FrameworkElement frameworkElement, bool condition, string message, ref bool isFormValid)
        {
            // The element's earlier error is cleared on every call, so a field that now passes
            // loses the message it showed before.
            Extensions.ClearValidationError(frameworkElement);
            if (condition)
            {
                Extensions.SetValidation(frameworkElement, message);
                Extensions.RaiseValidationError(frameworkElement);
                // Never set back to true here: the form stays valid only if no call in the run met
                // its condition.
                isFormValid = false;
            }
        }

        /// <summary>
        /// Clear FrameworkElement's validation
        /// </summary>
        /// <param name="frameworkElement"></param>
        public static void ClearValidation(FrameworkElement frameworkElement)
        {
            Extensions.ClearValidationError(frameworkElement);


        }

        /// <summary>
        /// Show Error Message.
        /// </summary>
        /// <param name="errorMessage"></param>
        public static void ShowError(string errorMessage)
        {
            // This window is shown only when the split yields no lines, as with a message made
            // only of line breaks; the usual path shows a message box instead.
            var e = new ErrorWindow(
                new Exception(errorMessage)
                , false);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                string[] splitChar = { "\r\n" };
                string[] errorMessages
                    = errorMessage.Split(splitChar, StringSplitOptions.RemoveEmptyEntries);

                if (errorMessages.Length >= 1)
                {
                    try
                    {
                        int activity = 0;
                        // The first line is read as a number for the caption. A message whose
                        // first line is 42 and second line is Disk full gives the caption
                        // "WorkBook (42)" and the text Disk full. A first line that is not a
                        // number leaves 0 and is still stripped.
                        int.TryParse(errorMessages[0], out activity);
                        // With a single line there is no line break after it, so nothing is
                        // removed and the whole message stays as the text.
                        string strippededErrorMessage =
                            errorMessage.Replace(errorMessages[0] + "\r\n", string.Empty);
                        WorkBookMessageInputBox.Show(strippededErrorMessage,
                            string.Format("WorkBook ({0})", activity),
                            WorkBook.Client.Controls.MessageBoxButtons.OK);
                    }
                    catch (ArgumentException ex)
                    {
                        e = new ErrorWindow(ex, false);
                        e.Show();
                    }
                }
                else
                    e.Show();
            }
        }

        /// <summary>
        /// Password Validation
        /// </summary>
        /// <param name="password"></param>
        /// <returns></returns>
        public static string IsPasswordValid(string password, string[] parameterList)
        {
            Regex regex;

            // parameterList is read by position: [0] minimum length, [1] and [2] switches for a
            // digit and a symbol, [3] a case code. Values that do not parse count as 0, and a
            // minimum of 0 skips the length check.
            int minChars = 0;
            int.TryParse(parameterList[0], out minChars);
            if (minChars > 0) if (password.Length < minChars)
                {
                    string r = EnumMessageBasicSettingHelper.GetMessage(BasicSettingMessage.TBError1, minChars);
                    return r;
                }
            // Any value but "0" requires at least one digit.
            if (parameterList[1]
                != "0")
            {
                regex = new Regex(@"\d");

                if (!regex.IsMatch(password)) return EnumMessageBasicSettingHelper.GetMessage(BasicSettingMessage.TBError2); ;
            };

            if (parameterList[2]
                != "0")
            {
                // [\W_] counts any non-word character or an underscore as a symbol, since \W alone
                // does not match the underscore.
                regex = new Regex(@"[\W_]");

                if (!regex.IsMatch(password)) return EnumMessageBasicSettingHelper.GetMessage(BasicSettingMessage.TBError3);
            }
            int intLower = 0;
            int.TryParse(parameterList[3], out intLower);
            // The case code combines: 1 needs a lowercase letter, 2 an uppercase one, 3 both. With
            // rules 8,1,0,3 the password abcdefg1 passes length and digit, skips the symbol rule,
            // passes lowercase and fails only on the missing uppercase letter.
            if (intLower == 1 || intLower == 3)
            {
                regex = new Regex(@"\p{Ll}");

                if (!regex.IsMatch(password)) return EnumMessageBasicSettingHelper.GetMessage(BasicSettingMessage.TBError4);
            }
            if (intLower == 2 || intLower == 3)
            {
                regex = new Regex(@"\p{Lu}");

                if (!regex.IsMatch(password)) return EnumMessageBasicSettingHelper.GetMessage(BasicSettingMessage.TBError5);
            }

            // Empty means every rule held; a failure reports only the first rule broken, in the
            // order above.
            return string.Empty;
        }


        /// <summary>
        /// Password Validation
        /// </summary>
        /// <param name="password"></param>
        /// <returns></returns>
        public static string IsPasswordValidByErrorMessage(string password, string[] parameterList, string[] messageErrors)
        {
            // Same rules and order as IsPasswordValid, but the texts come from messageErrors by
            // position, [0] to [4] matching length, digit, symbol, lowercase and uppercase. With
            // messageErrors null a failing password returns the empty string, the same value as a
            // pass.
            string msgResult = string.Empty;
            Regex regex;

            int minChars = 0;
            int.TryParse(parameterList[0], out minChars);
            if (minChars > 0) if (password.Length < minChars)
                {
                    // The ¤T1¤ marker in the length text is replaced by the minimum, so with a
                    // minimum of 8 it reads 8.
                    if (messageErrors != null)
                        msgResult = messageErrors[0].Replace("¤T1¤", minChars.ToString());
                    return msgResult;
                }

            if (parameterList[1]
                != "0")
            {
                regex = new Regex(@"\d");

                if (!regex.IsMatch(password))
                {
                    if (messageErrors != null) msgResult = messageErrors[1];
                    return msgResult;
                }
            };

            if (parameterList[2]
                != "0")
            {
                regex = new Regex(@"[\W_]");

                if (!regex.IsMatch(password))
                {
                    if (messageErrors != null) msgResult = messageErrors[2];
                    return msgResult;
                }
            }
            int intLower = 0;
            int.TryParse(parameterList[3], out intLower);
            if (intLower == 1 || intLower == 3)
            {
                regex = new Regex(@"\p{Ll}");

                if (!regex.IsMatch(password))
                {
                    if (messageErrors != null) msgResult = messageErrors[3];
                    return msgResult;
                }
            }
            if (intLower == 2 || intLower == 3)
            {
                regex = new Regex(@"\p{Lu}");

                if (!regex.IsMatch(password))
                {
                    if (messageErrors != null) msgResult = messageErrors[4];
                    return msgResult;
                }
            }

            return string.Empty;
        }
    }
}
