// The list texts that the session set-up hands the client (ProfileSettingDomainService.GetEnumDescrs):
// how one list value reads in the client's drop-downs.
using WorkBook.Server.Services.Authentication;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class EnumDescrTextTests
    {
        [Fact]
        public void A_list_value_reads_as_its_text_with_the_exceptions_of_statuses_and_units()
        {
            Assert.Equal("Open", new EnumDescr { EnumHdrId = 33, EnumVal = 3, EnumDescr1 = "Open" }.ToString());
            // A negative security status shows blank; a positive one its text.
            Assert.Equal(" ", new EnumDescr { EnumHdrId = (int)eEnum.SecurityEntityStatus, EnumVal = -1, EnumDescr1 = "Locked" }.ToString());
            Assert.Equal("Active", new EnumDescr { EnumHdrId = (int)eEnum.SecurityEntityStatus, EnumVal = 1, EnumDescr1 = "Active" }.ToString());
            // Data types and units show their number before the text.
            Assert.Equal("3 - Text", new EnumDescr { EnumHdrId = (int)eEnum.DataType, EnumVal = 3, EnumDescr1 = "Text" }.ToString());
            Assert.Equal("2 - km", new EnumDescr { EnumHdrId = (int)eEnum.FieldUnit, EnumVal = 2, EnumDescr1 = "km" }.ToString());
        }
    }
}
