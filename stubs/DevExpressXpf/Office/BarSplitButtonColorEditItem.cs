// Stand-in for DevExpress.Xpf.Office.UI.BarSplitButtonColorEditItem (no registry serves DevExpress): a split button
// that picks a colour and runs its command with it.
using System.Windows.Media;
using DevExpress.Xpf.Bars;

namespace DevExpress.Xpf.Office.UI
{
    public class BarSplitButtonColorEditItem : BarSplitButtonItem
    {
        /// <summary>The colour chosen last; the command runs with it.</summary>
        public Color EditValue { get; set; } = Colors.Black;
    }
}
