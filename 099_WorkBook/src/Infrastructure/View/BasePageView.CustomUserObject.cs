namespace Infrastructure.View
{
    /// <summary>Raised by a page when its CustomUserObject is set.</summary>
    public delegate void CustomUserObjectChanged();

    /// <summary>
    /// The page's custom object: a value a navigation hands to the page (the scheduling task list sets it from its
    /// address parameter "p"); setting it raises CustomUserObjectEvent, where the page applies it. Written from its
    /// caller (no file of the first commit holds it).
    /// </summary>
    public partial class BasePageView
    {
        private object customUserObject;

        public event CustomUserObjectChanged CustomUserObjectEvent;

        public object CustomUserObject
        {
            get { return this.customUserObject; }
            set
            {
                this.customUserObject = value;
                CustomUserObjectChanged handler = this.CustomUserObjectEvent;
                if (handler != null)
                {
                    handler();
                }
            }
        }
    }
}
