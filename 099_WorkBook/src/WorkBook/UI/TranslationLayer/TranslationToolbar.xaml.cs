namespace WorkBook.UI.TranslationLayer
{
    using System.Windows.Controls;
    using Interfaces;

    /// <summary>
    /// The translation control parent type.
    /// </summary>
    public enum TranslationControlParentType
    {
        /// <summary>
        /// The Application.
        /// </summary>
        Application,  

        /// <summary>
        /// The Childwindow.
        /// </summary>
        Childwindow
    }

    /// <summary>
    /// This class represents the TranslationToolbar.
    /// </summary>
    public partial class TranslationToolbar
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TranslationToolbar"/> class.
        /// </summary>
        public TranslationToolbar()
        {
            // The toolbar's combo box and check box are only declared in XAML; no handlers are
            // attached here.
            this.InitializeComponent();
        }

        #endregion
    }
}
