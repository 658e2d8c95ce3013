/*
 * A wizard page: a user control carrying a sort key, a name, header text, and a jump value that
 * WizardManager reads when moving between steps.
 */
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.UI.Controls.WizardControls
{
    public class WizardStep : UserControl
    {
        public int StepIndex { get; set; }
        public string StepName { get; set; }
        public string StepHeaderText { get; set; }
        public int NextStepIndex { get; set; }
    }
}
