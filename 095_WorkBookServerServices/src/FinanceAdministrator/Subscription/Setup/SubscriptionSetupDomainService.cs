/*
 * Serves subscription setup data to authenticated callers in the Employee role through a LINQ to
 * SQL data context. Query methods return IQueryables that the client can narrow further. Insert,
 * update and delete methods queue changes on the context for a later submit. Update methods attach
 * the client's entity together with its original from the ChangeSet, and delete methods attach the
 * entity before deleting it, because it arrives untracked. Several queries replace the context's
 * shared LoadOptions, which LINQ to SQL only accepts before the context has returned query
 * results. Deleting an item and removing a subscription dimension do not queue a DeleteOnSubmit.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.Diagnostics;
	using WorkBook.Server.Services;
	using WorkBook.Server.BusinessLogic;


	// Summary:
	//     Creates, updates, deletes, and queries subscription setup database rows.
	[System.ServiceModel.DomainServices.Hosting.EnableClientAccess()]
	[System.ServiceModel.DomainServices.Server.RequiresRole("Employee")]
	[global::System.ServiceModel.DomainServices.Server.RequiresAuthenticationAttribute()]
	public class SubscriptionSetupDomainService : WorkBookDomainService<SubscriptionSetupDataClassesDataContext>
	{
		//Load all data for Currencies check/uncheck (multirow ,Insert all  and Update (checked :Currency table colum = 1, unchecked :Currency table colum = 0)
		public IQueryable<Currency> GetCurrencies()
		{
			return this.DataContext.Currencies;
		}

		//model property use as a key in insert so return is not needed
		public void InsertCurrency(Currency currency)
		{
			this.DataContext.Currencies.InsertOnSubmit(currency);
		}

		public void UpdateCurrency(Currency currentCurrency)
		{
			// Attaching with the original from the ChangeSet lets LINQ to SQL compare the two
			// copies and write only the members that differ. Every Update method here uses this
			// same pattern.
			this.DataContext.Currencies.Attach(currentCurrency, this.ChangeSet.GetOriginal(currentCurrency));
		}

		public void DeleteCurrency(Currency currency)
		{
			// The entity comes from the client and this context does not track it. It must be
			// attached before DeleteOnSubmit, which rejects untracked entities. Most other Delete
			// methods follow the same two steps.
			this.DataContext.Currencies.Attach(currency);
			this.DataContext.Currencies.DeleteOnSubmit(currency);
		}
		public IQueryable<Sub> GetSubsEx()
		{
			// Eager-loads each subscription's item list rows, plus their related item and price
			// rows, so the client receives the whole graph. Assigning LoadOptions replaces any
			// options set earlier on this context.
			DataLoadOptions dlo = new DataLoadOptions();
			dlo.LoadWith<Sub>(p => p.SubsItemLists);
			dlo.LoadWith<SubsItemList>(p => p.SubsItemPxes);
			dlo.LoadWith<SubsItemList>(p => p.SubsItemListPrices);
			this.DataContext.LoadOptions = dlo;
			return this.DataContext.Subs;
		}

		public IQueryable<Sub> GetSubs()
		{
			return this.DataContext.Subs;
		}

		public void InsertSub(Sub sub)
		{
			// A client that sends the title NEW gets a placeholder built from the highest existing
			// SubsId. With rows up to SubsId 12 the title becomes "<New Subscription #12>"; with
			// no rows it is "<New Subscription #0>".
			if (sub.Title == "NEW")
			{
				int subsMax = 0;
				// Max over an empty table cannot produce an int and throws, so the Count check
				// keeps the empty case at 0. The other NEW-title inserts use the same guard.
				if (this.DataContext.Subs.Count() > 0)
					subsMax = this.DataContext.Subs.Max(p => p.SubsId);
				sub.Title = String.Format("<New Subscription #{0}>", subsMax);
			}

			// CompId and CustomProcedureRequired are set on the server whatever the client sent,
			// so a new subscription belongs to the caller's company.
			sub.CompId = this.CurrentUser.CompId;
			sub.CustomProcedureRequired = false;
			this.DataContext.Subs.InsertOnSubmit(sub);
		}

		public void UpdateSub(Sub currentSub)
		{
			// The original is read first so the indexation rate can be compared before the entity
			// is attached.
			Sub orig = this.ChangeSet.GetOriginal(currentSub);

			//Check if update index - Last Update date
			if (currentSub.DefaultIndexationYearlyPrc != orig.DefaultIndexationYearlyPrc)
				currentSub.IndexationLastUpdate = DateTime.Now;
			// Attaching after the timestamp is set makes the new IndexationLastUpdate part of the
			// same update. The stamp uses server local time and is only set when the yearly rate
			// actually changed.
			this.DataContext.Subs.Attach(currentSub, orig);
		}

		public void DeleteSub(Sub sub)
		{
			this.DataContext.Subs.Attach(sub);
			this.DataContext.Subs.DeleteOnSubmit(sub);
		}

		//SubsAttribute
		public IQueryable<SubsAttribute> GetSubsAttributes()
		{
			return this.DataContext.SubsAttributes;
		}

		public IQueryable<SubsAttribute> GetSubsAttributesWithId(int subId)
		{
			// Includes each attribute row's related Attributes in the results, then filters to the
			// rows of one subscription.
			DataLoadOptions dlo = new DataLoadOptions();
			dlo.LoadWith<SubsAttribute>(p => p.Attributes);
			this.DataContext.LoadOptions = dlo;
			return this.DataContext.SubsAttributes.Where(p => p.SubsId == subId);
		}

		public void InsertSubsAttribute(SubsAttribute subsAttribute)
		{
			this.DataContext.SubsAttributes.InsertOnSubmit(subsAttribute);
		}

		public void UpdateSubsAttribute(SubsAttribute currentSubsAttribute)
		{
			this.DataContext.SubsAttributes.Attach(currentSubsAttribute, this.ChangeSet.GetOriginal(currentSubsAttribute));
		}

		public void DeleteSubsAttribute(SubsAttribute subsAttribute)
		{
			this.DataContext.SubsAttributes.Attach(subsAttribute);
			this.DataContext.SubsAttributes.DeleteOnSubmit(subsAttribute);
		}

		#region SubsDeliveryType - PickList & GRID

		public IQueryable<PickList> GetSubsDeleveryTypesEx()
		{
			// Projects delivery types into PickList value/description pairs for combo boxes, using
			// the delivery ID as the value.
			return this.DataContext.SubsDeleveryTypes.Select(delevery => new PickList
			{ Value = delevery.SubsDeliveryID, Description = delevery.Titel });
		}

		public IQueryable<SubsDeleveryType> GetSubsDeleveryTypes()
		{
			return this.DataContext.SubsDeleveryTypes;
		}

		public void InsertSubsDeleveryType(SubsDeleveryType subsDeleveryType)
		{
			// Uses the same placeholder scheme as InsertSub: with a highest SubsDeliveryID of 3,
			// the title becomes "<DELIVERY TYPE #3>".
			if (subsDeleveryType.Titel == "NEW")
			{
				int subsDelType = 0;
				if (this.DataContext.SubsDeleveryTypes.Count() > 0)
					subsDelType = this.DataContext.SubsDeleveryTypes.Max(p => p.SubsDeliveryID);
				subsDeleveryType.Titel = String.Format("<DELIVERY TYPE #{0}>", subsDelType);
			}
			this.DataContext.SubsDeleveryTypes.InsertOnSubmit(subsDeleveryType);
		}
		public void UpdateSubsDeleveryType(SubsDeleveryType currentSubsDeleveryType)
		{
			this.DataContext.SubsDeleveryTypes.Attach(currentSubsDeleveryType, this.ChangeSet.GetOriginal(currentSubsDeleveryType));
		}
		public void DeleteSubsDeleveryType(SubsDeleveryType subsDeleveryType)
		{
			this.DataContext.SubsDeleveryTypes.Attach(subsDeleveryType);
			this.DataContext.SubsDeleveryTypes.DeleteOnSubmit(subsDeleveryType);
		}
		#endregion

		//SubsDim
		public IQueryable<SubsDim> GetSubsDims()
		{
			//Include Dimension to select
			DataLoadOptions dlo = new DataLoadOptions();
			dlo.LoadWith<SubsDim>(p => p.Dimensions);
			this.DataContext.LoadOptions = dlo;
			return this.DataContext.SubsDims;
		}

		public IQueryable<DimensionSetupView> GetDimensionSetupViews()
		{
			return this.DataContext.DimensionSetupViews;
		}
		/// <summary>
		/// Applies the same eager load of Dimensions as GetSubsDims, restricted to one
		/// subscription.
		/// </summary>
		public IQueryable<SubsDim> GetSubsDimsWithId(int subId)
		{
			//Include Dimension to select
			DataLoadOptions dlo = new DataLoadOptions();
			dlo.LoadWith<SubsDim>(p => p.Dimensions);
			this.DataContext.LoadOptions = dlo;
			return this.DataContext.SubsDims.Where(p => p.SubsId == subId);
		}

		public void InsertSubsDim(SubsDim subsDim)
		{
			this.DataContext.SubsDims.InsertOnSubmit(subsDim);
		}

		public void UpdateSubsDim(SubsDim currentSubsDim)
		{
			this.DataContext.SubsDims.Attach(currentSubsDim, this.ChangeSet.GetOriginal(currentSubsDim));
		}

		public void DeleteSubsDim(SubsDim subsDim)
		{
			this.DataContext.SubsDims.Attach(subsDim);
			this.DataContext.SubsDims.DeleteOnSubmit(subsDim);
		}

		public IQueryable<SubsItem> GetSubsItemsEx(int? current)
		{
			// Finds the items already on subscription current by joining items to that
			// subscription's item list rows, then removes them with Except. The result holds only
			// items with no list row for that subscription, and the whole expression stays an
			// IQueryable.
			var subsItems = from item in this.DataContext.SubsItems
							join selID in this.DataContext.SubsItemLists on item.ItemId equals selID.ItemId
							where selID.SubsId == current
							select new { item, selID };

			var refVerPic = subsItems.Select(p => p.item);
			var items = this.DataContext.SubsItems.Except(refVerPic);
			return items;
		}

		// The items not yet on the subscription, for its add-item dialog.
		public IQueryable<SubsItem1> GetSubsItems1(int? current)
		{
			// Each remaining item is copied field by field into a SubsItem1. The add-item dialog
			// therefore works on a type separate from the SubsItem entities edited elsewhere.
			return this.GetSubsItemsEx(current).Select(item => new SubsItem1
			{
				ItemId = item.ItemId,
				ItemNum = item.ItemNum,
				ItemName = item.ItemName,
				Descr = item.Descr,
				ItemGroupId = item.ItemGroupId,
				AId = item.AId,
				CurrencyId = item.CurrencyId,
				DefaultPriceOneOff = item.DefaultPriceOneOff,
				DefaultSubsFeePrice = item.DefaultSubsFeePrice,
				IsDependent = item.IsDependent,
				PriceModel = item.PriceModel,
				CostPrice = item.CostPrice,
				CreditorId = item.CreditorId,
				MinimumQty = item.MinimumQty
			});
		}

		public IQueryable<SubsItem> GetSubsItems()
		{
			// Loads each item's dependents and language rows, plus their related item and language
			// rows, in the same query.
			DataLoadOptions dlo = new DataLoadOptions();
			dlo.LoadWith<SubsItem>(p => p.SubsItemDependents);
			dlo.LoadWith<SubsItem>(p => p.SubsItemLangs);
			dlo.LoadWith<SubsItemDependent>(p => p.SubsItemPxes);
			dlo.LoadWith<SubsItemLang>(p => p.LangPxes);

			// AssociateWith orders the loaded child collections: languages by language name, and
			// dependents by the dependent item's name.
			dlo.AssociateWith<SubsItem>(o => o.SubsItemLangs.OrderBy(s => s.LangPxes.LangName));
			dlo.AssociateWith<SubsItem>(o => o.SubsItemDependents.OrderBy(s => s.SubsItemPxes.ItemName));

			this.DataContext.LoadOptions = dlo;

			return this.DataContext.SubsItems;
		}


		//On submit
		public void InsertSubsItem(SubsItem subsItem)
		{

			// Numbers the new item one above the highest ItemNum. With a maximum of 41 the item
			// gets 42. On an empty table Max returns null, the fallback gives 1, and the item gets
			// 2.
			subsItem.ItemNum = this.DataContext.SubsItems.Max(p => p.ItemNum) ?? 1;
			subsItem.ItemNum += 1;
			this.DataContext.SubsItems.InsertOnSubmit(subsItem);

		}

		public void UpdateSubsItem(SubsItem currentSubsItem)
		{
			this.DataContext.SubsItems.Attach(currentSubsItem, this.ChangeSet.GetOriginal<SubsItem>(currentSubsItem));
		}

		public void DeleteSubsItem(SubsItem subsItem)
		{
			// Deletion goes through the context's SubsItemDel call with the current user's ID
			// rather than DeleteOnSubmit. A positive result is treated as an error ID and turned
			// into an exception; zero or below passes as success.
			int result = this.DataContext.SubsItemDel(this.CurrentUser.UserID, subsItem.ItemId);

			if (result > 0)
				this.ThrowExceptionFromErrorID(result);
		}

		public IQueryable<SubsItemDependent> GetSubsItemDependents(int current)
		{
			return this.DataContext.SubsItemDependents.Where(p => p.ItemId == current);
		}

		public void InsertSubsItemDependent(SubsItemDependent subsItemDependent)
		{
			this.DataContext.SubsItemDependents.InsertOnSubmit(subsItemDependent);
		}

		public void UpdateSubsItemDependent(SubsItemDependent currentSubsItemDependent)
		{
			this.DataContext.SubsItemDependents.Attach(currentSubsItemDependent, this.ChangeSet.GetOriginal(currentSubsItemDependent));
		}

		public void DeleteSubsItemDependent(SubsItemDependent subsItemDependent)
		{
			this.DataContext.SubsItemDependents.Attach(subsItemDependent);
			this.DataContext.SubsItemDependents.DeleteOnSubmit(subsItemDependent);
		}
		public IQueryable<SubsItemGroup> GetSubsItemGroups()
		{
			return this.DataContext.SubsItemGroups;
		}

		public IQueryable<SubsItemGroup> GetSubsItemGroupsEx()
		{
			return this.DataContext.SubsItemGroups;
		}

		public void InsertSubsItemGroup(SubsItemGroup subsItemGroup)
		{
			// Groups use the same placeholder naming, numbered from the highest ItemGroupId, or 0
			// on an empty table.
			if (subsItemGroup.GroupName == "NEW")
			{
				int groupMax = 0;
				if (this.DataContext.SubsItemGroups.Count() > 0)
					groupMax = this.DataContext.SubsItemGroups.Max(p => p.ItemGroupId);
				subsItemGroup.GroupName = String.Format("<GROUP #{0}>", groupMax);
			}
			this.DataContext.SubsItemGroups.InsertOnSubmit(subsItemGroup);
		}
		public void UpdateSubsItemGroup(SubsItemGroup currentSubsItemGroup)
		{
			this.DataContext.SubsItemGroups.Attach(currentSubsItemGroup, this.ChangeSet.GetOriginal(currentSubsItemGroup));
		}

		public void DeleteSubsItemGroup(SubsItemGroup subsItemGroup)
		{
			this.DataContext.SubsItemGroups.Attach(subsItemGroup);
			this.DataContext.SubsItemGroups.DeleteOnSubmit(subsItemGroup);
		}
		public IQueryable<SubsItemLang> GetSubsItemLangs(int current)
		{
			return this.DataContext.SubsItemLangs.Where(p => p.SubsItemId == current);
		}

		public void InsertSubsItemLang(SubsItemLang subsItemLang)
		{
			this.DataContext.SubsItemLangs.InsertOnSubmit(subsItemLang);
		}

		public void UpdateSubsItemLang(SubsItemLang currentSubsItemLang)
		{
			this.DataContext.SubsItemLangs.Attach(currentSubsItemLang, this.ChangeSet.GetOriginal(currentSubsItemLang));
		}

		public void DeleteSubsItemLang(SubsItemLang subsItemLang)
		{
			this.DataContext.SubsItemLangs.Attach(subsItemLang);
			this.DataContext.SubsItemLangs.DeleteOnSubmit(subsItemLang);
		}
		public IQueryable<SubsItemList> GetSubsItemLists()
		{
			return this.DataContext.SubsItemLists;
		}

		public IQueryable<SubsItemList> GetSubsItemListsById(int subsId)
		{
			return this.DataContext.SubsItemLists.Where(p => p.SubsId == subsId);
		}

		public void InsertSubsItemList(SubsItemList subsItemList)
		{
			this.DataContext.SubsItemLists.InsertOnSubmit(subsItemList);
		}
		public void UpdateSubsItemList(SubsItemList currentSubsItemList)
		{
			this.DataContext.SubsItemLists.Attach(currentSubsItemList, this.ChangeSet.GetOriginal(currentSubsItemList));
		}

		public void DeleteSubsItemList(SubsItemList subsItemList)
		{
			this.DataContext.SubsItemLists.Attach(subsItemList);
			this.DataContext.SubsItemLists.DeleteOnSubmit(subsItemList);
		}
		// The price tiers of the item list rows of the item.
		public IQueryable<SubsItemListPrice> GetSubsItemListPrices(int current)
		{
			// The filter follows the SubsItemList association, so the item ID is matched on the
			// parent list row, not on the price row.
			return this.DataContext.SubsItemListPrices.Where(p => p.SubsItemList.ItemId == current);
		}

		public void InsertSubsItemListPrice(SubsItemListPrice subsItemListPrice)
		{
			this.DataContext.SubsItemListPrices.InsertOnSubmit(subsItemListPrice);
		}

		public void UpdateSubsItemListPrice(SubsItemListPrice currentSubsItemListPrice)
		{
			this.DataContext.SubsItemListPrices.Attach(currentSubsItemListPrice, this.ChangeSet.GetOriginal(currentSubsItemListPrice));
		}

		public void DeleteSubsItemListPrice(SubsItemListPrice subsItemListPrice)
		{
			this.DataContext.SubsItemListPrices.Attach(subsItemListPrice);
			this.DataContext.SubsItemListPrices.DeleteOnSubmit(subsItemListPrice);
		}
		public IQueryable<SubsSeq> GetSubsSeqs()
		{
			return this.DataContext.SubsSeqs;
		}


		public void InsertSubsSeq(SubsSeq subsSeq)
		{
			// Sequences use the same placeholder naming: with a highest SubsSeqId of 5, a NEW
			// sequence is named "<SEQ #5>".
			if (subsSeq.SeqName == "NEW")
			{
				int seqMax = 0;
				if (this.DataContext.SubsSeqs.Count() > 0)
					seqMax = this.DataContext.SubsSeqs.Max(p => p.SubsSeqId);
				subsSeq.SeqName = String.Format("<SEQ #{0}>", seqMax);
			}
			this.DataContext.SubsSeqs.InsertOnSubmit(subsSeq);
		}

		public void UpdateSubsSeq(SubsSeq currentSubsSeq)
		{
			this.DataContext.SubsSeqs.Attach(currentSubsSeq, this.ChangeSet.GetOriginal(currentSubsSeq));
		}

		public void DeleteSubsSeq(SubsSeq subsSeq)
		{
			this.DataContext.SubsSeqs.Attach(subsSeq);
			this.DataContext.SubsSeqs.DeleteOnSubmit(subsSeq);
		}
		public IQueryable<Lang> GetLangs()
		{
			return this.DataContext.Langs;
		}

		public void InsertLang(Lang lang)
		{
			this.DataContext.Langs.InsertOnSubmit(lang);
		}
		public void UpdateLang(Lang lang)
		{
			this.DataContext.Langs.Attach(lang, this.ChangeSet.GetOriginal(lang));
		}

		public void DeleteLang(Lang lang)
		{
			this.DataContext.Langs.Attach(lang);
			this.DataContext.Langs.DeleteOnSubmit(lang);
		}

		//PickList
		//Activity list comboBox
		public IQueryable<Act> ActivityList()
		{
			// Projects activity rows into Act objects that hold only the ID and the text.
			var selectIDs = this.DataContext.ActPxes.Select(item => new Act { AID = item.AID, ActTxt = item.ActTxt });
			return selectIDs;
		}

		//Periode Pick list query2
		public IQueryable<PickList> PeriodeList()
		{
			// Reads EnumTable with a fixed enumeration number. A null EnumVal becomes 0 in the
			// pick list value.
			var selectIDs = this.DataContext.EnumTable(527).Select(item => new PickList
			{
				Value = item.EnumVal ?? 0,
				Description = item.EnumDescr
			});
			return selectIDs;
		}

		//Get Currency list for pick list
		public IQueryable<Subscription.Currency> GetCurrencyList()
		{
			// Reads the Currency table by its type through GetTable rather than through the
			// context's Currencies property.
			return this.DataContext.GetTable<Subscription.Currency>();
		}
		//Get PriceModel pick list query2
		public IQueryable<PickList> PriceModel()
		{
			// Has the same shape as PeriodeList, with a different enumeration number.
			var selectIDs = this.DataContext.EnumTable(528).Select(item => new PickList
			{
				Value = item.EnumVal ?? 0,
				Description = item.EnumDescr
			});
			return selectIDs;
		}

		public IQueryable<PickList> CreditorList()
		{
			// Limits accounts to the caller's company and to ArpAccType 1, excludes blocked and
			// internal accounts, and orders by account number before projecting to PickList.
			var selectIDs = this.DataContext.ArpAccounts.Where(
				arp => arp.ArpAccType == 1 && arp.CompId == this.CurrentUser.CompId && arp.IsBlocked == false && arp.IsInternal == false)
				.OrderBy(arp => arp.ArpAccNo).Select(arp => new PickList
			{
				Value = arp.ArpAccId,
				Description = arp.ArpAccName
			});
			return selectIDs;
		}


		//Languages pick list
		public IQueryable<PickList> LanguageList()
		{
			// The inner join keeps only languages with a matching LanguageActivateds row. A
			// language with several such rows appears once per row.
			var selectIDs = this.DataContext.Langs.Join(
				this.DataContext.LanguageActivateds,
				lang => lang.LCID,
				langActivated => langActivated.LCID,
				(lang, langActivated) => new PickList
				{
					Value = lang.LCID,
					Description = lang.LangName
				});

			return selectIDs;
		}
		//Select all SubsItems
		public IQueryable<PickList> SubsItemList()
		{
			var selectIDs = this.DataContext.SubsItems.Select(
				subsItem => new PickList
				{
					Value = subsItem.ItemId,
					Description = subsItem.ItemName

				});
			return selectIDs;
		}
		public IQueryable<PickList> SubsDimList()
		{
			//Items are ordered on client side
			var selectIDs = this.DataContext.DimensionPxes.Select(item => new PickList
			{
				Value = item.DimNum,
				Description = item.DimName
			});
			return selectIDs;
		}

		public IQueryable<Subscription.Attribute> SubsAttributeList()
		{
			return this.DataContext.GetTable<Subscription.Attribute>();
		}

		//Load subSeq pick list query2
		public IQueryable<SubsSeq> SubsSequenceList()
		{
			return this.DataContext.SubsSeqs;
		}

		//Load SubsDim pick list query2
		public IQueryable<PickList> DimensionList()
		{
			// Runs the same query as SubsDimList.
			var selectIDs = this.DataContext.DimensionPxes.Select(item => new PickList { Value = item.DimNum, Description = item.DimName });
			return selectIDs;
		}

		public IQueryable<DimensionDetailNameList> GetDimensionDetailList()
		{
			// Keeps active rows of the caller's company plus rows with no company set.
			var dimensionDetailList = this.DataContext.DimensionDetailNameLists
								.Where(x => x.IsActive == 1 && (x.CompId == this.CurrentUser.CompId || x.CompId == null));
			return dimensionDetailList;
		}

		/// <summary>
		/// Offers only dimensions that are active and job-enabled, not yet on subscription subsId,
		/// and marked in DimensionStructures as enabled on subscriptions. Both subqueries stay
		/// inside the IQueryable and are translated with it.
		/// </summary>
		public IQueryable<Subscription.DimensionSetupView> GetDimensionSetupView(int subsId)
		{
			//Job enable shold be checked before selecting "Dimension Structure" 
			var dimensionSetupView = this.DataContext.GetTable<Subscription.DimensionSetupView>().Where(
				x => x.IsActive == true && x.JobEnable == true &&
					!this.DataContext.SubsDims.Where(z => z.SubsId == subsId).Select(t => t.DimId).Contains(x.DimNum) &&
					this.DataContext.DimensionStructures.Where(u => u.EnableOnSubscription == true).Select(o => o.DimNum).Contains(x.DimNum));
			return dimensionSetupView;
		}

		public IQueryable<GetSubsDimensionsResult> GetSubsDimension(int? subsId)
		{ 
			// A null subsId is passed on as 0.
			return this.DataContext.GetSubsDimensions(subsId ?? 0);
		}

		/// <summary>The dimension removed from the subscription's grid: the dbo.SubsDim row whose RecId is the row's ID (as DeleteSubsDim deletes it).</summary>
		public void DeleteGetSubsDimensionsResult(GetSubsDimensionsResult dimension)
		{
			// ExecuteCommand turns {0} into a SQL parameter and runs the delete immediately, not
			// as a queued DeleteOnSubmit.
			this.DataContext.ExecuteCommand("DELETE FROM dbo.SubsDim WHERE RecId = {0}", dimension.ID);
		}



	}
}
