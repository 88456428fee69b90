using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace TELMETIA.DataObject.WebService
{
    /// <summary>
    /// 管理画面に関するWebサービス情報クラス
    /// </summary>
    [DataContract]
    public class WsBukenDataTreeInf : KWebServiceBase
    {
        #region プロパティ

        /// <summary>
        ///  最終時の物件画面保存フォルダ名を取得する
        /// </summary>
        [DataMember]
        public string LastTimeBukenFolder { get; set; }

        /// <summary>
        /// インスタンス名を取得する
        /// </summary>
        [DataMember]
        public string InstanceName { get; set; }

        /// <summary>
        /// フォルダのパスを取得する
        /// </summary>
        [DataMember]
        public string FolderPath { get; set; }

        /// <summary>
        /// システム名を取得する
        /// </summary>
        [DataMember]
        public string SystemName { get; set; }

        #endregion
    }
}
