/*
 * Pairs an integer code with a display name for one way of cancelling partially filled orders;
 * TypeValue carries the code and TypeName only the label.
 */
namespace Entity
{
    /// <summary>
    /// 取消部分状态成交订单类型
    /// </summary>
    public class CancelPartialTypeInfo
    {
        private int _TypeValue;
        /// <summary>
        /// 类型值
        /// </summary>
        public int TypeValue
        {
            set { _TypeValue = value; }
            get { return _TypeValue; }
        }

        private string _TypeName ;
        /// <summary>
        /// 类型名称
        /// </summary>
        public string TypeName
        {
            set { _TypeName = value; }
            get { return _TypeName; }
        }
    }
}
