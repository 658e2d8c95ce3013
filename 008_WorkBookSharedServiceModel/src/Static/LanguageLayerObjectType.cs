namespace WorkBook.Shared.ServiceModel.Static
{
    /// <summary>
    /// The kind of object a language layer row (LanguageLayer / LanguageLayerLookup, column ObjectType) translates;
    /// ObjectId is the id of that object. A report's name is stored under 2 with the report id.
    /// </summary>
    public enum LanguageLayerObjectType
    {
        Report = 2,
    }
}
