/*
 * Holds named parameters for the page identified by PageId, which is fixed at construction.
 */
using System.Collections.Generic;

namespace WorkBook.Client.Reporting
{
    public class ReportingParameters
    {
        private IDictionary<string, object> parameters;

        public ReportingParameters(string pageId)
        {
            this.parameters = new Dictionary<string, object>();
            this.PageId = pageId;
        }

        /// <summary>
        /// Dictionary lookup, so an unknown name throws KeyNotFoundException and a null name throws
        /// ArgumentNullException.
        /// </summary>
        public object this[string parameterName]
        {
            get
            {
                return this.parameters[parameterName];
            }
        }

        public string PageId { get; private set; }

        /// <summary>
        /// On a duplicate name, the first value stays and the new one is ignored.
        /// </summary>
        private void AddParameter(string name, object value)
        {
            if (!this.parameters.ContainsKey(name))
            {
                this.parameters.Add(name, value);
            }
        }
        /// <summary>
        /// Removing an absent name does nothing.
        /// </summary>
        private void RemoveParameter(string name)
        {
            if (this.parameters.ContainsKey(name))
            {
                this.parameters.Remove(name);
            }
        }
    }
}
