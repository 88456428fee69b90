/*
 * Holds the error rows for an error check screen as one sequence. The setter raises
 * OnPropertyChanged with the name ErrorList only when a different sequence object is assigned.
 */
namespace QUARIDOR.DataObject.ViewModel
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using QUARIDOR.DataObject.UserDataType;

    /// <summary>
    /// (群杭)配置図出力エラー確認画面
    /// </summary>
    [DataContractAttribute]
    public class VmErrorList : RcVmBase
    {
        #region メンバ変数(プライベート)
        /// <summary>
        /// エラー一覧
        /// </summary>
        private IEnumerable<UdtErrorList> _ErrorList;
        #endregion

        #region プロパティ(パブリック)
        /// <summary>
        /// エラー一覧Dataを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public IEnumerable<UdtErrorList> ErrorList
        {
            get
            {
                return this._ErrorList;
            }

            set
            {
                // An empty sequence and null are different references, so switching between them
                // raises a notification.
                if (value != this._ErrorList)
                {
                    this._ErrorList = value;
                    this.OnPropertyChanged("ErrorList");
                }
            }
        }
        #endregion
    }
}
