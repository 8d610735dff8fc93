/*
 * Carries reinforcement settings for a coin: a mode code and three decimal rates whose meaning
 * depends on that mode. Nothing here computes with the rates or checks their range.
 */
namespace Entity
{
    /// <summary>
    /// 同步币种加固密码对象
    /// </summary>
    public class CoinReinforceInfo
    {
        /// <summary>
        /// Only 0 and 1 are documented, but any integer is stored, and there is no name property,
        /// so other codes pass through unchecked.
        /// </summary>
        private int _ReinforceFeeType;
        /// <summary>
        /// 加固类型 0费率加固 1保底高折
        /// </summary>
        public int ReinforceFeeType
        {
            set { _ReinforceFeeType = value; }
            get { return _ReinforceFeeType; }
        }

        private decimal _ReinforceRate;
        /// <summary>
        /// 如果是费率加固这里是加固的手续费比率;
        ///如果是保底高卖这里是折扣率
        /// </summary>
        public decimal ReinforceRate
        {
            set { _ReinforceRate = value; }
            get { return _ReinforceRate; }
        }

        private decimal _ReinforcePercent;
        /// <summary>
        /// 用户向系统付出的比率,为系统加固手续费时使用
        /// </summary>
        public decimal ReinforcePercent
        {
            set { _ReinforcePercent = value; }
            get { return _ReinforcePercent; }
        }

        private decimal _ReinforcePercentBack;
        /// <summary>
        /// 要退回的比率
        /// </summary>
        public decimal ReinforcePercentBack
        {
            set { _ReinforcePercentBack = value; }
            get { return _ReinforcePercentBack; }
        }
    }
}
