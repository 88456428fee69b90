/*
 * Holds the pile input screen data: an observable collection of pile input records, the currently
 * selected record, the pile list records, a display text and a command object. Each setter stores
 * the value and calls the base class's OnPropertyChanged only when != reports a change. The
 * command property has no [DataMember], so data contract serialization leaves it out while the
 * other four properties are included.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.ObjectModel;
using QUARIDOR.DataObject.UserDataType;
using QUARIDOR.DataObject.ViewModel;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// ビューモデル(杭計算:くい入力)
    /// </summary>
    [DataContract]
    public class VmKuiLandaniaInf : RcVmBase
    {
        /// <summary>
        /// Backing field for the input records. As an ObservableCollection it raises its own
        /// CollectionChanged when items are added or removed. The setter below only handles
        /// replacement of the whole collection.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<UdtKuiLandania> _KuiLandaniaData;
        #region KuiLandaniaData
        /// <summary>
        /// 杭拾い情報
        /// </summary>
        [DataMember]
        public System.Collections.ObjectModel.ObservableCollection<UdtKuiLandania> KuiLandaniaData
        {
            get
            {
                return this._KuiLandaniaData;
            }
            set
            {
                // ObservableCollection does not overload !=, so this is a reference check.
                // Reassigning the same instance does nothing.
                if (value != this._KuiLandaniaData)
                {
                    this._KuiLandaniaData = value;

                    this.OnPropertyChanged("KuiLandaniaData");
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing field for the selected record. Nothing here requires it to be an item of
        /// KuiLandaniaData, and it may be null.
        /// </summary>
        private UdtKuiLandania _kuiHiroiselect;
        #region kuiHiroiselect
        /// <summary>
        /// 現在選択されている杭拾い情報
        /// </summary>
        [DataMember]
        public UdtKuiLandania kuiHiroiselect
        {
            get
            {
                return this._kuiHiroiselect;
            }
            set
            {
                if (value != this._kuiHiroiselect)
                {
                    this._kuiHiroiselect = value;

                    this.OnPropertyChanged("kuiHiroiselect");
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing field for the pile list records. It is compared by reference and holds a
        /// different record type from the input collection.
        /// </summary>
        private IEnumerable<UdtKuiList> _KuiListData;
        #region KuiListData
        /// <summary>
        /// 杭一覧情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKuiList> KuiListData
        {
            get
            {
                return this._KuiListData;
            }
            set
            {
                if (value != this._KuiListData)
                {
                    this._KuiListData = value;

                    this.OnPropertyChanged("KuiListData");
                }
            }
        }
        #endregion

        private String _DisplayDanmenKejo;
        #region DisplayDanmenKejo
        /// <summary>
        /// 表示（断面形状ｘ径が変わる時は、ｘ以外の記号を抜く）
        /// </summary>
        [DataMember]
        public String DisplayDanmenKejo
        {
            get
            {
                return this._DisplayDanmenKejo;
            }
            set
            {
                // The string is stored exactly as given and compared by contents. Any stripping of
                // symbols is not done in this setter.
                if (value != this._DisplayDanmenKejo)
                {
                    this._DisplayDanmenKejo = value;

                    this.OnPropertyChanged("DisplayDanmenKejo");
                }
            }
        }
        #endregion

        /// <summary>
        /// Command object for this screen. It is kept in a plain field and property without
        /// [DataMember], so it is not serialized with the data contract.
        /// </summary>
        private VmListLandaniaKyotsuCommand _KuiLandaniaCommand;

        public VmListLandaniaKyotsuCommand KuiLandaniaCommand
        {
            get
            {
                return this._KuiLandaniaCommand;
            }
            set
            {
                if (value != this._KuiLandaniaCommand)
                {
                    this._KuiLandaniaCommand = value;

                    this.OnPropertyChanged("KuiLandaniaCommand");
                }
            }
        }
    }
}
