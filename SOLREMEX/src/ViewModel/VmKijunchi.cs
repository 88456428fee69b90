/*
 * Holds one row of bindable settings: RowID, the Gyomidashi text, the two ShukeiKbn flags, the
 * nullable DefaultValue and SaveDefaultValue, and a ShiageKbnList of UdtMstHanyoNmInf entries.
 * Each setter stores the value and raises a notification named after its property, only when the
 * value changes. No property updates another.
 */
using SOLREMEX.DataObject.UserDataType;
using System.Collections.Generic;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// ビューモデル(基準値情報)
    /// </summary>
    public class VmKijunchi : ZENRARIA.DataObject.Base.KViewModelBase
    {
        #region fields
        /// <summary>
        /// Non-nullable, so an unset RowID reads 0 and assigning 0 to a new instance raises no
        /// notification.
        /// </summary>
        private int _RowID;
        private string _Gyomidashi;
        /// <summary>
        /// The two flags are separate fields; nothing here stops both from being true or both
        /// false.
        /// </summary>
        private bool _ShukeiKbnBetsu;
        private bool _ShukeiKbnMatome;
        /// <summary>
        /// Null means no value. DefaultValue and SaveDefaultValue are not linked here: setting one
        /// never changes the other, so keeping a saved copy is up to the caller.
        /// </summary>
        private int? _DefaultValue;
        private IList<UdtMstHanyoNmInf> _ShiageKbnList;

        private int? _SaveDefaultValue;
        #endregion

        #region user properties
        [System.Runtime.Serialization.DataMember]
        public int RowID
        {
            get { return _RowID; }
            set
            {
                if (_RowID != value)
                {
                    _RowID = value;
                    this.OnPropertyChanged("RowID");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string Gyomidashi
        {
            get { return _Gyomidashi; }
            set
            {
                if (_Gyomidashi != value)
                {
                    _Gyomidashi = value;
                    this.OnPropertyChanged("Gyomidashi");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public bool ShukeiKbnBetsu
        {
            get { return _ShukeiKbnBetsu; }
            set
            {
                if (_ShukeiKbnBetsu != value)
                {
                    _ShukeiKbnBetsu = value;
                    this.OnPropertyChanged("ShukeiKbnBetsu");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public bool ShukeiKbnMatome
        {
            get { return _ShukeiKbnMatome; }
            set
            {
                if (_ShukeiKbnMatome != value)
                {
                    _ShukeiKbnMatome = value;
                    this.OnPropertyChanged("ShukeiKbnMatome");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int? DefaultValue
        {
            get { return _DefaultValue; }
            set
            {
                if (_DefaultValue != value)
                {
                    _DefaultValue = value;
                    this.OnPropertyChanged("DefaultValue");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public IList<UdtMstHanyoNmInf> ShiageKbnList
        {
            get { return _ShiageKbnList; }
            set
            {
                // Compared by reference: adding or removing items in the current list raises no
                // notification; only assigning a different list instance does.
                if (_ShiageKbnList != value)
                {
                    _ShiageKbnList = value;
                    this.OnPropertyChanged("ShiageKbnList");
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int? SaveDefaultValue
        {
            get { return _SaveDefaultValue; }
            set
            {
                if (_SaveDefaultValue != value)
                {
                    _SaveDefaultValue = value;
                    this.OnPropertyChanged("SaveDefaultValue");
                }
            }
        }
        #endregion
    }
}
