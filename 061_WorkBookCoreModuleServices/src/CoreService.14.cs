/*
 * Deletes custom code job creation records, custom code types, custom code references and
 * attributes on the partial CoreService. Type and reference deletions first await the
 * checkCustomCodeReferenceExists and checkJobCreationCustomCodeExists guards and only then delete
 * through OrmLite on the shared Db connection, so a throw from a guard stops the delete. Attribute
 * deletion builds a readable error message and chooses a reference check by template type before
 * deleting. Each method returns true once it finishes without throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.OrmLite;
using ARSoft.Tools.Net;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Helpers;
using WorkBook.RestEngine.Classes;
using WorkBook.RestEngine.Extensions;
using WorkBook.Core.Module.Extensions;
using WorkBook.Core.Module.Interfaces;
using WorkBook.Core.DataAccess;
using WorkBook.Core.Logic;
using WorkBook.Resources.Resources;
using WorkBook.Utility.Abstractions;
using WorkBook.Utility.Helpers;
using WorkBook.Shared.ApiModels;
using WorkBook.Shared.Auxilliary;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.Entities;
using WorkBook.Shared.Enums;
using WorkBook.Shared.License;
using WorkBook.Shared.Logic;
using DTO = WorkBook.Shared.ServiceModel.DTO;
using Requests = WorkBook.Shared.ServiceModel.Requests;
using Responses = WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Services;

namespace WorkBook.Core.Module.Services;



public partial class CoreService : WorkBookService
{
	#region Public methods

	#region Custom Code Job Creation

	public async Task<bool> Delete(Requests.Core.CustomCodeJobCreationRequest request)
	{
		// The request object itself is passed as the match criteria for the CustomCodeJobCreation
		// table, and no access or usage check runs first.
		await OrmLiteWriteApiAsync.DeleteAsync<DTO.Core.CustomCode.CustomCodeJobCreation>(Db, (object)request);

		return true;
	}

	/// <summary>
	/// Deletes a custom code type and corresponding references
	/// </summary>
	public async Task<bool> Delete(Requests.Core.CustomCodeTypeDeleteRequest request)
	{
		// A null Ids list is rejected before the settings access check. An empty list passes the
		// check, loops zero times and still returns true.
		if (request.Ids == null)
		{
			throw new ArgumentNullException(nameof(request.Ids));
		}

		await CheckAccessToSettings(null, true);

		// Ids are handled one at a time with no transaction opened here, so a guard throwing on a
		// later id leaves earlier ids already deleted.
		foreach (int id in request.Ids)
		{
			SqlExpression<DTO.Core.CustomCode.CustomCode> expressionCustomCode =
				OrmLiteReadExpressionsApi.From<DTO.Core.CustomCode.CustomCode>(Db).
				Where(x => x.CodeId == id);

			await checkCustomCodeReferenceExists(expressionCustomCode);

			SqlExpression<DTO.Core.CustomCode.CustomCodeReference> expressionCustomCodeReference =
				OrmLiteReadExpressionsApi.From<DTO.Core.CustomCode.CustomCodeReference>(Db).
				Where(x => x.CustomCodeTypeId == id).
				Select(x => x.Id);

			// Only the reference Ids are selected, because the job creation guard takes a list of
			// reference ids.
			List<int> referenceIds = await OrmLiteReadApiAsync.ColumnAsync<int>(Db, expressionCustomCodeReference, token: default);

			await checkJobCreationCustomCodeExists(referenceIds);

			// References of the type are removed before the type row itself.
			await Db.DeleteAsync<DTO.Core.CustomCode.CustomCodeReference>
				(x => x.CustomCodeTypeId == id);

			await Db.DeleteAsync<DTO.Core.CustomCode.CustomCodeType>
				(x => x.Id == id);
		}

		return true;
	}

	public async Task<bool> Delete(Requests.Core.CustomCodeReferenceRequest request)
	{
		DTO.Core.CustomCode.CustomCodeReference? customCodeReference = await OrmLiteReadApiAsync.SingleByIdAsync<DTO.Core.CustomCode.CustomCodeReference>(Db, request.Id);

		if (customCodeReference == null)
		{
			throw HttpError.NotFound($"Custom code reference {request.Id} not found");
		}

		SqlExpression<DTO.Core.CustomCode.CustomCode> expression = OrmLiteReadExpressionsApi.From<DTO.Core.CustomCode.CustomCode>(Db)
			.Where(x => x.CodeId == customCodeReference.CustomCodeTypeId && x.ReferenceType == customCodeReference.ReferenceType);

		await checkCustomCodeReferenceExists(expression);
		await checkJobCreationCustomCodeExists(new List<int>() { customCodeReference.Id });

		// This list includes the reference being deleted, since it shares the same
		// CustomCodeTypeId.
		List<DTO.Core.CustomCode.CustomCodeReference> customCodeReferences = await Get(new Requests.Core.CustomCodeReferenceByTypeRequest()
		{
			CustomCodeTypeId = customCodeReference.CustomCodeTypeId,
		});

		// A count above one means another reference stays behind. For example, with 2 references
		// this one is deleted, but with only 1 a Last_Code_Reference_Cannot_Be_Removed message
		// exception is thrown instead.
		if (customCodeReferences.Count > 1)
		{
			await Db.DeleteByIdAsync<DTO.Core.CustomCode.CustomCodeReference>(request.Id);
		}
		else
		{
			throw new WorkBookMessageException(GetMessage(MessageEnum.Last_Code_Reference_Cannot_Be_Removed), MessageEnum.Last_Code_Reference_Cannot_Be_Removed);
		}

		return true;
	}

	#endregion Custom Code Job Creation

	#region Attribute

	public async Task<bool> Delete(Requests.Core.Attribute.AttributeDeleteRequest request)
	{
		var resString = CoreResources.CamelCaseToCamelCaseWithSpaces(request.GetAttributeDescription());
		// The spaced description fills the message placeholder, and its plural form is supplied to
		// string.Format.
		var errorMessage = string.Format(GetMessage(MessageEnum.Attribute_To_Attribute_Map, resString), resString.Pluralise());

		// WorkTemplate passes false as the third argument and EntityTemplate uses the default. Any
		// other template type skips the reference check and goes straight to the delete.
		switch (request.AttributeTemplateType)
		{
			case AttributeTemplateTypeEnum.WorkTemplate:
				await checkReferenceExists(request, errorMessage, false);
				break;

			case AttributeTemplateTypeEnum.EntityTemplate:
				await checkReferenceExists(request, errorMessage);
				break;
		}

		await OrmLiteWriteApiAsync.DeleteAsync(Db, request);
		return true;
	}

	#endregion


	#endregion Public methods
}
