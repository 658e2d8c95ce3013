namespace WorkBook.Client.Controls.TranslationLayer
{
    #region using
    using System.Windows;
    using System.Windows.Controls;
    #endregion

    public partial class TranslationLegendControl : UserControl
    {
        public TranslationLegendControl()
        {
            InitializeComponent();
        }
    }
}
