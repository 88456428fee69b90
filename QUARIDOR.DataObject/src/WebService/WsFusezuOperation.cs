/*
 * Carries an attached-drawing operation: a UdtFusezuKanri list, a file name, the file's bytes, and
 * an optional conversion type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;
using QUARIDOR.Constant;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// Only the nullable property is a data member, not its backing field, so null means no type
    /// was set. DataContractSerializer does not run field initializers when it rebuilds an object,
    /// but the field defaults to null anyway.
    /// </summary>
    [DataContract]
    public class WsFusezuOperation : RcWsBase
    {
        #region 外部公開プロパティ
        #region プロパティ
        /// <summary>
        /// 対象附属図情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtFusezuKanri> TargetFusezuList { get; set; }

        /// <summary>
        /// 物件ファイル名
        /// </summary>
        [DataMember]
        public string FusezuName { get; set; }

        /// <summary>
        /// ファイルバイナリ情報
        /// </summary>
        [DataMember]
        public byte[] FusezuFileInf { get; set; }

        /// <summary>
        /// バージョン変換フラグ
        /// </summary>
        private Nullable<RcCommonConstant.ConvertVersionType> _ConvertFusezu = null;

        /// <summary>
        /// フラグ
        /// </summary>
        [DataMember]
        public Nullable<RcCommonConstant.ConvertVersionType> ConvertFusezu
        {
            get
            {
                return this._ConvertFusezu;
            }
            set
            {
                this._ConvertFusezu = value;
            }
        }
        #endregion
        #endregion
    }
}
