/*
 * Holds one user master record as a serializable object with change-notifying properties. It adds
 * one static helper that turns every row of a DataTable into a list of these objects. The helper
 * reads each column by name and converts it through UdtCommonUtility. It then sets the properties
 * through their setters, so each non-null value fires a notification on the fresh object as it is
 * built.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using SOLREMEX.Utility;

using ZENRARIA.DataObject.Base;

/// <summary>
/// 項目定義[UDT]:MST_ユーザー情報
/// 作成日時: 2018/01/23
/// </summary>
namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// Only the properties marked DataMember are serialized; the private fields are not. The region
    /// markers group the properties apart from the static conversion method below.
    /// </summary>
    [DataContract]
    public class UdtMstUserInf : KUserDataTypeBase
    {
        #region 変数

        /// <summary>
        /// Setter & Getter：更新者CD
        /// </summary>
        private string _UPDATE_CD;
        [DataMember]
        public string UPDATE_CD
        {
            get
            {
                return _UPDATE_CD;
            }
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
        /// Setter & Getter：ログインID
        /// </summary>
        private int? _LOGIN_ID;
        /// <summary>
        /// LOGIN_ID is an int?, so an unset id is null rather than 0. Setting 0 on a new object
        /// still counts as a change and notifies.
        /// </summary>
        [DataMember]
        public int? LOGIN_ID
        {
            get
            {
                return _LOGIN_ID;
            }
            set
            {
                if (_LOGIN_ID != value)
                {
                    _LOGIN_ID = value;
                    OnPropertyChanged("LOGIN_ID");
                }
            }
        }

        /// <summary>
        /// Setter & Getter：ユーザー名
        /// </summary>
        private string _USER_NM;
        [DataMember]
        public string USER_NM
        {
            get
            {
                return _USER_NM;
            }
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
        /// Setter & Getter：パスワード
        /// </summary>
        private string _PASSWORD;
        [DataMember]
        public string PASSWORD
        {
            get
            {
                return _PASSWORD;
            }
            set
            {
                if (_PASSWORD != value)
                {
                    _PASSWORD = value;
                    OnPropertyChanged("PASSWORD");
                }
            }
        }

        /// <summary>
        /// Setter & Getter：権限フラグ1
        /// </summary>
        private bool? _KENGEN_FLG_1;
        [DataMember]
        public bool? KENGEN_FLG_1
        {
            get
            {
                return _KENGEN_FLG_1;
            }
            set
            {
                // The four permission flags are separate bool? values with no link between them. A
                // null flag stays distinct from false, and any default meaning is left to callers.
                if (_KENGEN_FLG_1 != value)
                {
                    _KENGEN_FLG_1 = value;
                    OnPropertyChanged("KENGEN_FLG_1");
                }
            }
        }

        /// <summary>
        /// Setter & Getter：権限フラグ2
        /// </summary>
        private bool? _KENGEN_FLG_2;
        [DataMember]
        public bool? KENGEN_FLG_2
        {
            get
            {
                return _KENGEN_FLG_2;
            }
            set
            {
                if (_KENGEN_FLG_2 != value)
                {
                    _KENGEN_FLG_2 = value;
                    OnPropertyChanged("KENGEN_FLG_2");
                }
            }
        }

        /// <summary>
        /// Setter & Getter：権限フラグ3
        /// </summary>
        private bool? _KENGEN_FLG_3;
        [DataMember]
        public bool? KENGEN_FLG_3
        {
            get
            {
                return _KENGEN_FLG_3;
            }
            set
            {
                if (_KENGEN_FLG_3 != value)
                {
                    _KENGEN_FLG_3 = value;
                    OnPropertyChanged("KENGEN_FLG_3");
                }
            }
        }

        /// <summary>
        /// Setter & Getter：権限フラグ4
        /// </summary>
        private bool? _KENGEN_FLG_4;
        [DataMember]
        public bool? KENGEN_FLG_4
        {
            get
            {
                return _KENGEN_FLG_4;
            }
            set
            {
                if (_KENGEN_FLG_4 != value)
                {
                    _KENGEN_FLG_4 = value;
                    OnPropertyChanged("KENGEN_FLG_4");
                }
            }
        }

        /// <summary>
        /// Setter & Getter：物件フォルダ
        /// </summary>
        private string _BUKEN_FOLDER;
        [DataMember]
        public string BUKEN_FOLDER
        {
            get
            {
                return _BUKEN_FOLDER;
            }
            set
            {
                if (_BUKEN_FOLDER != value)
                {
                    _BUKEN_FOLDER = value;
                    OnPropertyChanged("BUKEN_FOLDER");
                }
            }
        }

        #endregion 変数

        #region public static メソッド

        /// <summary>
        /// DataTableをクラスリストに変換
        /// </summary>
        /// <param name="inputTable">変換するテーブル</param>
        /// <returns>クラスリスト</returns>
        public static List<UdtMstUserInf> DataTable2List(System.Data.DataTable inputTable)
        {

            // The list is created before the check, so an empty table yields an empty list, never
            // null. A null table throws at the Rows access instead.
            List<UdtMstUserInf> updateList = new List<UdtMstUserInf>();

            // With zero rows the projection is skipped and the empty list from above is returned
            // as is.
            if (inputTable.Rows.Count > 0)
            {
                // Each row's cells are read by column name. If the table lacks any of the nine
                // named columns, the DataRow indexer throws ArgumentException and no list is
                // returned. The object initializer runs the setters, so on a fresh object every
                // non-null converted value triggers OnPropertyChanged once. For example, a row
                // with LOGIN_ID 5 and null USER_NM notifies for LOGIN_ID but not for USER_NM. Row
                // order is kept in the list.
                updateList = inputTable.Rows.Cast<System.Data.DataRow>().Select(
                    dr => new UdtMstUserInf
                    {
                        UPDATE_CD = UdtCommonUtility.GetStringValue(dr["UPDATE_CD"])
                    ,
                        LOGIN_ID = UdtCommonUtility.GetIntNValue(dr["LOGIN_ID"])
                    ,
                        USER_NM = UdtCommonUtility.GetStringValue(dr["USER_NM"])
                    ,
                        PASSWORD = UdtCommonUtility.GetStringValue(dr["PASSWORD"])
                    ,
                        KENGEN_FLG_1 = UdtCommonUtility.GetBoolNValue(dr["KENGEN_FLG_1"])
                    ,
                        KENGEN_FLG_2 = UdtCommonUtility.GetBoolNValue(dr["KENGEN_FLG_2"])
                    ,
                        KENGEN_FLG_3 = UdtCommonUtility.GetBoolNValue(dr["KENGEN_FLG_3"])
                    ,
                        KENGEN_FLG_4 = UdtCommonUtility.GetBoolNValue(dr["KENGEN_FLG_4"])
                    ,
                        BUKEN_FOLDER = UdtCommonUtility.GetStringValue(dr["BUKEN_FOLDER"])
                    }).ToList();
            }
            // The same list object is returned whether it came from the projection or stayed
            // empty.
            return updateList;

        }

        #endregion
    }
}
