namespace WorkBook.Shared.DataAccess.Entities
{
    /// <summary>
    /// A row of the purchase order checks POByGLCode and POErrorCheck (table functions taking the order id): the counts of
    /// expected GL, provisional and order rows beside the counts returned, and the error counts.
    /// </summary>
    public class POByGLCode
    {
        public int? countpoglrow { get; set; }

        public int poglrowsreturned { get; set; }

        public int? countpoglprovdrow { get; set; }

        public int poglprovdrowsreturned { get; set; }

        public int? countporow { get; set; }

        public int porowsreturned { get; set; }

        public int? counterrorcode { get; set; }

        public int? counterror { get; set; }
    }
}
