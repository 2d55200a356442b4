using TelneVik.Tradepoint;
using Xunit;

namespace TelneVik.Tests.Cashier
{
    // The scanner's marking label of a labelled product gives the product's barcode; the raw scan is the line's label.
    public class LabelParserTests
    {
        [Fact]
        public void MarkingLabelGivesTheBarcodeOfItsGtin()
        {
            Assert.True(LabelParser.TryParse("0104601234567893215Ab3xY\u001d93dGVz", out var barcode));
            Assert.Equal("4601234567893", barcode);

            Assert.True(LabelParser.TryParse("(01)04601234567893(21)5Ab3xY", out barcode));
            Assert.Equal("4601234567893", barcode);
        }

        [Fact]
        public void PlainBarcodeAndScaleLabelAreNoMarkingLabels()
        {
            Assert.False(LabelParser.TryParse("4601234567893", out _));
            Assert.False(LabelParser.TryParse("2000123004501", out _));
            Assert.False(LabelParser.TryParse("0104601234567893", out _));
        }
    }
}
