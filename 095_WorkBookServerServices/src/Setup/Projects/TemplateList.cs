namespace WorkBook.Server.Services.Setup.Projects
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// One template of the template setup list: the template (PicID, PicType, TemplateName of dbo.PicListTemplate), the
    /// job it was made from (JobID) and that job's name (CopyOf). The members and keys the client proxy in 083 shows;
    /// JobTemplateDomainService.GetTemplateList fills it.
    /// </summary>
    public class TemplateList
    {
        [Key]
        [Editable(false, AllowInitialValue = true)]
        public int PicID { get; set; }

        [Key]
        [Editable(false, AllowInitialValue = true)]
        public int PicType { get; set; }

        [Key]
        [Editable(false, AllowInitialValue = true)]
        public int JobID { get; set; }

        public string CopyOf { get; set; }

        public string TemplateName { get; set; }
    }
}
