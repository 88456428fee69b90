/*
 * Holds one record of nullable values, each exposed as a [DataMember] property so a DataContract
 * serializer can carry it. Every setter compares the new value with its backing field and, only
 * when they differ, stores it and then calls the base class's OnPropertyChanged with the
 * property's name. HANYO_NM and HANYO_MEISHO_KBN pass the two public constants instead of
 * literals, so each constant's text and its property's name must stay identical. No setter checks
 * ranges or rejects null.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// 汎用名称情報
    /// </summary>
    [DataContractAttribute]
    public class UdtMstHanyoNmInf : KUserDataTypeBase
    {
        /// <summary>
        /// 表示用メンバパスの名称
        /// </summary>
        public const string DISPLAY_MEMBER_PATH_NAME = "HANYO_NM";

        /// <summary>
        /// 選択状態の値パスの名称
        /// </summary>
        public const string SELECTED_VALUE_PATH_NAME = "HANYO_MEISHO_KBN";

        /// <summary>
        /// 区分情報
        /// </summary>
        private Nullable<int> _CATEGORY_NO = null;
        /// <summary>
        /// 汎用明記区分
        /// </summary>
        private Nullable<int> _HANYO_MEISHO_KBN = null;
        /// <summary>
        /// ヘッダーフラグ
        /// </summary>
        private Nullable<bool> _HEADER_FLG = null;
        /// <summary>
        /// 汎用名称
        /// </summary>
        private string _HANYO_NM = null;
        /// <summary>
        /// 表示順
        /// </summary>
        private Nullable<int> _DISP_NO = null;
        /// <summary>
        /// 削除フラグ
        /// </summary>
        private Nullable<bool> _DELETE_FLG = null;
        /// <summary>
        /// 対象外区分
        /// </summary>
        private Nullable<int> _TAISHOGAI_KBN = null;

        /// <summary>
        /// 区分情報
        /// </summary>
        [DataMember]
        public Nullable<int> CATEGORY_NO
        {
            get
            {
                // Returns the backing field as it is. The field stays null until something assigns
                // it, because nothing here gives it a default.
                return this._CATEGORY_NO;
            }
            set
            {
                // The != between two Nullable<int> values is lifted: null against null counts as
                // equal, and null against 3 counts as different. On a fresh object, setting 3
                // notifies once, and setting 3 a second time notifies nothing.
                if (this._CATEGORY_NO != value)
                {
                    this._CATEGORY_NO = value;
                    this.OnPropertyChanged("CATEGORY_NO");
                }
            }
        }

        /// <summary>
        /// 汎用明記区分
        /// </summary>
        [DataMember]
        public Nullable<int> HANYO_MEISHO_KBN
        {
            get
            {
                return this._HANYO_MEISHO_KBN;
            }
            set
            {
                if (this._HANYO_MEISHO_KBN != value)
                {
                    this._HANYO_MEISHO_KBN = value;
                    // The notification name comes from SELECTED_VALUE_PATH_NAME, whose text equals
                    // this property's name, so renaming either one alone breaks the match.
                    this.OnPropertyChanged(SELECTED_VALUE_PATH_NAME);
                }
            }
        }

        /// <summary>
        /// ヘッダーフラグ
        /// </summary>
        [DataMember]
        public Nullable<bool> HEADER_FLG
        {
            get
            {
                return this._HEADER_FLG;
            }
            set
            {
                // Nullable<bool> has three states. Any move between true, false and null counts as
                // a change, while null to null does not.
                if (this._HEADER_FLG != value)
                {
                    this._HEADER_FLG = value;
                    this.OnPropertyChanged("HEADER_FLG");
                }
            }
        }

        /// <summary>
        /// 汎用名称
        /// </summary>
        [DataMember]
        public string HANYO_NM
        {
            get
            {
                return this._HANYO_NM;
            }
            set
            {
                // String != compares contents ordinally, so assigning an equal string held in a
                // different instance raises nothing. Null and "" count as different.
                if (this._HANYO_NM != value)
                {
                    this._HANYO_NM = value;
                    // DISPLAY_MEMBER_PATH_NAME holds "HANYO_NM", the same text as this property's
                    // name.
                    this.OnPropertyChanged(DISPLAY_MEMBER_PATH_NAME);
                }
            }
        }

        /// <summary>
        /// 表示順
        /// </summary>
        [DataMember]
        public Nullable<int> DISP_NO
        {
            get
            {
                return this._DISP_NO;
            }
            set
            {
                // The same lifted comparison as CATEGORY_NO: changing 1 to 2 or 2 to null
                // notifies, and 2 to 2 is silent.
                if (this._DISP_NO != value)
                {
                    this._DISP_NO = value;
                    this.OnPropertyChanged("DISP_NO");
                }
            }
        }

        /// <summary>
        /// 削除フラグ
        /// </summary>
        [DataMember]
        public Nullable<bool> DELETE_FLG
        {
            get
            {
                return this._DELETE_FLG;
            }
            set
            {
                if (this._DELETE_FLG != value)
                {
                    this._DELETE_FLG = value;
                    this.OnPropertyChanged("DELETE_FLG");
                }
            }
        }

        /// <summary>
        /// 対象外区分
        /// </summary>
        [DataMember]
        public Nullable<int> TAISHOGAI_KBN
        {
            get
            {
                return this._TAISHOGAI_KBN;
            }
            set
            {
                // The field is written before the notification, so anything that reacts by calling
                // the getter already reads the new value.
                if (this._TAISHOGAI_KBN != value)
                {
                    this._TAISHOGAI_KBN = value;
                    this.OnPropertyChanged("TAISHOGAI_KBN");
                }
            }
        }
    }
}
