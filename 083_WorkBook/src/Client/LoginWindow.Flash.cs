using System.Windows.Media.Animation;

namespace WorkBook.Client
{
    public partial class LoginWindow
    {
        /// <summary>
        /// The message line's flash, the storyboard of the view's resources (the browser runtime named resources as fields;
        /// WPF names them by key only).
        /// </summary>
        private Storyboard lblMessage_Flash
        {
            get { return (Storyboard)LayoutRoot.Resources["lblMessage_Flash"]; }
        }
    }
}
