using ZENRARIA.DataObject.Base;
using System;
using System.Collections.Generic;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 概　要：ログデータ情報クラス
    /// 説　明：ログデータ情報クラス
    /// 
    /// </summary>
    public class DObjLogInfo : KDataObjectBase
    {
        #region -----プロパティ-----
        /// <summary>
        /// イベント日時
        /// </summary>
        public DateTime? EventTime { get; set; }

        /// <summary>
        /// 部位キー
        /// </summary>
        public string BukenName { get; set; }

        /// <summary>
        /// クラス名
        /// </summary>
        public string ClassName { get; set; }

        /// <summary>
        /// イベント名
        /// </summary>
        public string EventName { get; set; }

        /// <summary>
        /// 実行グループ
        /// </summary>
        public string ExecutedUserName { get; set; }

        /// <summary>
        /// ヘッダ文字配列
        /// </summary>
        public List<string> HeaderData { get; set; }

        /// <summary>
        /// ログデータリスト
        /// </summary>
        public List<List<string>> DataList { get; set; }
        #endregion
    }
}
