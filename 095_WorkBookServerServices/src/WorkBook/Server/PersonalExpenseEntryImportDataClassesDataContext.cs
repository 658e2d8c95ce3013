/*
 * Declares an internal class with only an empty constructor and no state.
 */
using System.Data.Linq;
using WorkBook.Utility;
using System.Data.Common;
namespace WorkBook.Server
{
    internal class PersonalExpenseEntryImportDataClassesDataContext
    {
        public PersonalExpenseEntryImportDataClassesDataContext()
        {
        }
    }
}
