/*
 * Builds one sample trading rule and one trade record from fixed values, then prints properties
 * read back from each object, including the levels enumerated from the rule's reinforcement
 * configuration string.
 */
using System;
using Entity;

// 规则：BTC/USDT 高频交易，回车成功后等待卖出
CoinsRuleInfo rule = new CoinsRuleInfo();
rule.CoinsName = "BTC";
rule.EqualCoinName = "USDT";
rule.RuleType = (int)EnumCoinRuleType.GPT_Rule;
rule.Status = (int)EnumCoinRuleStatus.PullIn_SUCCESS;
rule.BuyPrice = 60000m;
rule.CurrentPrice = 61500m;
rule.CoinsAmt = 0.5m;
// Set before ReinforceConfig is enumerated below, so the loop prints whatever levels the rule
// derives from this string.
rule.ReinforceConfigJson = "0:0.2:1.5:0.8,1:0.9:3:1";

Console.WriteLine("Symbol: " + rule.Symbol);
Console.WriteLine("RuleTypeName: " + rule.RuleTypeName);
Console.WriteLine("StatusName: " + rule.StatusName);
Console.WriteLine("PreProfitsAmt: " + rule.PreProfitsAmt);
foreach (CoinReinforceInfo level in rule.ReinforceConfig)
{
    Console.WriteLine("ReinforceConfig: " + level.ReinforceFeeType + " " + level.ReinforceRate + " " + level.ReinforcePercent + " " + level.ReinforcePercentBack);
}

// 记录：卖出 0.5 BTC，成交价 61500，收益 750
CoinsRecordInfo trade = new CoinsRecordInfo();
trade.RecordType = 1;
trade.Status = (int)EnumCoinStatus.Compeleted;
trade.TradeCoinAmt = 0.5m;
trade.TradePrice = 61500m;
trade.ProfitsAmt = 750m;

// Only raw fields were assigned, so the printed name and percentage come from the record class.
Console.WriteLine("RecordTypeName: " + trade.RecordTypeName);
Console.WriteLine("ProfitsPercent: " + trade.ProfitsPercent);
