namespace WorkBook.Shared.ServiceModel.DTO.Task
{
    /// <summary>
    /// No alias, so OrmLite maps this to a table named after the class. Higher SortIndex values
    /// come first; the nullable index may be empty.
    /// </summary>
    public class TaskProgressStatus
    {
        [ServiceStack.DataAnnotations.PrimaryKey]
        [ServiceStack.DataAnnotations.AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Navn til status kategorien ie. "I don't know"
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Brugt til at sortere. Høj = top af listen
        /// </summary>
        public int? SortIndex { get; set; }

        /// <summary>
        /// PK i WsMonoIcon tabellen som bestemmer ikonet der skal vises.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("IconMonoId")]
        public int IconId { get; set; }

        /// <summary>
        /// Den RGBA farve som ikonet skal vises med
        /// </summary>
        public string IconColorHTML { get; set; }
    }
}
