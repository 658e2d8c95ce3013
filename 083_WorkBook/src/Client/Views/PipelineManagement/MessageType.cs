namespace WorkBook.Client.Views.PipelineManagement
{
    /// <summary>
    /// Enum lists (GetEnumDescr ids) that the pipeline overview names. The pipeline stages are list 648, the list the
    /// pipeline filter sidebars read the stages from.
    /// </summary>
    public static class MessageType
    {
        public const int Stage_List = 648;
    }
}
