/*
 * A request object that adds to WsQueryBukenBase two string lists of local file data, a date
 * string, a folder path, a compressed byte payload with a split count, a completion flag and
 * folder-info content.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// asyukuDate is a string rather than a DateTime, so the sender and reader must agree on its
    /// format. SplitCount is nullable, so null stays distinct from 0. completeFlg reads false when
    /// unset.
    /// </summary>
    [DataContract()]
    public class WsFusezuDiffCheck : WsQueryBukenBase
    {
        /// <summary>
        /// 6.ローカル図面, FDRファイルデータ
        /// </summary>
        [DataMember()]
        public List<string> localFDRFile { get; set; }

        /// <summary>
        /// 7.ローカル図面, FDSファイルデータ
        /// </summary>
        [DataMember()]
        public List<string> localFDSFile { get; set; }

        /// <summary>
        /// 8.図面芯立て読み込み日
        /// </summary>
        [DataMember()]
        public string asyukuDate { get; set; }

        /// <summary>
        /// 9.建物格納場所　
        /// </summary>
        [DataMember()]
        public string BukenFolderpath { get; set; }

        /// <summary>
        /// 10.圧縮ファイルバイト
        /// </summary>
        [DataMember()]
        public byte[] CompressionFile { get; set; }

        /// <summary>
        /// 11.分割カウント
        /// </summary>
        [DataMember()]
        public int? SplitCount { get; set; }

        /// <summary>
        /// 12.完了判定フラグ
        /// </summary>
        [DataMember()]
        public bool completeFlg { get; set; }

        /// <summary>
        /// 13.フォルダインフォの中身
        /// </summary>
        [DataMember()]
        public string FolderInfoContent { get; set; }

    }
}
