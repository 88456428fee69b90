/*
 * Carries a DObjDBConnectionInfo, a CAD folder path, a project name and a ConvertVersionType as a
 * standalone data contract. Unlike most messages here, it has no base class.
 */
using QUARIDOR.DataObject.DObject;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.ViewModel;
using QUARIDOR.Constant;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// The backing field has no [DataMember], so the value crosses the wire only through the
    /// property. Being a non-nullable enum, it arrives as the enum's zero value when unset.
    /// </summary>
    [DataContract]
    public class WsFusezuExistCheck
    {
        #region 外部公開プロパティ
        #region プロパティ
        /// <summary>
        /// 物件インポート用dll用DBConnection
        /// </summary>
        [DataMember]
        public DObjDBConnectionInfo DBConnection { get; set; }

        /// <summary>
        /// CAD用フォルダパス
        /// </summary>
        [DataMember]
        public string cadFolderPath { get; set; }

        /// <summary>
        /// 物件名
        /// </summary>
        [DataMember]
        public string BukenNM { get; set; }

        /// <summary>
        /// バージョン変換で付属図を取り込むかどうかのフラグ
        /// </summary>
        private RcCommonConstant.ConvertVersionType _ConvertFusezu;

        /// <summary>
        /// バージョン変換番号
        /// </summary>
        [DataMember]
        public RcCommonConstant.ConvertVersionType ConvertFusezu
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
