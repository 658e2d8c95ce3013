/*
 * Defines a ServiceStack request for an HTTP DELETE that carries the ids of file-export detail
 * rows in the query string. The response is a bool.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using WorkBook.Agent.Interface;
using System.Data.Linq;
using System.Net.Mail;
using WorkBook.Utility;
using System.ComponentModel.Composition.ReflectionModel;
using ServiceStack;
using System.Collections.Concurrent;
using System.Data.Common;
using ServiceStack.Text;
using WorkBook.Agent.HungaryCentralBankService.HungaryCentralBank;

namespace WorkBook.Agent.Logic {
    [Route("/general/file/export/details/delete", "DELETE", Summary = "Get a file export based on export id")]
    public class GeneralFileExportDetailsDeleteRequest : IReturn<bool> {

        /// <summary>
        /// This is required in the query string and is sent as a list of integers.
        /// </summary>
        [ApiMember(Name = "DetailIds", ParameterType = "query", DataType = "List<int>", IsRequired = true)]
        public List<int> DetailIds { get; set; }

    }

}
