/*
 * Defines plain data shapes for job scheduling: an hours result, a task colour record keyed by
 * ColorID, and a Gantt activity row. It also adds an extension that copies a query's items into a
 * new LINQ to SQL EntitySet. None of the types holds logic beyond auto-properties, so callers fill
 * and read them directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using WorkBook.Utility.Authentication;

namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    /// <summary>
    /// All four members are nullable, so a value that was not supplied reads as null rather than
    /// zero or false.
    /// </summary>
    public class CapBookHrsResult
    {
        public decimal? hrs {
            get;
            set;
        }

        public decimal? hrsMax {
            get;
            set;
        }

        public decimal? taskHrsTotal {
            get;
            set;
        }

        public bool? autoReduceHrs {
            get;
            set;
        }
    }

    public class TaskColor
    {
        /// <summary>
        /// [Key] marks ColorID as the entity identity for the domain service tooling. It is the
        /// only member of this class that cannot be null.
        /// </summary>
        [Key]
        public int ColorID {
            get;
            set;
        }
        public short? B {
            get;
            set;
        }

        /// <summary>
        /// The BarColour channels are int? while R, G and B are short?, so the same colour can be
        /// carried in two separate sets of fields.
        /// </summary>
        public int? BarColourAlpha {
            get;
            set;
        }

        public int? BarColourBlue {
            get;
            set;
        }

        public int? BarColourGreen {
            get;
            set;
        }

        public int? BarColourRed {
            get;
            set;
        }

        public string ColorName {
            get;
            set;
        }

        public int? ColorNo {
            get;
            set;
        }

        public int? SortIndex {
            get;
            set;
        }

        public System.Data.Linq.Binary ColorNoHex {
            get;
            set;
        }

        public short? G {
            get;
            set;
        }

        public string HTMLColor {
            get;
            set;
        }

        public short? R {
            get;
            set;
        }
    }
}

namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    public static class IQueryableExtensionsClass
    {
        /// <summary>
        /// adds an IQueryable to a new EntitySet
        /// </summary>
        /// <typeparam name="T">type</typeparam>
        /// <returns>an EntitySet</returns>
        /// <since>2.65</since>
        public static EntitySet<T> ToEntitySet<T>(this IQueryable<T> source) where T : class
        {
            // The set is created on its own, not attached to any entity or data context.
            EntitySet<T> entitySet = new EntitySet<T>();
            // AddRange enumerates the source once, so a deferred query runs here, at the moment of
            // conversion.
            entitySet.AddRange(source);
            return entitySet;
        }
    }
}

namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    public class GanttActivityViewCustom
    {
        
        /// <summary>
        /// The parameterless constructor leaves every property null until the caller sets it.
        /// </summary>
        public GanttActivityViewCustom()
        {
        }
        public int? ID {
            get;
            set;
        }

        public string Identifier {
            get;
            set;
        }

        public string ActivityName {
            get;
            set;
        }

        public DateTime? StartTime {
            get;
            set;
        }

        public DateTime? EndTime {
            get;
            set;
        }

        public string PredecessorIndexString {
            get;
            set;
        }
    }
}
