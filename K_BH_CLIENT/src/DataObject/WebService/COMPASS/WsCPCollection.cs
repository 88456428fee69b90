namespace JALNOLIO.DataObject.WebService.COMPASS.Revision2_0_1
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using JALNOLIO.DataObject.UserDataType.COMPASS.Revision2_0_1;
    using ZENRARIA.DataObject.Base;

    /// <summary>
    /// COMPASSコレクションテーブルデータ格納ウエブサービスクラス
    /// </summary>
    [DataContract]
    public class WsCPCollection : KWebServiceBase
    {
        #region *** プロパティ ***
        /// <summary>
        /// 物件情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBukenInf> BukenInf { get; set; }
        #endregion
    }
}
