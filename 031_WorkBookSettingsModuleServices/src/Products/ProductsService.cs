/*
 * Serves product settings over ServiceStack: reads go straight to the database, while writes need
 * role "2" and a settings-access check before any work. Put inserts a new product once its name is
 * non-blank, under 199 characters and not used by another product. Both Post overloads turn
 * products into patch dictionaries and pass them, like single patches, to the array Patch, which
 * validates each patched result and writes only when the name changed. Delete moves every job of a
 * product to a replacement product and then removes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.Products;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Products;
using WorkBook.Shared.DataAccess.Extensions;
using ServiceStack.OrmLite;

namespace WorkBook.Settings.Module.Services.Products
{
    [Authenticate]
    class ProductsService : WorkBookService
    {
        #region Gets

        /// <summary>
        /// Returns every product with no filtering.
        /// </summary>
        public async Task<List<Product>> Get(ProductsRequest request)
        {
            return await Db.SelectAsync<Product>();
        }

        public async Task<Product> Get(ProductRequest request)
        {
            // OrmLite returns null when no row has this Id, which Delete relies on to skip unknown
            // products.
            return await Db.SingleByIdAsync<Product>(request.Id);
        }
        #endregion

        #region Post/Put
        [RequiredRole("2")]
        public async Task<Product> Put(Product request)
        {
            await CheckAccessToSettings();

            // Check the data
            if (string.IsNullOrWhiteSpace(request.Name))
                throw new WorkBookMessageException("Please enter a valid product name.");

            // A 198-character name passes; 199 or more is rejected.
            if (request.Name.Length >= 199)
                throw new WorkBookMessageException("Entered name was too long.");

            // An exact name match against all products stops the insert before anything is
            // written.
            var productAlreadyExists = (await Db.SingleAsync<Product>(x => x.Name == request.Name)) != null;

            if(productAlreadyExists)
                throw new WorkBookMessageException($"A product called '{request.Name}' already exists.");

            // selectIdentity makes the insert return the new identity, used to reread the stored
            // row so the caller gets the saved product.
            var newProductId = (int)await Db.InsertAsync(request, selectIdentity: true);

            return await Get(new ProductRequest()
            {
                Id = newProductId
            });
        }

        [RequiredRole("2")]
        public async Task<Product> Post(Product request)
        {
            // Routing through Patch gives whole-product updates the same validation and duplicate
            // check as patches.
            return await Patch(new ProductPatchRequest()
            {
                Patch = CreatePatchDictionary(request)
            });
        }

        [RequiredRole("2")]
        public async Task<List<Product>> Post(Product[] request)
        {            
            var requests = new ProductPatchRequest[request.Length];
            for (int i = 0; i < request.Length; i++)
            {
                requests[i] = new ProductPatchRequest()
                {
                    Patch = CreatePatchDictionary(request[i])
                };
            }
            return await Patch(requests);
        }

        [RequiredRole("2")]
        public async Task<Product> Patch(ProductPatchRequest request)
         => (await Patch(new[] { request }))[0];

        [RequiredRole("2")]
        public async Task<List<Product>> Patch(ProductPatchRequest[] request)
        {
            await CheckAccessToSettings();

            var ret = new List<Product>();
            // Items are handled in order, so if a later item fails validation, earlier items may
            // already have been written.
            for (int i = 0; i < request.Length; i++)
            {
                // Validation below runs on po.Current, and po.Original is compared with it to
                // decide whether to write.
                var po = await this.PatchObject<Product>(_userSessionProvider, request[i].Patch);

                // Check the data
                if (string.IsNullOrWhiteSpace(po.Current.Name))
                    throw new WorkBookMessageException("Please enter a valid product name.");

                if (po.Current.Name.Length >= 199)
                    throw new WorkBookMessageException("Entered name was too long.");

                // The product's own Id is excluded so keeping its current name does not count as a
                // duplicate.
                var productAlreadyExists = (await Db.SingleAsync<Product>(x => x.Id != po.Current.Id && x.Name == po.Current.Name)) != null;

                if (productAlreadyExists)
                    throw new WorkBookMessageException($"A product called '{po.Current.Name}' already exists.");

                // Check if the name changed, if so update it
                if (po.Current.Name != po.Original.Name)
                    await po.Execute();

                // Each product is reread whether or not Execute ran, so the result comes from the
                // database.
                ret.Add(await Get(new ProductRequest() { Id = po.Current.Id }));
            }
            return ret;
        }
        #endregion

        #region Deletes
        [RequiredRole("2")]
        public async Task<bool> Delete(ProductDeleteRequest request)
         => await Delete(new[] { request });

        [RequiredRole("2")]
        public async Task<bool> Delete(ProductDeleteRequest[] request)
        {
            await CheckAccessToSettings();

            var pOlds = new List<Product>();
            foreach(var i in request)
            {
                // Loading all products first keeps pOlds aligned index by index with request; a
                // missing Id gives null and is skipped rather than failing.
                pOlds.Add(await Get(new ProductRequest() { Id = i.Id }));
            }

            for(int i = 0; i < request.Length; i++)
            {
                if (pOlds[i] != null)
                {
                    // Reassignment and deletion for each product run in their own transaction; an
                    // exception here leaves the loop, so later products are not processed.
                    await CreateTransactionAsync(async () =>
                    {
                        var replacementProduct = await Get(new ProductRequest() 
                        { 
                            Id = request[i].ReplacementId
                        });

                        if (replacementProduct == null)
                            throw new WorkBookMessageException("The replacement product does not exist");

                        // Jobs still pointing at the old product are moved one by one to
                        // ReplacementId before the product row is deleted.
                        var jobs = await Db.SelectAsync<Job>(x => x.ProductId == request[i].Id);

                        foreach(var j in jobs)
                        {
                            await Db.ParameterizeUpdateAsync<Job>(new
                            {
                                Id = j.Id,
                                ProductId = request[i].ReplacementId
                            });
                        }

                        await Db.DeleteByIdAsync<Product>(request[i].Id);
                    });
                }
            }
            
            // True is returned whenever nothing throws, even if none of the requested products
            // existed.
            return true;
        }
        #endregion
    }
}
