/*
 * A request object derived directly from KWebServiceBase rather than WsQueryBukenBase. It
 * therefore declares its own DBConnection, along with a target building, a folder path, a
 * compressed byte payload with a split count, a list of file names and compression settings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.DObject;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// SplitCount and FunctionFlg are nullable, so null stays distinct from 0 or false.
    /// Ver9CompressionFile and CompressionMode are not nullable and read as false and 0 when unset.
    /// deleteFileNames stays null unless the sender assigns a list.
    /// </summary>
    [DataContract()]
    public class WsBukenOperationInfSplit : KWebServiceBase
    {
        /// <summary>
        /// 1.DB接続情報クラス
        /// </summary>
        [DataMember()]
        public DObjDBConnectionInfo DBConnection { get; set; }

        /// <summary>
        /// 2:対象建物情報
        /// </summary>
        [DataMember()]
        public UdtBukenKanri TaishoBukenInf { get; set; }

        /// <summary>
        /// 3:建物格納場所 
        /// </summary>
        [DataMember()]
        public string BukenFolderpath { get; set; }

        /// <summary>
        /// 4:機能フラグ
        /// </summary>
        [DataMember()]
        public bool? FunctionFlg { get; set; }

        /// <summary>
        /// 5:感嘆トレーナーバージョン情報
        /// </summary>
        [DataMember()]
        public Version VersionInf { get; set; }

        /// <summary>
        /// 6:圧縮ファイルバイト
        /// </summary>
        [DataMember()]
        public byte[] CompressionFile { get; set; }

        /// <summary>
        /// 7:分割カウント
        /// </summary>
        [DataMember()]
        public int? SplitCount { get; set; }

        /// <summary>
        /// 8:本体DB削除対象ファイル一覧
        /// </summary>
        [DataMember()]
        public List<string> deleteFileNames { get; set; }

        /// <summary>
        /// 9.Ver.9での圧縮ファイル識別フラグ
        /// </summary>
        [DataMember()]
        public bool Ver9CompressionFile { get; set; }
        /// <summary>
        /// 10.圧縮モード
        /// </summary>
        [DataMember()]
        public int CompressionMode { get; set; }
    }
}
