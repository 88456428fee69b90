/*
 * Carries a member entry's number, name and overwrite flag as nullable values inside a data
 * contract. Each property setter compares the incoming value with its backing field. Only when
 * they differ does it store the value and then raise the base class's OnPropertyChanged, passing
 * the property's own name as a string.
 */
namespace QUARIDOR.DataObject.ViewModel
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    ///  剛結演算条件設定画面で管理するキー情報クラス
    /// </summary>
    [DataContractAttribute]
    public class VmBukenGaiyoKeyValue : RcVmBase
    {
        #region 変数定義
        /// <summary>
        /// 部材番号
        /// </summary>
        private Nullable<int> _BUKEN_NO;

        /// <summary>
        /// 部材名称
        /// </summary>
        private string _BUKEN_NM;

        /// <summary>
        /// 上書きフラグ
        /// </summary>
        private Nullable<bool> _OVER_WRITE_FLG;
        #endregion

        /// <summary>
        /// プロパティ(パブリック)
        /// </summary>
        #region プロパティ(パブリック)
        /// <summary>
        /// 部材番号を取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public Nullable<int> BUKEN_NO
        {
            get
            {
                return this._BUKEN_NO;
            }

            set
            {
                // Nullable<int> comparison is lifted: null to null counts as equal and raises
                // nothing, while null to 3 or 3 to 4 counts as a change and is announced.
                if (value != this._BUKEN_NO)
                {
                    // The field is written before the notification, so a handler that reads
                    // BUKEN_NO during the event already gets the new number.
                    this._BUKEN_NO = value;
                    this.OnPropertyChanged("BUKEN_NO");
                }
            }
        }
        
        /// <summary>
        /// 部材名称を取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public string BUKEN_NM
        {
            get
            {
                return this._BUKEN_NM;
            }

            set
            {
                // String inequality compares contents, so assigning a different string instance
                // with the same text raises no notification, while null and an empty string count
                // as different.
                if (value != this._BUKEN_NM)
                {
                    this._BUKEN_NM = value;
                    this.OnPropertyChanged("BUKEN_NM");
                }
            }
        }

        /// <summary>
        /// 上書きフラグを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public Nullable<bool> OVER_WRITE_FLG
        {
            get
            {
                return this._OVER_WRITE_FLG;
            }

            set
            {
                // The flag has three states, and moving between null, true and false in any
                // direction counts as a change.
                if (value != this._OVER_WRITE_FLG)
                {
                    this._OVER_WRITE_FLG = value;
                    this.OnPropertyChanged("OVER_WRITE_FLG");
                }
            }
        }
        #endregion
    }
}
