/*
 * Identifies one invoice party, as supplier or customer, with a nested UBLAddress reference.
 */
namespace WorkBook.Integration.Pagero.Model.UBL
{
    public class UBLParty
    {
        public string EndpointID { get; set; }
        public string RegistrationName { get; set; }
        public UBLAddress PostalAddress { get; set; }
    }
}
