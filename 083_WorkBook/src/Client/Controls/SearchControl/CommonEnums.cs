namespace WorkBook.Client.Controls.SearchControl
{
    /// <summary>
    /// The item kinds a new conversation is made on, as the job search list names them (CommonEnums.ItemtypeEnum.X;
    /// written from its caller, no file holds them). Job is the reference type the job list passes with the job id
    /// (JobListNew opens a job's conversation with reference type 2).
    /// </summary>
    public static class CommonEnums
    {
        public enum ItemtypeEnum
        {
            Job = 2
        }
    }
}
