namespace WorkBook.Client.Controls.Sidebars.Topbar
{
    /// <summary>
    /// Customer types (enum 41, Customer.TypeId) that the customer creation of My settings starts on.
    /// Customer is the external customer type, 1 (the type the server counts as the customer: 008
    /// CustomerType.External).
    /// </summary>
    public enum ECustomerType
    {
        Customer = 1
    }
}
