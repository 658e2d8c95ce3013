/*
 * Declares one asynchronous call taking a SkatVatReturnDTO and yielding a SkatResponse-wrapped
 * SkatVatReturnResponse.
 */
using WorkBook.Integration.Skat.Logic.Types.SubmitVatReturns.Response;
using System.Threading.Tasks;

namespace WorkBook.Integration.Skat.Logic.SubmitVatReturns;

public interface ISubmitVatReturnsLogic
{
    Task<SkatResponse<SkatVatReturnResponse>> SubmitVat(SkatVatReturnDTO data);
}
