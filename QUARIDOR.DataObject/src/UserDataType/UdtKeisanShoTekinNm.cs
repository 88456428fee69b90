/*
 * Carries one record made of two nullable integer codes and three name strings, as a serializable
 * object that reports its own changes. Each of the five properties reads a private field. Its
 * setter writes that field and calls the base class's OnPropertyChanged with the property's own
 * name, but only when the new value differs, so assigning an equal value again changes nothing.
 * The properties can be set in any order, and anything never assigned reads as null.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    ///計算書各項目の1文字目の適用符号名称に関するユーザー定義データタイプクラスです。
    /// </summary>
    [DataContract]
    public class UdtKeisanShoTekinNm : KUserDataTypeBase
    {
        /// <summary>
        /// 部位CDデータを設定・取得します。
        /// </summary>
        [DataMember]
        public int? BUI_CD
        {
            get
            {
                // The getter has no side effects and returns null until a value has been assigned.
                return this._BUI_CD;
            }

            set
            {
                // The nullable comparison is lifted. Null against null counts as equal and raises
                // nothing, while null against 0 counts as a change and notifies.
                if (this._BUI_CD != value)
                {
                    this._BUI_CD = value;
                    // The literal must match the property name exactly. If BUI_CD is renamed
                    // without updating this string, the notification reports a name that no longer
                    // exists.
                    this.OnPropertyChanged("BUI_CD");
                }
            }
        }

        /// <summary>
        /// 適用符号CDデータを設定・取得します。
        /// </summary>
        [DataMember]
        public int? TEKIN_CD
        {
            get
            {
                return this._TEKIN_CD;
            }

            set
            {
                if (this._TEKIN_CD != value)
                {
                    this._TEKIN_CD = value;
                    this.OnPropertyChanged("TEKIN_CD");
                }
            }
        }

        /// <summary>
        /// 標準適用記号名称データを設定・取得します。
        /// </summary>
        [DataMember]
        public string HYOJUN_NM
        {
            get
            {
                return this._HYOJUN_NM;
            }

            set
            {
                // String inequality compares contents, so a new instance with the same text is
                // ignored. Null and an empty string are different values and do notify.
                if (value != this._HYOJUN_NM)
                {
                    this._HYOJUN_NM = value;
                    this.OnPropertyChanged("HYOJUN_NM");
                }
            }
        }

        /// <summary>
        /// 変更適用記号名称データを設定・取得します。
        /// </summary>
        [DataMember]
        public string HENKO_NM
        {
            get
            {
                return this._HENKO_NM;
            }

            set
            {
                if (value != this._HENKO_NM)
                {
                    this._HENKO_NM = value;
                    this.OnPropertyChanged("HENKO_NM");
                }
            }
        }

        /// <summary>
        /// 旧適用記号名称データを設定・取得します。
        /// </summary>
        [DataMember]
        public string KYU_NM
        {
            get
            {
                return this._KYU_NM;
            }

            set
            {
                if (value != this._KYU_NM)
                {
                    this._KYU_NM = value;
                    this.OnPropertyChanged("KYU_NM");
                }
            }
        }

        /// <summary>
        /// 部位CDを格納するフィールドです。
        /// </summary>
        private int? _BUI_CD;

        /// <summary>
        /// 適用符号CDを格納するフィールドです。
        /// </summary>
        private int? _TEKIN_CD;

        /// <summary>
        /// 標準適用記号名称を格納するフィールドです。
        /// </summary>
        private string _HYOJUN_NM;

        /// <summary>
        /// 変更適用記号名称を格納するフィールドです。
        /// </summary>
        private string _HENKO_NM;

        /// <summary>
        /// 旧適用記号名称を格納するフィールドです。
        /// </summary>
        private string _KYU_NM;
    }
}
