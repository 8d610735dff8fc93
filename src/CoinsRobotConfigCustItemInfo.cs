/*
 * Carries one coin trading configuration item as plain get/set properties: a direction type and a
 * timing type, both stored as ints, and a free-form rule string, none of them validated.
 */
using System;

namespace Entity
{
    [Serializable]
    /// <summary>
    /// 币交易配置具体项
    /// </summary>
    public class CoinsRobotConfigCustItemInfo
    {
        private int _UpDirectionType;//CoinUpDirectionType
        private int _UpTimeType;//CoinUpTimeType
        /// <summary>
        /// Stored exactly as given; nothing in this class parses or checks the rule text.
        /// </summary>
        private string _ConfigRule;

        /// <summary>
        /// 大百分比;CoinUpDirectionType
        /// </summary>
        public int UpDirectionType
        {
            get { return _UpDirectionType; }
            set { _UpDirectionType = value; }
        }

        /// <summary>
        /// 时机类型;CoinUpTimeType
        /// </summary>
        public int UpTimeType
        {
            get { return _UpTimeType; }
            set { _UpTimeType = value; }
        }

        /// <summary>
        /// 持有币规则
        /// </summary>
        public string ConfigRule
        {
            get { return _ConfigRule; }
            set { _ConfigRule = value; }
        }
    }
}
