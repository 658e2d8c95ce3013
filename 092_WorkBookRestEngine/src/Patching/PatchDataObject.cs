/*
 * Holds one database row as two copies, Original as loaded and Current as Original with the patch
 * applied, and writes only the properties that differ between them. InitializeAsync must run
 * first: it loads Original through the repository and then builds Current from it. Callers can
 * inspect or guard the pending changes, reset single fields back to Original, and then call
 * Execute. Execute stamps the resource and date fields named by an attribute on T and saves.
 * Refresh reloads Original and, depending on the mode, keeps, rebuilds or overwrites Current.
 */
using System.Data;
using System.Linq.Expressions;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.RestEngine.Patching.Exceptions; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Exceptions.Templates; (namespace held by no part)
using WorkBook.Shared.ServiceModel.RowVersion;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.RestEngine.Patching;

/// <summary>
/// The repository fixes which row is read and written; this class only compares the two copies and
/// decides what to save.
/// </summary>
internal class PatchDataObject<T> : IPatchDataObject<T>
	where T : new()
{
	private readonly int resourceId;
	private readonly PatchDictionary<T> patchDictionary;
	private readonly MessageEnum? customMessageId;
	private readonly IPatchDataObjectRepository<T> repository;

	public IReadOnlyDictionary<string, string> PatchDictionary => patchDictionary.RawPatch;
	public IReadOnlyDictionary<string, object> Patch => patchDictionary.ConvertedPatch;
	public T Original { get; set; }

	public T Current { get; set; }
	public IReadOnlyDictionary<string, FieldDefinition> PrimaryKeys => patchDictionary.PatchTypeDefinition.PrimaryKeyFields;
	public bool DisableTriggers { get; set; } = false;
	private PatchDataObject(
		int resourceId,
		PatchDictionary<T> patchDictionary,
		MessageEnum? customMessageId,
		IPatchDataObjectRepository<T> repository)
	{
		this.resourceId = resourceId;
		this.patchDictionary = patchDictionary;
		this.customMessageId = customMessageId;
		this.repository = repository;
	}
	internal static async Task<PatchDataObject<T>> InitializeAsync(int resourceId, PatchDictionary<T> patchDictionary, MessageEnum? customMessageId, IPatchDataObjectRepository<T> repository)
	{
		// The order matters: Current is built by copying Original, so Original must be loaded
		// before the patch is applied.
		var instance = new PatchDataObject<T>(resourceId, patchDictionary, customMessageId, repository);
		await instance.Refresh();
		instance.PopulateCurrentWithPatchDictionary(patchDictionary);
		return instance;
	}

	public async Task<T> Execute(bool refreshCurrentItem = false)
	{

		// Differences are found by comparing readable and writable properties with
		// ObjectDifferenceHelper, which never reports RowVersion. Nothing is saved when no field
		// differs, so stamping and saving both happen only for real changes.
		var changedFields = ObjectDifferenceHelper.GetChangedFields(Original, Current);
		if (changedFields.Count > 0)
		{
			var updateResourcesAndDatesAttribute = (UpdateResourceAndDateAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(UpdateResourceAndDateAttribute));
			if (updateResourcesAndDatesAttribute is not null)
			{
				if (!string.IsNullOrEmpty(updateResourcesAndDatesAttribute.ResourceId))
				{
					// Current is stamped with the acting resource id, and the field is added to
					// the list that is saved.
					typeof(T).GetProperty(updateResourcesAndDatesAttribute.ResourceId).SetValue(Current, resourceId);
					changedFields.Add(updateResourcesAndDatesAttribute.ResourceId);
				}
				if (!string.IsNullOrEmpty(updateResourcesAndDatesAttribute.UpdateDate))
				{
					// The update date is stamped in UTC at the moment of saving, not when the
					// patch was loaded.
					typeof(T).GetProperty(updateResourcesAndDatesAttribute.UpdateDate).SetValue(Current, DateTime.UtcNow);
					changedFields.Add(updateResourcesAndDatesAttribute.UpdateDate);
				}
			}

			// Distinct removes duplicates when a stamped field was also changed by the patch
			// itself.
			await repository.SaveCurrent(Current, changedFields.Distinct().ToList(), DisableTriggers);
		}
		if (refreshCurrentItem)
		{
			// Overwriting Current with the reloaded row makes the returned object reflect what the
			// database now holds.
			await Refresh(RefreshMode.OverwriteCurrentValues);
		}

		return Current;
	}

	public List<string> GetChangedFields()
	{
		return ObjectDifferenceHelper.GetChangedFields(Original, Current);
	}

	public void ResetField(string fieldName)
	{
		// Both copies are needed because the reset copies the value of Original into Current.
		if (Current == null || Original == null)
		{
			throw new InvalidOperationException("The instance is not initialized. Current and/or Original are not populated.");
		}

		var propertyToReset = Current.GetType().GetProperty(fieldName);
		var originalProperty = Original.GetType().GetProperty(fieldName);

		if (propertyToReset == null)
		{
			throw new Exception($"Property {fieldName} not found on {Current.GetType()}");
		}

		// The value is read through Original's own property of the same name, so the field must
		// exist on both objects.
		propertyToReset.SetValue(Current, originalProperty.GetValue(Original));
	}

	public void ResetField<TProperty>(Expression<Func<T, TProperty>> propertyExpression)
	{
		var fieldName = propertyExpression.GetMemberNameFromExpression();
		ResetField(fieldName);
	}

	public void ResetFields(Expression<Func<T, object>> filterColumn)
	{
		var memeberNames = GetMembersFromExpression(filterColumn);
		foreach (var memberName in memeberNames)
		{
			ResetField(memberName);
		}
	}


	/// <summary>
	/// Refresh the copy of the saved item.
	/// </summary>
	public async Task Refresh(RefreshMode mode = RefreshMode.KeepCurrentValues)
	{
		// Any mode other than the two named ones falls through to KeepCurrentValues, which reloads
		// only Original.
		switch (mode)
		{
			case RefreshMode.KeepChanges:
				await KeepChanges();
				break;

			case RefreshMode.OverwriteCurrentValues:
				await OverwriteCurrentValues();
				break;

			default:
				await KeepCurrentValues();
				break;
		}
	}

	private async Task KeepChanges()
	{
		// The patch to reapply is taken from this object before Original is replaced, so it comes
		// from the state before the refresh. Current is then rebuilt from the new Original with
		// that patch applied.
		var newPatchDictionary = PatchDictionary<T>.FromPatchDataObject(this);
		Original = await GetOriginal();

		PopulateCurrentWithPatchDictionary(newPatchDictionary);
	}


	private async Task OverwriteCurrentValues()
	{
		Original = await GetOriginal();

		// PopulateWith copies the reloaded values onto the existing Current, so any local edits to
		// Current are lost.
		Current = Current.PopulateWith(Original);

	}

	private async Task KeepCurrentValues()
	{
		Original = await GetOriginal();
	}

	private async Task<T> GetOriginal()
	{
		var original = await repository.GetOriginal();

		// A missing row is an error. A custom message id is used only when the repository returns
		// a non-empty text for it; otherwise the generic update message and its id are thrown.
		if (original == null)
		{
			string? message = null;
			MessageEnum? mess = customMessageId;
			if (customMessageId is not null)
			{
				message = repository.GetMessage((MessageEnum)customMessageId);
			}
			if (customMessageId is null || String.IsNullOrEmpty(message))
			{
				message = repository.GetMessage(MessageEnum.NotChangedErrorMessageUpdate);//63918=Koden som du vill ändra har inte registreras i systemet sedan det skapades. Försök att skapa din ändring igen och kontakta IT-avdelningen om detta återkommer.
				mess = MessageEnum.NotChangedErrorMessageUpdate;
			}
			throw new WorkBookMessageException(message, (MessageEnum)mess);
		}

		return original;
	}

	public bool Changed<TProperty>(Expression<Func<T, TProperty>> propertyExpression)
	{
		var fieldName = propertyExpression.GetMemberNameFromExpression();
		return ObjectDifferenceHelper.Changed(fieldName, Original, Current);
	}

	public bool AnyChanged(params Expression<Func<T, object>>[] filterColumns)
	{
		return filterColumns.Any(x => Changed(x));
	}

	public bool AnyChanged(Expression<Func<T, object>> filterColumn)
	{
		List<string> memberNames = GetMembersFromExpression(filterColumn);
		// This overload takes one anonymous-object expression and is true when any listed member
		// differs.
		return memberNames.Exists(member => ObjectDifferenceHelper.Changed(member, Original, Current));
	}

	private void CheckForChanges<TException>(
		Expression<Func<T, object>> filterColumn,
		bool allowed,
		TException customEx = default(TException)) where TException : WorkBookException
	{

		// The expression is checked before the changes are read, so an unknown field throws even
		// when nothing has changed.
		List<string> memberNames = GetMembersFromExpression(filterColumn);

		var currentChangedFields = GetChangedFields();
		if (currentChangedFields.Count > 0)
		{
			List<string> disallowedChanges;
			// Example: Name and Date are changed and the filter is new { x.Name }. In allowed mode
			// Date is reported; in disallowed mode Name is reported.
			if (allowed)
			{
				// Show fields that was altered but wasn't included in the expression filter
				disallowedChanges = currentChangedFields.Except(memberNames).ToList();
			}
			else
			{
				// Show fields that was altered and was included in the expression filter
				disallowedChanges = currentChangedFields.Join(memberNames, x => x, y => y, (x, y) => x).ToList();

			}
			if (disallowedChanges.Count > 0)
			{
				// A supplied exception is passed to the helper to be used for the failure;
				// otherwise the helper builds the default one.
				if (customEx != null)
				{
					throw PatchExceptionHelpers.DisallowedChanges(customEx, disallowedChanges);
				}

				throw PatchExceptionHelpers.DisallowedChanges(disallowedChanges);
			}
		}
	}

	public void CheckForDisallowedChanges(Expression<Func<T, object>> filterColumn)
	{
		this.CheckForDisallowedChanges<WorkBookException>(filterColumn, null);
	}

	public void CheckForDisallowedChanges<TException>(Expression<Func<T, object>> filterColumn, TException customEx) where TException : WorkBookException
	{
		this.CheckForChanges(filterColumn, false, customEx);
	}

	public void CheckForAllowedChanges(Expression<Func<T, object>> filterColumn)
	{
		this.CheckForAllowedChanges<WorkBookException>(filterColumn, null);
	}

	public void CheckForAllowedChanges<TException>(Expression<Func<T, object>> filterColumn, TException customEx) where TException : WorkBookException
	{
		this.CheckForChanges(filterColumn, true, customEx);
	}

	private void PopulateCurrentWithPatchDictionary(PatchDictionary<T> patch)
	{
		// A new T is filled from Original and then overlaid with the patch, so patched fields win
		// and all other fields keep their stored values.
		Current = new T();

		Current.PopulateWith(Original);
		patch.ApplyTo(Current);
	}
	/// <summary>
	/// Returns the value of the property in the original item as a string.
	/// </summary>
	/// <param name="field">Property name to lookup</param>
	public string OriginalPropertyValueAsString(string field)
	{
		var originalType = Original.GetType();
		var originalProperty = originalType.GetProperty(field);

		if (originalProperty == null)
		{
			throw new WorkBookServerException("Property {0} doesn't exist on {1}".Fmt(field, originalType.Name));
		}

		var value = originalProperty.GetValue(Original);
		// Serializes with the same serializer that ObjectPatchBuilder uses for patch values, so
		// the result can be compared with raw patch strings.
		return PatchFieldValueSerializer.ToString(originalProperty, value);
	}

	private List<string> GetMembersFromExpression(Expression<Func<T, object>> filterColumn)
	{
		// Only an anonymous-object expression such as new { x.Id, x.Name } gives the member list;
		// a single member access is rejected here.
		if (filterColumn.Body is not NewExpression body)
		{
			throw new ArgumentException("Expression must be a new expression - new { x.Id, x.Stuff }");
		}
		var memberNames = body.Members.Select(x => x.Name).ToList();
		// Each name must be a known field of the patch type definition, and all unknown ones are
		// reported together.
		var unknownFields = memberNames.Except(patchDictionary.PatchTypeDefinition.KnownFields).ToList();
		if (unknownFields.Any())
		{
			throw new ArgumentException("Fields {0} does not exist on {1}".Fmt(string.Join(", ", unknownFields), patchDictionary.PatchTypeDefinition.Name), nameof(filterColumn));
		}
		return memberNames;
	}
}
