/*
 * Carries one record for the drawing exclusive-control table, linking a HAITA_NO and HAITA_KBN to
 * a BUKEN number and name, a login user and a file name, with change notification on every setter.
 * Unlike the other records, its numeric fields are plain ints rather than nullable ones.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// UDT_ZUMEN_HAITA_SEIGYO_INFテーブルのデータタイプを表します。
    /// </summary>
    [DataContract()]
    public class UdtZumenHaitaSeigyoInf : KUserDataTypeBase
    {
        #region フィールド

        private string _UPDATE_CD;
        /// <summary>
        /// These ints default to 0 on a fresh instance, so a stored 0 cannot be told apart from a
        /// value that was never set.
        /// </summary>
        private int _HAITA_NO;
        private int _BUKEN_NO;
        private string _BUKEN_NM;
        private int _LOGIN_ID;
        private string _USER_NM;
        private string _FILE_NM;
        private int _HAITA_KBN;

        #endregion

        #region プロパティ

        /// <summary>
        /// 更新者コードを取得または設定します。
        /// </summary>
        [DataMember()]
        public string UPDATE_CD
        {
            get { return _UPDATE_CD; }
            set
            {
                if (_UPDATE_CD != value)
                {
                    _UPDATE_CD = value;
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }
        /// <summary>
        /// 排他ＮＯを取得または設定します。
        /// </summary>
        [DataMember()]
        public int HAITA_NO
        {
            get { return _HAITA_NO; }
            set
            {
                // Assigning 0 to a fresh instance raises no notification, because the field
                // already holds 0. Assigning 3 notifies once, and assigning 3 again is silent.
                if (_HAITA_NO != value)
                {
                    _HAITA_NO = value;
                    OnPropertyChanged("HAITA_NO");
                }
            }
        }
        /// <summary>
        /// 物件ＮＯを取得または設定します。
        /// </summary>
        [DataMember()]
        public int BUKEN_NO
        {
            get { return _BUKEN_NO; }
            set
            {
                if (_BUKEN_NO != value)
                {
                    _BUKEN_NO = value;
                    OnPropertyChanged("BUKEN_NO");
                }
            }
        }
        /// <summary>
        /// 物件名称を取得または設定します。
        /// </summary>
        [DataMember()]
        public string BUKEN_NM
        {
            get { return _BUKEN_NM; }
            set
            {
                if (_BUKEN_NM != value)
                {
                    _BUKEN_NM = value;
                    OnPropertyChanged("BUKEN_NM");
                }
            }
        }
        /// <summary>
        /// ログインＩＤを取得または設定します。
        /// </summary>
        [DataMember()]
        public int LOGIN_ID
        {
            get { return _LOGIN_ID; }
            set
            {
                // LOGIN_ID is a plain int here but an int? in UdtUserInfFromRC. Copying a null ID
                // from there needs an explicit choice of value, since null cannot be stored.
                if (_LOGIN_ID != value)
                {
                    _LOGIN_ID = value;
                    OnPropertyChanged("LOGIN_ID");
                }
            }
        }
        /// <summary>
        /// ユーザーを取得または設定します。
        /// </summary>
        [DataMember()]
        public string USER_NM
        {
            get { return _USER_NM; }
            set
            {
                if (_USER_NM != value)
                {
                    _USER_NM = value;
                    OnPropertyChanged("USER_NM");
                }
            }
        }
        /// <summary>
        /// FILE名称を取得または設定します。
        /// </summary>
        [DataMember()]
        public string FILE_NM
        {
            get { return _FILE_NM; }
            set
            {
                // String != compares contents, so re-assigning the same file name text is silent,
                // while changing only its letter case notifies.
                if (_FILE_NM != value)
                {
                    _FILE_NM = value;
                    OnPropertyChanged("FILE_NM");
                }
            }
        }
        /// <summary>
        /// 排他区分を取得または設定します。
        /// </summary>
        [DataMember()]
        public int HAITA_KBN
        {
            get { return _HAITA_KBN; }
            set
            {
                // HAITA_KBN is stored as a bare int. The setter checks only for a change and
                // accepts any value, including 0 and negative numbers.
                if (_HAITA_KBN != value)
                {
                    _HAITA_KBN = value;
                    OnPropertyChanged("HAITA_KBN");
                }
            }
        }

        #endregion
    
    }
}
