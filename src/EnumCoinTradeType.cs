namespace Entity
{
    #region EnumCoinTradeType
    /// <summary>
    /// 操作类型 0：买入 其他：卖出
    /// </summary>
    public enum EnumCoinTradeType
    {
        /// <summary>
        /// 买入
        /// </summary>
        Buy = 0
    }
    #endregion
}
