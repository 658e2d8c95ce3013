// Stand-in for RadiantQ's DataBoundActivity (RadiantQ.Windows.Controls.Gantt.Model): an activity made from a bound
// item; its ID, name, indent level, start, end/effort, progress and predecessors are read from the item through the
// Gantt control's bindings, and a change of the activity is written back through the two-way ones.
using System;
using System.Windows;
using System.Windows.Data;

namespace RadiantQ.Windows.Controls.Gantt.Model
{
    public class DataBoundActivity : Activity
    {
        private readonly BoundValue idValue;
        private readonly BoundValue nameValue;
        private readonly BoundValue startValue;
        private readonly BoundValue endValue;
        private readonly BoundValue effortValue;
        private readonly BoundValue progressValue;
        private readonly BoundValue predecessorsValue;
        private bool reading;

        internal DataBoundActivity(object dataSource, GanttBindings bindings)
        {
            DataSource = dataSource;
            bindings = bindings ?? new GanttBindings();
            idValue = BoundValue.For(dataSource, bindings.IDBinding);
            nameValue = BoundValue.For(dataSource, bindings.NameBinding);
            startValue = BoundValue.For(dataSource, bindings.StartTimeBinding);
            endValue = BoundValue.For(dataSource, bindings.EndTimeBinding);
            effortValue = BoundValue.For(dataSource, bindings.EffortBinding);
            progressValue = BoundValue.For(dataSource, bindings.ProgressPercentBinding);
            predecessorsValue = BoundValue.For(dataSource, bindings.PredecessorIndicesBinding);
            var indentValue = BoundValue.For(dataSource, bindings.IndentLevelBinding);
            if (indentValue != null)
            {
                IndentLevel = Convert.ToInt32(indentValue.Value ?? 0);
            }
        }

        /// <summary>The bound item the activity was made from.</summary>
        public object DataSource { get; private set; }

        /// <summary>Reads the item's values into the activity (with the schedule set, so that effort is laid on it).</summary>
        public void ReadFromSource()
        {
            reading = true;
            try
            {
                if (idValue != null) ID = Convert.ToInt32(idValue.Value ?? 0);
                if (nameValue != null) ActivityName = Convert.ToString(nameValue.Value);
                if (startValue != null && startValue.Value is DateTime)
                {
                    base.StartTime = (DateTime)startValue.Value;
                    PreferredStartTime = StartTime;
                }
                if (endValue != null && endValue.Value is DateTime) base.EndTime = (DateTime)endValue.Value;
                else if (effortValue != null && effortValue.Value is TimeSpan) base.Effort = (TimeSpan)effortValue.Value;
                if (progressValue != null && progressValue.Value != null) ProgressPercent = Convert.ToDouble(progressValue.Value);
                if (predecessorsValue != null) PredecessorIndexString = Convert.ToString(predecessorsValue.Value);
            }
            finally
            {
                reading = false;
            }
        }

        public override string ActivityName
        {
            get { return base.ActivityName; }
            set { base.ActivityName = value; Write(nameValue, value); }
        }

        public override DateTime StartTime
        {
            get { return base.StartTime; }
            set { base.StartTime = value; Write(startValue, base.StartTime); }
        }

        protected override void SetEnd(DateTime value)
        {
            base.SetEnd(value);
            Write(endValue, value);
            Write(effortValue, Effort);
        }

        public override double ProgressPercent
        {
            get { return base.ProgressPercent; }
            set { base.ProgressPercent = value; Write(progressValue, value); }
        }

        public override string PredecessorIndexString
        {
            get { return base.PredecessorIndexString; }
            set { base.PredecessorIndexString = value; Write(predecessorsValue, value); }
        }

        private void Write(BoundValue target, object value)
        {
            if (!reading && target != null)
            {
                target.Write(value);
            }
        }

        /// <summary>One binding applied to the item: a dependency property bound to it, read and written.</summary>
        private sealed class BoundValue : DependencyObject
        {
            private static readonly DependencyProperty ValueProperty =
                DependencyProperty.Register("Value", typeof(object), typeof(BoundValue), new PropertyMetadata(null));

            private BindingMode mode;

            public static BoundValue For(object source, Binding binding)
            {
                if (binding == null || source == null)
                {
                    return null;
                }
                var applied = new Binding
                {
                    Path = binding.Path,
                    Source = source,
                    Converter = binding.Converter,
                    ConverterParameter = binding.ConverterParameter ?? source,
                    ConverterCulture = binding.ConverterCulture,
                    Mode = binding.Mode == BindingMode.Default ? BindingMode.OneWay : binding.Mode,
                    UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                };
                var value = new BoundValue { mode = applied.Mode };
                BindingOperations.SetBinding(value, ValueProperty, applied);
                return value;
            }

            public object Value
            {
                get { return GetValue(ValueProperty); }
            }

            /// <summary>Writes to the item when the binding is two-way (one-way values are the item's to change).</summary>
            public void Write(object value)
            {
                if (mode == BindingMode.TwoWay || mode == BindingMode.OneWayToSource)
                {
                    SetCurrentValue(ValueProperty, value);
                }
            }
        }
    }
}
