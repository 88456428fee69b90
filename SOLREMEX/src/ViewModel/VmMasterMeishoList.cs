/*
 * Holds one entry of an ID-to-name table: an integer ID, an integer Value and the ObjectName text,
 * each raising a change notification only when the value differs.
 */
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// ビューモデル(IDと名称の変換テーブル)
    /// </summary>
    [DataContract]
    public class VmMasterMeishoList : ZENRARIA.DataObject.Base.KViewModelBase
    {
        #region fields
        /// <summary>
        /// Both integers are non-nullable, so unset ones read 0 and assigning 0 to a new instance
        /// raises no notification.
        /// </summary>
        private int _ID;
        private int _Value;
        /// <summary>
        /// Null and empty ObjectName count as different values.
        /// </summary>
        private string _ObjectName;
        #endregion

        #region user properties
        [DataMember]
        public int ID
        {
            get { return _ID; }
            set
            {
                if (_ID != value)
                {
                    _ID = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        [DataMember]
        public int Value
        {
            get { return _Value; }
            set
            {
                if (_Value != value)
                {
                    _Value = value;
                    this.OnPropertyChanged("Value");
                }
            }
        }

        [DataMember]
        public string ObjectName
        {
            get { return _ObjectName; }
            set
            {
                if (_ObjectName != value)
                {
                    _ObjectName = value;
                    this.OnPropertyChanged("ObjectName");
                }
            }
        }
        #endregion
    }
}
