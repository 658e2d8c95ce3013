/*
 * Defines an internal stateless class whose only member is an empty constructor.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace WorkBook.Server { 
    internal class JobBookDataClassesDataContext {

        public JobBookDataClassesDataContext() {

        }
    }
}
