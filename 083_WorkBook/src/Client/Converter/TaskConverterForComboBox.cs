namespace WorkBook.Client.Converter
{
    using System.Collections.Generic;
    using WorkBook.Client.Converter.TemplateConverter;
    using WorkBook.Server.Services.TimeAndExpense;

    /// <summary>
    /// Converter class for converting taskId to Task with number and name
    /// </summary>
    [ConverterInfoAttribute("TaskId")]
    public class TaskConverterForComboBox : TemplateConverter<PlanTask>
    {
        /// <summary>
        /// Null means base lookup. "BindingItem" returns the PlanTask itself from the parameter
        /// list. Any other value returns null.
        /// </summary>
        private string converterType;
        public TaskConverterForComboBox() { }

        public TaskConverterForComboBox(string converterType)
        {
            this.converterType = converterType;
        }

        protected override object Convert(ConverterInfo<PlanTask> converterInfo)
        {
            //Get the id
            if (converterInfo.BindingValue != null)
            {
                // The bound value must parse as an int, or int.Parse throws.
                int taskId = int.Parse(converterInfo.BindingValue.ToString());

                if (converterType == null)
                {
                    // base.Convert gets the item from the combo item items
                    return base.Convert(converterInfo);
                }
                else if (converterType == "BindingItem")
                {
                    //Get the item with the id from the parameter list
                    if (converterInfo.Parameters != null && converterInfo.Parameters is List<PlanTask>)
                    {
                        IList<PlanTask> list = converterInfo.Parameters as List<PlanTask>;
                        foreach (PlanTask planTask in list)
                        {
                            // The first task with the same TaskId is returned. Without a
                            // List<PlanTask> parameter, the result is null.
                            if (planTask.TaskId == taskId)
                            {
                                return planTask;
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Shows in combobox
        /// </summary>
        protected override object DisplayFormat(ConverterInfo<PlanTask> converterInfo)
        {
            // There is no null check, so it relies on the caller passing a found Item. For
            // example, TNo 3 and TName "Design" show as "3 - Design".
            return converterInfo.Item.TNo.ToString() + " - " + converterInfo.Item.TName;
        }
    }
}
