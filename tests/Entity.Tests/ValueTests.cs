/*
 * Covers small value helpers: comparers that order ArrayList items by one field, conversion of
 * kline ids to time, masking of API secrets, and symbol and depth defaults on prices. It also
 * covers names on auto-shopping rules and analysis reports, and decimal rounding.
 */
using System;
using System.Collections;
using System.Linq;
using Entity;
using Xunit;

namespace Entity.Tests
{
    /// <summary>
    /// 排序、K线时间、密钥显示、价格、自动规则、分析报告与四舍五入
    /// </summary>
    public class ValueTests
    {
        [Fact]
        public void ComparersSortArrayLists()
        {
            ArrayList prices = new ArrayList { new PriceItemInfo { Price = 2 }, new PriceItemInfo { Price = 3 }, new PriceItemInfo { Price = 1 } };
            // These comparers go to ArrayList.Sort, so each implements the non-generic IComparer.
            // They order by Price, ApiKID or StartNum, and a negative StartNum sorts before
            // positive ones.
            prices.Sort(new PriceItemInfoAscent());
            Assert.Equal(new[] { 1m, 2m, 3m }, prices.Cast<PriceItemInfo>().Select(item => item.Price));
            prices.Sort(new PriceItemInfoDescent());
            Assert.Equal(new[] { 3m, 2m, 1m }, prices.Cast<PriceItemInfo>().Select(item => item.Price));

            ArrayList klines = new ArrayList { new TradeKlineInfo { ApiKID = 20 }, new TradeKlineInfo { ApiKID = 30 }, new TradeKlineInfo { ApiKID = 10 } };
            klines.Sort(new TradeKlineInfoAscent());
            Assert.Equal(new[] { 10L, 20L, 30L }, klines.Cast<TradeKlineInfo>().Select(item => item.ApiKID));
            klines.Sort(new TradeKlineInfoDescent());
            Assert.Equal(new[] { 30L, 20L, 10L }, klines.Cast<TradeKlineInfo>().Select(item => item.ApiKID));

            ArrayList switches = new ArrayList { new OneKeySwitchItemInfo { StartNum = 5 }, new OneKeySwitchItemInfo { StartNum = -1 }, new OneKeySwitchItemInfo { StartNum = 2 } };
            switches.Sort(new OneKeySwitchItemInfoAscent());
            Assert.Equal(new[] { -1m, 2m, 5m }, switches.Cast<OneKeySwitchItemInfo>().Select(item => item.StartNum));
        }

        [Fact]
        public void KlineTimeIsUnixSecondsPlusEightHours()
        {
            // ApiKID is read as Unix seconds. The expected value is the UTC time of 1700000000
            // seconds plus eight hours, and KTimeString drops the seconds.
            TradeKlineInfo kline = new TradeKlineInfo { ApiKID = 1700000000 };
            Assert.Equal(new DateTime(2023, 11, 15, 6, 13, 20), kline.KDateTime);
            Assert.Equal("2023/11/15 06:13", kline.KTimeString);
        }

        [Theory]
        [InlineData("abcdefgh", "abcd********")]
        [InlineData("abcd", "abcd")]
        public void DisplayApiSecretMasksLongSecrets(string secret, string expected)
        {
            Assert.Equal(expected, new CoinsAccountInfo { ApiSecret = secret }.DisplayApiSecret);
        }

        [Fact]
        public void PriceSymbolAndDepth()
        {
            // Symbol is rebuilt from the two coin names, so the value set through the initializer
            // is not what reads back. It is empty when either name is missing or empty. Asks and
            // Bids read [] when unset or set to an empty string.
            CoinsPriceInfo price = new CoinsPriceInfo { CoinName = "BTC", EqualCoinName = "USDT", Symbol = "ignored" };
            Assert.Equal("BTC/USDT", price.Symbol);
            Assert.Equal("", new CoinsPriceInfo { CoinName = "BTC" }.Symbol);
            Assert.Equal("", new CoinsPriceInfo { CoinName = "", EqualCoinName = "USDT" }.Symbol);
            Assert.Equal("[]", price.Asks);
            Assert.Equal("[]", price.Bids);
            price.Asks = "";
            price.Bids = "[[1,2]]";
            Assert.Equal("[]", price.Asks);
            Assert.Equal("[[1,2]]", price.Bids);
        }

        [Theory]
        [InlineData(0, "买入", "买一价", "未开始")]
        [InlineData(1, "卖出", "卖一价", "交易中")]
        [InlineData(2, "卖出", "卖一价", "确认中")]
        [InlineData(3, "卖出", "卖一价", "未知状态")]
        public void AutoShopingRuleNames(int value, string tradeTypeName, string referencePriceName, string ruleStatusName)
        {
            // One value feeds three codes: only 0 reads as 买入 and 买一价. RuleStatus names 0 to 2 and
            // falls back to 未知状态 at 3.
            AutoShopingRuleInfo rule = new AutoShopingRuleInfo { TradeType = value, ReferencePrice = value, RuleStatus = value, CoinsName = "BTC", EqualCoinName = "USDT" };
            Assert.Equal(tradeTypeName, rule.TradeTypeName);
            Assert.Equal(referencePriceName, rule.ReferencePriceName);
            Assert.Equal(ruleStatusName, rule.RuleStatusName);
            Assert.Equal("BTC/USDT", rule.Symbol);
            Assert.Equal("", new AutoShopingRuleInfo { CoinsName = "BTC" }.Symbol);
        }

        [Fact]
        public void AnalyzeReportPloyDesc()
        {
            // Direction defaults to 0, which reads as 看跌, while 1 reads as 看涨. Both percents go
            // into the sentence as given.
            TradeAnalyzeReportInfo report = new TradeAnalyzeReportInfo { BuyPercent = 2, SellPercent = 3 };
            Assert.Equal("策略：看跌，建议跌2%买入，涨3%卖出", report.PloyDesc);
            report.Direction = 1;
            Assert.Equal("策略：看涨，建议跌2%买入，涨3%卖出", report.PloyDesc);
        }

        [Theory]
        [InlineData(2.345, 2.35)]
        [InlineData(-2.345, -2.35)]
        [InlineData(2.344, 2.34)]
        public void RoundDecimalAwayFromZero(double value, double expected)
        {
            // Midpoints round away from zero: 2.345 goes to 2.35 and −2.345 to −2.35, where
            // banker's rounding would give 2.34.
            Assert.Equal((decimal)expected, BaseEntity.RoundDecimal((decimal)value, 2));
        }
    }
}
