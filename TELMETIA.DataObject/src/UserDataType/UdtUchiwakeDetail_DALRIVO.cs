/*
 * Carries one row of the 内訳内訳 table as a data-contract object with eleven values, each of which
 * can be null. Each value lives in a private field and is exposed through a [DataMember] property.
 * A setter writes its field and calls the inherited OnPropertyChanged with the property's own name
 * only when the new value differs, so assigning an equal value does nothing. The copy constructor
 * builds a second instance by running each of those setters. The parameterless constructor leaves
 * every value null.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using System.Diagnostics.CodeAnalysis;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// 内訳内訳ﾃｰﾌﾞﾙ
    /// </summary>
    [DataContract]
    public class UdtUchiwakeDetail_DALRIVO : KUserDataTypeBase
    {

        #region メンバ変数
        /// <summary>
        /// Inside this class these fields are written only by their own property setters, and the
        /// copy constructor also goes through the setters, so every change made here passes the
        /// inequality check.
        /// </summary>
        private Nullable<Int64> _UCHIWAKE_NO;
        private Nullable<Int32> _MOTO_TEI_KBN;
        private Nullable<Int32> _BUKEN_NO;
        /// <summary>
        /// Null here means no quantity was set, which differs from 0m: the setter treats a move
        /// from null to 0 as a change and raises a notification.
        /// </summary>
        private Nullable<Decimal> _NAIBU_KG;
        private Nullable<Decimal> _GAIBU_KG;
        private String _CREATE_LOGIN_ID;
        /// <summary>
        /// For DateTime? the setters compare ticks only, so a value that differs only in
        /// DateTimeKind counts as equal and is neither stored nor notified.
        /// </summary>
        private Nullable<DateTime> _CREATE_DT;
        private String _CREATE_PG;
        private String _UPDATE_LOGIN_ID;
        private Nullable<DateTime> _UPDATE_DT;
        private String _UPDATE_PG;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="prm">内訳内訳データ</param>
        public UdtUchiwakeDetail_DALRIVO(UdtUchiwakeDetail_DALRIVO prm)
        {
            // The copy goes through the public setters, not the fields, so the new instance raises
            // OnPropertyChanged for each non-null value of prm, since every field starts null. A
            // null prm throws NullReferenceException on this first read. The order of assignment
            // only changes the order of notifications, because no setter reads another property.
            this.BUKEN_NO = prm.BUKEN_NO;
            this.UCHIWAKE_NO = prm.UCHIWAKE_NO;
            this.MOTO_TEI_KBN = prm.MOTO_TEI_KBN;
            this.NAIBU_KG = prm.NAIBU_KG;
            this.GAIBU_KG = prm.GAIBU_KG;
            this.CREATE_DT = prm.CREATE_DT;
            this.CREATE_LOGIN_ID = prm.CREATE_LOGIN_ID;
            this.CREATE_PG = prm.CREATE_PG;
            this.UPDATE_DT = prm.UPDATE_DT;
            this.UPDATE_LOGIN_ID = prm.UPDATE_LOGIN_ID;
            this.UPDATE_PG = prm.UPDATE_PG;
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UdtUchiwakeDetail_DALRIVO()
        {
        }
        #endregion

        #region メンバプロパティ
        /// <summary>
        ///  内訳Noﾌﾟﾛﾊﾟﾃｨ
        /// </summary>
        [DataMember]
        public Nullable<Int64> UCHIWAKE_NO
        {
            get { return this._UCHIWAKE_NO; }
            set
            {
                // The lifted != on Int64? treats null and null as equal and null against any
                // number as different. For example, going from null to 5 raises a notification,
                // but setting 5 again does not.
                if (this._UCHIWAKE_NO != value)
                {
                    this._UCHIWAKE_NO = value;
                    // The string passed is the property's own name as a literal, so renaming the
                    // property does not change this argument unless it is edited along with it.
                    OnPropertyChanged("UCHIWAKE_NO");
                }
            }
        }

        /// <summary>
        /// 元帳区分プロパティ
        /// </summary>
        [DataMember]
        public Nullable<Int32> MOTO_TEI_KBN
        {
            get { return this._MOTO_TEI_KBN; }
            set
            {
                if (this._MOTO_TEI_KBN != value)
                {
                    this._MOTO_TEI_KBN = value;
                    OnPropertyChanged("MOTO_TEI_KBN");
                }
            }
        }

        /// <summary>
        /// 物件No
        /// </summary>
        [DataMember]
        public Nullable<Int32> BUKEN_NO
        {
            get { return this._BUKEN_NO; }
            set
            {
                if (this._BUKEN_NO != value)
                {
                    this._BUKEN_NO = value;
                    OnPropertyChanged("BUKEN_NO");
                }
            }
        }

        /// <summary>
        /// 内部数量プロパティ
        /// </summary>
        [DataMember]
        public Nullable<Decimal> NAIBU_KG
        {
            get { return this._NAIBU_KG; }
            set
            {
                // Decimal equality ignores scale: setting 1.00m over a stored 1.0m compares equal,
                // so the field keeps 1.0m and no notification is raised.
                if (this._NAIBU_KG != value)
                {
                    this._NAIBU_KG = value;
                    OnPropertyChanged("NAIBU_KG");
                }
            }
        }

        /// <summary>
        /// 外部数量プロパティ
        /// </summary>
        [DataMember]
        public Nullable<Decimal> GAIBU_KG
        {
            get { return this._GAIBU_KG; }
            set
            {
                if (this._GAIBU_KG != value)
                {
                    this._GAIBU_KG = value;
                    OnPropertyChanged("GAIBU_KG");
                }
            }
        }

        /// <summary>
        /// 登録者名ﾌﾟﾛﾊﾟﾃｨ
        /// </summary>
        [DataMember]
        public String CREATE_LOGIN_ID
        {
            get { return this._CREATE_LOGIN_ID; }
            set
            {
                // String != compares content ordinally and is case-sensitive, so changing "a" to
                // "A" raises a notification, and so does changing null to "", because null and
                // empty are different.
                if (this._CREATE_LOGIN_ID != value)
                {
                    this._CREATE_LOGIN_ID = value;
                    OnPropertyChanged("CREATE_LOGIN_ID");
                }
            }
        }


        /// <summary>
        /// 登録日時ﾌﾟﾛﾊﾟﾃｨ
        /// </summary>
        [DataMember]
        public Nullable<DateTime> CREATE_DT
        {
            get { return this._CREATE_DT; }
            set
            {
                // Example: the stored value is 10:00 with Kind Local and the new value is 10:00
                // with Kind Utc. The ticks match, so the old Kind stays and nothing is raised.
                if (this._CREATE_DT != value)
                {
                    this._CREATE_DT = value;
                    OnPropertyChanged("CREATE_DT");
                }
            }
        }

        /// <summary>
        /// 登録PGﾌﾟﾛﾊﾟﾃｨ
        /// </summary>
        [DataMember]
        public String CREATE_PG
        {
            get { return this._CREATE_PG; }
            set
            {
                // The same rule applies to CREATE_PG: an empty string and null count as different
                // values.
                if (this._CREATE_PG != value)
                {
                    this._CREATE_PG = value;
                    OnPropertyChanged("CREATE_PG");
                }
            }
        }

        /// <summary>
        ///  更新者名ﾌﾟﾛﾊﾟﾃｨ
        /// </summary>
        [DataMember]
        public String UPDATE_LOGIN_ID
        {
            get { return this._UPDATE_LOGIN_ID; }
            set
            {
                if (this._UPDATE_LOGIN_ID != value)
                {
                    this._UPDATE_LOGIN_ID = value;
                    OnPropertyChanged("UPDATE_LOGIN_ID");
                }
            }
        }

        /// <summary>
        /// 更新日時ﾌﾟﾛﾊﾟﾃｨ
        /// </summary>
        [DataMember]
        public Nullable<DateTime> UPDATE_DT
        {
            get { return this._UPDATE_DT; }
            set
            {
                // UPDATE_DT follows the same tick-only comparison as CREATE_DT; this class never
                // sets either of them by itself.
                if (this._UPDATE_DT != value)
                {
                    this._UPDATE_DT = value;
                    OnPropertyChanged("UPDATE_DT");
                }
            }
        }

        /// <summary>
        /// 更新PGﾌﾟﾛﾊﾟﾃｨ
        /// </summary>
        [DataMember]
        public String UPDATE_PG
        {
            get { return this._UPDATE_PG; }
            set
            {
                if (this._UPDATE_PG != value)
                {
                    this._UPDATE_PG = value;
                    OnPropertyChanged("UPDATE_PG");
                }
            }
        }
        #endregion

    }
}
