/*
 * Runs vendor-invoice stored procedures, plus one scalar SQL function, through the connection
 * exposed by the injected IDbConnector. Each method builds a procedure command from an anonymous
 * object whose property names become parameter names. Where the procedure returns values, it adds
 * output or input/output parameters. After executing, it reads those parameters back into nullable
 * results. Every command is disposed when its method ends, while the connection stays with the
 * connector. Several methods send a UserId of zero as a database null.
 */
using System.Data;

using Microsoft.Data.SqlClient;

using ServiceStack.OrmLite;

using WorkBook.FinanceAdministration.DataAccess.DTO;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;

namespace WorkBook.FinanceAdministration.DataAccess;

public class SPExecutor : ISPExecutor
{
	/// <summary>
	/// The only state the executor holds; each call takes its connection from here.
	/// </summary>
	private readonly IDbConnector _dbConnector;

	public SPExecutor(IDbConnector dbConnector)
	{
		_dbConnector = dbConnector;
	}

	/// <summary>
	/// The two enum fields are cast to int so they go to VendInvDtlSetVat as integer parameters.
	/// The DTO's Id is sent under the name DetailId.
	/// </summary>
	public async Task ExecuteVendInvDtlSetVatSP(CreditorInvoiceDetailSetVATDTO command)
	{
		using IDbCommand cmd = _dbConnector.Db.SqlProc("VendInvDtlSetVat", new
		{
			UserId = command.UserId,
			CompanyId = command.CompanyId,
			VoucherNumber = command.VoucherNumber,
			DetailId = command.Id,
			BasedOnField = (int)command.BasedOnField,
			UseType = (int)command.UseType,
			DoUpdateAllAmounts = command.DoUpdateAllAmounts

		});

		await cmd.ExecuteNonQueryAsync();
	}

	/// <summary>
	/// Forwards the voucher, the detail id and the RaiseErrors flag to VendInvAmtUpdate; nothing is
	/// read back.
	/// </summary>
	public async Task ExecuteVendInvAmtUpdateSP(VendInvAmtUpdateDTO command)
	{
		using IDbCommand cmd = _dbConnector.Db.SqlProc("VendInvAmtUpdate", new
		{
			UserId = command.UserId,
			CompanyId = command.CompanyId,
			VoucherNumber = command.VoucherNumber,
			RaiseErrors = command.RaiseErrors,
			DetailId = command.Id
		});

		await cmd.ExecuteNonQueryAsync();
	}

	/// <summary>
	/// Comment is an input/output parameter. It goes in holding InitialCommentValue, and whatever
	/// the procedure leaves in it is returned.
	/// </summary>
	public async Task<string> ExecuteVendInvCommentSP(VendInvCommentDTO command)
	{
		string res = null;
		using IDbCommand cmd = _dbConnector.Db.SqlProc("VendInvComment", new
		{
			UserId = command.UserId,
			CompanyId = command.CompanyId,
			ArpAccountId = command.ArpAccountId,
			VoucherNumber = command.VoucherNumber,
			InvoiceNumber = command.InvoiceNumber
		});

		var commentParam = cmd.AddParam(nameof(VendInvCommentDTO.Comment), direction: ParameterDirection.InputOutput);
		commentParam.Value = command.InitialCommentValue;
		await cmd.ExecuteNonQueryAsync();
		// If the procedure leaves a database null here, DBNull.ToString() produces an empty
		// string, so the caller gets "" rather than null.
		res = commentParam.Value.ToString();

		return res;
	}

	/// <summary>
	/// The detail's current factor goes in as the ProfitFactor parameter, typed decimal(19,9) and
	/// input/output. The value the procedure leaves there is parsed and returned as a nullable
	/// decimal.
	/// </summary>
	public async Task<decimal?> VendInvDtlCheckPriceFactorSP(VendInvDtlCheckPriceFactorDTO dto)
	{
		using IDbCommand priceFctProc = _dbConnector.Db.SqlProc("VendInvDtlCheckPriceFactor", new { dto.UserId, dto.Id });

		// Add output params
		var priceFactor = priceFctProc.AddDecimalSqlParameter("ProfitFactor", dto.PriceFactor, ParameterDirection.InputOutput, 19, 9);

		// Execute SP
		await priceFctProc.ExecuteNonQueryAsync();

		return SqlParametersValidator.ParseDbParameter<decimal?>(priceFactor);
	}

	/// <summary>
	/// Only the detail id and the ForceUpdateJobDimensions flag are sent; no user or company goes
	/// with them.
	/// </summary>
	public async Task VendInvDtlDimUpdateSP(VendInvDtlDimUpdateDTO dto)
	{
		using var sp = _dbConnector.Db.SqlProc("VendInvDtlDimUpdate", new
		{
			DetailId = dto.Id,
			ForceUpdateJobDimensions = dto.ForceUpdateJobDimensions
		});

		await sp.ExecuteNonQueryAsync();
	}

	public async Task VendInvDtlSetEmpDim(VendInvDtlSetEmpDimDTO dto)
	{
		// ApproverId is always an explicit null. The cast gives the anonymous property a type,
		// which a bare null literal cannot have.
		using var sqlProc = _dbConnector.Db.SqlProc("VendInvDtlSetEmpDim", new
		{
			UserId = dto.UserId,
			CompanyId = dto.CompanyId,
			VoucherNumber = dto.VoucherNumber,
			DetailId = dto.Id,
			ApproverId = (int?)null
		});

		await sqlProc.ExecuteNonQueryAsync();
	}

	/// <summary>
	/// Sends only the user, company and voucher number; nothing is read back.
	/// </summary>
	public async Task VendInvDtlUpdateHdr(VendInvDtlUpdateHdrDTO dto)
	{
		using IDbCommand sp = _dbConnector.Db.SqlProc("VendInvDtlUpdateHdr", new { UserId = dto.UserId, CompanyId = dto.CompanyId, VoucherNumber = dto.VoucherNumber });
		await sp.ExecuteNonQueryAsync();
	}

	public async Task<int?> GetVouchExpAccId(GetVouchExpAccIdDTO dto)
	{
		// The DTO fields map onto the function's shorter parameter names, for example ActivityId
		// to @Aid and FieldActivityId to @FieldAID. A null result comes back as a null int?.
		return await _dbConnector.Db.SqlScalarAsync<int?>("SELECT dbo.GetVouchExpAccId(@CompId, @VendId, @JobId, @Aid, @OrgAccId, @FieldAID)", new
		{
			CompId = dto.CompanyId,
			VendId = dto.VendorId,
			JobId = dto.JobId,
			Aid = dto.ActivityId,
			OrgAccId = dto.AccountId,
			FieldAID = dto.FieldActivityId
		});
	}

	/// <summary>
	/// Aid and GoodsOrServices go in and come back out. The job's default expense account and
	/// profit factor are output only.
	/// </summary>
	public async Task<VendInvDtlCheckJobIdResult> VendInvDtlCheckJobId(VendInvDtlCheckJobIdDTO dto)
	{
		using IDbCommand sqlProc = _dbConnector.Db.SqlProc("VendInvDtlCheckJobId", new { dto.UserId, dto.CompanyId, dto.JobId, dto.VendorId });

		var ActivityId = sqlProc.AddParam("Aid", dto.ActivityId, ParameterDirection.InputOutput, DbType.Int32);
		var GoodsOrServices = sqlProc.AddParam(nameof(dto.GoodsOrServices), dto.GoodsOrServices, ParameterDirection.InputOutput, DbType.Int32);
		var JobExpenditudeDefaultAccountId = sqlProc.AddParam("JobExpDefaultAccId", direction: ParameterDirection.Output, dbType: DbType.Int32);
		var ExternalProfitFactor = sqlProc.AddDecimalSqlParameter("ExternalProfitFactor", null, direction: ParameterDirection.Output, precision: 19, scale: 9);

		// Execute SP
		await sqlProc.ExecuteNonQueryAsync();

		var taskIdDoesNotExist = false;
		decimal? actPriceFactor = default;
		int? activityId = default;
		int? goodsOrServices = default;
		int? actAccountId = default;
		// Outputs are used only when JobId is set. Example: JobId 5, ActivityIdChanged true and
		// SkipPriceFactorCheck false give AccountId, GoodsOrServices and PriceFactor from the
		// procedure, with ActivityId null. With no JobId every value stays null, and NullTaskId is
		// true only when TaskIdChanged is false.
		if (dto.JobId.HasValue)
		{
			goodsOrServices = SqlParametersValidator.ParseDbParameter<int?>(GoodsOrServices);
			actAccountId = SqlParametersValidator.ParseDbParameter<int?>(JobExpenditudeDefaultAccountId);
			if (!dto.ActivityIdChanged)
			{
				activityId = SqlParametersValidator.ParseDbParameter<int?>(ActivityId);
			}

			if (!dto.SkipPriceFactorCheck)
			{
				actPriceFactor = SqlParametersValidator.ParseDbParameter<decimal?>(ExternalProfitFactor);
			}
		}
		else if (!dto.TaskIdChanged)
		{
			// if user has provided a empty taskId and he has not provided a empty task id
			// then set the flag to true so that he/she can later set a empty value for it as well
			taskIdDoesNotExist = true;
		}

		return new VendInvDtlCheckJobIdResult
		{
			AccountId = actAccountId,
			ActivityId = activityId,
			GoodsOrServices = goodsOrServices,
			PriceFactor = actPriceFactor,
			NullTaskId = taskIdDoesNotExist
		};
	}

	/// <summary>
	/// Every parameter here is output only, so the procedure alone decides the job and its defaults
	/// from the requisition. Only ActivityId is dropped, when ActivityIdChanged is set.
	/// </summary>
	public async Task<VendInvDtlGetJobIdFromRequsitionResult> VendInvDtlGetJobIdFromRequsition(VendInvDtlGetJobIdFromRequsitionDTO dto)
	{
		using IDbCommand sqlProc = _dbConnector.Db.SqlProc("VendInvDtlGetJobIdFromRequsition",
			new { dto.UserId, dto.CompanyId, dto.VendorId, dto.RequisitionId });

		// These names must match the procedure's parameters exactly; "AId" and
		// "JobExpDefaultAccId" differ from the result's property names.
		var JobId = sqlProc.AddParam("JobId", direction: ParameterDirection.Output, dbType: DbType.Int32);
		var ActivityId = sqlProc.AddParam("AId", direction: ParameterDirection.Output, dbType: DbType.Int32);
		var GoodsOrServices = sqlProc.AddParam("GoodsOrServices", direction: ParameterDirection.Output, dbType: DbType.Int32);
		var JobExpenditudeDefaultAccountId = sqlProc.AddParam("JobExpDefaultAccId", direction: ParameterDirection.Output, dbType: DbType.Int32);
		var ExternalProfitFactor = sqlProc.AddDecimalSqlParameter("ExternalProfitFactor", null, direction: ParameterDirection.Output, precision: 19, scale: 9);

		await sqlProc.ExecuteNonQueryAsync();

		int? jobId = SqlParametersValidator.ParseDbParameter<int?>(JobId);
		int? goodsOrServices = SqlParametersValidator.ParseDbParameter<int?>(GoodsOrServices);
		int? actAccountId = SqlParametersValidator.ParseDbParameter<int?>(JobExpenditudeDefaultAccountId);
		decimal? jobFactor = SqlParametersValidator.ParseDbParameter<decimal?>(ExternalProfitFactor);
		int? activityId = default;
		if (!dto.ActivityIdChanged)
		{
			activityId = SqlParametersValidator.ParseDbParameter<int?>(ActivityId);
		}

		return new VendInvDtlGetJobIdFromRequsitionResult
		{
			AccountId = actAccountId,
			ActivityId = activityId,
			GoodsOrServices = goodsOrServices,
			PriceFactor = jobFactor,
			JobId = jobId
		};
	}

	/// <summary>
	/// Job, activity, goods/services and account all go in as input/output, so the procedure sees
	/// the current choices and may replace any of them. The profit factor is output only.
	/// </summary>
	public async Task<VendInvDtlCheckAccountIdResult> VendInvDtlCheckAccountID(VendInvDtlCheckAccountIdDTO dto)
	{
		using IDbCommand sqlProc = _dbConnector.Db.SqlProc("VendInvDtlCheckAccountID", new { dto.UserId, dto.CompanyId, dto.VendorId, dto.RequisitionId });

		var ActivityId = sqlProc.AddParam("Aid", (object?)dto.ActivityId, ParameterDirection.InputOutput, DbType.Int32);
		var GoodsOrServices = sqlProc.AddParam("GoodsOrServices", (object?)dto.GoodsOrServices, ParameterDirection.InputOutput, DbType.Int32);
		var AccountId = sqlProc.AddParam("AccId", (object?)dto.AccountId, ParameterDirection.InputOutput, DbType.Int32);
		var ExternalProfitFactor = sqlProc.AddDecimalSqlParameter("ExternalProfitFactor", null, direction: ParameterDirection.Output, precision: 19, scale: 9);
		var JobId = sqlProc.AddParam("JobId", (object?)dto.JobId, ParameterDirection.InputOutput, DbType.Int32);

		await sqlProc.ExecuteNonQueryAsync();

		// The parsed outputs are returned directly; the DTO's original values are never used as a
		// fallback.
		int? jobId = SqlParametersValidator.ParseDbParameter<int?>(JobId);
		int? activityId = SqlParametersValidator.ParseDbParameter<int?>(ActivityId);
		int? goodsOrServices = SqlParametersValidator.ParseDbParameter<int?>(GoodsOrServices);
		int? actAccountId = SqlParametersValidator.ParseDbParameter<int?>(AccountId);
		decimal? actPriceFactor = SqlParametersValidator.ParseDbParameter<decimal?>(ExternalProfitFactor);

		return new VendInvDtlCheckAccountIdResult
		{
			JobId = jobId,
			ActivityId = activityId,
			GoodsOrServices = goodsOrServices,
			AccountId = actAccountId,
			PriceFactor = actPriceFactor
		};
	}

	public async Task VendInvDtlLinetypeUpdate(VendInvDtlLinetypeUpdateDto dto)
	{
		using IDbCommand sqlProc = _dbConnector.Db.SqlProc("VendInvDtlLinetypeUpdate", new { dto.UserId, dto.DetailId, dto.LineType });
		await sqlProc.ExecuteNonQueryAsync();
	}

	public async Task VendInvApproverUpdate(VendInvApproverUpdateDto dto)
	{
		using IDbCommand cmd = _dbConnector.Db.SqlProc("VendInvApproverUpdate", new { UserId = dto.UserId == 0 ? (int?)null : dto.UserId, CompanyId = dto.CompanyId, VoucherNumber = dto.VoucherNumber });
		await cmd.ExecuteNonQueryAsync();
	}

	public async Task ApprovalSubstituteUpdate(ApprovalSubstituteUpdateDto dto)
	{
		using IDbCommand sp = _dbConnector.Db.SqlProc("ApprovalSubstituteUpdate", new { UserId = dto.UserId == 0 ? (int?)null : dto.UserId, CompanyId = dto.CompanyId, ResType = 7 });
		await sp.ExecuteNonQueryAsync();
	}

	public async Task ReportingCurrencyUpdateVendInvDtl(IReadOnlyCollection<int> detailIds, int? onlyThisCurrencyId = null)
	{
		using IDbCommand cmd = _dbConnector.Db.SqlProc("ReportingCurrencyUpdate_VendInvDtl");
		// All detail ids travel as one parameter built by WBIds.CreateUniqueIdsSqlParameter rather
		// than as one parameter per id.
		cmd.Parameters.Add(WBIds.CreateUniqueIdsSqlParameter("IdCollection", detailIds));

		if (onlyThisCurrencyId != null)
		{
			// Sent only when a currency is given; otherwise the command carries no such parameter.
			// This name is sent as written and must match the procedure's declared parameter.
			cmd.AddParam("@OnlyeThisCurrencyId", onlyThisCurrencyId);
		}

		await cmd.ExecuteNonQueryAsync();
	}

	public async Task VendInvDelete(VendInvDeleteDto dto)
	{
		using IDbCommand cmd = _dbConnector.Db.SqlProc("VendInvDelete", new { UserId = dto.UserId, CompanyId = dto.CompanyId, VoucherNumber = dto.VoucherNumber, SkipCheck = dto.SkipCheck });
		await cmd.ExecuteNonQueryAsync();
	}

	public async Task<string> VendInvAddFileVoucher(int companyId, string voucherFileName, int userId)
	{
		using IDbCommand cmd = _dbConnector.Db.SqlProc("VendInvAddFileVoucher", new { UserId = userId == 0 ? (int?)null : userId, CompanyId = companyId, VoucherFileName = voucherFileName });
		// Output only: the procedure fills it with the file name it assigned. A userId of 0 is
		// sent as null, as in the approver update.
		var voucherNumberParameter = cmd.AddParam("NewVoucherFileName", direction: ParameterDirection.Output, dbType: DbType.String);

		await cmd.ExecuteNonQueryAsync();

		// return the NEW file name of the attachment
		return voucherNumberParameter.Value.ToString();
	}
}
