namespace WorkBook.Server.Services.Common.Enums
{
    /// <summary>
    /// Written from its callers (the portal's job list reads through EnumMessageBasicSettingHelper.GetBasicSetting which
    /// of its progress columns the job's people may see; no file holds it): basic setting ids. No file shows the ids, so
    /// they have values of their own, from 9401 (beside EnumMessageBasicSetting's basic settings from 9001).
    /// </summary>
    public enum BasicSetttingEnum
    {
        IsJPeopleCanSeeWorkCompleteCalculated = 9401,
        IsJPeopleCanSeeWorkCompleteEvaluated = 9402,
        IsJPeopleCanSeeGpPriceProgress = 9403,
        IsJPeopleCanSeeToPriceProgress = 9404
    }
}
