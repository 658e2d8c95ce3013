/*
 * Pairs a numeric view id and its display text with a JobViewType value, converting in both
 * directions through the enum's description text, which is expected to hold the id written as
 * digits.
 */
using System;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.JobList.EntityModel
{
    public class JobView
    {
        public JobView(int viewId, string text) 
        {
            this.ID = viewId;
            this.DisplayText = text;
            this.CurrentJobViewType = this.FindJobViewType(viewId);
        }

        public string DisplayText { get; set; }
        public int ID { get; set; }

        public JobViewType CurrentJobViewType { get; private set; }
        public JobViewControl CurrentView { get; set; }

        private JobViewType FindJobViewType(int viewID)
        {
            var result = ReflectionHelper.GetEnumValueFromDescription<JobViewType>(viewID.ToString());
            return result;
        }

        public static int GetJobViewID(JobViewType viewType)
        {
            var description = ReflectionHelper.GetEnumDescription(viewType);
            int result = 0;
            // A description that is not a valid Int32, such as one holding words, yields -1; a
            // description of "12" yields 12.
            if (!Int32.TryParse(description, out result))
                return -1;

            return result;
        }
    }
}
