/*
 * Holds one row of list data as a serializable object that notifies listeners when a value
 * changes. The class is marked as a data contract, and each public property is a data member
 * backed by a private field, so serializers and bound views both go through the same setters. Each
 * setter stores the new value and raises OnPropertyChanged only when it differs from the stored
 * one. KIGO_PRINT_FLG is the only setter with extra work: it also writes KIGO_PRINT_FLG_DISP, so
 * the two values share state in one direction only.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using QUARIDOR;
using ZENRARIA;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary > 
    /// 油化汎用リスト
    /// </summary>
    [DataContract()]
    public class UdtYukaHanyoList : KUserDataTypeBase

    {
        /// <summary>
        /// Every backing field in this class starts as null, so each property reads null until
        /// something assigns it; no constructor or default value changes that.
        /// </summary>
        private string _UPDATE_CD;

        /// <summary>
        /// ユーザーID
        /// </summary>
        [DataMember()]
        public string UPDATE_CD
        {
            get
            {
                return _UPDATE_CD;
            }
            set
            {
                // String != compares contents ordinally, so assigning an equal string raises no
                // event, while null and an empty string count as different, and either one
                // replacing the other raises one.
                if (value != _UPDATE_CD)
                {
                    _UPDATE_CD = value;
                    // The name is passed as a literal string, so renaming the property without
                    // changing this text leaves listeners waiting on the old name.
                    OnPropertyChanged( "UPDATE_CD");
                }
            }
        }
        private int? _KEY;

        /// <summary>
        /// DataMember has no Name here, so the serialized member name is the property name itself,
        /// and renaming the property changes what serialized data must contain.
        /// </summary>
        [DataMember()]
        public int? KEY
        {
            get
            {
                return _KEY;
            }
            set
            {
                // The lifted comparison on int? treats null and 0 as different, so going from null
                // to 0 stores and notifies, while null to null does nothing.
                if (value != _KEY)
                {
                    _KEY = value;
                    OnPropertyChanged( "KEY");
                }
            }
        }
        /// <summary>
        /// The setter checks no range, so negative or zero values are stored and notified like any
        /// other.
        /// </summary>
        private int? _HYOJI_JUN;

        /// <summary>
        /// 表示順
        /// </summary>
        [DataMember()]
        public int? HYOJI_JUN
        {
            get
            {
                return _HYOJI_JUN;
            }
            set
            {
                // Only a real change of value notifies, so assigning the current order again
                // triggers no re-sorting or refresh in anything listening.
                if (value != _HYOJI_JUN)
                {
                    _HYOJI_JUN = value;
                    OnPropertyChanged( "HYOJI_JUN");
                }
            }
        }
        private int? _SEQ;

        [DataMember()]
        public int? SEQ
        {
            get
            {
                return _SEQ;
            }
            set
            {
                if (value != _SEQ)
                {
                    _SEQ = value;
                    OnPropertyChanged( "SEQ");
                }
            }
        }
        private string _BUI_MOJI;

        [DataMember()]
        public string BUI_MOJI
        {
            get
            {
                return _BUI_MOJI;
            }
            set
            {
                if (value != _BUI_MOJI)
                {
                    _BUI_MOJI = value;
                    OnPropertyChanged( "BUI_MOJI");
                }
            }
        }
        private string _KIGO;

        [DataMember()]
        public string KIGO
        {
            get
            {
                return _KIGO;
            }
            set
            {
                if (value != _KIGO)
                {
                    _KIGO = value;
                    OnPropertyChanged( "KIGO");
                }
            }
        }
        private string _BRIMENIX_CD_S;

        [DataMember()]
        public string BRIMENIX_CD_S
        {
            get
            {
                return _BRIMENIX_CD_S;
            }
            set
            {
                if (value != _BRIMENIX_CD_S)
                {
                    _BRIMENIX_CD_S = value;
                    OnPropertyChanged( "BRIMENIX_CD_S");
                }
            }
        }
        private string _BRIMENIX_CD_E;

        [DataMember()]
        public string BRIMENIX_CD_E
        {
            get
            {
                return _BRIMENIX_CD_E;
            }
            set
            {
                if (value != _BRIMENIX_CD_E)
                {
                    _BRIMENIX_CD_E = value;
                    OnPropertyChanged( "BRIMENIX_CD_E");
                }
            }
        }
        private string _CON_KYODO_CD;

        [DataMember()]
        public string CON_KYODO_CD
        {
            get
            {
                return _CON_KYODO_CD;
            }
            set
            {
                if (value != _CON_KYODO_CD)
                {
                    _CON_KYODO_CD = value;
                    OnPropertyChanged( "CON_KYODO_CD");
                }
            }
        }
        private string _KATASHU_CD;

        [DataMember()]
        public string KATASHU_CD
        {
            get
            {
                return _KATASHU_CD;
            }
            set
            {
                if (value != _KATASHU_CD)
                {
                    _KATASHU_CD = value;
                    OnPropertyChanged( "KATASHU_CD");
                }
            }
        }
        private string _KATA_SHIJI_KBN;

        [DataMember()]
        public string KATA_SHIJI_KBN
        {
            get
            {
                return _KATA_SHIJI_KBN;
            }
            set
            {
                if (value != _KATA_SHIJI_KBN)
                {
                    _KATA_SHIJI_KBN = value;
                    OnPropertyChanged( "KATA_SHIJI_KBN");
                }
            }
        }
        private int? _ATSU;

        [DataMember()]
        public int? ATSU
        {
            get
            {
                return _ATSU;
            }
            set
            {
                if (value != _ATSU)
                {
                    _ATSU = value;
                    OnPropertyChanged( "ATSU");
                }
            }
        }
        /// <summary>
        /// Decimal equality ignores scale, which matters for the setter below.
        /// </summary>
        private decimal? _SHIRYO_MENSEKI;

        [DataMember()]
        public decimal? SHIRYO_MENSEKI
        {
            get
            {
                return _SHIRYO_MENSEKI;
            }
            set
            {
                // Because 1.0m == 1.00m, assigning 1.00m over a stored 1.0m is not a change: the
                // field keeps 1.0m and no event is raised, so the stored scale is whatever value
                // first differed.
                if (value != _SHIRYO_MENSEKI)
                {
                    _SHIRYO_MENSEKI = value;
                    OnPropertyChanged( "SHIRYO_MENSEKI");
                }
            }
        }
        private int? _KOGUCHI_WAKU_LEN;

        [DataMember()]
        public int? KOGUCHI_WAKU_LEN
        {
            get
            {
                return _KOGUCHI_WAKU_LEN;
            }
            set
            {
                // Like the other int? setters, this accepts any value, including negative lengths,
                // without checking it.
                if (value != _KOGUCHI_WAKU_LEN)
                {
                    _KOGUCHI_WAKU_LEN = value;
                    OnPropertyChanged( "KOGUCHI_WAKU_LEN");
                }
            }
        }
        private string _NM;

        [DataMember()]
        public string NM
        {
            get
            {
                return _NM;
            }
            set
            {
                if (value != _NM)
                {
                    _NM = value;
                    OnPropertyChanged( "NM");
                }
            }
        }
        private string _TEKIN_ZAI_CD;

        [DataMember()]
        public string TEKIN_ZAI_CD
        {
            get
            {
                return _TEKIN_ZAI_CD;
            }
            set
            {
                if (value != _TEKIN_ZAI_CD)
                {
                    _TEKIN_ZAI_CD = value;
                    OnPropertyChanged( "TEKIN_ZAI_CD");
                }
            }
        }
        private int? _KEI;

        [DataMember()]
        public int? KEI
        {
            get
            {
                return _KEI;
            }
            set
            {
                if (value != _KEI)
                {
                    _KEI = value;
                    OnPropertyChanged( "KEI");
                }
            }
        }
        private int? _TEKIN_LEN;

        [DataMember()]
        public int? TEKIN_LEN
        {
            get
            {
                return _TEKIN_LEN;
            }
            set
            {
                if (value != _TEKIN_LEN)
                {
                    _TEKIN_LEN = value;
                    OnPropertyChanged( "TEKIN_LEN");
                }
            }
        }
        private string _TEI_LEN_SHIKI;

        [DataMember()]
        public string TEI_LEN_SHIKI
        {
            get
            {
                return _TEI_LEN_SHIKI;
            }
            set
            {
                if (value != _TEI_LEN_SHIKI)
                {
                    _TEI_LEN_SHIKI = value;
                    OnPropertyChanged( "TEI_LEN_SHIKI");
                }
            }
        }
        private string _TGT_LEN_SHIKI;

        [DataMember()]
        public string TGT_LEN_SHIKI
        {
            get
            {
                return _TGT_LEN_SHIKI;
            }
            set
            {
                if (value != _TGT_LEN_SHIKI)
                {
                    _TGT_LEN_SHIKI = value;
                    OnPropertyChanged( "TGT_LEN_SHIKI");
                }
            }
        }
        private decimal? _TGT_KASHO;

        [DataMember()]
        public decimal? TGT_KASHO
        {
            get
            {
                return _TGT_KASHO;
            }
            set
            {
                // The same decimal rule applies: a value equal in amount but with a different
                // scale keeps the old representation.
                if (value != _TGT_KASHO)
                {
                    _TGT_KASHO = value;
                    OnPropertyChanged( "TGT_KASHO");
                }
            }
        }
        private int? _HON;

        [DataMember()]
        public int? HON
        {
            get
            {
                return _HON;
            }
            set
            {
                if (value != _HON)
                {
                    _HON = value;
                    OnPropertyChanged( "HON");
                }
            }
        }
        private int? _BAISU;

        [DataMember()]
        public int? BAISU
        {
            get
            {
                return _BAISU;
            }
            set
            {
                if (value != _BAISU)
                {
                    _BAISU = value;
                    OnPropertyChanged( "BAISU");
                }
            }
        }
        /// <summary>
        /// The property holds a plain nullable integer; the class gives it no fixed set of values.
        /// </summary>
        private int? _ROW_COLOR;

        [DataMember()]
        public int? ROW_COLOR
        {
            get
            {
                return _ROW_COLOR;
            }
            set
            {
                if (value != _ROW_COLOR)
                {
                    _ROW_COLOR = value;
                    OnPropertyChanged( "ROW_COLOR");
                }
            }
        }
        /// <summary>
        /// Nullable bool, so it has three states, and null to false counts as a change here.
        /// </summary>
        private bool? _KIGO_PRINT_FLG;

        [DataMember()]
        public bool? KIGO_PRINT_FLG
        {
            get
            {
                return _KIGO_PRINT_FLG;
            }
            set
            {
                // The lifted bool? comparison makes true, false and null three distinct values, so
                // any move between them runs the block.
                if (value != _KIGO_PRINT_FLG)
                {
                    _KIGO_PRINT_FLG = value;
                    // Null is treated like false for the derived value: true gives 1, and both
                    // false and null give null.
                    if ((value ?? false) == true)
                    {
                        // Assigning through the property rather than the field means
                        // KIGO_PRINT_FLG_DISP raises its own change event whenever it really
                        // changes.
                        KIGO_PRINT_FLG_DISP = 1;
                    }
                    else
                    {
                        // Going from null to false leaves the derived value null, so only the
                        // KIGO_PRINT_FLG event fires in that case.
                        KIGO_PRINT_FLG_DISP = null;
                    }
                    // This event comes after the derived value is set, so a listener reacting to
                    // KIGO_PRINT_FLG already sees the updated KIGO_PRINT_FLG_DISP.
                    OnPropertyChanged( "KIGO_PRINT_FLG");
                }
            }
        }
        private string _SHUKEI_BUI_MOJI;

        [DataMember()]
        public string SHUKEI_BUI_MOJI
        {
            get
            {
                return _SHUKEI_BUI_MOJI;
            }
            set
            {
                if (value != _SHUKEI_BUI_MOJI)
                {
                    _SHUKEI_BUI_MOJI = value;
                    OnPropertyChanged( "SHUKEI_BUI_MOJI");
                }
            }
        }
        private string _MEMO;

        [DataMember()]
        public string MEMO
        {
            get
            {
                return _MEMO;
            }
            set
            {
                if (value != _MEMO)
                {
                    _MEMO = value;
                    OnPropertyChanged( "MEMO");
                }
            }
        }
        /// <summary>
        /// The link runs one way: assigning KIGO_PRINT_FLG_DISP directly never updates
        /// KIGO_PRINT_FLG, so the two can disagree, for example a value of 1 while the flag is
        /// false.
        /// </summary>
        private int? _KIGO_PRINT_FLG_DISP;

        /// <summary>
        /// This is also a data member, so a serializer both writes it and sets it on load.
        /// DataContractSerializer orders members without an explicit Order alphabetically, which
        /// puts it after KIGO_PRINT_FLG, so a stored value replaces the one derived from the flag.
        /// </summary>
        [DataMember()]
        public int? KIGO_PRINT_FLG_DISP
        {
            get
            {
                return _KIGO_PRINT_FLG_DISP;
            }
            set
            {
                // The same change check as elsewhere: setting it to 1 or null when it already
                // holds that value raises nothing.
                if (value != _KIGO_PRINT_FLG_DISP)
                {
                    _KIGO_PRINT_FLG_DISP = value;
                    OnPropertyChanged( "KIGO_PRINT_FLG_DISP");
                }
            }
        }
    }
 
}
