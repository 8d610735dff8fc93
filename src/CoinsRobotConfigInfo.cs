/*
 * Holds a coin trading robot's configuration: target accounts, direction and coin-selection types,
 * buy percentage, working flag, banned coins, and a rule type with its config text. Two read-only
 * properties unpack the packed strings again on every read. AccountEqualPair turns the comma list
 * of id:name pairs into LongKeyValueInfo items, and BanCoinsArr splits the banned coin list.
 */
using System;

namespace Entity
{
    [Serializable]
    /// <summary>
    /// 币交易配置
    /// </summary>
    public class CoinsRobotConfigInfo
    {
        private string _AccountIDS;
        private int _UpDirectionType;//CoinUpDirectionType
        private int _CoinSelectType;//CoinSelectType
        private decimal _CoinPercent;
        private int _IsWorking;
        private string _BanCoins;
        private int _RuleType;
        private string _RuleConfig;

        /// <summary>
        /// 账户ID:账户名，以英文逗号隔开
        /// </summary>
        public string AccountIDS
        {
            get { return _AccountIDS; }
            set { _AccountIDS = value; }
        }

        /// <summary>
        /// Parses _AccountIDS anew on each read. A null or empty string returns null, while a
        /// non-empty string with no usable pair returns an empty array.
        /// </summary>
        public LongKeyValueInfo[] AccountEqualPair
        {
            get
            {
                if (_AccountIDS == null || _AccountIDS =="")
                {
                    return null;
                }

                System.Collections.ArrayList result = new System.Collections.ArrayList();

                // For example "12:main,34:backup" yields two items with TypeValue 12 and 34; an
                // empty segment, such as one left by a trailing comma, is skipped.
                string[] items = _AccountIDS.Split(',');
                for (int i = 0; i < items.Length; i++)
                {
                    if (items[i]!="")
                    {
                        string[] subItems = items[i].Split(':');
                        // Segments without exactly one colon, such as "12" or "12:a:b", are
                        // dropped silently, while a non-numeric id before the colon makes
                        // Convert.ToInt64 throw FormatException.
                        if (subItems.Length == 2)
                        {
                            LongKeyValueInfo item = new LongKeyValueInfo();
                            item.TypeValue = Convert.ToInt64(subItems[0]);
                            item.TypeName = subItems[1];
                            result.Add(item);
                        }
                    }
                }

                return (LongKeyValueInfo[])result.ToArray(typeof(LongKeyValueInfo));
            }
        }

        /// <summary>
        /// 大百分比;CoinUpDirectionType
        /// </summary>
        public int UpDirectionType
        {
            get { return _UpDirectionType; }
            set { _UpDirectionType = value; }
        }

        /// <summary>
        /// 币种选择类型;CoinSelectType
        /// </summary>
        public int CoinSelectType
        {
            get { return _CoinSelectType; }
            set { _CoinSelectType = value; }
        }

        /// <summary>
        /// 买入币的百分比
        /// </summary>
        public decimal CoinPercent
        {
            get { return _CoinPercent; }
            set { _CoinPercent = value; }
        }

        /// <summary>
        /// 是否工作状态
        /// </summary>
        public int IsWorking
        {
            get { return _IsWorking; }
            set { _IsWorking = value; }
        }

        public string BanCoins
        {
            get { return _BanCoins; }
            set { _BanCoins = value; }
        }

        /// <summary>
        /// BanCoinsArr 禁用的币
        /// </summary>
        public string[] BanCoinsArr
        {
            get
            {
                // Null gives an empty array. Any other string is split as it is, so "" yields one
                // empty entry and "BTC, ETH" keeps the space before ETH.
                if (_BanCoins == null)
                {
                    return new string[0];
                }

                return BanCoins.Split(',');
            }
        }

        /// <summary>
        /// 交易类型
        /// </summary>
        public int RuleType
        {
            get { return _RuleType; }
            set { _RuleType = value; }
        }

        public string RuleConfig
        {
            get { return _RuleConfig; }
            set { _RuleConfig = value; }
        }
    }
}
