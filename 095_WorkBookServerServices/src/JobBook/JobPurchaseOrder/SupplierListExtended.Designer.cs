namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder 
{
    using System.ServiceModel.DomainServices.Hosting;

    [EnableClientAccess()]
    public class SupplierListExtended
    {
        public override string ToString()
        {
            return ResourceName.ToString();
        }

        [System.ComponentModel.DataAnnotations.Key]
        public int ResourceId
        {
            get;
            set;
        } 
         
        public string ResourceName
        {
            get;
            set;
        }
        
        public int? ActivityId
        {
            get;
            set;
        } 
        
        public decimal? ProfitFactor
        {
            get;
            set;
        }
        
        public string ResLabel
        {
            get;
            set;
        }
    } 
}
