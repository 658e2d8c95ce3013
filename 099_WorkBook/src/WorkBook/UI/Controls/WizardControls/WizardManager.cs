/*
 * Keeps a list of wizard steps and tracks which one is shown, raising PropertyChanged whenever
 * ActiveStep is assigned a different step. Each move sorts the steps by StepIndex, computes a
 * position in that sorted list, and assigns ActiveStep, which notifies listeners such as the
 * hosting window. CurrentStepIndex holds that sorted position, not a StepIndex value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace WorkBook.UI.Controls.WizardControls
{
    public class WizardManager : List<WizardStep>, INotifyPropertyChanged
    {
        WizardStep activeStep;
        public event PropertyChangedEventHandler PropertyChanged;
        
        

        public WizardStep ActiveStep
        {
            get
            {
                // If no step has been chosen yet, this picks the step with the lowest StepIndex
                // and raises no notification; an empty list returns null.
                if (activeStep == null && this.Count>0)
                    activeStep = (from s in this
                                  orderby s.StepIndex
                                  select s).First<WizardStep>();
                return activeStep;
            }
            set
            {
                // Compares references, so assigning the step that is already active raises no
                // notification.
                if (activeStep != value)
                {
                    activeStep = value;
                    NotifyPropertyChanged( "ActiveStep");
                }
                    
            }
        }
        public int CurrentStepIndex { get; set; }

        private void NotifyPropertyChanged(string info)
        {
          if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }


        public void NextStep()
        {
            List<WizardStep> Orderedsteps = (from s in this
                      orderby s.StepIndex
                      select s).ToList<WizardStep>();
            // A NextStepIndex of 0 means advance one position, staying put at the last step.
            if (this.ActiveStep.NextStepIndex == 0)
            {
                this.CurrentStepIndex = Orderedsteps.IndexOf(ActiveStep);
                if (this.CurrentStepIndex < Orderedsteps.Count() - 1)
                    this.CurrentStepIndex++;

                this.ActiveStep = Orderedsteps[this.CurrentStepIndex];
            }
            else
            {
                // Otherwise NextStepIndex is used as a position in the sorted list, not matched
                // against StepIndex. For example, with steps whose StepIndex values are 1, 2 and
                // 3, a NextStepIndex of 2 lands on the third step.
                this.ActiveStep = Orderedsteps[this.ActiveStep.NextStepIndex];
                this.CurrentStepIndex = Orderedsteps.IndexOf(ActiveStep);
            }
        }

        public void PreviousStep()
        {
            List<WizardStep> Orderedsteps = (from s in this
                      orderby s.StepIndex
                      select s).ToList<WizardStep>();
            this.CurrentStepIndex = Orderedsteps.IndexOf(ActiveStep);
            if (this.CurrentStepIndex > 0)
            {
                // A plain step moves back one position. A step with a nonzero NextStepIndex n
                // moves back n positions, clamped at 0; for example, position 3 with n = 2 goes to
                // position 1.
                if (this.ActiveStep.NextStepIndex == 0)
                {
                    this.CurrentStepIndex--;
                }
                else
                    this.CurrentStepIndex = Math.Max(0, this.CurrentStepIndex - this.ActiveStep.NextStepIndex);
            }

            this.ActiveStep = Orderedsteps[this.CurrentStepIndex];
        }
    }
}
