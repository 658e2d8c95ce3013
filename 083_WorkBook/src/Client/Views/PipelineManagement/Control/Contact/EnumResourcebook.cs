namespace WorkBook.Client.Views.PipelineManagement.Control.Contact
{
    /// <summary>
    /// Enum lists (GetEnumDescr ids) of the resource book that the pipeline's contact tab fills its dialogs with. The
    /// list of contact (resource) types is 642: ContactDetailTab and ContactDetail fill the same contact dialog's type box
    /// with enum 642.
    /// </summary>
    public static class EnumResourcebook
    {
        public const int Ressourcenbuch_Liste_Ressourcenart = 642;
    }
}
