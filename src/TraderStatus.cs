namespace Entity
{
    #region TraderStatus
    /// <summary>
    /// 趋势交易状态 0:未开始 1:待买入 2:已买入待确认 3:待卖出 4:已卖出待确认 5:交易完成 6:交易撤消
    /// </summary>
    public enum TraderStatus
    {
        /// <summary>
        /// 未开始
        /// </summary>
        noStart = 0,
        /// <summary>
        /// 待机买入
        /// </summary>
        buyWait = 1,
        /// <summary>
        /// 已买入待确认
        /// </summary>
        buyed = 2,
        /// <summary>
        /// 待卖出
        /// </summary>
        sellWait = 3,
        /// <summary>
        /// 已卖出待确认
        /// </summary>
        selled = 4,
        /// <summary>
        /// 交易完成
        /// </summary>
        complete = 5,
        /// <summary>
        /// 交易撤销
        /// </summary>
        cancel = 6
    }
    #endregion
}
