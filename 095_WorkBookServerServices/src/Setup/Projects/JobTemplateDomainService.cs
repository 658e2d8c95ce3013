using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq.SqlClient;
// using WorkBook.Server.Services.Helper; (namespace held by no part)



namespace WorkBook.Server.Services.Setup.Projects
{
    /// <summary>
    /// Callers must be signed in and in the Employee role.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class JobTemplateDomainService : WorkBookDomainService<JobTemplateDataClassesDataContext>
    {   
        /// <summary>
        /// The templates of one type (the client's template types: 1 job details, 2 job price, 3 job plan, as 008's
        /// TemplateTypeEnum numbers them), each with the job its source detail, price or plan belongs to, in name order.
        /// A template whose source no longer resolves to a job is not listed.
        /// </summary>
        public IQueryable<TemplateList> GetTemplateList(int enumVal)
        {
            var sources = enumVal == 1 ? this.DataContext.JobDetails.Select(d => new { Id = d.DetailId, d.JobId })
                        : enumVal == 2 ? this.DataContext.JobPrices.Select(p => new { Id = p.PriceId, p.JobId })
                        : this.DataContext.JobPlans.Select(p => new { Id = p.PlanId, p.JobId });
            var rows = (from t in this.DataContext.PicListTemplates
                        join s in sources on t.PicID equals s.Id
                        join j in this.DataContext.Jobs on s.JobId equals j.JobID
                        where t.PicType == enumVal
                        orderby t.TemplateName
                        select new { t.PicID, t.PicType, j.JobID, j.JobNavn, t.TemplateName }).ToList();
            return rows.Select(r => new TemplateList { PicID = r.PicID, PicType = r.PicType, JobID = r.JobID, CopyOf = r.JobNavn, TemplateName = r.TemplateName }).AsQueryable();
        }

        public void UpdateTemplate(TemplateList templateList)
        { 
             PicListTemplate type = this.DataContext.PicListTemplates.Where(p => p.PicID == templateList.PicID && p.PicType == templateList.PicType).FirstOrDefault();
            // With no matching template nothing is pending, so SubmitChanges writes nothing.
            if (type != null)
            {
                type.TemplateName = templateList.TemplateName;
            }
            this.DataContext.SubmitChanges();
         
        }

        public void DeleteTemplate(TemplateList templateList)
        { 
             PicListTemplate type = this.DataContext.PicListTemplates.Where(p => p.PicID == templateList.PicID && p.PicType == templateList.PicType).FirstOrDefault();
            // An unknown PicID and PicType pair is silently ignored; only the first match is
            // deleted.
            if (type != null)
            {
                this.DataContext.PicListTemplates.DeleteOnSubmit(type);
                this.DataContext.SubmitChanges();
            }
         
        }

    }
}
