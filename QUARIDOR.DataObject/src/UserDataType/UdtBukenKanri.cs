/*
 * Holds one record's values as a data contract, each public property backed by a private field and
 * marked [DataMember] so all ten, IS_SELECTED included, serialize with the object. Every setter
 * compares the new value with the field and, only when they differ, stores it and calls the base
 * class's OnPropertyChanged with the property's own name.
 */
using System;

#region Additional Namespaces

using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

#endregion Additional Namespaces

namespace QUARIDOR.DataObject.UserDataType
{
    [Serializable]
    [DataContract()]
    public class UdtBukenKanri : KUserDataTypeBase
    {
        #region メンバ

        /// <summary>
        /// Every backing field starts as null, so a new instance reports each value as unset until
        /// it is assigned.
        /// </summary>
        private string _UPDATE_CD;
        private int? _BUKEN_NO;
        private string _BUKEN_NM;
        private DateTime? _UPDATE_DT;
        private string _BUKEN_FOLDER;
        private string _BUKEN_KANRI_NO;
        private string _BIKO;
        private int? _BUKEN_COLOR;
        private string _USER_NM;
        private bool? _IS_SELECTED;
       

        #endregion メンバ

        #region プロパティ

        [DataMember()]
        public string UPDATE_CD
        {
            get { return _UPDATE_CD; }
            // String != compares by value, so assigning an equal string from another instance
            // raises nothing; null and "" count as different, so switching between them does
            // notify.
            set { if (value != _UPDATE_CD) { _UPDATE_CD = value; OnPropertyChanged("UPDATE_CD"); } }
        }

        [DataMember()]
        public int? BUKEN_NO
        {
            get { return _BUKEN_NO; }
            // The lifted != on int? treats null to null as equal and null to 5 as a change, so
            // only a real change reaches OnPropertyChanged.
            set { if (value != _BUKEN_NO) { _BUKEN_NO = value; OnPropertyChanged("BUKEN_NO"); } }
        }

        [DataMember()]
        public string BUKEN_NM
        {
            get { return _BUKEN_NM; }
            set { if (value != _BUKEN_NM) { _BUKEN_NM = value; OnPropertyChanged("BUKEN_NM"); } }
        }

        [DataMember()]
        public DateTime? UPDATE_DT
        {
            get { return _UPDATE_DT; }
            // DateTime equality compares ticks only, so a value at the same instant but with a
            // different Kind counts as equal and neither replaces the field nor notifies.
            set { if (value != _UPDATE_DT) { _UPDATE_DT = value; OnPropertyChanged("UPDATE_DT"); } }
        }

        [DataMember()]
        public string BUKEN_FOLDER
        {
            get { return _BUKEN_FOLDER; }
            set { if (value != _BUKEN_FOLDER) { _BUKEN_FOLDER = value; OnPropertyChanged("BUKEN_FOLDER"); } }
        }
        [DataMember()]
        public string BUKEN_KANRI_NO
        {
            get { return _BUKEN_KANRI_NO; }
            set { if (value != _BUKEN_KANRI_NO) { _BUKEN_KANRI_NO = value; OnPropertyChanged("BUKEN_KANRI_NO"); } }
        }

        [DataMember()]
        public string BIKO
        {
            get { return _BIKO; }
            set { if (value != _BIKO) { _BIKO = value; OnPropertyChanged("BIKO"); } }
        }

        [DataMember()]
        public int? BUKEN_COLOR
        {
            get { return _BUKEN_COLOR; }
            set { if (value != _BUKEN_COLOR) { _BUKEN_COLOR = value; OnPropertyChanged("BUKEN_COLOR"); } }
        }

        [DataMember()]
        public string USER_NM
        {
            get { return _USER_NM; }
            set { if (value != _USER_NM) { _USER_NM = value; OnPropertyChanged("USER_NM"); } }
        }
        //画面制御用
        [DataMember()]
        public bool? IS_SELECTED
        {
            get { return _IS_SELECTED; }
            // bool? has three states, so moving from null to false counts as a change and
            // notifies.
            set { if (value != _IS_SELECTED) { _IS_SELECTED = value; OnPropertyChanged("IS_SELECTED"); } }
        }

        #endregion プロパティ
    }

}
