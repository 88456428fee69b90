/*
 * Pairs a title string with a comment string as a small serializable view model. Each setter
 * stores the value and calls OnPropertyChanged only when the new string differs in content from
 * the stored one.
 */
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// 概要コメントのビュー情報をまとめたクラスです
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VmGaiyoComment : RcVmBase
    {
        #region フィールド
        /// <summary>
        /// タイトルです
        /// </summary>
        private string _Title;
        /// <summary>
        /// コメントです
        /// </summary>
        private string _Comment;
        #endregion


        #region プロパティ
        /// <summary>
        /// タイトルを取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                // Equal text from another source is ignored, but null and an empty title are
                // different values.
                if ((value != this._Title))
                {
                    this._Title = value;
                    this.OnPropertyChanged("Title");
                }
            }
        }

        /// <summary>
        /// コメントを取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                // String equality is ordinal and case-sensitive, so changing only the case of a
                // letter, or adding trailing whitespace, counts as a change.
                if ((value != this._Comment))
                {
                    this._Comment = value;
                    this.OnPropertyChanged("Comment");
                }
            }
        }
        #endregion
    }
}
