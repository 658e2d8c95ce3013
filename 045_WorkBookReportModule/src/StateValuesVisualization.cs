// using WorkBook.Report.DataAccess.Dtos; (namespace held by no part)

namespace WorkBook.Report.Module
{
    /// <summary>
    /// Value-type row; copies are independent, so changing one leaves others unchanged.
    /// </summary>
    internal struct StateValuesVisualization
    {
        public int Id;
        public string StateName;
    }

}
