/*
 * Generic name and value pair for one reporting parameter, with both settable.
 */
namespace WorkBook.Client.Reporting
{
    public class ReportingParameter<T>
    {
        public string Name { get; set; }
        public T Value { get; set; }
    }
}
