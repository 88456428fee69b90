/*
 * Holds the inputs of a subject settings screen: a sequence of subject rows, a master-management
 * flag and a sequence of layout rows. Each setter stores a value and raises OnPropertyChanged with
 * the property name only when the value actually changes.
 */
namespace QUARIDOR.DataObject.ViewModel
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using QUARIDOR.DataObject.UserDataType;

    /// <summary>
    /// 科目設定画面情報クラス
    /// </summary>
    [DataContractAttribute]
    public class VmDokojiKamokuInf : RcVmBase
    {
        #region メンバ変数(プライベート)
        /// <summary>
        /// 現地科目データ
        /// </summary>
        private IEnumerable<UdtDokojiKamoku> _DokojiKamokuData;

        /// <summary>
        /// マスタ管理情報
        /// </summary>
        private bool _MasterFlg;

        /// <summary>
        /// 科目配置
        /// </summary>
        private IEnumerable<UdtDokojiLandania> _DokojiLandaniaData;
        #endregion

        #region プロパティ(パブリック)
        /// <summary>
        /// 現地科目データを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public IEnumerable<UdtDokojiKamoku> DokojiKamokuData
        {
            get
            {
                return this._DokojiKamokuData;
            }

            set
            {
                // The sequence is compared by reference, so passing the same sequence object again
                // raises nothing, even if the data behind it has changed.
                if (value != this._DokojiKamokuData)
                {
                    this._DokojiKamokuData = value;
                    this.OnPropertyChanged("DokojiKamokuData");
                }
            }
        }

        /// <summary>
        /// マスタ管理情報を取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public bool MasterFlg
        {
            get
            {
                return this._MasterFlg;
            }

            set
            {
                // This is a plain bool, so it is false before any setter runs, and setting false
                // on a fresh instance raises no notification.
                if (value != this._MasterFlg)
                {
                    this._MasterFlg = value;
                    this.OnPropertyChanged("MasterFlg");
                }
            }
        }
       
        /// <summary>
        /// 配置洗いだしデータを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public IEnumerable<UdtDokojiLandania> DokojiLandaniaData
        {
            get
            {
                return this._DokojiLandaniaData;
            }

            set
            {
                // As with DokojiKamokuData, only a new sequence object triggers a notification
                // here.
                if (value != this._DokojiLandaniaData)
                {
                    this._DokojiLandaniaData = value;
                    this.OnPropertyChanged("DokojiLandaniaData");
                }
            }
        }
        #endregion
    }
}
