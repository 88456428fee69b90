/*
 * Holds an applied code together with a half-width name and a name, as a serializable object with
 * change notification. Each setter stores the value and calls OnPropertyChanged with the
 * property's name only when the value actually changes. Properties that were never set read as
 * null.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 計算書各項目の2文字目以降の適用符号名称に関するユーザー定義データタイプクラスです。
    /// </summary>
    [DataContract]
    public class UdtKeisanShoZatsuTekinNm : KUserDataTypeBase
    {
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
                // Writing null over null, or 3 over 3, leaves the field as it is and sends no
                // notification.
                if (this._TEKIN_CD != value)
                {
                    this._TEKIN_CD = value;
                    this.OnPropertyChanged("TEKIN_CD");
                }
            }
        }

        /// <summary>
        /// 半角名称データを設定・取得します。
        /// </summary>
        [DataMember]
        public string HANKAKU_NM
        {
            get
            {
                return this._HANKAKU_NM;
            }

            set
            {
                if (value != this._HANKAKU_NM)
                {
                    // The field is updated before the notification, so anything that reacts to it
                    // reads the new text through the getter.
                    this._HANKAKU_NM = value;
                    this.OnPropertyChanged("HANKAKU_NM");
                }
            }
        }

        /// <summary>
        /// 名称データを設定・取得します。
        /// </summary>
        [DataMember]
        public string NM
        {
            get
            {
                return this._NM;
            }

            set
            {
                // DataContractSerializer assigns DataMember properties through their setters
                // during deserialization, so this comparison also runs for incoming data.
                if (value != this._NM)
                {
                    this._NM = value;
                    this.OnPropertyChanged("NM");
                }
            }
        }

        /// <summary>
        /// 適用符号CDを格納するフィールドです。
        /// </summary>
        private int? _TEKIN_CD;

        /// <summary>
        /// 半角名称を格納するフィールドです。
        /// </summary>
        private string _HANKAKU_NM;

        /// <summary>
        /// 名称を格納するフィールドです。
        /// </summary>
        private string _NM;
    }
}
