namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// The enum groups that ResourcesService.AccessSettingsAndSuppliers names as Enums.X (written from its callers).
    /// </summary>
    public static class Enums
    {
        public static class WB_EnumsEnum
        {
            /// <summary>
            /// Reference types of a contact's access setting: the request documents Task (2) and Job (5).
            /// </summary>
            public enum ServiceProviderReference
            {
                Task = 2,
                Job = 5
            }

            /// <summary>
            /// Resource type ids (Resource.TypeId) with the values of 008's ResourceType.
            /// </summary>
            public enum ResourceType
            {
                Customer = Constants.ResourceType.Client,
                Supplier = Constants.ResourceType.Suppliers,
                TechnicalResource = Constants.ResourceType.TechnicalResources,
                Contact = Constants.ResourceType.Contacts
            }
        }

        /// <summary>
        /// A contact's briefing access; Type_No is no access (TaskJobContactAccessEnum.None).
        /// </summary>
        public enum BriefingAccessEnum
        {
            Type_No = TaskJobContactAccessEnum.None
        }

        /// <summary>
        /// Approval status of a financial partner's changes (FinancialPartner.RequestStatus, enum group 21). Own value: the
        /// tree shows none.
        /// </summary>
        public enum WB_Status
        {
            Approved = 1
        }
    }
}
