/*
 * Holds a flat set of nullable numbers, strings, decimals and flags that travel as a data contract
 * and report each real change by name through the inherited OnPropertyChanged. Every property
 * pairs a private backing field with a getter that returns it and a setter that compares before
 * storing. Assigning the value already held therefore neither stores nor notifies. No property
 * reads or sets another, no call order is required, and any member may stay null because nothing
 * here validates or fills in a default.
 */
#region Additional Namespaces

using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

#endregion Additional Namespaces

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// With no Name or Namespace given, the contract name is the class name and its namespace is
    /// derived from the CLR namespace, so renaming the class or moving it changes what a peer
    /// deserializing this contract expects.
    /// </summary>
    [DataContract()]
    public class UdtBukenGaiyo : KUserDataTypeBase
    {
        #region メンバ

        /// <summary>
        /// Every backing field is nullable and starts as null, which is written as an explicit nil
        /// element; the fields carry no attributes, so only the properties below are part of the
        /// contract.
        /// </summary>
        private int? _KEY;
        private int? _KOJI_NO_YEAR;
        private int? _KOJI_NO_MONTH;
        private int? _KOJI_NO_DAY;
        private string _KOJI_NO_TOU;
        private string _KOJI_NM;
        private int? _YOTO_CD;
        private string _YOTO_NM;
        private int? _KOZO_CD;
        private string _KOZO_NM;
        private decimal? _KENCHIKU_MENSEKI;
        private decimal? _NOBE_YUKA_MENSEKI;
        private decimal? _NOBE_YOSEKI;
        private int? _BRIMENIX_KOSEI_CHIKA;
        private int? _BRIMENIX_KOSEI_IPAN;
        private int? _BRIMENIX_KOSEI_PENT;
        private int? _KITEI_COLOR;
        private string _TITLE_1;
        private string _TITLE_2;
        private string _TITLE_3;
        private string _TITLE_4;
        private string _TITLE_5;
        private string _COMMENT_1;
        private string _COMMENT_2;
        private string _COMMENT_3;
        private string _COMMENT_4;
        private string _COMMENT_5;
        private bool? _KOKUSAI_TEKIN_FLG;
        private string _KUNI_CD;
        private string _CALC_KIJUN_CD;
        private bool? _CON_KEISOKU_FLG;
        private bool? _WAKU_KEISOKU_FLG;
        private bool? _TEKIN_KEISOKU_FLG;
        private string _CALC_KIJUN_NM;

        #endregion メンバ

        #region プロパティ

        /// <summary>
        /// A bare DataMember uses the property name as the element name and, with no Order set, the
        /// serializer writes members alphabetically after any base class members rather than in
        /// declaration order.
        /// </summary>
        [DataMember()]
        public int? KEY
        {
            get { return _KEY; }
            // The != on int? is lifted: null against null is equal, so clearing a key that is
            // already null does nothing, while null against 0 is unequal, so assigning 0 to a
            // fresh instance stores it and raises the notification.
            set { if (value != _KEY) { _KEY = value; OnPropertyChanged("KEY"); } }
        }

        [DataMember()]
        public int? KOJI_NO_YEAR
        {
            get { return _KOJI_NO_YEAR; }
            set { if (value != _KOJI_NO_YEAR) { _KOJI_NO_YEAR = value; OnPropertyChanged("KOJI_NO_YEAR"); } }
        }

        [DataMember()]
        public int? KOJI_NO_MONTH
        {
            get { return _KOJI_NO_MONTH; }
            set { if (value != _KOJI_NO_MONTH) { _KOJI_NO_MONTH = value; OnPropertyChanged("KOJI_NO_MONTH"); } }
        }

        [DataMember()]
        public int? KOJI_NO_DAY
        {
            get { return _KOJI_NO_DAY; }
            set { if (value != _KOJI_NO_DAY) { _KOJI_NO_DAY = value; OnPropertyChanged("KOJI_NO_DAY"); } }
        }

        [DataMember()]
        public string KOJI_NO_TOU
        {
            get { return _KOJI_NO_TOU; }
            // String != compares characters ordinally, not references, so assigning an equal
            // string built elsewhere is ignored; it is case sensitive and treats null and empty as
            // different, so replacing null with "" stores and notifies.
            set { if (value != _KOJI_NO_TOU) { _KOJI_NO_TOU = value; OnPropertyChanged("KOJI_NO_TOU"); } }
        }

        [DataMember()]
        public string KOJI_NM
        {
            get { return _KOJI_NM; }
            set { if (value != _KOJI_NM) { _KOJI_NM = value; OnPropertyChanged("KOJI_NM"); } }
        }

        [DataMember()]
        public int? YOTO_CD
        {
            get { return _YOTO_CD; }
            set { if (value != _YOTO_CD) { _YOTO_CD = value; OnPropertyChanged("YOTO_CD"); } }
        }

        [DataMember()]
        public string YOTO_NM
        {
            get { return _YOTO_NM; }
            set { if (value != _YOTO_NM) { _YOTO_NM = value; OnPropertyChanged("YOTO_NM"); } }
        }

        [DataMember()]
        public int? KOZO_CD
        {
            get { return _KOZO_CD; }
            set { if (value != _KOZO_CD) { _KOZO_CD = value; OnPropertyChanged("KOZO_CD"); } }
        }

        [DataMember()]
        public string KOZO_NM
        {
            get { return _KOZO_NM; }
            set { if (value != _KOZO_NM) { _KOZO_NM = value; OnPropertyChanged("KOZO_NM"); } }
        }

        [DataMember()]
        public decimal? KENCHIKU_MENSEKI
        {
            get { return _KENCHIKU_MENSEKI; }
            // Decimal equality ignores scale: with 12.5 held, assigning 12.50 compares equal, so
            // the field keeps 12.5 with its one decimal place and no notification is raised; code
            // that relies on the trailing zero when formatting will not see it.
            set { if (value != _KENCHIKU_MENSEKI) { _KENCHIKU_MENSEKI = value; OnPropertyChanged("KENCHIKU_MENSEKI"); } }
        }

        [DataMember()]
        public decimal? NOBE_YUKA_MENSEKI
        {
            get { return _NOBE_YUKA_MENSEKI; }
            // NOBE_YUKA_MENSEKI and NOBE_YOSEKI follow the same decimal rule as above, and neither
            // is computed here from KENCHIKU_MENSEKI or from each other.
            set { if (value != _NOBE_YUKA_MENSEKI) { _NOBE_YUKA_MENSEKI = value; OnPropertyChanged("NOBE_YUKA_MENSEKI"); } }
        }

        [DataMember()]
        public decimal? NOBE_YOSEKI
        {
            get { return _NOBE_YOSEKI; }
            set { if (value != _NOBE_YOSEKI) { _NOBE_YOSEKI = value; OnPropertyChanged("NOBE_YOSEKI"); } }
        }

        [DataMember()]
        public int? BRIMENIX_KOSEI_CHIKA
        {
            get { return _BRIMENIX_KOSEI_CHIKA; }
            // No range check is made, so a negative or zero count is stored like any other value.
            set { if (value != _BRIMENIX_KOSEI_CHIKA) { _BRIMENIX_KOSEI_CHIKA = value; OnPropertyChanged("BRIMENIX_KOSEI_CHIKA"); } }
        }

        [DataMember()]
        public int? BRIMENIX_KOSEI_IPAN
        {
            get { return _BRIMENIX_KOSEI_IPAN; }
            set { if (value != _BRIMENIX_KOSEI_IPAN) { _BRIMENIX_KOSEI_IPAN = value; OnPropertyChanged("BRIMENIX_KOSEI_IPAN"); } }
        }

        [DataMember()]
        public int? BRIMENIX_KOSEI_PENT
        {
            get { return _BRIMENIX_KOSEI_PENT; }
            set { if (value != _BRIMENIX_KOSEI_PENT) { _BRIMENIX_KOSEI_PENT = value; OnPropertyChanged("BRIMENIX_KOSEI_PENT"); } }
        }

        [DataMember()]
        public int? KITEI_COLOR
        {
            get { return _KITEI_COLOR; }
            set { if (value != _KITEI_COLOR) { _KITEI_COLOR = value; OnPropertyChanged("KITEI_COLOR"); } }
        }

        [DataMember()]
        public string TITLE_1
        {
            get { return _TITLE_1; }
            // The numbered TITLE and COMMENT members are five independent properties, not a
            // collection; code that loops over them has to name each one, and adding a sixth means
            // a new field, property and DataMember.
            set { if (value != _TITLE_1) { _TITLE_1 = value; OnPropertyChanged("TITLE_1"); } }
        }

        [DataMember()]
        public string TITLE_2
        {
            get { return _TITLE_2; }
            set { if (value != _TITLE_2) { _TITLE_2 = value; OnPropertyChanged("TITLE_2"); } }
        }

        [DataMember()]
        public string TITLE_3
        {
            get { return _TITLE_3; }
            set { if (value != _TITLE_3) { _TITLE_3 = value; OnPropertyChanged("TITLE_3"); } }
        }

        [DataMember()]
        public string TITLE_4
        {
            get { return _TITLE_4; }
            set { if (value != _TITLE_4) { _TITLE_4 = value; OnPropertyChanged("TITLE_4"); } }
        }

        [DataMember()]
        public string TITLE_5
        {
            get { return _TITLE_5; }
            set { if (value != _TITLE_5) { _TITLE_5 = value; OnPropertyChanged("TITLE_5"); } }
        }

        [DataMember()]
        public string COMMENT_1
        {
            get { return _COMMENT_1; }
            set { if (value != _COMMENT_1) { _COMMENT_1 = value; OnPropertyChanged("COMMENT_1"); } }
        }

        [DataMember()]
        public string COMMENT_2
        {
            get { return _COMMENT_2; }
            set { if (value != _COMMENT_2) { _COMMENT_2 = value; OnPropertyChanged("COMMENT_2"); } }
        }

        [DataMember()]
        public string COMMENT_3
        {
            get { return _COMMENT_3; }
            set { if (value != _COMMENT_3) { _COMMENT_3 = value; OnPropertyChanged("COMMENT_3"); } }
        }

        [DataMember()]
        public string COMMENT_4
        {
            get { return _COMMENT_4; }
            set { if (value != _COMMENT_4) { _COMMENT_4 = value; OnPropertyChanged("COMMENT_4"); } }
        }

        [DataMember()]
        public string COMMENT_5
        {
            get { return _COMMENT_5; }
            set { if (value != _COMMENT_5) { _COMMENT_5 = value; OnPropertyChanged("COMMENT_5"); } }
        }

        [DataMember()]
        public bool? KOKUSAI_TEKIN_FLG
        {
            get { return _KOKUSAI_TEKIN_FLG; }
            // A bool? has three states, so switching from null to false is a change that stores
            // and notifies, while false to false is dropped.
            set { if (value != _KOKUSAI_TEKIN_FLG) { _KOKUSAI_TEKIN_FLG = value; OnPropertyChanged("KOKUSAI_TEKIN_FLG"); } }
        }

        [DataMember()]
        public string KUNI_CD
        {
            get { return _KUNI_CD; }
            set { if (value != _KUNI_CD) { _KUNI_CD = value; OnPropertyChanged("KUNI_CD"); } }
        }

        [DataMember()]
        public string CALC_KIJUN_CD
        {
            get { return _CALC_KIJUN_CD; }
            set { if (value != _CALC_KIJUN_CD) { _CALC_KIJUN_CD = value; OnPropertyChanged("CALC_KIJUN_CD"); } }
        }

        [DataMember()]
        public bool? CON_KEISOKU_FLG
        {
            get { return _CON_KEISOKU_FLG; }
            set { if (value != _CON_KEISOKU_FLG) { _CON_KEISOKU_FLG = value; OnPropertyChanged("CON_KEISOKU_FLG"); } }
        }

        [DataMember()]
        public bool? WAKU_KEISOKU_FLG
        {
            get { return _WAKU_KEISOKU_FLG; }
            set { if (value != _WAKU_KEISOKU_FLG) { _WAKU_KEISOKU_FLG = value; OnPropertyChanged("WAKU_KEISOKU_FLG"); } }
        }

        [DataMember()]
        public bool? TEKIN_KEISOKU_FLG
        {
            get { return _TEKIN_KEISOKU_FLG; }
            set { if (value != _TEKIN_KEISOKU_FLG) { _TEKIN_KEISOKU_FLG = value; OnPropertyChanged("TEKIN_KEISOKU_FLG"); } }
        }


        [DataMember()]
        public string CALC_KIJUN_NM
        {
            get { return _CALC_KIJUN_NM; }
            // The name passed to OnPropertyChanged is a literal, so renaming this or any other
            // property also needs its string edited, or the notification keeps naming the old
            // member.
            set { if (value != _CALC_KIJUN_NM) { _CALC_KIJUN_NM = value; OnPropertyChanged("CALC_KIJUN_NM"); } }
        }

        #endregion プロパティ
    }

}
