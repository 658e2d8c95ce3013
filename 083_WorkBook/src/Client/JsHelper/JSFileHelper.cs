using System.Windows.Browser;

namespace WorkBook.Client.JsHelper
{
    /// <summary>
    /// The application's file helper on the page's script side (not in the first commit; written from its caller, App,
    /// which makes it ready once as it starts): Init makes it callable from the page's script under its name, as App
    /// does with JavascriptIntergration.
    /// </summary>
    public class JSFileHelper
    {
        private static readonly JSFileHelper instance = new JSFileHelper();

        private JSFileHelper()
        {
        }

        public static JSFileHelper Instance
        {
            get { return instance; }
        }

        public void Init()
        {
            HtmlPage.RegisterScriptableObject("JSFileHelper", this);
        }
    }
}
