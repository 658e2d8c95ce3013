namespace WorkBook.Shared.ServiceModel.DTO.Core
{
	/// <summary>The status of a custom translated text (LanguageLayerCustom.ChangeStatus): changed by a user, as ChangeStatusEnum.UserModified (1).</summary>
	public enum ChangeStatus
	{
		Changed = 1
	}
}
