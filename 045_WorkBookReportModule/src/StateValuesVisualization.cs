using WorkBook.Report.DataAccess.Dtos;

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
