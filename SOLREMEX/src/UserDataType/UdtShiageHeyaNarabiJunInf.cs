/*
 * Carries a display order (NARABI_JUN) for an entry identified by the same flag and number pair as
 * the key type. Each setter stores the new value and raises a change notification only when it
 * differs from the current one. Unlike the key type, it has no conversion helper, so it is filled
 * and read property by property.
 */
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// 仕上部屋並び順情報ユーザ定義型
    /// </summary>
    [DataContract()]
    public class UdtShiageHeyaNarabiJunInf : KUserDataTypeBase
    {
        #region [public Const]

        #endregion

        #region [public static Const]

        #endregion

        #region [private Member]

        private bool? _TYPE_BETSU_FLG;
        private int? _SHIAGE_HEYA_NO;
        /// <summary>
        /// Null means no order has been set; nothing here assigns a default or checks the range.
        /// </summary>
        private int? _NARABI_JUN;

        #endregion

        #region [public Property]

        /// <summary>
        /// タイプ別フラグ
        /// </summary>
        [DataMember]
        public bool? TYPE_BETSU_FLG
        {
            get { return _TYPE_BETSU_FLG; }
            set
            {
                if (_TYPE_BETSU_FLG != value)
                {
                    _TYPE_BETSU_FLG = value;
                    OnPropertyChanged("TYPE_BETSU_FLG");
                }
            }
        }

        /// <summary>
        /// 仕上部屋番号
        /// </summary>
        [DataMember]
        public int? SHIAGE_HEYA_NO
        {
            get { return _SHIAGE_HEYA_NO; }
            set
            {
                if (_SHIAGE_HEYA_NO != value)
                {
                    _SHIAGE_HEYA_NO = value;
                    OnPropertyChanged("SHIAGE_HEYA_NO");
                }
            }
        }

        /// <summary>
        ///  並び順
        /// </summary>
        [DataMember]
        public int?  NARABI_JUN
        {
            get { return _NARABI_JUN; }
            set
            {
                // The comparison is on the nullable value, so changing 3 to 3 is silent while
                // changing 3 to null notifies.
                if (_NARABI_JUN != value)
                {
                    _NARABI_JUN = value;
                    OnPropertyChanged("NARABI_JUN");
                }
            }
        }
        #endregion
    }
}
