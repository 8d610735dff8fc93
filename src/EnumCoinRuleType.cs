namespace Entity
{
    #region EnumCoinRuleType
    /// <summary>
    /// 规则类型
    /// </summary>
    public enum EnumCoinRuleType
    {
        /// <summary>
        /// 高频交易
        /// </summary>
        GPT_Rule = 0,
        /// <summary>
        /// 常规买入
        /// </summary>
        RegularBuy = 1,
        /// <summary>
        /// 常规卖出
        /// </summary>
        RegularSale = 2,
        /// <summary>
        /// 对冲卖出
        /// </summary>
        HedgeSell = 3,
        /// <summary>
        /// 对冲买入
        /// </summary>
        HedgeBuy = 4,
        /// <summary>
        /// 趋势交易
        /// </summary>
        Rule_Trend = 5,
        /// <summary>
        /// 挖矿刷单
        /// </summary>
        Mining_BrushOrders = 6,
        /// <summary>
        /// 自动抛扫货
        /// </summary>
        Scan_Goods = 7
    }
    #endregion
}
