/*
 * Pairs a numeric format id with a name; ToString returns the name, so lists display it.
 */
namespace WorkBook.Client.Views.FinanceAdministration.Daily.Import
{
    public class FileFormat
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public override string ToString()
        {
            base.ToString();
            return this.Name;
        }
    }
}
