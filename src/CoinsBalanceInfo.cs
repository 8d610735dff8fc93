/*
 * Records one coin's balance in one account on one platform, split into free and locked amounts,
 * together with reference values in USDT, ETH and BTC. All members are plain storage; the class
 * derives no total, so a full holding is FreeBalance plus LockedBalance, added by the caller.
 */
namespace Entity
{
    /// <summary>
    /// 币种余额
    /// </summary>
    public class CoinsBalanceInfo
    {
        private string _ApiCode;
        /// <summary>
        /// 平台代码
        /// </summary>
        public string ApiCode
        {
            set { _ApiCode = value; }
            get { return _ApiCode; }
        }

        private long _AccountID;
        /// <summary>
        /// 对应账号
        /// </summary>
        public long AccountID
        {
            set { _AccountID = value; }
            get { return _AccountID; }
        }

        private string _CoinName;
        /// <summary>
        /// 币种名称
        /// </summary>
        public string CoinName
        {
            set { _CoinName = value; }
            get { return _CoinName; }
        }

        private decimal _FreeBalance;
        /// <summary>
        /// 可用余额
        /// </summary>
        public decimal  FreeBalance
        {
            set { _FreeBalance = value; }
            get { return _FreeBalance; }
        }

        private decimal _LockedBalance;
        /// <summary>
        /// 锁定余额
        /// </summary>
        public decimal LockedBalance
        {
            set { _LockedBalance = value; }
            get { return _LockedBalance; }
        }

        /// <summary>
        /// The three reference balances are filled in from outside; nothing here converts between
        /// them, so they stay at 0 until set and are not recalculated when the free or locked
        /// amounts change.
        /// </summary>
        private decimal _USDTBalance;
        /// <summary>
        ///  USDT参考余额
        /// </summary>
        public decimal USDTBalance
        {
            set { _USDTBalance = value; }
            get { return _USDTBalance; }
        }


        private decimal _ETHBalance;
        /// <summary>
        /// ETH参考余额
        /// </summary>
        public decimal ETHBalance
        {
            set { _ETHBalance = value; }
            get { return _ETHBalance; }
        }


        private decimal _BTCBalance;
        /// <summary>
        /// BTC参考余额
        /// </summary>
        public decimal BTCBalance
        {
            set { _BTCBalance = value; }
            get { return _BTCBalance; }
        }
    }
}
