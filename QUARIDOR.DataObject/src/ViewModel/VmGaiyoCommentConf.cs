/*
 * Combines one UdtBukenGaiyo object with a sequence of VmGaiyoComment items, each of which is
 * itself a change-notifying view model, into one serializable object. Each setter stores the value
 * and calls OnPropertyChanged only when != finds a difference.
 */
using System.Collections.Generic;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// 概要コメント設定のビュー情報をまとめたクラスです
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VmGaiyoCommentConf : RcVmBase
    {
        #region フィールド
        /// <summary>
        /// 物件概要情報です
        /// </summary>
        private UdtBukenGaiyo _BukenGaiyo;
        /// <summary>
        /// 概要コメント情報です
        /// </summary>
        private IEnumerable<VmGaiyoComment> _GaiyoComment;
        #endregion


        #region プロパティ
        /// <summary>
        /// 物件概要情報を取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UdtBukenGaiyo BukenGaiyo
        {
            get
            {
                return this._BukenGaiyo;
            }
            set
            {
                // How != behaves depends on UdtBukenGaiyo; without an overload, a copy with equal
                // contents still counts as a change.
                if ((value != this._BukenGaiyo))
                {
                    this._BukenGaiyo = value;
                    this.OnPropertyChanged("BukenGaiyo");
                }
            }
        }

        /// <summary>
        /// 概要コメント情報を取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<VmGaiyoComment> GaiyoComment
        {
            get
            {
                return this._GaiyoComment;
            }
            set
            {
                // Reference comparison on the sequence: edits to the Title or Comment of an item
                // already in it are reported by that item's own setter, not here. Only a new
                // sequence instance passes this test.
                if ((value != this._GaiyoComment))
                {
                    this._GaiyoComment = value;
                    this.OnPropertyChanged("GaiyoComment");
                }
            }
        }
        #endregion
    }
}
