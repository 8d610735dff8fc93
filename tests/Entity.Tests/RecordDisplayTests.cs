/*
 * Checks the display strings that CoinsRecordInfo and CoinsRecordCancelInfo derive from integer
 * codes, and the percent text a record computes from amount, price and profit. Each case builds
 * fresh objects with initializers, so no state carries from one case to the next.
 */
using Entity;
using Xunit;

namespace Entity.Tests
{
    /// <summary>
    /// 交易记录与撤消记录的显示值
    /// </summary>
    public class RecordDisplayTests
    {
        /// <summary>
        /// Each row gives a rule type code, the record's name and the cancel record's name. The
        /// record names codes 0 to 7 and falls back to 未知类型 at 8, while the cancel record names
        /// only 0 to 5.
        /// </summary>
        [Theory]
        [InlineData(0, "高频交易", "高频交易")]
        [InlineData(1, "常规买入", "常规买入")]
        [InlineData(2, "常规卖出", "常规卖出")]
        [InlineData(3, "对冲卖出", "对冲卖出")]
        [InlineData(4, "对冲买入", "对冲买入")]
        [InlineData(5, "趋势交易", "趋势交易")]
        [InlineData(6, "挖矿刷单", "未知类型")]
        [InlineData(7, "自动抛扫货", "未知类型")]
        [InlineData(8, "未知类型", "未知类型")]
        public void RecordRuleTypeName(int ruleType, string recordName, string cancelName)
        {
            Assert.Equal(recordName, new CoinsRecordInfo { RuleType = ruleType }.RuleTypeName);
            Assert.Equal(cancelName, new CoinsRecordCancelInfo { RuleType = ruleType }.RuleTypeName);
        }

        /// <summary>
        /// Status codes map differently on the two types: the record names 0 to 3, while the cancel
        /// record names only 0 and 1.
        /// </summary>
        [Theory]
        [InlineData(0, "待确定", "待处理")]
        [InlineData(1, "部分完成", "已处理")]
        [InlineData(2, "全部完成", "未知")]
        [InlineData(3, "撤消订单", "未知")]
        [InlineData(4, "未知", "未知")]
        public void RecordStatusName(int status, string recordName, string cancelName)
        {
            Assert.Equal(recordName, new CoinsRecordInfo { Status = status }.StatusName);
            Assert.Equal(cancelName, new CoinsRecordCancelInfo { Status = status }.StatusName);
        }

        [Fact]
        public void RecordTypeAndPair()
        {
            CoinsRecordInfo record = new CoinsRecordInfo { CoinsName = "ETH", EqualCoinName = "BTC" };
            Assert.Equal("买入", record.RecordTypeName);
            Assert.Equal("买入", new CoinsRecordCancelInfo().RecordTypeName);
            // The default RecordType 0 reads as 买入, and 2 on a record or 1 on a cancel record
            // reads as 卖出.
            record.RecordType = 2;
            Assert.Equal("卖出", record.RecordTypeName);
            Assert.Equal("卖出", new CoinsRecordCancelInfo { RecordType = 1 }.RecordTypeName);
            Assert.Equal("ETH/BTC", record.Symbol);
            Assert.Equal("ETHBTC", record.TradePair);
        }

        /// <summary>
        /// The divisor is amount times price minus profit. For example, 0.5 × 61500 = 30750, minus
        /// 750 gives 30000, and 750 / 30000 is 2.50%; likewise 1 / (4 − 1) gives 33.33%. A zero
        /// amount, price or profit, or a divisor of zero as in the 10, 10 row, expects 0%.
        /// </summary>
        [Theory]
        [InlineData(0.5, 61500, 750, "2.50%")]
        [InlineData(3, 30, -10, "-10.0%")]
        [InlineData(1, 4, 1, "33.33%")]
        [InlineData(1, 10, 10, "0%")]
        [InlineData(1, 10, 0, "0%")]
        [InlineData(0, 10, 5, "0%")]
        [InlineData(1, 0, 5, "0%")]
        public void ProfitsPercentOverCost(double amount, double price, double profit, string expected)
        {
            CoinsRecordInfo record = new CoinsRecordInfo { TradeCoinAmt = (decimal)amount, TradePrice = (decimal)price, ProfitsAmt = (decimal)profit };
            Assert.Equal(expected, record.ProfitsPercent);
        }
    }
}
