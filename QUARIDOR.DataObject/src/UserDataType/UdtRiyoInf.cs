/*
 * Holds three strings, UPDATE_CD, SHIKIBETSU_MOJIRETSU and USER_NM, as a data-contract object;
 * each setter assigns only a differing value and then calls OnPropertyChanged from
 * KUserDataTypeBase with the property name.
 */
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType {
    /// <summary>
    /// 利用者情報（工場用）
    /// </summary>
    [DataContract]
    public class UdtRiyoInf : KUserDataTypeBase {
        #region プロパティ
        #region [登録者コード]
        private string _UPDATE_CD;
        /// <summary>
        /// 登録者コード（工場用）
        /// </summary>
        [DataMember]
        public string UPDATE_CD {
            get { return this._UPDATE_CD; }
            set {
                // String != compares contents ordinally, so the same text in a new instance is
                // skipped, while "abc" to "ABC" or null to empty notifies.
                if (value != this._UPDATE_CD) {
                    this._UPDATE_CD = value;
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }
        #endregion

        #region [型式名称]
        private string _SHIKIBETSU_MOJIRETSU;
        /// <summary>
        /// 型式名称（工場用）
        /// </summary>
        [DataMember]
        public string SHIKIBETSU_MOJIRETSU {
            get { return this._SHIKIBETSU_MOJIRETSU; }
            set {
                if (value != this._SHIKIBETSU_MOJIRETSU) {
                    this._SHIKIBETSU_MOJIRETSU = value;
                    this.OnPropertyChanged("SHIKIBETSU_MOJIRETSU");
                }
            }
        }
        #endregion

        #region [利用者名称]
        /// <summary>
        /// USER_NM is stored as given, with no trimming or length check; null is allowed and is the
        /// value until set.
        /// </summary>
        private string _USER_NM;
        /// <summary>
        /// 利用者名称（工場用）
        /// </summary>
        [DataMember]
        public string USER_NM {
            get { return this._USER_NM; }
            set {
                if (value != this._USER_NM) {
                    this._USER_NM = value;
                    this.OnPropertyChanged("USER_NM");
                }
            }
        }
        #endregion
        #endregion
    }
}
