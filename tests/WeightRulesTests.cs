/*
 * Checks how a board result frame's weight text and judgment code become numbers, and the
 * per-class counts and sums WeightData keeps from them. Each test builds its own WeightData, so
 * the tests share no state.
 */
using ITC81DB;
using Xunit;

namespace ITC81DB.Tests
{
    // The weighing rules every result frame goes through: the board's weight text and judgment code
    // become a weight and a count in WeightData.
    public class WeightRulesTests
    {
        [Fact]
        public void BoardJudgmentCodesCountAndSumPerClass()
        {
            WeightData data = new WeightData();
            // With one decimal these weights are 95.0, 100.5, 99.5, 110.0 and 100.0. The two sp
            // results give the pass sum 200.0, max 100.5 and min 99.5.
            string[][] results = { new[] { "su", "0950" }, new[] { "sp", "1005" }, new[] { "sp", "0995" }, new[] { "so", "1100" }, new[] { "sm", "1000" } };
            foreach (string[] result in results)
            {
                DataStore.JudgmentStatus status = Helper.StringToJudgmentStatus(result[0]);
                data.Weight = Helper.StringToWeight(result[1], 1);
                data.JudgmentStatus = status;
                // The assertions below expect this call to add one count per result to its code's
                // class, and the weight to that class's sums.
                data.WeightSum(status);
            }

            Assert.Equal(1, (int)data.UnderCount);
            Assert.Equal(2, (int)data.PassCount);
            Assert.Equal(1, (int)data.OverCount);
            Assert.Equal(1, (int)data.ExNGCount);
            Assert.Equal(200.0, data.PassSumWeight, 6);
            Assert.Equal(100.5, data.PassMaxWeight, 6);
            Assert.Equal(99.5, data.PassMinWeight, 6);
            Assert.Equal(100.0, data.ExNGSumWeight, 6);
        }

        [Fact]
        public void WeightTextPlacesTheDecimalPointAndRejectsBadText()
        {
            Assert.Equal(12.34, Helper.StringToWeight("1234", 2), 6);
            Assert.Equal(0.005, Helper.StringToWeight("5", 3), 6);
            Assert.Equal(-1.5, Helper.StringToWeight("-15", 1), 6);
            // Eight digits are expected to give 0.0 rather than a weight.
            Assert.Equal(0.0, Helper.StringToWeight("12345678", 1), 6);
            Assert.Equal(0.0, Helper.StringToWeight("", 1), 6);
            Assert.Equal("12.3", Helper.CommunicationWeightValueToString("0123", 1));
        }

        [Fact]
        public void UnknownJudgmentCodesCountNothing()
        {
            WeightData data = new WeightData();
            data.JudgmentStatus = Helper.StringToJudgmentStatus("zz");
            // A longer code that starts with a known one is also expected to count nothing.
            data.JudgmentStatus = Helper.StringToJudgmentStatus("sup");
            Assert.Equal(0, (int)(data.UnderCount + data.PassCount + data.OverCount + data.ExNGCount));
        }
    }
}
