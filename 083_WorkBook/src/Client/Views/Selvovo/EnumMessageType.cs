namespace WorkBook.Client.Views.Selvovo
{
    /// <summary>
    /// Enum lists the resource creation dialogs read: the resource types, list 4117 (RESOURCE_TYPES of 008's
    /// WBEnumsEnum, as EnumEnumDescr.EnumRessourceType).
    /// </summary>
    public static class EnumMessageType
    {
        public const int RessourceType = 4117;
    }
}
