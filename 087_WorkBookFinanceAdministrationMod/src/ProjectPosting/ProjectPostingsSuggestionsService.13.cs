/*
 * Clears the job-name and customer-name properties on a list of objects when the linked job or
 * customer id is not returned by a database lookup. Callers pass the names of the id and name
 * properties. Each method checks those properties by reflection and gathers every non-null id from
 * the items. It then resolves a job and a customer SQL expression, limits each to the gathered
 * ids, and selects only the Id column. Matched items keep their names, unmatched items have the
 * name set to null in place, and items with a null id are left alone.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
// using WorkBook.FinanceAdministration.BusinessLogic; (namespace held by no part)
using WorkBook.FinanceAdministration.BusinessModel;
// using WorkBook.FinanceAdministration.BusinessModel.Dto; (namespace held by no part)
// using WorkBook.FinanceAdministration.BusinessModel.Request; (namespace held by no part)
// using WorkBook.FinanceAdministration.BusinessModel.Response; (namespace held by no part)
using WorkBook.Report.Logic;
using WorkBook.Settings.Logic;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Project; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Utility;
using System.Data;
using System.Reflection;
using System.Transactions;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess;

namespace WorkBook.FinanceAdministration.Module.Services.ProjectPosting
{
    public partial class ProjectPostingsSuggestionsService : WorkBookService
    {
        /// <summary>
        /// Explicit values fix each member's number, so reordering members does not change what a
        /// stored or sent number means.
        /// </summary>
        public enum ActionType
        {
            Book = 0,
            OutputAll = 1,
            OutputSummary = 2
        }

        /// <summary>
        /// The job side and the customer side are each switched on only by a non-empty name
        /// argument, and once switched on the matching id argument becomes required. For example, a
        /// job name given with an empty jobid throws ArgumentNullException before anything is read.
        /// </summary>
        public async Task SetLinks<T>(string jobname, string jobid, string customername, string customerid, IEnumerable<T> list) where T : class
        {
            System.Type objectType = typeof(T);

            var lstjobids = new List<int>();
            var lstcustomerids = new List<int>();

            PropertyInfo jobidproperty = null;
            PropertyInfo jobnameproperty = null;

            PropertyInfo customeridproperty = null;
            PropertyInfo customernameproperty = null;

            // With jobname null or empty, the job id property is never resolved, no job ids are
            // read and no job name is changed.
            if (!string.IsNullOrEmpty(jobname))
            {
                if (string.IsNullOrEmpty(jobid))
                {
                    // Throw exception if jobname is not null but jobid is
                    throw new ArgumentNullException(nameof(jobid));
                }

                jobidproperty = objectType.GetProperty(jobid);
                if (jobidproperty == null)
                {
                    throw new ArgumentOutOfRangeException(nameof(jobid));
                }

                // Unwrapping Nullable accepts both int and int? id properties, while a long or
                // string id throws InvalidCastException.
                var returnType = Nullable.GetUnderlyingType(jobidproperty.PropertyType) ?? jobidproperty.PropertyType;

                if (returnType != typeof(int))
                {
                    // Throw exception if jobid type is not an int
                    throw new InvalidCastException(nameof(jobid));
                }

                jobnameproperty = objectType.GetProperty(jobname);
                if (jobnameproperty == null)
                {
                    throw new ArgumentOutOfRangeException(nameof(jobname));
                }

                // The name property must be exactly string, because it is later set to null.
                if (jobnameproperty.PropertyType != typeof(string))
                {
                    // Throw exception if jobname type is not a string
                    throw new InvalidCastException(nameof(jobname));
                }

            }

            // Checked independently of the job side, so either side can be used alone.
            if (!string.IsNullOrEmpty(customername))
            {
                if (string.IsNullOrEmpty(customerid))
                {
                    // Throw exception if customername is not null but customerid is
                    throw new ArgumentNullException(nameof(customerid));
                }

                customeridproperty = objectType.GetProperty(customerid);

                if (customeridproperty == null)
                {
                    throw new ArgumentOutOfRangeException(nameof(customerid));
                }

                var returnType = Nullable.GetUnderlyingType(customeridproperty.PropertyType) ?? customeridproperty.PropertyType;

                if (returnType != typeof(int))
                {
                    // Throw exception if customerid type is not an int
                    throw new InvalidCastException(nameof(customerid));
                }

                customernameproperty = objectType.GetProperty(customername);
                if (customernameproperty == null)
                {
                    throw new ArgumentOutOfRangeException(nameof(customername));
                }

                if (customernameproperty.PropertyType != typeof(string))
                {
                    // Throw exception if customername type is not a string
                    throw new InvalidCastException(nameof(customername));
                }
            }

            // Take(0) yields an empty list whose element is the anonymous type, so the loop below
            // can add records of the same shape. The Add call must use the same field names, order
            // and types, or it becomes a different type.
            var linklist = list.Take(0).Select(x => new
            {
                Item = x,
                JobId = (int?)null,
                CustomerId = (int?)null
            }).ToList();

            foreach (var item in list)
            {
                int? jobidvalue = null;
                int? customeridvalue = null;


                if (jobidproperty != null)
                {
                    // GetValue returns a boxed value, and the cast unboxes both an int and an int?
                    // property. A null id stays null and is not added to the lookup list.
                    var value = (int?)jobidproperty.GetValue(item);
                    if (value.HasValue)
                    {
                        lstjobids.Add(value.Value);
                    }

                    // Kept even when null, so the final pass can skip items without an id.
                    jobidvalue = value;
                }

                if (customeridproperty != null)
                {
                    var value = (int?)customeridproperty.GetValue(item);
                    if (value.HasValue)
                    {
                        lstcustomerids.Add(value.Value);
                    }

                    customeridvalue = value;
                }

                // One record per item, in input order, pairing the object with the ids read from
                // it.
                linklist.Add(new
                {
                    Item = item,
                    JobId = jobidvalue,
                    CustomerId = customeridvalue
                });

            }



            // The job query runs even when the job side is off or no ids were gathered.
            var jobexpression = await ResolveAsync(new JobSqlExpressionRequest());

            jobexpression.WBIn(x => x.Id, lstjobids);
            jobexpression.Select(x => x.Id);

            List<int> jobs = await Db.WBSelectAsync<Job, int>(jobexpression);

            // Used only as a set of ids the query returned, giving one lookup per item.
            var jobsdictionary = jobs.ToDictionary(x => x, x => x);

            var customerexpression = await ResolveAsync(new CustomerSqlExpressionRequest());

            customerexpression.WBIn(x => x.Id, lstcustomerids);
            customerexpression.Select(x => x.Id);

            // Get ids for actual customers avalible
            var customers = (await Db.WBSelectAsync<Customer, int>(customerexpression)).ToDictionary(x => x, x => x);

            // Trace: items with job ids 5, 9 and null, where the query returns only 5. The item
            // with 9 gets its job name set to null, and the other two are untouched.
            for (int i = 0; i < linklist.Count; i++)
            {
                if (jobnameproperty != null)
                {
                    if (linklist[i].JobId != null)
                    {
                        if (!jobsdictionary.ContainsKey(linklist[i].JobId.Value))
                        {
                            // Writes straight into the caller's object, since T is a reference
                            // type, so the caller sees the cleared name.
                            jobnameproperty.SetValue(linklist[i].Item, null);
                        }
                    }
                }

                if (customernameproperty != null)
                {
                    if (linklist[i].CustomerId != null)
                    {
                        if (!customers.ContainsKey(linklist[i].CustomerId.Value))
                        {
                            customernameproperty.SetValue(linklist[i].Item, null);
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Performs the same check-and-clear as SetLinks, but takes the list first and each id name
		/// before its name. Leaving a name argument at its null default switches that side off.
		/// </summary>
		private async Task stripJobAndCustomerNames<T>(IEnumerable<T> list, string jobid = null, string jobname = null, string customerid = null, string customername = null)
		{
			Type type = typeof(T);

			var jobIds = new List<int>();
			var custIds = new List<int>();
			
			System.Reflection.PropertyInfo jobprop = null;
			System.Reflection.PropertyInfo jobnameprop = null;
			System.Reflection.PropertyInfo custprop = null;
			System.Reflection.PropertyInfo customernameprop = null;

			if (!string.IsNullOrEmpty(jobname))
			{
				if (string.IsNullOrEmpty(jobid)) { throw new ArgumentNullException(nameof(jobid)); }
				jobprop = type.GetProperty(jobid);
				if (jobprop == null) { throw new ArgumentOutOfRangeException(nameof(jobid)); }
				Type jobidtype = Nullable.GetUnderlyingType(jobprop.PropertyType) ?? jobprop.PropertyType;
				if (jobidtype != typeof(int)) { throw new InvalidCastException(nameof(jobid)); }

				jobnameprop = type.GetProperty(jobname);
				if (jobnameprop == null) { throw new ArgumentOutOfRangeException(nameof(jobname)); }
				if (jobnameprop.PropertyType != typeof(string)) { throw new InvalidCastException(nameof(jobname)); }
			}

			if (!string.IsNullOrEmpty(customername))
			{
				if (string.IsNullOrEmpty(customerid)) { throw new ArgumentNullException(nameof(customerid)); }
				custprop = type.GetProperty(customerid);
				if (custprop == null) { throw new ArgumentOutOfRangeException(nameof(customerid)); }
				Type custidtype = Nullable.GetUnderlyingType(custprop.PropertyType) ?? custprop.PropertyType;
				if (custidtype != typeof(int)) { throw new InvalidCastException(nameof(customerid)); }

				customernameprop = type.GetProperty(customername);
				if (customernameprop == null) { throw new ArgumentOutOfRangeException(nameof(customername)); }
				if (customernameprop.PropertyType != typeof(string)) { throw new InvalidCastException(nameof(customername)); }
			}

			// Same empty anonymous-typed list, so the loop can add records of the same shape.
			var data = list.Take(0).Select(x => new { Item = x, JobId = (int?) null, CustomerId = (int?) null }).ToList();

			foreach (var item in list)
			{
				int? jobidvalue = null;
				int? custidvalue = null;
				
				// A resolved name property implies the id property was resolved too, so jobprop is
				// not null here.
				if (jobnameprop != null)
				{
					jobidvalue = (int?) jobprop.GetValue(item);
					if (jobidvalue.HasValue) { jobIds.Add(jobidvalue.Value); }
				}

				if (customernameprop != null)
				{
					custidvalue = (int?) custprop.GetValue(item);
					if (custidvalue.HasValue) { custIds.Add(custidvalue.Value); }
				}

				data.Add(new { Item = item, JobId = jobidvalue, CustomerId = custidvalue });
			}


			// Passes "GET" and null explicitly to ResolveAsync, where SetLinks uses the short
			// form.
			var jobexp = await base.ResolveAsync(new JobSqlExpressionRequest(), "GET", null);
			jobexp.WBIn(x => x.Id, jobIds);
			jobexp.Select(x => x.Id);
			var jobsids = await Db.WBSelectAsync<Job, int>(jobexp);
			
			// Maps each returned id to itself, and is used only for ContainsKey.
			var myJobsDict = jobsids.ToDictionary(x => x);


			var customerexp = await base.ResolveAsync(new CustomerSqlExpressionRequest(), "GET", null);
			customerexp.WBIn(x => x.Id, custIds);
			customerexp.Select(x => x.Id);
			var customersids = await Db.WBSelectAsync<Customer, int>(customerexp);

			var customerDict = customersids.ToDictionary(x => x);


			for (int i = 0; i < data.Count; i++)
			{
				// Items with a null id are skipped, so their name stays as it was.
				if (jobnameprop != null && data[i].JobId.HasValue)
				{
					if (!myJobsDict.ContainsKey(data[i].JobId.Value)) { jobnameprop.SetValue(data[i].Item, null); }
				}

				// Same rule for customers: only a present id that the query did not return clears
				// the name.
				if (customernameprop != null && data[i].CustomerId.HasValue)
				{
					if (!customerDict.ContainsKey(data[i].CustomerId.Value)) { customernameprop.SetValue(data[i].Item, null); }
				}
			}
			
		}
    }
}
