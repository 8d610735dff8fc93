namespace Entity
{
    #region EnumCoinStatus
    /// <summary>
    /// 交易记录状态  0:待确定 1：部分完成 2：全部完成 3：撤消订单
    /// </summary>
    public enum EnumCoinStatus
    {
        /// <summary>
        /// 待确定
        /// </summary>
        Wait = 0,
        /// <summary>
        /// 部分完成
        /// </summary>
        PartCompeleted = 1,
        /// <summary>
        /// 全部完成
        /// </summary>
        Compeleted = 2,
        /// <summary>
        /// 撤消订单
        /// </summary>
        Cancel = 3
    }
    #endregion
}
