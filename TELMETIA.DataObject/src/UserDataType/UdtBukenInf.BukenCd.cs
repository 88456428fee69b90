using System;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.UserDataType {
    public partial class UdtBukenInf : KUserDataTypeBase {
        private Nullable<Int32> _BUKEN_CD;

        /// <summary>
        /// 物件コード（工事金額比較の平均算出では 0 の物件を除く）
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<Int32> BUKEN_CD {
            get {
                return this._BUKEN_CD;
            }
            set {
                if (this._BUKEN_CD != value) {
                    this._BUKEN_CD = value;
                    this.OnPropertyChanged("BUKEN_CD");
                }
            }
        }
    }
}
