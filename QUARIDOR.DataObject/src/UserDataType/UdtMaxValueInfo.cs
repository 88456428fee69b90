/*
 * Holds two nullable integers, KEY and HYOJI_JUN, as a data-contract object; each setter stores a
 * value only when it differs from the current one, then calls OnPropertyChanged from
 * KUserDataTypeBase with the property's name.
 */
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType {
    /// <summary>
    /// 最大値情報
    /// </summary>
    [DataContract]
    public class UdtMaxValueInfo : KUserDataTypeBase {

        #region プロパティ
        #region [KEY]
        private int? _KEY;
        /// <summary>
        /// KEY
        /// </summary>
        [DataMember]
        public int? KEY {
            get { return this._KEY; }
            set {
                // The lifted != treats null and a number as different, so null to 3 or 3 to null
                // notifies, while 3 to 3 or null to null does nothing.
                if (value != this._KEY) {
                    this._KEY = value;
                    this.OnPropertyChanged("KEY");
                }
            }
        }
        #endregion

        #region [並び順]
        private int? _HYOJI_JUN;
        /// <summary>
        /// 並び順
        /// </summary>
        [DataMember]
        public int? HYOJI_JUN {
            get { return this._HYOJI_JUN; }
            set {
                if (value != this._HYOJI_JUN) {
                    this._HYOJI_JUN = value;
                    this.OnPropertyChanged("HYOJI_JUN");
                }
            }
        }
        #endregion


        #endregion

    }
}
