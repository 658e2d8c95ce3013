namespace WorkBook.Client
{
    /// <summary>
    /// Message ids and enum group ids that the pipeline and custom-code screens name as EnumMessages.X. Written from its
    /// callers (no file of the first commit holds it). The custom codes' reference and value types are the headers 008's
    /// WBEnumsEnum names CustomCodeReferenceType (4031) and CustomCodeValueType (4034); the messages have values of their
    /// own from 70201.
    /// </summary>
    public static class EnumMessages
    {
        public const int PROSPECTACCOUNTS_ACTIVATE_PROSPECTACCOUNT = 70201;
        public const int PROSPECTACCOUNTS_DEACTIVATE_PROSPECTACCOUNT = 70202;
        public const int PleaseAssociateTypeFirst = 70203;
        public const int VALIDATE_CANT_BE_EMPTY_OR_NULL = 70204;

        // Enum groups
        public const int ReferenceType = 4031;
        public const int CodeValueType = 4034;
    }
}
