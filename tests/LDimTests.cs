/*
 * Checks LDim's parsing, inch totals, text output, null handling and character reversal.
 */
using System.Data.SqlTypes;
using Xunit;

namespace AdoMetaData.Tests
{
    public class LDimTests
    {
        [Fact]
        public void ParsesPrintsAndReverses()
        {
            LDim feet = LDim.Parse("1 ft");
            LDim inches = LDim.Parse("3 in");
            // Feet store 12 inches per unit, so 1 ft gives 1 × 12 = 12.
            Assert.Equal(12, feet.Inches);
            Assert.Equal(3, inches.Inches);
            Assert.Equal("1 ft", feet.ToString());
            Assert.Equal("3 in", inches.ToString());
            Assert.False(feet.IsNull);
            // A null string parses to the default value, whose zero unit counts as null.
            Assert.True(LDim.Parse(SqlString.Null).IsNull);
            Assert.Equal("tf 1", LDim.Reverse("1 ft"));
        }
    }
}
