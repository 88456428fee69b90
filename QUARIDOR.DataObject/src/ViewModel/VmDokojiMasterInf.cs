/*
 * Holds master data for a screen: a sequence of business-category rows, a sequence of unit names
 * and an observable collection of additional menu rows for a data grid. Each setter raises
 * OnPropertyChanged with the property name only when a different object is assigned.
 */
namespace QUARIDOR.DataObject.ViewModel
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Runtime.Serialization;
    using QUARIDOR.DataObject.UserDataType;

    /// <summary>
    /// 現地画面、マスタ管理ViewModelクラス
    /// </summary>
    [DataContractAttribute]
    public class VmDokojiMasterInf : RcVmBase
    {
        #region メンバ変数(プライベート)
        /// <summary>
        /// 事業区分マスタ設定Data
        /// </summary>
        private IEnumerable<UdtJigyoKijun> _JigyoKijunData;

        /// <summary>
        /// 単位名称Data
        /// </summary>
        private IEnumerable<UdtTaniNm> _TaniNmnData;

        /// <summary>
        /// 現地追加メニューDataGridItemSource
        /// </summary>
        private ObservableCollection<UserDataTypeSS.UdtDokojiTsuikaMeisai> _DokojiTsuikaMeisaiData;
       
        #endregion

        #region プロパティ(パブリック)
        /// <summary>
        /// 事業区分マスタ設定Dataを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public IEnumerable<UdtJigyoKijun> JigyoKijunData
        {
            get
            {
                return this._JigyoKijunData;
            }

            set
            {
                // IEnumerable is compared by reference, so reassigning the same sequence after its
                // source changed raises nothing. Assign a new sequence to force a notification.
                if (value != this._JigyoKijunData)
                {
                    this._JigyoKijunData = value;
                    this.OnPropertyChanged("JigyoKijunData");
                }
            }
        }

        /// <summary>
        /// 単位名称Dataを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public IEnumerable<UdtTaniNm> TaniNmnData
        {
            get
            {
                return this._TaniNmnData;
            }

            set
            {
                if (value != this._TaniNmnData)
                {
                    // The property and the literal are both spelled TaniNmnData, with the extra n,
                    // and code that refers to it must use that spelling.
                    this._TaniNmnData = value;
                    this.OnPropertyChanged("TaniNmnData");
                }
            }
        }

        /// <summary>
        /// 現地追加メニューDataGridItemSourceを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public ObservableCollection<UserDataTypeSS.UdtDokojiTsuikaMeisai> DokojiTsuikaMeisaiData
        {
            get
            {
                return this._DokojiTsuikaMeisaiData;
            }

            set
            {
                // This grid source is an ObservableCollection, while VmDokojiTsuikaMeisaiInf holds
                // the same row type as a plain IEnumerable. Only this one raises CollectionChanged
                // when rows are added or removed.
                if (value != this._DokojiTsuikaMeisaiData)
                {
                    this._DokojiTsuikaMeisaiData = value;
                    this.OnPropertyChanged("DokojiTsuikaMeisaiData");
                }
            }
        }
        #endregion
    }
}
