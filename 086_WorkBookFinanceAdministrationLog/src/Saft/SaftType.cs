/*
 * Names the kinds of value the Saft code distinguishes: several SAF code and text types, ISO
 * country and currency codes, Danish CVR numbers and URLs.
 */
namespace WorkBook.FinanceAdministration.Logic.Saft
{
    public enum SaftType
    {
        SAFcodeType,
        SAFshorttextType,
        SAFmiddle1textType,
        SAFmiddle2textType,
        SAFlongtextType,
        ISOCountryCode,
        ISOCurrencyCode,
        DanishCvrNumber,
        Url
    }
}
