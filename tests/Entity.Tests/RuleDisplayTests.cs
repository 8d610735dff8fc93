/*
 * Exercises the display and parsing properties of rules, rule templates, trends, farming and
 * proposals. Several tests pass different types through dynamic, so each type only needs members
 * with matching names, and a missing member fails at run time. The status table feeds three
 * theories through one helper, which sets prices and amount before reading the derived values.
 */
using System;
using Entity;
using Xunit;

namespace Entity.Tests
{
    /// <summary>
    /// 规则、规则模板与趋势交易的显示值
    /// </summary>
    public class RuleDisplayTests
    {
        /// <summary>
        /// These are sentinels in StatusRows: Time or Price tells the helper to expect the
        /// formatted buy time or buy price instead of a literal.
        /// </summary>
        private const string Time = "time";
        private const string Price = "price";

        /// <summary>
        /// Each row holds the status code, the status name, and the expected buy-time and buy-price
        /// text. Codes 0 and 7 show placeholders, 1 shows 待机买入, and 5 and 6 keep the time but hide
        /// the price.
        /// </summary>
        public static TheoryData<int, string, string, string> StatusRows = new TheoryData<int, string, string, string>
        {
            { 0, "未开始", "--", "--" },
            { 1, "待买入", "待机买入", "待机买入" },
            { 2, "已买入待确认", Time, Price },
            { 3, "待卖出", Time, Price },
            { 4, "已卖出待确认", Time, Price },
            { 5, "交易完成", Time, "--" },
            { 6, "交易撤消", Time, "--" },
            { 7, "未知状态", "--", "--" },
        };

        /// <summary>
        /// 状态名称、买入时间、买入价格，以及只在待卖出时计算的预期收益
        /// </summary>
        private static void AssertStatusDisplay(dynamic trader, int status, string statusName, string timeName, string priceName)
        {
            DateTime buyTime = new DateTime(2024, 5, 1, 9, 30, 0);
            trader.Status = status;
            trader.BuyTime = buyTime;
            trader.BuyPrice = 60000m;
            trader.CurrentPrice = 61500m;
            trader.CoinsAmt = 0.5m;

            Assert.Equal(statusName, trader.StatusName);
            Assert.Equal(timeName == Time ? buyTime.ToString() : timeName, trader.BuyTimeName);
            Assert.Equal(priceName == Price ? 60000m.ToString() : priceName, trader.BuyPriceName);
            // Buy price 60000, current price 61500 and amount 0.5 give (61500 − 60000) × 0.5 =
            // 750. Only status 3 should report this profit; every other status expects 0.
            Assert.Equal(status == 3 ? 750m : 0m, trader.PreProfitsAmt);
        }

        [Theory, MemberData(nameof(StatusRows))]
        public void RuleStatusDisplay(int status, string statusName, string timeName, string priceName)
        {
            AssertStatusDisplay(new CoinsRuleInfo(), status, statusName, timeName, priceName);
        }

        [Theory, MemberData(nameof(StatusRows))]
        public void TemplateStatusDisplay(int status, string statusName, string timeName, string priceName)
        {
            AssertStatusDisplay(new CoinsRuleTemplateInfo(), status, statusName, timeName, priceName);
        }

        [Theory, MemberData(nameof(StatusRows))]
        public void TrendStatusDisplay(int status, string statusName, string timeName, string priceName)
        {
            AssertStatusDisplay(new CoinsTrendInfo(), status, statusName, timeName, priceName);
        }

        [Theory]
        [InlineData(0, "高频交易")]
        [InlineData(1, "常规买入")]
        [InlineData(2, "常规卖出")]
        [InlineData(3, "未知类型")]
        public void RuleAndTemplateTypeNames(int ruleType, string expected)
        {
            // Rules and templates name only codes 0 to 2, so code 3 falls back here even though
            // records name it.
            Assert.Equal(expected, new CoinsRuleInfo { RuleType = ruleType }.RuleTypeName);
            Assert.Equal(expected, new CoinsRuleTemplateInfo { RuleType = ruleType }.RuleTypeName);
        }

        [Fact]
        public void RuleSettingsDisplay()
        {
            CoinsRuleInfo rule = new CoinsRuleInfo { CoinsName = "BTC", EqualCoinName = "USDT", ExceptPercent = 5, ReinforceTimes = 3, HasReinforceTimes = 1 };
            Assert.Equal("BTC/USDT", rule.Symbol);
            // The two types read ExceptPercent back differently: the rule returns 1000 for a
            // stored 5, while the template returns 5.
            Assert.Equal(1000m, rule.ExceptPercent);
            // ReinforceTimesName shows HasReinforceTimes over ReinforceTimes. LoopStop 0 reads as
            // 无限循环 and 1 as 循环后停止.
            Assert.Equal("1/3", rule.ReinforceTimesName);
            Assert.Equal("无限循环", rule.LoopStopName);
            rule.LoopStop = 1;
            Assert.Equal("循环后停止", rule.LoopStopName);

            CoinsRuleTemplateInfo template = new CoinsRuleTemplateInfo { ExceptPercent = 5, ReinforceTimes = 3, HasReinforceTimes = 2, LoopStop = 1 };
            Assert.Equal(5m, template.ExceptPercent);
            Assert.Equal("2/3", template.ReinforceTimesName);
            Assert.Equal("循环后停止", template.LoopStopName);
        }

        [Fact]
        public void PullDescNeedsAllThreeSettings()
        {
            foreach (dynamic owner in new object[] { new CoinsRuleInfo(), new CoinsRuleTemplateInfo() })
            {
                owner.PullTime = 1;
                owner.PullUpRate = 5;
                // With two of the three pull settings set, the text stays 未设置. Once PullAddBuyRate
                // is also set, the minutes, the rise rate and the multiplier fill the sentence.
                Assert.Equal("未设置", owner.PullDesc);
                owner.PullAddBuyRate = 2;
                Assert.Equal("1分钟内发生涨5%时，买入跌幅X2倍", owner.PullDesc);
            }
        }

        [Fact]
        public void ReinforceConfigParsesLevels()
        {
            foreach (dynamic owner in new object[] { new CoinsRuleInfo(), new CoinsRuleTemplateInfo() })
            {
                Assert.Empty(owner.ReinforceConfig);
                // Entries are comma separated and their fields colon separated. The blank entries
                // and the three-field entry are dropped, and the five-field entry keeps its first
                // four fields. Those four fields are read as fee type, rate, percent and percent
                // back.
                owner.ReinforceConfigJson = "0:0.2:1.5:0.8, ,1:2:3,,1:0.9:3:1:9";
                CoinReinforceInfo[] levels = owner.ReinforceConfig;
                Assert.Equal(2, levels.Length);
                Assert.Equal(0, levels[0].ReinforceFeeType);
                Assert.Equal(0.2m, levels[0].ReinforceRate);
                Assert.Equal(1.5m, levels[0].ReinforcePercent);
                Assert.Equal(0.8m, levels[0].ReinforcePercentBack);
                Assert.Equal(1, levels[1].ReinforceFeeType);
                Assert.Equal(0.9m, levels[1].ReinforceRate);
                Assert.Equal(3m, levels[1].ReinforcePercent);
                Assert.Equal(1m, levels[1].ReinforcePercentBack);
            }
        }

        [Fact]
        public void TrendMonetaryDetails()
        {
            // Without an amount the details read 待机买入. With 1.23456 coins, the amount shows as
            // 1.2346, and the total 1.23456 × 3.33333 ≈ 4.115196 rounds to 4.1152, so the total is
            // taken from the unrounded amount.
            CoinsTrendInfo trend = new CoinsTrendInfo { BuyPrice = 3.33333m };
            Assert.Equal("待机买入", trend.MonetaryDetails);
            trend.CoinsAmt = 1.23456m;
            Assert.Equal("购买数量:" + 1.2346m + "   总额:" + 4.1152m, trend.MonetaryDetails);
        }

        [Fact]
        public void CancelExpireLenFallsBackToTwo()
        {
            // All five types start at 2, replace a negative setting with 2, and keep a positive
            // one such as 30.
            foreach (dynamic owner in new object[] { new CoinsRuleInfo(), new CoinsRuleTemplateInfo(), new CoinsTrendInfo(), new CoinsFarmingInfo(), new RuleProposeInfo() })
            {
                Assert.Equal(2, owner.CancelExpireLen);
                owner.CancelExpireLen = -5;
                Assert.Equal(2, owner.CancelExpireLen);
                owner.CancelExpireLen = 30;
                Assert.Equal(30, owner.CancelExpireLen);
            }
        }
    }
}
