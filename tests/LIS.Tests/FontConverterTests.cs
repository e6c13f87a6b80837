using Data;
using Xunit;

namespace LIS.Tests
{
    // The database keeps Vietnamese text in TCVN3 (the .VnTime fonts); exports, reports and
    // SQL Server take Unicode. FontConverter converts between the two.
    public class FontConverterTests
    {
        [Theory]
        [InlineData("X©m canh", "Xâm canh")]
        [InlineData("Ph\u00ADêng ", "Phường ")]
        [InlineData("ThÞ trÊn ", "Thị trấn ")]
        [InlineData("NguyÔn V¨n An", "Nguyễn Văn An")]
        [InlineData("®Êt ë", "đất ở")]
        public void TCVN3FromTheDatabaseBecomesUnicode(string tcvn3, string unicode)
        {
            Assert.Equal(unicode, new FontConverter().ConvertToUnicode(tcvn3));
            Assert.Equal(tcvn3, new FontConverter().ConvertToLegacy(unicode));
        }

        [Fact]
        public void LineBreaksAndUnmappedCharactersPassUnchanged()
        {
            Assert.Equal("Tờ 5\r\nThửa 12 (A-1)", new FontConverter().ConvertToUnicode("Tê 5\r\nThöa 12 (A-1)"));
        }

        [Fact]
        public void TCVN3HasNoTonedCapitalsSoTheyComeBackSmall()
        {
            FontConverter converter = new FontConverter();
            Assert.Equal("á", converter.ConvertToUnicode(converter.ConvertToLegacy("Á")));
        }

        // The callers' names for the two conversions: imports from Excel store TCVN3; exports,
        // reports and messages show Unicode.
        [Fact]
        public void CallersNamesConvertInTheDirectionTheirCallersNeed()
        {
            FontConverter c = new FontConverter();
            Assert.Equal("X©m canh", c.UniToTCVN3("Xâm canh"));
            Assert.Equal("X©m canh", c.TCVN3("Xâm canh"));
            foreach (string unicode in new[] { c.UNICODE2TCVN("X©m canh"), c.ToUnicode("X©m canh"), c.Mahoa_TCVN3_to_UNICODE("X©m canh"),
                c.strUCaseToHex("X©m canh"), c.replaceFont("X©m canh"), c.ConvertText("X©m canh"), c.NVL("X©m canh"), c.Caseinput("X©m canh") })
                Assert.Equal("Xâm canh", unicode);
        }
    }
}
