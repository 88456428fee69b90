/*
 * Holds the pile list screen data: an observable collection of pile records, the selected record,
 * combo box items for bar material and concrete strength, a guidance text and a command object.
 * Every property's setter stores the value and calls the base class's OnPropertyChanged only when
 * the != test finds a difference. Five properties are [DataMember] members. The command property
 * is not, so data contract serialization skips it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// ビューモデル(杭計算:杭一覧)
    /// </summary>
    [DataContract]
    public class VmKuiListInf : RcVmBase
    {
        /// <summary>
        /// Backing field for the pile records. Adding or removing items raises the collection's own
        /// change events, not "KuilistData".
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<UdtKuiList> _KuilistData;
        #region KuilistData
        /// <summary>
        /// 杭一覧情報
        /// </summary>
        [DataMember]
        public System.Collections.ObjectModel.ObservableCollection<UdtKuiList> KuilistData
        {

            get
            {
                return this._KuilistData;
            }
            set
            {
                // Reference comparison, because ObservableCollection has no != overload. Only a
                // different instance is stored and notified.
                if (value != this._KuilistData)
                {
                    this._KuilistData = value;

                    this.OnPropertyChanged("KuilistData");
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing field for the selected pile record. The setter does not check that it belongs to
        /// KuilistData.
        /// </summary>
        private UdtKuiList _kuiselect;
        #region kuiselect
        /// <summary>
        /// 現在選択されている杭情報
        /// </summary>
        [DataMember]
        public UdtKuiList kuiselect
        {
            get
            {
                return this._kuiselect;
            }
            set
            {
                if (value != this._kuiselect)
                {
                    this._kuiselect = value;

                    this.OnPropertyChanged("kuiselect");
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing field for the bar material combo box items. It is compared by reference, so the
        /// whole list must be replaced to notify.
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _TekinZaisuComb;
        #region TekinZaisuComb
        /// <summary>
        /// 鉄筋材種のコンボボックスの中身
        /// </summary>
        [DataMember]
        public IEnumerable<VmComboBoxInfo> TekinZaisuComb
        {
            get
            {
                return this._TekinZaisuComb;
            }
            set
            {
                if (value != this._TekinZaisuComb)
                {
                    this._TekinZaisuComb = value;

                    this.OnPropertyChanged("TekinZaisuComb");
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing field for the concrete strength combo box items. It is kept independently of the
        /// bar material list.
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _ConKyodoComb;
        #region ConKyodoComb
        /// <summary>
        /// コンクリート強度のコンボボックスの中身
        /// </summary>
        [DataMember]
        public IEnumerable<VmComboBoxInfo> ConKyodoComb
        {
            get
            {
                return this._ConKyodoComb;
            }
            set
            {
                if (value != this._ConKyodoComb)
                {
                    this._ConKyodoComb = value;

                    this.OnPropertyChanged("ConKyodoComb");
                }
            }
        }
        #endregion


        /// <summary>
        /// Backing field for the guidance text. It is null until assigned and compared by string
        /// contents.
        /// </summary>
        private String _GuidanceText;
        #region GuidanceText
        /// <summary>
        /// Ｆｃの案内
        /// </summary>
        [DataMember]
        public String GuidanceText
        {
            get
            {
                return this._GuidanceText;
            }
            set
            {
                if (value != this._GuidanceText)
                {
                    this._GuidanceText = value;

                    this.OnPropertyChanged("GuidanceText");
                }
            }
        }
        #endregion


        /// <summary>
        /// Backing field for the command object. It has no [DataMember], so it is left out of the
        /// data contract, unlike the other five properties.
        /// </summary>
        private VmListLandaniaKyotsuCommand _KuiListCommand;
        public VmListLandaniaKyotsuCommand KuiListCommand
        {
            get
            {
                return this._KuiListCommand;
            }
            set
            {
                if (value != this._KuiListCommand)
                {
                    this._KuiListCommand = value;

                    this.OnPropertyChanged("KuiListCommand");
                }
            }
        }
    }
}
