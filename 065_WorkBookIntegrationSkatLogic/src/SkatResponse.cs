namespace WorkBook.Integration.Skat.Logic
{
    /// <summary>
    /// The mapped reply of one call with the call's own transaction id and time and the reply's
    /// advice text (null when there is none).
    /// </summary>
    public class SkatResponse<T>
    {
        public T Response { get; set; }

        public string TransactionId { get; set; }

        public DateTime TransactionTime { get; set; }

        public string Advice { get; set; }
    }
}
