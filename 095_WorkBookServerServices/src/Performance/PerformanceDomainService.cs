using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.Development;

namespace WorkBook.Server.Services.Performance
{
    [EnableClientAccess()]
    public class PerformanceDomainService : WorkBookDomainService<DevelopmentDataClassesDataContext>
    {
        /// <summary>
        /// Used when the domain service is a part of performance tests.
        /// guid is used to calculated total roundtrop time including serialization.
        /// </summary>
        /// <param name="data"></param>
        /// <param name="guid"></param>
        /// <returns>The guid given as parameter</returns>
        [Invoke]
        public string SendData(byte[] data, string guid)
        {
            return guid;
        }

        /// <summary>
        /// Used when the domain service is a part of performance tests.
        /// </summary>
        /// <param name="size"></param>
        /// <returns>Returns a random filled byte array with the size given as a parameter.</returns>
        [Invoke]
        public byte[] RecieveData(int size)
        {
            var r = new Random();
            var returnData = new byte[size];
            for (int i = 0; i < returnData.Length; i++)
            {
                returnData[i] = (byte)r.Next(1, 255);
            }
            return returnData;
        }
    }
}
