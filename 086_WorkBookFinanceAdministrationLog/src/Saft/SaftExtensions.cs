/*
 * Fits strings to SAF-T field types by cutting plain text to a fixed maximum length, trimming
 * URLs, and checking that CVR numbers and ISO country and currency codes are well formed. A null
 * input always comes back as null, so optional fields stay absent and required ones can still be
 * flagged as missing by the caller. A malformed CVR or code throws one of three exceptions, which
 * GetAuditFile turns into user-facing validation errors.
 */
using System;
using FennoRel.FinanceAdministration.Logic.Saft;

namespace WorkBook.FinanceAdministration.Logic.Saft
{
    // ReSharper disable once ClassNeverInstantiated.Global
    internal static class SaftExtensions
    {
        public static string? Map(this string? input, SaftType saftType)
        {
            switch (saftType)
            {
                case SaftType.DanishCvrNumber:
                    return MapDanishCvrNumber(input);
                case SaftType.SAFshorttextType:
                    return MapString(input, 18);
                case SaftType.SAFmiddle1textType:
                    return MapString(input, 35);
                case SaftType.SAFmiddle2textType:
                    return MapString(input, 70);
                case SaftType.SAFlongtextType:
                    return MapString(input, 256);
                case SaftType.ISOCountryCode:
                    return MapIsoCountryCode(input);
                case SaftType.ISOCurrencyCode:
                    return MapIsoCurrencyCode(input);
                case SaftType.SAFcodeType:
                    return MapString(input, 9);
                case SaftType.Url:
                    return MapUrl(input);
                // An enum value with no case here fails at once rather than passing text through
                // unchecked.
                default:
                    throw new ArgumentOutOfRangeException(nameof(saftType), saftType, null);
            }
        }

        private static string? MapDanishCvrNumber(string? input)
        {
            if (input is null)
            {
                return null;
            }

            // Intentially done so the variable can be used for formatting below
            // ReSharper disable once UseDeconstruction
            if (int.TryParse(input, out var result))
            {
                // Only eight-digit values pass. "12345678" is returned as is, while "01234567"
                // parses to 1234567, falls below the range and throws. Returning result.ToString()
                // also drops any surrounding whitespace that int.TryParse accepted.
                if (result >= 10000000 && result <= 99999999)
                {
                    return result.ToString();
                }
            }

            throw new InvalidCvrException();
        }

        private static string? MapIsoCountryCode(string? input)
        {
            if (input is null)
            {
                return null;
            }

            // Only the length is checked, so "DK" passes and "DNK" throws.
            if (input.Length == 2)
            {
                return input;
            }

            throw new InvalidCountryIsoCodeException(input);
        }

        private static string? MapIsoCurrencyCode(string? input)
        {
            if (input is null)
            {
                return null;
            }

            if (input.Length == 3)
            {
                return input;
            }

            throw new InvalidCurrencyIsoCodeException(input);
        }

        private static string? MapUrl(string? input)
        {
            if (input is null)
            {
                return null;
            }

            // URLs are trimmed but have no length limit.
            return input.Trim();
        }

        private static string? MapString(string? input, int maxLength)
        {
            if (input is null)
            {
                return null;
            }

            // Over-long text is cut, not rejected: a 20-character value mapped as SAFshorttextType
            // (18) keeps its first 18 characters.
            return input.Length <= maxLength ? input : input.Substring(0, maxLength);
        }
    }
}
