/*
 * Mirrors a row of a project table with update user, number, name, update time, folder, management
 * number, note, colour, user name and a selection flag. It derives from KUserDataTypeBase, not
 * RcWsBase, so it carries no connection, user or project of its own. Every property follows the
 * same pattern: compare the new value with the backing field and call base.OnPropertyChanged with
 * the property name only when they differ.
 */
using System;
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;
using QUARIDOR.DataObject;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataTypeSS;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>建物管理テーブル データクラス</summary>
    [DataContract]
    public class WsBukenKanriToFN : KUserDataTypeBase
    {
        /// <summary>建物管理テーブル 更新者コード列データ格納フィールド</summary>
        string _UPDATE_CD;
        [DataMember]
        public string UPDATE_CD
        {
            get { return this._UPDATE_CD; }
            set
            {
                // String != compares content, so assigning "A" when the field already holds an
                // equal "A" built elsewhere raises nothing; null to "" does raise, since null and
                // an empty string differ.
                if (value != this._UPDATE_CD)
                {
                    this._UPDATE_CD = value;
                    base.OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        /// <summary>建物管理テーブル 物件番号列データ格納フィールド</summary>
        Nullable<Int32> _BUKEN_NO;
        [DataMember]
        public Nullable<Int32> BUKEN_NO
        {
            get { return this._BUKEN_NO; }
            set
            {
                // Lifted nullable comparison: null to null is equal and raises nothing, null to 5
                // or 5 to null raises, and 5 to 5 raises nothing.
                if (value != this._BUKEN_NO)
                {
                    this._BUKEN_NO = value;
                    base.OnPropertyChanged("BUKEN_NO");
                }
            }
        }

        /// <summary>建物管理テーブル 物件名称列データ格納フィールド</summary>
        string _BUKEN_NM;
        [DataMember]
        public string BUKEN_NM
        {
            get { return this._BUKEN_NM; }
            set
            {
                if (value != this._BUKEN_NM)
                {
                    this._BUKEN_NM = value;
                    base.OnPropertyChanged("BUKEN_NM");
                }
            }
        }

        /// <summary>建物管理テーブル 更新日時列データ格納フィールド</summary>
        Nullable<DateTime> _UPDATE_DT;
        [DataMember]
        public Nullable<DateTime> UPDATE_DT
        {
            get { return this._UPDATE_DT; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so the same ticks marked
                // local and then UTC count as unchanged and raise nothing.
                if (value != this._UPDATE_DT)
                {
                    this._UPDATE_DT = value;
                    base.OnPropertyChanged("UPDATE_DT");
                }
            }
        }

        /// <summary>建物管理テーブル 物件格納フォルダ名列データ格納フィールド</summary>
        string _BUKEN_FOLDER;
        [DataMember]
        public string BUKEN_FOLDER
        {
            get { return this._BUKEN_FOLDER; }
            set
            {
                if (value != this._BUKEN_FOLDER)
                {
                    this._BUKEN_FOLDER = value;
                    base.OnPropertyChanged("BUKEN_FOLDER");
                }
            }
        }

        /// <summary>建物管理テーブル 物件管理番号列データ格納フィールド</summary>
        string _BUKEN_KANRI_NO;
        [DataMember]
        public string BUKEN_KANRI_NO
        {
            get { return this._BUKEN_KANRI_NO; }
            set
            {
                if (value != this._BUKEN_KANRI_NO)
                {
                    this._BUKEN_KANRI_NO = value;
                    base.OnPropertyChanged("BUKEN_KANRI_NO");
                }
            }
        }

        /// <summary>建物管理テーブル 備考列データ格納フィールド</summary>
        string _BIKO;
        [DataMember]
        public string BIKO
        {
            get { return this._BIKO; }
            set
            {
                if (value != this._BIKO)
                {
                    this._BIKO = value;
                    base.OnPropertyChanged("BIKO");
                }
            }
        }

        /// <summary>建物管理テーブル 物件色コード列データ格納フィールド</summary>
        Nullable<Int32> _BUKEN_COLOR;
        [DataMember]
        public Nullable<Int32> BUKEN_COLOR
        {
            get { return this._BUKEN_COLOR; }
            set
            {
                if (value != this._BUKEN_COLOR)
                {
                    this._BUKEN_COLOR = value;
                    base.OnPropertyChanged("BUKEN_COLOR");
                }
            }
        }

        /// <summary>
        /// No table-column summary like the fields above; same change rule as the other string
        /// properties.
        /// </summary>
        string _USER_NM;
        [DataMember]
        public string USER_NM
        {
            get { return this._USER_NM; }
            set
            {
                if (value != this._USER_NM)
                {
                    this._USER_NM = value;
                    base.OnPropertyChanged("USER_NM");
                }
            }
        }

        /// <summary>
        /// Three states: null, true and false; moving from null to false counts as a change and
        /// raises the event, because null and false differ.
        /// </summary>
        Nullable<bool> _IS_SELECTED;
        [DataMember]
        public Nullable<bool> IS_SELECTED
        {
            get { return this._IS_SELECTED; }
            set
            {
                if (value != this._IS_SELECTED)
                {
                    this._IS_SELECTED = value;
                    // The name passed must match the property exactly, as in every setter here; a
                    // rename needs both edited together.
                    base.OnPropertyChanged("IS_SELECTED");
                }
            }
        }
    }
}
