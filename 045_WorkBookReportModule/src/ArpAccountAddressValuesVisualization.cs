// using WorkBook.Report.DataAccess.Dtos; (namespace held by no part)

namespace WorkBook.Report.Module
{
    /// <summary>
    /// Plain struct row, copied by value on assignment; CountryStateId stays null when no state is
    /// set, unlike the int fields.
    /// </summary>
    internal struct ArpAccountAddressValuesVisualization
    {
        public int Id;
        public string AccountNumber;
        public string Name;
        public string City;
        public string ZipCode;
        public int? CountryStateId;
    }

}
