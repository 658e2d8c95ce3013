/*
 * Holds two entity sets, one for job detail data rows and one for job details, both created empty
 * in the constructor so neither property starts null.
 */
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Server.Services.JobBook.JobDetailedDescription;

namespace WorkBook.Client.Views.Portal.PortalJob.JobContent
{
    public class ProxyClass
    {
        public EntitySet<JobDetailData> JobDetailDataList { get; set; }

        public EntitySet<JobDetail> JobDataList { get; set; }

        public ProxyClass()
        {
           

            JobDetailDataList = new EntitySet<JobDetailData>();
            JobDataList = new EntitySet<JobDetail>();
        }
    }
}
