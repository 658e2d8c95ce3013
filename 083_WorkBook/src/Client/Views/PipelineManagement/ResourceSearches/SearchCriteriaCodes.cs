namespace WorkBook.Client.Views.PipelineManagement.ResourceSearches
{
    /// <summary>
    /// The search criteria texts the resource search setup names as EnumText.X: Operator is the enum header of the
    /// operators (GetSearchCriteriaTextsQuery(634), as NewExpressionCriteria loads them), the others the operators' EnumVal
    /// values that NewExpressionCriteria offers per value type (equal 1, not equal 2, like 7). Written from its callers.
    /// </summary>
    public enum EnumText
    {
        Operator = 634,
        Equal = 1,
        NotEqual = 2,
        Like = 7
    }

    /// <summary>
    /// The value types of a search criterion (CriteriaData.ValText), as NewExpressionCriteria tells them apart. Written from
    /// its callers (they switch on the text).
    /// </summary>
    public static class DBEnumCriteriaValueType
    {
        public const string Text = "Text";
        public const string Bit = "Bit";
        public const string Decimal = "Decimal";
        public const string Date = "Date";
        public const string Integer = "Integer";
    }
}
