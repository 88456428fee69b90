/*
 * Carries two nullable integer parameters, a system category and a management-key BUKEN_NO, as a
 * data contract. Each getter returns its backing field. Each setter stores the value and calls
 * OnPropertyChanged with the property name only when the value differs under lifted int?
 * comparison.
 */
using System.Runtime.Serialization;
using System.Windows;

using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// 物件比較リストパラメータ
    /// </summary>
    [DataContract]
    public class UdtBukenHikakuListPrm : KUserDataTypeBase
    {
        #region プロパティ

        private int? _SYSTEM_KBN;
        /// <summary>
        /// ｼｽﾃﾑ区分
        /// </summary>
        [DataMember]
        public int? SYSTEM_KBN
        {
            get { return _SYSTEM_KBN; }
            set
            {
                // Writing value != _SYSTEM_KBN gives the same result as the reverse operand order
                // used in the other classes. Null equals null, so assigning null twice raises
                // nothing.
                if (value != _SYSTEM_KBN)
                {
                    _SYSTEM_KBN = value;
                    this.OnPropertyChanged("SYSTEM_KBN");
                }
            }
        }

        private int? _BUKEN_NO;
        /// <summary>
        /// （管理キー）物件Ｎｏ
        /// </summary>
        [DataMember]
        public int? BUKEN_NO
        {
            get { return _BUKEN_NO; }
            set
            {
                if (value != _BUKEN_NO)
                {
                    _BUKEN_NO = value;
                    this.OnPropertyChanged("BUKEN_NO");
                }
            }
        }
        #endregion
    }
}
