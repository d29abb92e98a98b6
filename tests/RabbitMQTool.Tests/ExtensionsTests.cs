/*
 * Unit tests of the conversion helpers: ToInt's fallback for null and non-numeric input, and
 * AverageToArray's even split.
 */
using System.Linq;
using RabbitMQTool.Components;
using Xunit;

namespace RabbitMQTool.Tests
{
    public class ExtensionsTests
    {
        [Fact]
        public void ToIntFallsBackOnNullAndText()
        {
            Assert.Equal(0, ((string)null).ToInt());
            Assert.Equal(9, ((object)null).ToInt(9));
            Assert.Equal(1, "abc".ToInt(1));
            Assert.Equal(12, "12".ToInt(1));
            Assert.Equal(2, ((object)2).ToInt(0));
        }

        /// <summary>
        /// 10 by 3 gives 4, 3, 3, a spread of 1; 7 by 7 gives seven ones, a spread of 0.
        /// </summary>
        [Theory]
        [InlineData(10, 3)]
        [InlineData(7, 7)]
        public void AverageToArraySplitsTheTotalEvenly(int total, int parts)
        {
            var shares = total.AverageToArray(parts);

            Assert.Equal(parts, shares.Length);
            Assert.Equal(total, shares.Sum());
            Assert.True(shares.Max() - shares.Min() <= 1);
        }
    }
}
