using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq.SqlClient;
using WorkBook.Server.Services.Helper;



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
