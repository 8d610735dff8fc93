namespace Entity
{
    #region EnumCoinRuleStatus
    /// <summary>
    /// 规则状态 0：未开始 1：待回车 2：回车待确认 3：回车成功 4:抛售待确认 5:抛售完成 6：交易撤消
    /// </summary>
    public enum EnumCoinRuleStatus
    {
        /// <summary>
        /// 未开始
        /// </summary>
        Inincipient = 0,
        /// <summary>
        /// 待回车
        /// </summary>
        Ready_Buy = 1,
        /// <summary>
        /// 回车待确认
        /// </summary>
        PullIn_Sending = 2,
        /// <summary>
        /// 回车成功
        /// </summary>
        PullIn_SUCCESS = 3,
        /// <summary>
        /// 抛售待确认
        /// </summary>
        PushOut_Sending = 4,
        /// <summary>
        /// 抛售完成
        /// </summary>
        PushOut_SUCCESS = 5,
        /// <summary>
        /// 交易撤消
        /// </summary>
        Cancel = 6
    }
    #endregion
}
