/*
 * Holds one error-list row: the same five error fields as UdtErrorFile plus FUNCTION_ID, SEQ,
 * CHECK_FLG, SORT and ID. Every member follows one pattern: a private field, a DataMember property
 * named as it appears in the data contract, and a setter that writes the field and calls
 * OnPropertyChanged from KUserDataTypeBase only on a real change. The numeric and flag members are
 * nullable, so an unset value stays distinct from 0 or false, and a new instance starts with all
 * of them null.
 */
using System;
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// エラーリスト情報を保持する型クラス
    /// </summary>
    [DataContract]
    [Serializable]
    public class UdtErrorList : KUserDataTypeBase
    {
        /// <summary>
        /// 機能ＩＤ
        /// </summary>
        private string _FUNCTION_ID;
        [DataMember]
        public string FUNCTION_ID
        {
            get { return _FUNCTION_ID; }
            set
            {
                if (value != _FUNCTION_ID)
                {
                    _FUNCTION_ID = value;
                    OnPropertyChanged("FUNCTION_ID");
                }
            }
        }

        /// <summary>
        /// ＳＥＱ
        /// </summary>
        private int? _SEQ;
        [DataMember]
        public int? SEQ
        {
            get { return _SEQ; }
            set
            {
                // Lifted != on int? treats null as a value: going from null to 1 notifies, while
                // null to null and 1 to 1 do not.
                if (value != _SEQ)
                {
                    _SEQ = value;
                    OnPropertyChanged("SEQ");
                }
            }
        }

        /// <summary>
        /// エラーコード
        /// </summary>
        private string _ERROR_CD;
        [DataMember]
        public string ERROR_CD
        {
            get { return _ERROR_CD; }
            set
            {
                if (value != _ERROR_CD)
                {
                    _ERROR_CD = value;
                    // Setting ERROR_CD does not look anything up; ERROR_LEVEL, ERROR_NAIYO and the
                    // other error fields keep whatever was assigned to them, independently of it.
                    OnPropertyChanged("ERROR_CD");
                }
            }
        }

        /// <summary>
        /// チェックフラグ
        /// </summary>
        private bool? _CHECK_FLG;
        [DataMember]
        public bool? CHECK_FLG
        {
            get { return _CHECK_FLG; }
            set
            {
                // CHECK_FLG has three states, so moving from null to false counts as a change and
                // notifies even though false is the bool default.
                if (value != _CHECK_FLG)
                {
                    _CHECK_FLG = value;
                    OnPropertyChanged("CHECK_FLG");
                }
            }
        }

        /// <summary>
        /// エラーレベル
        /// </summary>
        private string _ERROR_LEVEL;
        [DataMember]
        public string ERROR_LEVEL
        {
            get { return _ERROR_LEVEL; }
            set
            {
                if (value != _ERROR_LEVEL)
                {
                    _ERROR_LEVEL = value;
                    OnPropertyChanged("ERROR_LEVEL");
                }
            }
        }

        /// <summary>
        /// エラー内容
        /// </summary>
        private string _ERROR_NAIYO;
        [DataMember]
        public string ERROR_NAIYO
        {
            get { return _ERROR_NAIYO; }
            set
            {
                if (value != _ERROR_NAIYO)
                {
                    _ERROR_NAIYO = value;
                    OnPropertyChanged("ERROR_NAIYO");
                }
            }
        }

        /// <summary>
        /// エラー対象
        /// </summary>
        private string _ERROR_TAISHO;
        [DataMember]
        public string ERROR_TAISHO
        {
            get { return _ERROR_TAISHO; }
            set
            {
                if (value != _ERROR_TAISHO)
                {
                    _ERROR_TAISHO = value;
                    OnPropertyChanged("ERROR_TAISHO");
                }
            }
        }

        /// <summary>
        /// エラー項目名
        /// </summary>
        private string _ERROR_ITEM_NM;
        [DataMember]
        public string ERROR_ITEM_NM
        {
            get { return _ERROR_ITEM_NM; }
            set
            {
                if (value != _ERROR_ITEM_NM)
                {
                    _ERROR_ITEM_NM = value;
                    OnPropertyChanged("ERROR_ITEM_NM");
                }
            }
        }

        /// <summary>
        /// ソート
        /// </summary>
        private int? _SORT;
        [DataMember]
        public int? SORT
        {
            get { return _SORT; }
            set
            {
                // SORT and SEQ are separate members and nothing here orders or numbers rows, so
                // both hold only what the caller assigns.
                if (value != _SORT)
                {
                    _SORT = value;
                    OnPropertyChanged("SORT");
                }
            }
        }

        /// <summary>
        /// ＩＤ
        /// </summary>
        private int? _ID;
        [DataMember]
        public int? ID
        {
            get { return _ID; }
            set
            {
                if (value != _ID)
                {
                    _ID = value;
                    // Each setter raises its own notification, so filling all ten members of a
                    // fresh instance with non-null values raises ten notifications, one per
                    // property.
                    OnPropertyChanged("ID");
                }
            }
        }
    }
}
