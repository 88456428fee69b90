/*
 * Describes one list entry with nullable numbers, names, a timestamp and flags. It is serialized
 * as a data contract and reports a change through OnPropertyChanged only when an assigned value
 * differs from the held one. IS_SELECTED is a DataMember like the rest, so its state travels with
 * the data.
 */
using System;

#region Additional Namespaces

using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

#endregion Additional Namespaces

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// Alongside DataContract, the Serializable attribute lets field-based serializers handle the
    /// type; they read and write the private fields directly, so no setter runs and no change is
    /// reported when an instance is restored that way.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class UdtExtraBukenListInf : KUserDataTypeBase
    {
        #region メンバ

        private int? _PROJECT_NO;
        private string _PROJECT_NM;
        private string _PREFIX;
        private int? _BUKEN_NO;
        private string _BUKEN_NM;
        private string _BUKEN_KANRI_NO;
        private DateTime? _UPDATE_DT;
        private string _BUKEN_FOLDER;
        private int? _OYA_PROJECT_NO;
        private bool? _OYA_BUKEN_FLG;
        private bool? _IS_SELECTED;

        #endregion メンバ

        #region プロパティ

        [DataMember()]
        public int? PROJECT_NO
        {
            get { return _PROJECT_NO; }
            // The operands are in the reverse order of the other user data types, which changes
            // nothing because != on these nullable and string types is symmetric.
            set { if (_PROJECT_NO != value) { _PROJECT_NO = value; OnPropertyChanged("PROJECT_NO"); } }
        }

        [DataMember()]
        public string PROJECT_NM
        {
            get { return _PROJECT_NM; }
            set { if (_PROJECT_NM != value) { _PROJECT_NM = value; OnPropertyChanged("PROJECT_NM"); } }
        }

        [DataMember()]
        public string PREFIX
        {
            get { return _PREFIX; }
            set { if (_PREFIX != value) { _PREFIX = value; OnPropertyChanged("PREFIX"); } }
        }

        [DataMember()]
        public int? BUKEN_NO
        {
            get { return _BUKEN_NO; }
            set { if (_BUKEN_NO != value) { _BUKEN_NO = value; OnPropertyChanged("BUKEN_NO"); } }
        }

        [DataMember()]
        public string BUKEN_NM
        {
            get { return _BUKEN_NM; }
            set { if (_BUKEN_NM != value) { _BUKEN_NM = value; OnPropertyChanged("BUKEN_NM"); } }
        }

        [DataMember()]
        public string BUKEN_KANRI_NO
        {
            get { return _BUKEN_KANRI_NO; }
            set { if (_BUKEN_KANRI_NO != value) { _BUKEN_KANRI_NO = value; OnPropertyChanged("BUKEN_KANRI_NO"); } }
        }

        [DataMember()]
        public DateTime? UPDATE_DT
        {
            get { return _UPDATE_DT; }
            // DateTime equality compares the tick count only and ignores Kind, so assigning the
            // same tick count with a different Kind leaves the held value, and its Kind, unchanged
            // and raises nothing.
            set { if (_UPDATE_DT != value) { _UPDATE_DT = value; OnPropertyChanged("UPDATE_DT"); } }
        }

        [DataMember()]
        public string BUKEN_FOLDER
        {
            get { return _BUKEN_FOLDER; }
            set { if (_BUKEN_FOLDER != value) { _BUKEN_FOLDER = value; OnPropertyChanged("BUKEN_FOLDER"); } }
        }

        [DataMember()]
        public int? OYA_PROJECT_NO
        {
            get { return _OYA_PROJECT_NO; }
            set { if (_OYA_PROJECT_NO != value) { _OYA_PROJECT_NO = value; OnPropertyChanged("OYA_PROJECT_NO"); } }
        }

        [DataMember()]
        public bool? OYA_BUKEN_FLG
        {
            get { return _OYA_BUKEN_FLG; }
            // As a bool?, null, true and false are three distinct values, so null to false counts
            // as a change.
            set { if (_OYA_BUKEN_FLG != value) { _OYA_BUKEN_FLG = value; OnPropertyChanged("OYA_BUKEN_FLG"); } }
        }


        //画面制御用プロパティ
        [DataMember()]
        public bool? IS_SELECTED
        {
            get { return _IS_SELECTED; }
            set { if (_IS_SELECTED != value) { _IS_SELECTED = value; OnPropertyChanged("IS_SELECTED"); } }
        }

        #endregion プロパティ
    }

}
