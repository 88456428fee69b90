/*
 * Holds two basic settings, a drive string and a nullable integer option, as a serializable
 * object. Each setter stores the value and calls OnPropertyChanged with the property's name only
 * when the value differs from the stored one. Neither property depends on the other, and both read
 * as null until set.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 基本情報データのユーザー定義データタイプクラスです。
    /// </summary>
    [DataContract]
    public class UdtKihonInf : KUserDataTypeBase
    {
        /// <summary>
        /// サーバードライブデータを設定・取得します。
        /// </summary>
        [DataMember]
        public string SERVER_DRIVE
        {
            get
            {
                return this._SERVER_DRIVE;
            }

            set
            {
                // The text is compared by content and case, so "D:" over "d:" counts as a change,
                // and null and an empty string differ as well.
                if (value != this._SERVER_DRIVE)
                {
                    this._SERVER_DRIVE = value;
                    this.OnPropertyChanged("SERVER_DRIVE");
                }
            }
        }

        /// <summary>
        /// 基本情報オプションデータを設定・取得します。
        /// </summary>
        [DataMember]
        public int? KIHON_INF_OPT
        {
            get
            {
                return this._KIHON_INF_OPT;
            }

            set
            {
                // There is no range check, so any int, including 0 or a negative value, is stored;
                // only an equal value, or null over null, is ignored.
                if (this._KIHON_INF_OPT != value)
                {
                    this._KIHON_INF_OPT = value;
                    this.OnPropertyChanged("KIHON_INF_OPT");
                }
            }
        }

        /// <summary>
        /// サーバードライブを格納するフィールドです。
        /// </summary>
        private string _SERVER_DRIVE;

        /// <summary>
        /// 基本情報オプションを格納するフィールドです。
        /// </summary>
        private int? _KIHON_INF_OPT;
    }
}
