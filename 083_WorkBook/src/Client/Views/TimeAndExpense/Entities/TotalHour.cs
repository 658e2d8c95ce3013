namespace WorkBook.Client.Views.TimeAndExpense.Entities
{
    /// <summary>
    /// The totals row under the week view of tasks (JobTaskControl): the summed hours of each of the seven days
    /// (D1Total ... D7Total) and of the week (D8Total) over the listed tasks. Written from its caller (no file of the first
    /// commit holds it).
    /// </summary>
    public class TotalHour
    {
        public decimal D1Total { get; set; }

        public decimal D2Total { get; set; }

        public decimal D3Total { get; set; }

        public decimal D4Total { get; set; }

        public decimal D5Total { get; set; }

        public decimal D6Total { get; set; }

        public decimal D7Total { get; set; }

        public decimal D8Total { get; set; }
    }
}
