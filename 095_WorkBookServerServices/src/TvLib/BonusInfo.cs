namespace TvLib
{
    /// <summary>
    /// The kind of a job bonus row (JobBonus.BonusInfo), as the job status view sums them. The values are those of
    /// 008's BonusGeneration, which names the same kinds for the same column (HOUR_RATIO_BONUS, RESOURCE_BONUS,
    /// JOB_BONUS_BASIC, JOB_BONUS_TOTAL).
    /// </summary>
    public enum BonusInfo
    {
        CalcBonus = 1,
        RessBonus = 2,
        JobBonusBasic = 3,
        JobBonusTotal = 4
    }
}
