using System;
using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;


namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// フォルダ種別取得テーブル用のパラメータークラス
    /// </summary>
    [DataContract()]
    public class WsFolderTypeInf : KWebServiceBase
    {
        #region パブリックプロパティ

        /// <summary>
        /// システムフォルダ種別
        /// </summary>
        [DataMember()]
        public int Type { get; set; }

        /// <summary>
        /// インスタンス名
        /// </summary>
        [DataMember()]
        public string InstanceName { get; set; }

        /// <summary>
        /// NRSフラグ
        /// </summary>
        [DataMember()]
        public bool NrsFlg { get; set; }

        /// <summary>
        /// ROOSOFTフラグ
        /// </summary>
        [DataMember()]
        public bool RssFlg { get; set; }

        #endregion
    }
}
