using System;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.UserDataType {
    public partial class UdtBukenInf : KUserDataTypeBase {
        /// <summary>
        /// 旧物件No（積算締切時点の物件。物件概要の仕上げ別数量表・躯体数量の取込元）
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<Int32> OLD_BUKEN_NO { get; set; }
    }
}
