using System.Collections.Generic;
using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Constant;

namespace SOLREMEX.DataObject.WebService
{
    // *******************************************************
    // 更新履歴
    // 　　[#727]D010_主な工事科目設定 外注費2項目設定をローカルからサーバーへ変更
    // *******************************************************
    /// <summary>
    /// 外部帳様式三科目情報を取得、更新するためのWebサービスクラス
    /// </summary>
    [DataContract()]
    public class WsGaiyo3KamokuInf : WsQueryBukenBase
    {
        #region パブリックプロパティ
        //利益公共科目情報
        /// <summary>
        /// 柱として集計する検索条件種別
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtGaiyo3KamokuInf> Gaiyo3KamokuInf { get; set; }

        //UDT共通オプション情報
        /// <summary>
        /// 計算オプション(個別物件)情報UdtMstComOptionList
        /// </summary>
        [DataMember()]
        public UdtMstComOptionInf UdtMstComOptionInf { get; set; }

        #endregion
    }
}
