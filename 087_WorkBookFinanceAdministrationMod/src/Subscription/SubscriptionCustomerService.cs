/*
 * Reads, updates and creates links between customers and subscriptions, and lists the priced items
 * of a subscription. Lookups build OrmLite queries on SubscriptionCustomerDTO, while creation
 * calls the SubsCustAdd stored procedure through the private SubscriptionCustomerAdd parameter
 * class. Creation happens in a fixed order: Put inserts the row, takes the new id from an output
 * parameter, hands it to Post to write the remaining request fields, and Post then reloads the row
 * through the id lookup. The price list query runs as raw SQL bound to the subscription id.
 */
namespace WorkBook.FinanceAdministration.Module.Services.Subscription
{
    #region Imports

    using System;
    using System.Data;
    using System.Linq;

    using ServiceStack;
    using ServiceStack.OrmLite;
    using ServiceStack.DataAnnotations;

    using WorkBook.FinanceAdministration.ServiceModel.DTO.Subscription;
    using WorkBook.FinanceAdministration.ServiceModel.Requests.Subscription;
    using WorkBook.RestEngine;

    #endregion

    public class SubscriptionCustomerService : WorkBookService
    {
        #region Public Methods and Operators

        /// <summary>
        /// Each filter is added only when its value is set, and OrmLite joins several Where calls
        /// with AND. With neither filter set, every subscription customer row is returned.
        /// </summary>
        public object Get(ListSubscriptionCustomersRequest request)
        {
            var query = this.Db.From<SubscriptionCustomerDTO>();

            if (request.CustomerId.HasValue)
            {
                query.Where(x => x.CustomerId == request.CustomerId);
            }

            if (request.SubscriptionId.HasValue)
            {
                query.Where(x => x.SubscriptionId == request.SubscriptionId);            
            }

            return this.Db.Select(query);
        }

        /// <summary>
        /// The key is matched as a Number and, when it parses as an integer, also as an Id. The
        /// first matching row is returned, or a 404 error when none matches.
        /// </summary>
        public object Get(SubscriptionCustomerByIdRequest request)
        {
            var query = this.Db.From<SubscriptionCustomerDTO>();

            query.Where(x => x.Number == request.IdOrNumber);

            int id;
            // For example, "42" matches Number "42" or Id 42, while "S-42" matches only on Number.
            if (int.TryParse(request.IdOrNumber, out id))
            {
                query.Or(x => x.Id == id);
            }

            // If one row matches on Number and another on Id, the query has no ordering to decide
            // which row comes first.
            SubscriptionCustomerDTO value =
                this.Db.Select(query).FirstOrDefault();
            if (value == null)
            {
                return HttpError.NotFound("Customer Subscription not found");
            }

            return value;
        }

        /// <summary>
        /// Writes the request's fields through OrmLite's Update, then returns the row as it now
        /// reads from the database, or a 404 error if the lookup finds nothing.
        /// </summary>
        public object Post(PostSubscriptionCustomerRequest request)
        {
            this.Db.Update(request);
            // The id is passed as text, so the lookup also matches a row whose Number equals that
            // text.
            return Get(new SubscriptionCustomerByIdRequest() { IdOrNumber = request.Id.ToString()});
        }
        
        /// <summary>
        /// Creates the row from the request, then reuses Post to apply the request's fields and
        /// return the stored row. The user id comes from the current session, not from the request.
        /// </summary>
        public object Put(PostSubscriptionCustomerRequest request)
        {
            var newRequest = new SubscriptionCustomerAdd()
                                 {
                                     UserId = this.UserSession.UserId, 
                                     CompanyId = request.CompanyId,
                                     CustomerId = request.CustomerId,
                                     SubscriptionId = request.SubscriptionId,
                                     SubscriptionNumber = request.Number,
                                     StartDate = request.StartDate,
                                     EndDate = request.ExpireDate,
                                     DebtorId = request.DebtorId
                                 };
            
            // SqlProc builds the command's parameters from the properties of newRequest, using
            // their Alias names.
            IDbCommand insertCommand = this.Db.SqlProc("SubsCustAdd", newRequest);
            IDbDataParameter outputParameter = insertCommand.AddParam("SubsCustId", direction: ParameterDirection.Output, dbType: DbType.Int32);
            insertCommand.ExecuteScalar();
            // A missing or DBNull output value gives null here, and then reading .Value on the
            // next line throws.
            newRequest.SubscriptionCustomerId = outputParameter.Value as int?;

            // Post needs the new Id both to update the row and to reload it.
            request.Id = newRequest.SubscriptionCustomerId.Value;
            return this.Post(request);
        }


        /// <summary>
        /// Returns every item of the subscription given by request.Id, ordered by SortIndex.
        /// Missing prices, quantities and fees read as 0, and a missing license type reads as an
        /// empty string. The maximum quantity is 999 for the LICENSES category and 1 for all
        /// others. USD is shown as "$" and other currencies by their ISO code.
        /// </summary>
        public object Get(SubscriptionItemsForPriceListRequest request)
        {
            return new SubscriptionItemsForPriceListDTO
                {
                    Items =
                        this.Db.Select<SubscriptionItemForPriceListDTO>(
                            @"SELECT   subsitem.ItemId ,
                                                                        valcd AS Category ,
                                                                        WebTitel AS ItemName ,
                                                                        WebDescription AS Descr ,
                                                                        WebInfo AS Info,
                                                                        ISNULL(SubsItemList.DefaultPriceOneOff, 0) AS DefaultPriceOneOff ,
                                                                        ISNULL(SubsItemList.DefaultSubsFeePrice, 0) AS DefaultSubsFeePrice ,
                                                                        ISNULL(SubsItemList.MinimumQty,0) AS MinimumQty,
                                                                        CASE WHEN valcd = 'BASIC PLAN' THEN 1
                                                                             WHEN valcd = 'LICENSES' THEN 999
                                                                             WHEN ValCd = 'PAID ADD-ON' THEN 1
                                                                             ELSE 1
                                                                        END AS MaximumQuantity ,
                                                                        CASE WHEN Currency.IsoCode = 'USD' THEN '$'
                                                                             ELSE IsoCode
                                                                        END AS CUR,
                                                                        ISNULL(EnumInfo,0) AS BasicUserFee, 
                                                                        ISNULL(ValText,'') as LicenseType
                                                                FROM    Subs
                                                                        INNER JOIN SubsItemList ON Subs.SubsId = SubsItemList.SubsId
                                                                        INNER JOIN SubsItem ON SubsItemList.ItemId = SubsItem.ItemId
                                                                        INNER JOIN wbenum ON EnumHdrId = 765
                                                                                             AND ItemNum = ValNum
                                                                        LEFT JOIN Currency ON Currency.CurrencyID = SubsItemList.CurrencyId
                                                                WHERE   Subs.SubsId = @subsId
                                                                ORDER BY SortIndex",
                            new { subsId = request.Id })
                };
        }

        #endregion

        /// <summary>
        /// Parameter object for the SubsCustAdd procedure, where each Alias gives the procedure's
        /// name for a parameter.
        /// </summary>
        [Alias("SubsCustAdd")]
        private class SubscriptionCustomerAdd
        {
            [Alias("UID")]
            public int UserId { get; set; }
            [Alias("CompId")]
            public int? CompanyId { get; set; }
            [Alias("CustId")]
            public int? CustomerId { get; set; }
            [Alias("SubsId")]
            public int? SubscriptionId { get; set; }
            public string SubscriptionNumber { get; set; }
            public DateTime? StartDate { get; set; }
            public DateTime? EndDate { get; set; }
            public int? DebtorId { get; set; }
            /// <summary>
            /// Marked as an output, so the procedure fills it with the id of the new row.
            /// </summary>
            [Alias("SubsCustId")] [Direction(ParameterDirection.Output)] public int? SubscriptionCustomerId { get; set; }
        }
    }
}
