namespace WorkBook.Shared.ServiceModel.Requests.Container
{
	/// <summary>
	/// Reference types of the stored documents that RetrieveDocumentRequest reads (080's DocumentService looks the
	/// RichTextStorage row up by this reference type and the reference id). 070's JobPlanAILogic loads a job's briefing as
	/// JbJob: the job briefing's reference type, RichTextStorageReferenceTypes.JobBriefing.
	/// </summary>
	public enum ContainerRefType
	{
		JbJob = WorkBook.Shared.Constants.RichTextStorageReferenceTypes.JobBriefing
	}
}
