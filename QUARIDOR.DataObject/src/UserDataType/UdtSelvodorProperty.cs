/*
 * Holds one property record as BUI_CD, BRIMENIX_SEQ, ID, KIGO, BUZAI_CD, PROPERTY and VALUE. Each
 * is a DataMember property over a private field whose setter calls OnPropertyChanged only on a
 * change. Unlike the nullable members of the other user data types, BUI_CD, BRIMENIX_SEQ and
 * BUZAI_CD are plain ints, while ID stays int?.
 */
using System;
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 不安全構造物_プロパティデータ情報を保持する型クラス
    /// </summary>
    [DataContract]
    [Serializable]
    public class UdtSelvodorProperty : KUserDataTypeBase 
    {
        /// <summary>
        /// 部位コード
        /// </summary>
        private int _BUI_CD;
        [DataMember]
        public int BUI_CD
        {
            get { return _BUI_CD; }
            set
            {
                // BUI_CD starts at 0, so assigning 0 to a new instance raises no notification, and
                // an unset code cannot be told apart from a real 0.
                if (value != _BUI_CD)
                {
                    _BUI_CD = value;
                    OnPropertyChanged("BUI_CD");
                }
            }
        }

        /// <summary>
        /// 回連番
        /// </summary>
        private int _BRIMENIX_SEQ;
        [DataMember]
        public int BRIMENIX_SEQ
        {
            get { return _BRIMENIX_SEQ; }
            set
            {
                if (value != _BRIMENIX_SEQ)
                {
                    _BRIMENIX_SEQ = value;
                    OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }

        /// <summary>
        /// 連番
        /// </summary>
        private int? _ID;
        [DataMember]
        public int? ID
        {
            get { return _ID; }
            set
            {
                // ID is int?, so a new instance holds null and assigning 0 does notify, unlike the
                // three int codes.
                if (value != _ID)
                {
                    _ID = value;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// 記号
        /// </summary>
        private string _KIGO;
        [DataMember]
        public string KIGO
        {
            get { return _KIGO; }
            set
            {
                if (value != _KIGO)
                {
                    _KIGO = value;
                    OnPropertyChanged("KIGO");
                }
            }
        }

        /// <summary>
        /// 部材コード
        /// </summary>
        private int _BUZAI_CD;
        [DataMember]
        public int BUZAI_CD
        {
            get { return _BUZAI_CD; }
            set
            {
                if (value != _BUZAI_CD)
                {
                    _BUZAI_CD = value;
                    OnPropertyChanged("BUZAI_CD");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        private string _PROPERTY;
        [DataMember]
        public string PROPERTY
        {
            get { return _PROPERTY; }
            set
            {
                if (value != _PROPERTY)
                {
                    _PROPERTY = value;
                    // The name passed must match PROPERTY exactly; a listener keyed on the name
                    // would miss a change reported under a different string.
                    OnPropertyChanged("PROPERTY");
                }
            }
        }

        /// <summary>
        /// 値
        /// </summary>
        private string _VALUE;
        [DataMember]
        public string VALUE
        {
            get { return _VALUE; }
            set
            {
                // Comparison is by string content, so assigning an equal string built elsewhere
                // neither stores it nor notifies, and the old reference is kept.
                if (value != _VALUE)
                {
                    _VALUE = value;
                    OnPropertyChanged("VALUE");
                }
            }
        }

    }
}
