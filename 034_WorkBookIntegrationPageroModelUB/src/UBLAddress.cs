/*
 * Plain settable address fields with no logic or checks; UBLParty holds one as its PostalAddress.
 */
namespace WorkBook.Integration.Pagero.Model.UBL
{
    public class UBLAddress
    {
        public string StreetName { get; set; }
        public string AdditionalStreetName { get; set; }
        public string CityName { get; set; }
        public string PostalZone { get; set; }
        public string CountryIso2 { get; set; }
    }
}
