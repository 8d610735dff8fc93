/*
 * Checks display strings and parsed values of farming, hedging and robot configuration objects,
 * each built fresh with initializers. Status names come from integer codes, with a fallback name
 * for codes past the named range.
 */
using Entity;
using Xunit;

namespace Entity.Tests
{
    /// <summary>
    /// 刷单、对冲与机器人配置
    /// </summary>
    public class TraderTests
    {
        [Theory]
        [InlineData(0, "未开始")]
        [InlineData(1, "待买入")]
        [InlineData(2, "已买入待确认")]
        [InlineData(3, "待卖出")]
        [InlineData(4, "已卖出待确认")]
        [InlineData(5, "交易完成")]
        [InlineData(6, "交易撤消")]
        [InlineData(7, "未知状态")]
        public void FarmingStatusName(int status, string expected)
        {
            Assert.Equal(expected, new CoinsFarmingInfo { Status = status }.StatusName);
        }

        [Fact]
        public void FarmingDisplay()
        {
            // HashKey joins the api code and both account ids with underscores, then appends the
            // pair in lower case: HB, 7, 9 and BTC/USDT become HB_7_9_btc/usdt. BillType and
            // UpRequired default to 0, which reads as 限价单 and 不判断.
            CoinsFarmingInfo farming = new CoinsFarmingInfo { ApiCode = "HB", AccountID = 7, AccountIDOther = 9, CoinsName = "BTC", EqualCoinName = "USDT" };
            Assert.Equal("HB_7_9_btc/usdt", farming.HashKey);
            Assert.Equal("限价单", farming.BillTypeName);
            Assert.Equal("不判断", farming.UpRequiredName);
            farming.BillType = 1;
            farming.UpRequired = 1;
            Assert.Equal("市价单", farming.BillTypeName);
            Assert.Equal("上涨趋势", farming.UpRequiredName);
        }

        [Theory]
        [InlineData(0, "未开始")]
        [InlineData(1, "监视中")]
        [InlineData(2, "对冲失败")]
        [InlineData(3, "确认中")]
        [InlineData(4, "未知状态")]
        public void HedgingStatusName(int status, string expected)
        {
            Assert.Equal(expected, new CoinsHedgingInfo { Status = status }.StatusName);
        }

        [Fact]
        public void HedgingDisplay()
        {
            CoinsHedgingInfo hedging = new CoinsHedgingInfo { ApiNameA = "HB", ApiNameB = "OK", AccountNameA = "a1", AccountNameB = "b1", CoinName = "ETH", EqualCoin = "USDT" };
            Assert.Equal("A:HB vs B:OK", hedging.ApiPair);
            Assert.Equal("A:a1 vs B:b1", hedging.AccountPair);
            Assert.Equal("ETH/USDT", hedging.Symbol);
            // InitTimeLen reads 2 before it is set, and a later value replaces it.
            Assert.Equal(2, hedging.InitTimeLen);
            hedging.InitTimeLen = 15;
            Assert.Equal(15, hedging.InitTimeLen);
        }

        /// <summary>
        /// The difference is (A − B) / A as a percent, rounded to two places. For example, (300 −
        /// 297) / 300 gives 1 and (3 − 4) / 3 gives −33.33. A zero price on either side gives 0.
        /// </summary>
        [Theory]
        [InlineData(300, 297, 1)]
        [InlineData(3, 4, -33.33)]
        [InlineData(0, 4, 0)]
        [InlineData(3, 0, 0)]
        public void HedgingPriceDiffIsPercentOfA(double priceA, double priceB, double expected)
        {
            CoinsHedgingInfo hedging = new CoinsHedgingInfo { CurrentApiAPrice = (decimal)priceA, CurrentApiBPrice = (decimal)priceB };
            Assert.Equal((decimal)expected, hedging.CurrentPriceDiff);
        }

        [Fact]
        public void RobotConfigParsesAccountPairs()
        {
            CoinsRobotConfigInfo config = new CoinsRobotConfigInfo();
            Assert.Null(config.AccountEqualPair);
            config.AccountIDS = "";
            Assert.Null(config.AccountEqualPair);
            // Entries are comma separated id:name pairs. The empty entry, the entry without a
            // colon and the three-field entry are skipped, leaving alice and carol in order. An
            // unset or empty string yields null rather than an empty array, while an unset
            // BanCoins yields an empty array.
            config.AccountIDS = "1:alice,,bad,2:bob:x,3:carol";
            LongKeyValueInfo[] pairs = config.AccountEqualPair;
            Assert.Equal(2, pairs.Length);
            Assert.Equal(1L, pairs[0].TypeValue);
            Assert.Equal("alice", pairs[0].TypeName);
            Assert.Equal(3L, pairs[1].TypeValue);
            Assert.Equal("carol", pairs[1].TypeName);

            Assert.Empty(config.BanCoinsArr);
            config.BanCoins = "BTC,ETH";
            Assert.Equal(new[] { "BTC", "ETH" }, config.BanCoinsArr);
        }
    }
}
