namespace WorkBook.Server
{
	public partial class DownloadFile
	{
		protected global::System.Web.UI.HtmlControls.HtmlForm form1;
	}
}
