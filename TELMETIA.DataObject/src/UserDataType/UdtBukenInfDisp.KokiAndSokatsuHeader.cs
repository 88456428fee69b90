/*
 * Holds the data of UdtBukenInfDisp as many independent nullable string, int, bool, decimal and
 * DateTime properties, each marked for data contract serialization and backed by its own field.
 * Every setter follows one pattern: it compares the incoming value with the stored one using that
 * type's != operator. Only when they differ does it store the value and then call
 * OnPropertyChanged with the property's name as a string literal. No property reads or writes any
 * other, so they can be set in any order, and nothing here checks ranges, formats or how values
 * combine.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.Runtime.Serialization;

namespace TELMETIA.DataObject.UserDataType
{
    public partial class UdtBukenInfDisp : KUserDataTypeBase
    {
        /// <summary>
        /// The attribute gives no Name, so a data contract serializer writes and reads this value
        /// under the member name CHAKO_NEN. Renaming the property changes that name, and serialized
        /// data that uses the old name no longer maps onto it. The same holds for every
        /// [DataMember] property below.
        /// </summary>
        [DataMember]
        public string CHAKO_NEN
        {
            #region Setter/Getter
            // The getter returns the backing field directly, with no conversion, fallback value or
            // computation.
            get { return this._CHAKO_NEN; }
            set
            {
                // String != compares contents ordinally and case-sensitively, not references. If
                // the field holds "12" and a different string instance "12" arrives, the test is
                // false and nothing happens. Null and "" compare unequal, so switching between
                // them counts as a change.
                if (this._CHAKO_NEN != value)
                {
                    // The field is written before OnPropertyChanged runs, so anything that reads
                    // CHAKO_NEN during that call already sees the new value.
                    this._CHAKO_NEN = value;
                    // The name is a plain string literal and must be kept identical to the
                    // property name by hand, because a mismatch still compiles and simply reports
                    // a different name.
                    OnPropertyChanged("CHAKO_NEN");
                }
            }
            #endregion Setter/Getter
        }
        /// <summary>
        /// Stored as text with no parsing or range check. "13", "" or non-digit text are accepted
        /// and kept exactly as given, including any leading zero or surrounding spaces.
        /// </summary>
        [DataMember]
        public string CHAKO_TSUKI
        {
            #region Setter/Getter
            get { return this._CHAKO_TSUKI; }
            set
            {
                if (this._CHAKO_TSUKI != value)
                {
                    this._CHAKO_TSUKI = value;
                    OnPropertyChanged("CHAKO_TSUKI");
                }
            }
            #endregion Setter/Getter
        }
        /// <summary>
        /// CHAKO_NEN, CHAKO_TSUKI and CHAKO_NICHI are held separately. Setting one never adjusts
        /// the others, and nothing here checks that together they form a real calendar day.
        /// </summary>
        [DataMember]
        public string CHAKO_NICHI
        {
            #region Setter/Getter
            get { return this._CHAKO_NICHI; }
            set
            {
                if (this._CHAKO_NICHI != value)
                {
                    this._CHAKO_NICHI = value;
                    OnPropertyChanged("CHAKO_NICHI");
                }
            }
            #endregion Setter/Getter
        }
        /// <summary>
        /// Lifted int? inequality treats null as distinct from every number. Changing null to 0 is
        /// a change and calls OnPropertyChanged, while null to null or 0 to 0 does nothing.
        /// </summary>
        [DataMember]
        public int? CHAKO_NENGAPI_HYOGEN_KBN
        {
            #region Setter/Getter
            get { return this._CHAKO_NENGAPI_HYOGEN_KBN; }
            set
            {
                // Example: the field is null and the value is 1. Null != 1 is true, so 1 is stored
                // and CHAKO_NENGAPI_HYOGEN_KBN is announced. Setting 1 again finds 1 != 1 false
                // and returns without a call.
                if (this._CHAKO_NENGAPI_HYOGEN_KBN != value)
                {
                    this._CHAKO_NENGAPI_HYOGEN_KBN = value;
                    OnPropertyChanged("CHAKO_NENGAPI_HYOGEN_KBN");
                }
            }
            #endregion Setter/Getter
        }
        /// <summary>
        /// Any int is accepted, negative values included, and no list of permitted codes is
        /// enforced at this level.
        /// </summary>
        [DataMember]
        public int? CHAKO_NENGAPI_BIKO_KBN
        {
            #region Setter/Getter
            get { return this._CHAKO_NENGAPI_BIKO_KBN; }
            set
            {
                if (this._CHAKO_NENGAPI_BIKO_KBN != value)
                {
                    this._CHAKO_NENGAPI_BIKO_KBN = value;
                    OnPropertyChanged("CHAKO_NENGAPI_BIKO_KBN");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public string CHAKO_NENGAPI_BIKO
        {
            #region Setter/Getter
            get { return this._CHAKO_NENGAPI_BIKO; }
            set
            {
                // A second write of equal text is absorbed by this test. A handler that writes
                // back the value it was just given therefore causes no further OnPropertyChanged
                // call.
                if (this._CHAKO_NENGAPI_BIKO != value)
                {
                    this._CHAKO_NENGAPI_BIKO = value;
                    OnPropertyChanged("CHAKO_NENGAPI_BIKO");
                }
            }
            #endregion Setter/Getter
        }
        /// <summary>
        /// The KANSEI_ properties repeat the CHAKO_ properties one for one, with their own backing
        /// fields. Writes to one group never alter the other, and no ordering between the two is
        /// enforced.
        /// </summary>
        [DataMember]
        public string KANSEI_NEN
        {
            #region Setter/Getter
            get { return this._KANSEI_NEN; }
            set
            {
                if (this._KANSEI_NEN != value)
                {
                    this._KANSEI_NEN = value;
                    OnPropertyChanged("KANSEI_NEN");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public string KANSEI_TSUKI
        {
            #region Setter/Getter
            get { return this._KANSEI_TSUKI; }
            set
            {
                if (this._KANSEI_TSUKI != value)
                {
                    this._KANSEI_TSUKI = value;
                    OnPropertyChanged("KANSEI_TSUKI");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public string KANSEI_NICHI
        {
            #region Setter/Getter
            get { return this._KANSEI_NICHI; }
            set
            {
                if (this._KANSEI_NICHI != value)
                {
                    this._KANSEI_NICHI = value;
                    OnPropertyChanged("KANSEI_NICHI");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public int? KANSEI_NENGAPI_HYOGEN_KBN
        {
            #region Setter/Getter
            get { return this._KANSEI_NENGAPI_HYOGEN_KBN; }
            set
            {
                if (this._KANSEI_NENGAPI_HYOGEN_KBN != value)
                {
                    this._KANSEI_NENGAPI_HYOGEN_KBN = value;
                    OnPropertyChanged("KANSEI_NENGAPI_HYOGEN_KBN");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public int? KANSEI_NENGAPI_BIKO_KBN
        {
            #region Setter/Getter
            get { return this._KANSEI_NENGAPI_BIKO_KBN; }
            set
            {
                if (this._KANSEI_NENGAPI_BIKO_KBN != value)
                {
                    this._KANSEI_NENGAPI_BIKO_KBN = value;
                    OnPropertyChanged("KANSEI_NENGAPI_BIKO_KBN");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public string KANSEI_NENGAPI_BIKO
        {
            #region Setter/Getter
            get { return this._KANSEI_NENGAPI_BIKO; }
            set
            {
                if (this._KANSEI_NENGAPI_BIKO != value)
                {
                    this._KANSEI_NENGAPI_BIKO = value;
                    OnPropertyChanged("KANSEI_NENGAPI_BIKO");
                }
            }
            #endregion Setter/Getter
        }
        /// <summary>
        /// KOKI_KIKAN_KAISHI_KBN is stored independently of KOKI_KIKAN_NEN and KOKI_KIKAN_TSUKI.
        /// Changing it does not clear or recompute those two.
        /// </summary>
        [DataMember]
        public int? KOKI_KIKAN_KAISHI_KBN
        {
            #region Setter/Getter
            get { return this._KOKI_KIKAN_KAISHI_KBN; }
            set
            {
                if (this._KOKI_KIKAN_KAISHI_KBN != value)
                {
                    this._KOKI_KIKAN_KAISHI_KBN = value;
                    OnPropertyChanged("KOKI_KIKAN_KAISHI_KBN");
                }
            }
            #endregion Setter/Getter
        }
        /// <summary>
        /// Unlike the CHAKO_NEN and KANSEI_NEN strings, this is an int?, so text formatting is
        /// lost. "05" can only be held as 5, and an absent value is null rather than an empty
        /// string.
        /// </summary>
        [DataMember]
        public int? KOKI_KIKAN_NEN
        {
            #region Setter/Getter
            get { return this._KOKI_KIKAN_NEN; }
            set
            {
                if (this._KOKI_KIKAN_NEN != value)
                {
                    this._KOKI_KIKAN_NEN = value;
                    OnPropertyChanged("KOKI_KIKAN_NEN");
                }
            }
            #endregion Setter/Getter
        }
        /// <summary>
        /// There is no range check and no carry. 14 stays 14 rather than becoming one more
        /// KOKI_KIKAN_NEN plus 2, and 0 or negative values are stored as given.
        /// </summary>
        [DataMember]
        public int? KOKI_KIKAN_TSUKI
        {
            #region Setter/Getter
            get { return this._KOKI_KIKAN_TSUKI; }
            set
            {
                if (this._KOKI_KIKAN_TSUKI != value)
                {
                    this._KOKI_KIKAN_TSUKI = value;
                    OnPropertyChanged("KOKI_KIKAN_TSUKI");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public int? KOKI_KIKAN_NENGAPI_BIKO_KBN
        {
            #region Setter/Getter
            get { return this._KOKI_KIKAN_NENGAPI_BIKO_KBN; }
            set
            {
                if (this._KOKI_KIKAN_NENGAPI_BIKO_KBN != value)
                {
                    this._KOKI_KIKAN_NENGAPI_BIKO_KBN = value;
                    OnPropertyChanged("KOKI_KIKAN_NENGAPI_BIKO_KBN");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public string KOKI_KIKAN_NENGAPI_BIKO
        {
            #region Setter/Getter
            get { return this._KOKI_KIKAN_NENGAPI_BIKO; }
            set
            {
                if (this._KOKI_KIKAN_NENGAPI_BIKO != value)
                {
                    this._KOKI_KIKAN_NENGAPI_BIKO = value;
                    OnPropertyChanged("KOKI_KIKAN_NENGAPI_BIKO");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public int? SAGYOJOKYO_KBN
        {
            #region Setter/Getter
            get { return this._SAGYOJOKYO_KBN; }
            set
            {
                if (this._SAGYOJOKYO_KBN != value)
                {
                    this._SAGYOJOKYO_KBN = value;
                    OnPropertyChanged("SAGYOJOKYO_KBN");
                }
            }
            #endregion Setter/Getter
        }
        /// <summary>
        /// DateTime? inequality compares only the tick count and ignores Kind. A value with the
        /// same ticks but a different Kind counts as equal, so it is not stored and the old Kind
        /// remains. Null to a date, or a date to null, is a change.
        /// </summary>
        [DataMember]
        public DateTime? NENGAPI_1
        {
            #region Setter/Getter
            get { return this._NENGAPI_1; }
            set
            {
                // Example: the field holds some day at noon and the value is that day at noon plus
                // one second. The ticks differ, so the value is stored and NENGAPI_1 is announced.
                // With identical ticks nothing happens.
                if (this._NENGAPI_1 != value)
                {
                    this._NENGAPI_1 = value;
                    OnPropertyChanged("NENGAPI_1");
                }
            }
            #endregion Setter/Getter
        }
        /// <summary>
        /// NENGAPI_1 to NENGAPI_4 are four independent slots. No order between them is enforced,
        /// and setting one never shifts or clears another.
        /// </summary>
        [DataMember]
        public DateTime? NENGAPI_2
        {
            #region Setter/Getter
            get { return this._NENGAPI_2; }
            set
            {
                if (this._NENGAPI_2 != value)
                {
                    this._NENGAPI_2 = value;
                    OnPropertyChanged("NENGAPI_2");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public DateTime? NENGAPI_3
        {
            #region Setter/Getter
            get { return this._NENGAPI_3; }
            set
            {
                if (this._NENGAPI_3 != value)
                {
                    this._NENGAPI_3 = value;
                    OnPropertyChanged("NENGAPI_3");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public DateTime? NENGAPI_4
        {
            #region Setter/Getter
            get { return this._NENGAPI_4; }
            set
            {
                if (this._NENGAPI_4 != value)
                {
                    this._NENGAPI_4 = value;
                    OnPropertyChanged("NENGAPI_4");
                }
            }
            #endregion Setter/Getter
        }
        /// <summary>
        /// Text is kept exactly as given, with no trimming, length limit or normalization. " a"
        /// differs from "a" and "A" differs from "a", so whitespace-only or case-only edits still
        /// store and notify.
        /// </summary>
        [DataMember]
        public string COMMENT_1
        {
            #region Setter/Getter
            get { return this._COMMENT_1; }
            set
            {
                if (this._COMMENT_1 != value)
                {
                    this._COMMENT_1 = value;
                    OnPropertyChanged("COMMENT_1");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public string COMMENT_2
        {
            #region Setter/Getter
            get { return this._COMMENT_2; }
            set
            {
                if (this._COMMENT_2 != value)
                {
                    this._COMMENT_2 = value;
                    OnPropertyChanged("COMMENT_2");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public string COMMENT_3
        {
            #region Setter/Getter
            get { return this._COMMENT_3; }
            set
            {
                if (this._COMMENT_3 != value)
                {
                    this._COMMENT_3 = value;
                    OnPropertyChanged("COMMENT_3");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public string COMMENT_4
        {
            #region Setter/Getter
            get { return this._COMMENT_4; }
            set
            {
                if (this._COMMENT_4 != value)
                {
                    this._COMMENT_4 = value;
                    OnPropertyChanged("COMMENT_4");
                }
            }
            #endregion Setter/Getter
        }
        /// <summary>
        /// COMMENT_BIKO is separate from COMMENT_1 through COMMENT_4, and none of these strings is
        /// derived from or joined into another here.
        /// </summary>
        [DataMember]
        public string COMMENT_BIKO
        {
            #region Setter/Getter
            get { return this._COMMENT_BIKO; }
            set
            {
                if (this._COMMENT_BIKO != value)
                {
                    this._COMMENT_BIKO = value;
                    OnPropertyChanged("COMMENT_BIKO");
                }
            }
            #endregion Setter/Getter
        }
        /// <summary>
        /// KANMIN_KBN and SOKATSU_KANMIN_NM are stored separately. Changing this code does not
        /// update that text, so a caller that wants them to agree must set both.
        /// </summary>
        [DataMember]
        public int? KANMIN_KBN
        {
            #region Setter/Getter
            get { return this._KANMIN_KBN; }
            set
            {
                if (this._KANMIN_KBN != value)
                {
                    this._KANMIN_KBN = value;
                    OnPropertyChanged("KANMIN_KBN");
                }
            }
            #endregion Setter/Getter
        }
        /// <summary>
        /// Bool? has three states: null, false and true. Null to false counts as a change and
        /// notifies. A reader testing FUKUGO_FLG == true gets false for both null and false, so
        /// null can only be told apart by checking it directly.
        /// </summary>
        [DataMember]
        public bool? FUKUGO_FLG
        {
            #region Setter/Getter
            get { return this._FUKUGO_FLG; }
            set
            {
                if (this._FUKUGO_FLG != value)
                {
                    this._FUKUGO_FLG = value;
                    OnPropertyChanged("FUKUGO_FLG");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public int? PRT_KINTOWARI_KBN
        {
            #region Setter/Getter
            get { return this._PRT_KINTOWARI_KBN; }
            set
            {
                if (this._PRT_KINTOWARI_KBN != value)
                {
                    this._PRT_KINTOWARI_KBN = value;
                    OnPropertyChanged("PRT_KINTOWARI_KBN");
                }
            }
            #endregion Setter/Getter
        }
        /// <summary>
        /// LOGIN_ID is carried as plain text and, being a [DataMember], goes out with every
        /// serialized copy of the object. No format check or masking is applied here.
        /// </summary>
        [DataMember]
        public string LOGIN_ID
        {
            #region Setter/Getter
            get { return this._LOGIN_ID; }
            set
            {
                if (this._LOGIN_ID != value)
                {
                    this._LOGIN_ID = value;
                    OnPropertyChanged("LOGIN_ID");
                }
            }
            #endregion Setter/Getter
        }
        /// <summary>
        /// As with the other _KBN properties, the value is not checked against any set of codes.
        /// Null and 0 are distinct, so clearing to null after 0 notifies.
        /// </summary>
        [DataMember]
        public int? HAITA_MODE_KBN
        {
            #region Setter/Getter
            get { return this._HAITA_MODE_KBN; }
            set
            {
                if (this._HAITA_MODE_KBN != value)
                {
                    this._HAITA_MODE_KBN = value;
                    OnPropertyChanged("HAITA_MODE_KBN");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public int? UCHIWAKE_KIGO_KBN
        {
            #region Setter/Getter
            get { return this._UCHIWAKE_KIGO_KBN; }
            set
            {
                if (this._UCHIWAKE_KIGO_KBN != value)
                {
                    this._UCHIWAKE_KIGO_KBN = value;
                    OnPropertyChanged("UCHIWAKE_KIGO_KBN");
                }
            }
            #endregion Setter/Getter
        }
        /// <summary>
        /// KEI_MAE_NM and KEI_ATO_NM are two separate strings. Nothing here joins them or keeps
        /// them consistent with KEI_BIKO.
        /// </summary>
        [DataMember]
        public string KEI_MAE_NM
        {
            #region Setter/Getter
            get { return this._KEI_MAE_NM; }
            set
            {
                if (this._KEI_MAE_NM != value)
                {
                    this._KEI_MAE_NM = value;
                    OnPropertyChanged("KEI_MAE_NM");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public string KEI_ATO_NM
        {
            #region Setter/Getter
            get { return this._KEI_ATO_NM; }
            set
            {
                if (this._KEI_ATO_NM != value)
                {
                    this._KEI_ATO_NM = value;
                    OnPropertyChanged("KEI_ATO_NM");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public string KEI_BIKO
        {
            #region Setter/Getter
            get { return this._KEI_BIKO; }
            set
            {
                if (this._KEI_BIKO != value)
                {
                    this._KEI_BIKO = value;
                    OnPropertyChanged("KEI_BIKO");
                }
            }
            #endregion Setter/Getter
        }
        /// <summary>
        /// SOKATSU_MODE_KBN and the SOKATSU_ values after it are independent. Changing the mode
        /// does not reset or validate them, so which combinations are used is left to callers.
        /// </summary>
        [DataMember]
        public int? SOKATSU_MODE_KBN
        {
            #region Setter/Getter
            get { return this._SOKATSU_MODE_KBN; }
            set
            {
                if (this._SOKATSU_MODE_KBN != value)
                {
                    this._SOKATSU_MODE_KBN = value;
                    OnPropertyChanged("SOKATSU_MODE_KBN");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public int? SOKATSU_SAGAKU_INJI_KBN
        {
            #region Setter/Getter
            get { return this._SOKATSU_SAGAKU_INJI_KBN; }
            set
            {
                if (this._SOKATSU_SAGAKU_INJI_KBN != value)
                {
                    this._SOKATSU_SAGAKU_INJI_KBN = value;
                    OnPropertyChanged("SOKATSU_SAGAKU_INJI_KBN");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public int? SOKATSU_TOBETSU_MOTO_TEI_KBN
        {
            #region Setter/Getter
            get { return this._SOKATSU_TOBETSU_MOTO_TEI_KBN; }
            set
            {
                if (this._SOKATSU_TOBETSU_MOTO_TEI_KBN != value)
                {
                    this._SOKATSU_TOBETSU_MOTO_TEI_KBN = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_MOTO_TEI_KBN");
                }
            }
            #endregion Setter/Getter
        }
        /// <summary>
        /// Like FUKUGO_FLG, a write from null to false is a real change and notifies, whereas false
        /// to false is ignored.
        /// </summary>
        [DataMember]
        public bool? SOKATSU_ARARI_NYURYOKUZUMI_FLG
        {
            #region Setter/Getter
            get { return this._SOKATSU_ARARI_NYURYOKUZUMI_FLG; }
            set
            {
                if (this._SOKATSU_ARARI_NYURYOKUZUMI_FLG != value)
                {
                    this._SOKATSU_ARARI_NYURYOKUZUMI_FLG = value;
                    OnPropertyChanged("SOKATSU_ARARI_NYURYOKUZUMI_FLG");
                }
            }
            #endregion Setter/Getter
        }
        /// <summary>
        /// This code and SOKATSU_ARARI_NYURYOKUZUMI_FLG are set independently, and neither setter
        /// updates the other.
        /// </summary>
        [DataMember]
        public int? SOKATSU_KOJIKAKAKU_NYURYOKU_KBN
        {
            #region Setter/Getter
            get { return this._SOKATSU_KOJIKAKAKU_NYURYOKU_KBN; }
            set
            {
                if (this._SOKATSU_KOJIKAKAKU_NYURYOKU_KBN != value)
                {
                    this._SOKATSU_KOJIKAKAKU_NYURYOKU_KBN = value;
                    OnPropertyChanged("SOKATSU_KOJIKAKAKU_NYURYOKU_KBN");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public bool? SOKATSU_TOBETSU_ARARI_FLG
        {
            #region Setter/Getter
            get { return this._SOKATSU_TOBETSU_ARARI_FLG; }
            set
            {
                if (this._SOKATSU_TOBETSU_ARARI_FLG != value)
                {
                    this._SOKATSU_TOBETSU_ARARI_FLG = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_ARARI_FLG");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public string SOKATSU_SHISHA_NM
        {
            #region Setter/Getter
            get { return this._SOKATSU_SHISHA_NM; }
            set
            {
                if (this._SOKATSU_SHISHA_NM != value)
                {
                    this._SOKATSU_SHISHA_NM = value;
                    OnPropertyChanged("SOKATSU_SHISHA_NM");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public string SOKATSU_SHITEN_NM
        {
            #region Setter/Getter
            get { return this._SOKATSU_SHITEN_NM; }
            set
            {
                if (this._SOKATSU_SHITEN_NM != value)
                {
                    this._SOKATSU_SHITEN_NM = value;
                    OnPropertyChanged("SOKATSU_SHITEN_NM");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public DateTime? SOKATSU_SAKUSEI_DT
        {
            #region Setter/Getter
            get { return this._SOKATSU_SAKUSEI_DT; }
            set
            {
                if (this._SOKATSU_SAKUSEI_DT != value)
                {
                    this._SOKATSU_SAKUSEI_DT = value;
                    OnPropertyChanged("SOKATSU_SAKUSEI_DT");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public string SOKATSU_NOTXT
        {
            #region Setter/Getter
            get { return this._SOKATSU_NOTXT; }
            set
            {
                if (this._SOKATSU_NOTXT != value)
                {
                    this._SOKATSU_NOTXT = value;
                    OnPropertyChanged("SOKATSU_NOTXT");
                }
            }
            #endregion Setter/Getter
        }
        /// <summary>
        /// SOKATSU_TEISHUTSU_DT and SOKATSU_TEISHUTSU_TM are two full DateTime? values. Nothing
        /// here merges them into one moment or strips the date or time part from either.
        /// </summary>
        [DataMember]
        public DateTime? SOKATSU_TEISHUTSU_DT
        {
            #region Setter/Getter
            get { return this._SOKATSU_TEISHUTSU_DT; }
            set
            {
                if (this._SOKATSU_TEISHUTSU_DT != value)
                {
                    this._SOKATSU_TEISHUTSU_DT = value;
                    OnPropertyChanged("SOKATSU_TEISHUTSU_DT");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public DateTime? SOKATSU_TEISHUTSU_TM
        {
            #region Setter/Getter
            get { return this._SOKATSU_TEISHUTSU_TM; }
            set
            {
                // The whole value is compared. Two times that match on the clock but carry
                // different date parts are unequal, so such a write is stored and notified.
                if (this._SOKATSU_TEISHUTSU_TM != value)
                {
                    this._SOKATSU_TEISHUTSU_TM = value;
                    OnPropertyChanged("SOKATSU_TEISHUTSU_TM");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public string SOKATSU_NYUSATSU_NM
        {
            #region Setter/Getter
            get { return this._SOKATSU_NYUSATSU_NM; }
            set
            {
                if (this._SOKATSU_NYUSATSU_NM != value)
                {
                    this._SOKATSU_NYUSATSU_NM = value;
                    OnPropertyChanged("SOKATSU_NYUSATSU_NM");
                }
            }
            #endregion Setter/Getter
        }
        /// <summary>
        /// SOKATSU_EIGYOTANTO_HONSHA and SOKATSU_EIGYOTANTO_SHISHA are separate strings, and
        /// setting one leaves the other untouched.
        /// </summary>
        [DataMember]
        public string SOKATSU_EIGYOTANTO_HONSHA
        {
            #region Setter/Getter
            get { return this._SOKATSU_EIGYOTANTO_HONSHA; }
            set
            {
                if (this._SOKATSU_EIGYOTANTO_HONSHA != value)
                {
                    this._SOKATSU_EIGYOTANTO_HONSHA = value;
                    OnPropertyChanged("SOKATSU_EIGYOTANTO_HONSHA");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public string SOKATSU_EIGYOTANTO_SHISHA
        {
            #region Setter/Getter
            get { return this._SOKATSU_EIGYOTANTO_SHISHA; }
            set
            {
                if (this._SOKATSU_EIGYOTANTO_SHISHA != value)
                {
                    this._SOKATSU_EIGYOTANTO_SHISHA = value;
                    OnPropertyChanged("SOKATSU_EIGYOTANTO_SHISHA");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public string SOKATSU_KOZOHOSHIKI_NM
        {
            #region Setter/Getter
            get { return this._SOKATSU_KOZOHOSHIKI_NM; }
            set
            {
                if (this._SOKATSU_KOZOHOSHIKI_NM != value)
                {
                    this._SOKATSU_KOZOHOSHIKI_NM = value;
                    OnPropertyChanged("SOKATSU_KOZOHOSHIKI_NM");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public string SOKATSU_KANMIN_NM
        {
            #region Setter/Getter
            get { return this._SOKATSU_KANMIN_NM; }
            set
            {
                if (this._SOKATSU_KANMIN_NM != value)
                {
                    this._SOKATSU_KANMIN_NM = value;
                    OnPropertyChanged("SOKATSU_KANMIN_NM");
                }
            }
            #endregion Setter/Getter
        }
        /// <summary>
        /// Decimal equality ignores scale. With 1.0 stored, assigning 1.00 compares equal, so the
        /// field keeps 1.0 and nothing is announced, and text formatting of the value shows the
        /// scale first stored. Any decimal, including a negative one, is accepted.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_JV_RT
        {
            #region Setter/Getter
            get { return this._SOKATSU_JV_RT; }
            set
            {
                if (this._SOKATSU_JV_RT != value)
                {
                    this._SOKATSU_JV_RT = value;
                    OnPropertyChanged("SOKATSU_JV_RT");
                }
            }
            #endregion Setter/Getter
        }
        /// <summary>
        /// Held as one string. Any list structure inside it is neither parsed nor checked here.
        /// </summary>
        [DataMember]
        public string SOKATSU_NYUSATSU_MEMBER
        {
            #region Setter/Getter
            get { return this._SOKATSU_NYUSATSU_MEMBER; }
            set
            {
                if (this._SOKATSU_NYUSATSU_MEMBER != value)
                {
                    this._SOKATSU_NYUSATSU_MEMBER = value;
                    OnPropertyChanged("SOKATSU_NYUSATSU_MEMBER");
                }
            }
            #endregion Setter/Getter
        }
        /// <summary>
        /// The _MENSEKI values accept any decimal, including zero and negatives. Nothing here
        /// totals SOKATSU_CHIKA_MENSEKI with the other _MENSEKI properties or checks them against
        /// each other.
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CHIKA_MENSEKI
        {
            #region Setter/Getter
            get { return this._SOKATSU_CHIKA_MENSEKI; }
            set
            {
                if (this._SOKATSU_CHIKA_MENSEKI != value)
                {
                    this._SOKATSU_CHIKA_MENSEKI = value;
                    OnPropertyChanged("SOKATSU_CHIKA_MENSEKI");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public decimal? SOKATSU_SENYU_MENSEKI
        {
            #region Setter/Getter
            get { return this._SOKATSU_SENYU_MENSEKI; }
            set
            {
                if (this._SOKATSU_SENYU_MENSEKI != value)
                {
                    this._SOKATSU_SENYU_MENSEKI = value;
                    OnPropertyChanged("SOKATSU_SENYU_MENSEKI");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public decimal? SOKATSU_KAITAI_MENSEKI
        {
            #region Setter/Getter
            get { return this._SOKATSU_KAITAI_MENSEKI; }
            set
            {
                if (this._SOKATSU_KAITAI_MENSEKI != value)
                {
                    this._SOKATSU_KAITAI_MENSEKI = value;
                    OnPropertyChanged("SOKATSU_KAITAI_MENSEKI");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public decimal? SOKATSU_KAISHU_MENSEKI
        {
            #region Setter/Getter
            get { return this._SOKATSU_KAISHU_MENSEKI; }
            set
            {
                // Null and 0 are distinct under lifted decimal inequality, so clearing a stored 0
                // to null, or filling null with 0, stores the value and notifies.
                if (this._SOKATSU_KAISHU_MENSEKI != value)
                {
                    this._SOKATSU_KAISHU_MENSEKI = value;
                    OnPropertyChanged("SOKATSU_KAISHU_MENSEKI");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public decimal? SOKATSU_KIKAICHUSHA_MENSEKI
        {
            #region Setter/Getter
            get { return this._SOKATSU_KIKAICHUSHA_MENSEKI; }
            set
            {
                if (this._SOKATSU_KIKAICHUSHA_MENSEKI != value)
                {
                    this._SOKATSU_KIKAICHUSHA_MENSEKI = value;
                    OnPropertyChanged("SOKATSU_KIKAICHUSHA_MENSEKI");
                }
            }
            #endregion Setter/Getter
        }
        [DataMember]
        public decimal? SOKATSU_OOHISASHI_MENSEKI
        {
            #region Setter/Getter
            get { return this._SOKATSU_OOHISASHI_MENSEKI; }
            set
            {
                if (this._SOKATSU_OOHISASHI_MENSEKI != value)
                {
                    this._SOKATSU_OOHISASHI_MENSEKI = value;
                    OnPropertyChanged("SOKATSU_OOHISASHI_MENSEKI");
                }
            }
            #endregion Setter/Getter
        }
    }
}
