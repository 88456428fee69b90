/*
 * Holds nullable decimal and string values of UdtBukenInfDisp as serializable properties, each
 * backed by its own private field. Every setter compares the incoming value with the stored one.
 * Only when they differ does it store the value and then call OnPropertyChanged with the
 * property's name as a string literal, so assigning an equal value does nothing. No getter or
 * setter here derives one value from another, checks a range or rejects null. Each property keeps
 * exactly what it was last given and starts as null.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;


namespace TELMETIA.DataObject.UserDataType
{
    public partial class UdtBukenInfDisp:KUserDataTypeBase
    {
        /// <summary>総括</summary>
		private string _SOKATSU_YUKAKAJU_BRIMENIX_1;
        /// <summary>
        /// [DataMember] sits on the property rather than the backing field, so the property is what
        /// data contract serialization writes, under the member name SOKATSU_YUKAKAJU_BRIMENIX_1.
        /// Renaming the property changes that serialized name, and data written under the old name
        /// no longer matches unless a Name is passed to the attribute.
        /// </summary>
        [DataMember()]
        public string SOKATSU_YUKAKAJU_BRIMENIX_1 { 
            get { return this._SOKATSU_YUKAKAJU_BRIMENIX_1; }
            // The string != operator compares contents, so assigning an equal string held in a
            // different instance raises nothing. Null and the empty string count as different, so
            // switching between them does notify. The field is written before OnPropertyChanged
            // runs, so anything that reads the property during that call already sees the new
            // value.
            set { if (this._SOKATSU_YUKAKAJU_BRIMENIX_1 != value) { this._SOKATSU_YUKAKAJU_BRIMENIX_1 = value; OnPropertyChanged("SOKATSU_YUKAKAJU_BRIMENIX_1"); }; }
        }

        /// <summary>総括</summary>
		private decimal? _SOKATSU_YUKAKAJU_VALUE_1;
        /// <summary>
        /// BRIMENIX_n and VALUE_n share the index n from 1 to 3, but nothing here links them.
        /// Setting one leaves its partner as it was, so callers keep each pair consistent
        /// themselves.
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_YUKAKAJU_VALUE_1 { 
            get { return this._SOKATSU_YUKAKAJU_VALUE_1; }
            // The lifted decimal? != treats two nulls as equal and null against any number as
            // unequal. Decimal equality ignores scale: with 1.0m stored, assigning 1.00m compares
            // equal, so the field keeps 1.0m and no notification fires. This matters wherever
            // trailing zeros are later shown.
            set { if (this._SOKATSU_YUKAKAJU_VALUE_1 != value) { this._SOKATSU_YUKAKAJU_VALUE_1 = value; OnPropertyChanged("SOKATSU_YUKAKAJU_VALUE_1"); }; }
        }

        /// <summary>総括</summary>
		private string _SOKATSU_YUKAKAJU_BRIMENIX_2;
        [DataMember()]
        public string SOKATSU_YUKAKAJU_BRIMENIX_2 { 
            get { return this._SOKATSU_YUKAKAJU_BRIMENIX_2; }
            // The literal passed to OnPropertyChanged must match the property name exactly, and
            // the compiler does not check it. A rename that misses this string makes the
            // notification carry a name that no longer matches any property.
            set { if (this._SOKATSU_YUKAKAJU_BRIMENIX_2 != value) { this._SOKATSU_YUKAKAJU_BRIMENIX_2 = value; OnPropertyChanged("SOKATSU_YUKAKAJU_BRIMENIX_2"); }; }
        }

        /// <summary>総括</summary>
		private decimal? _SOKATSU_YUKAKAJU_VALUE_2;
        [DataMember()]
        public decimal? SOKATSU_YUKAKAJU_VALUE_2 { 
            get { return this._SOKATSU_YUKAKAJU_VALUE_2; }
            set { if (this._SOKATSU_YUKAKAJU_VALUE_2 != value) { this._SOKATSU_YUKAKAJU_VALUE_2 = value; OnPropertyChanged("SOKATSU_YUKAKAJU_VALUE_2"); }; }
        }

        /// <summary>総括</summary>
		private string _SOKATSU_YUKAKAJU_BRIMENIX_3;
        /// <summary>
        /// Index 3 is the last of the BRIMENIX/VALUE series. Adding a fourth entry takes a new
        /// field, a property with the same check-assign-notify setter, a matching name literal, and
        /// [DataMember] if it is to be serialized.
        /// </summary>
        [DataMember()]
        public string SOKATSU_YUKAKAJU_BRIMENIX_3
        {
            get { return this._SOKATSU_YUKAKAJU_BRIMENIX_3; }
            set { if (this._SOKATSU_YUKAKAJU_BRIMENIX_3 != value) { this._SOKATSU_YUKAKAJU_BRIMENIX_3 = value; OnPropertyChanged("SOKATSU_YUKAKAJU_BRIMENIX_3"); }; }
        }

        /// <summary>総括</summary>
		private decimal? _SOKATSU_YUKAKAJU_VALUE_3;
        [DataMember()]
        public decimal? SOKATSU_YUKAKAJU_VALUE_3 { 
            get { return this._SOKATSU_YUKAKAJU_VALUE_3; }
            // Setting null when null is already stored does nothing, but setting null over a
            // number notifies. Clearing a value is therefore reported the same way as changing it.
            set { if (this._SOKATSU_YUKAKAJU_VALUE_3 != value) { this._SOKATSU_YUKAKAJU_VALUE_3 = value; OnPropertyChanged("SOKATSU_YUKAKAJU_VALUE_3"); }; }
        }

        /// <summary>総括</summary>
		private decimal? _SOKATSU_YUKAKAJUSHARO_VALUE;
        /// <summary>
        /// This value has no index suffix and no string companion. Nothing here computes it from
        /// VALUE_1 to VALUE_3, and setting those does not touch it.
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_YUKAKAJUSHARO_VALUE
        {
            get { return this._SOKATSU_YUKAKAJUSHARO_VALUE; }
            // The backing field is a nullable decimal with no initializer, so the property reads
            // null rather than zero until something assigns it. Readers must handle HasValue being
            // false.
            set { if (this._SOKATSU_YUKAKAJUSHARO_VALUE != value) { this._SOKATSU_YUKAKAJUSHARO_VALUE = value; OnPropertyChanged("SOKATSU_YUKAKAJUSHARO_VALUE"); }; }
        }

        /// <summary>総括</summary>
		private string _SOKATSU_GAIYO_YOBIMIDASHI_1;
        /// <summary>
        /// YOBIMIDASHI_1 to 9 and YOBINAIYO_1 to 9 form two series of nine strings each. They are
        /// paired only by the shared index in their names, and nothing makes both members of a pair
        /// be set together.
        /// </summary>
        [DataMember()]
        public string SOKATSU_GAIYO_YOBIMIDASHI_1 { 
            get { return this._SOKATSU_GAIYO_YOBIMIDASHI_1; }
            // No trimming or length check is applied, so whitespace-only or very long text is
            // stored and passed on as given.
            set { if (this._SOKATSU_GAIYO_YOBIMIDASHI_1 != value) { this._SOKATSU_GAIYO_YOBIMIDASHI_1 = value; OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_1"); }; }
        }

        /// <summary>総括</summary>
		private string _SOKATSU_GAIYO_YOBIMIDASHI_2;
        [DataMember()]
        public string SOKATSU_GAIYO_YOBIMIDASHI_2 { 
            get { return this._SOKATSU_GAIYO_YOBIMIDASHI_2; }
            set { if (this._SOKATSU_GAIYO_YOBIMIDASHI_2 != value) { this._SOKATSU_GAIYO_YOBIMIDASHI_2 = value; OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_2"); }; }
        }

        /// <summary>総括</summary>
		private string _SOKATSU_GAIYO_YOBIMIDASHI_3;
        [DataMember()]
        public string SOKATSU_GAIYO_YOBIMIDASHI_3 { 
            get { return this._SOKATSU_GAIYO_YOBIMIDASHI_3; }
            // Because equality is checked before assignment, a handler of this property's own
            // notification that sets the same value again stops at the check instead of notifying
            // a second time.
            set { if (this._SOKATSU_GAIYO_YOBIMIDASHI_3 != value) { this._SOKATSU_GAIYO_YOBIMIDASHI_3 = value; OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_3"); }; }
        }

        /// <summary>総括</summary>
		private string _SOKATSU_GAIYO_YOBIMIDASHI_4;
        [DataMember()]
        public string SOKATSU_GAIYO_YOBIMIDASHI_4 { 
            get { return this._SOKATSU_GAIYO_YOBIMIDASHI_4; }
            set { if (this._SOKATSU_GAIYO_YOBIMIDASHI_4 != value) { this._SOKATSU_GAIYO_YOBIMIDASHI_4 = value; OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_4"); }; }
        }
        
        /// <summary>総括</summary>
		private string _SOKATSU_GAIYO_YOBIMIDASHI_5;
        [DataMember()]
        public string SOKATSU_GAIYO_YOBIMIDASHI_5 { 
            get { return this._SOKATSU_GAIYO_YOBIMIDASHI_5; }
            // OnPropertyChanged receives only the name, not the old or new value. By the time it
            // runs, the field already holds the new value, so a listener that needs the previous
            // value must have kept it itself.
            set { if (this._SOKATSU_GAIYO_YOBIMIDASHI_5 != value) { this._SOKATSU_GAIYO_YOBIMIDASHI_5 = value; OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_5"); }; }
        }

        /// <summary>総括</summary>
		private string _SOKATSU_GAIYO_YOBIMIDASHI_6;
        [DataMember()]
        public string SOKATSU_GAIYO_YOBIMIDASHI_6 { 
            get { return this._SOKATSU_GAIYO_YOBIMIDASHI_6; }
            set { if (this._SOKATSU_GAIYO_YOBIMIDASHI_6 != value) { this._SOKATSU_GAIYO_YOBIMIDASHI_6 = value; OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_6"); }; }
        }

        /// <summary>総括</summary>
		private string _SOKATSU_GAIYO_YOBIMIDASHI_7;
        [DataMember()]
        public string SOKATSU_GAIYO_YOBIMIDASHI_7 { 
            get { return this._SOKATSU_GAIYO_YOBIMIDASHI_7; }
            set { if (this._SOKATSU_GAIYO_YOBIMIDASHI_7 != value) { this._SOKATSU_GAIYO_YOBIMIDASHI_7 = value; OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_7"); }; }
        }

        /// <summary>総括</summary>
		private string _SOKATSU_GAIYO_YOBIMIDASHI_8;
        [DataMember()]
        public string SOKATSU_GAIYO_YOBIMIDASHI_8 { 
            get { return this._SOKATSU_GAIYO_YOBIMIDASHI_8; }
            set { if (this._SOKATSU_GAIYO_YOBIMIDASHI_8 != value) { this._SOKATSU_GAIYO_YOBIMIDASHI_8 = value; OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_8"); }; }
        }

        /// <summary>総括</summary>
		private string _SOKATSU_GAIYO_YOBIMIDASHI_9;
        [DataMember()]
        public string SOKATSU_GAIYO_YOBIMIDASHI_9 { 
            get { return this._SOKATSU_GAIYO_YOBIMIDASHI_9; }
            // Index 9 closes the YOBIMIDASHI series. Its partner by index is
            // SOKATSU_GAIYO_YOBINAIYO_9 further down.
            set { if (this._SOKATSU_GAIYO_YOBIMIDASHI_9 != value) { this._SOKATSU_GAIYO_YOBIMIDASHI_9 = value; OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_9"); }; }
        }

        /// <summary>総括</summary>
		private string _SOKATSU_GAIYO_YOBINAIYO_1;
        /// <summary>
        /// Starts the YOBINAIYO series. Inserting or renumbering an entry in one series without the
        /// same change in YOBIMIDASHI shifts which strings share an index.
        /// </summary>
        [DataMember()]
        public string SOKATSU_GAIYO_YOBINAIYO_1 { 
            get { return this._SOKATSU_GAIYO_YOBINAIYO_1; }
            set { if (this._SOKATSU_GAIYO_YOBINAIYO_1 != value) { this._SOKATSU_GAIYO_YOBINAIYO_1 = value; OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_1"); }; }
        }

        /// <summary>総括</summary>
		private string _SOKATSU_GAIYO_YOBINAIYO_2;
        [DataMember()]
        public string SOKATSU_GAIYO_YOBINAIYO_2 { 
            get { return this._SOKATSU_GAIYO_YOBINAIYO_2; }
            set { if (this._SOKATSU_GAIYO_YOBINAIYO_2 != value) { this._SOKATSU_GAIYO_YOBINAIYO_2 = value; OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_2"); }; }
        }

        /// <summary>総括</summary>
		private string _SOKATSU_GAIYO_YOBINAIYO_3;
        [DataMember()]
        public string SOKATSU_GAIYO_YOBINAIYO_3 { 
            get { return this._SOKATSU_GAIYO_YOBINAIYO_3; }
            set { if (this._SOKATSU_GAIYO_YOBINAIYO_3 != value) { this._SOKATSU_GAIYO_YOBINAIYO_3 = value; OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_3"); }; }
        }

        /// <summary>総括</summary>
		private string _SOKATSU_GAIYO_YOBINAIYO_4;
        [DataMember()]
        public string SOKATSU_GAIYO_YOBINAIYO_4 { 
            get { return this._SOKATSU_GAIYO_YOBINAIYO_4; }
            set { if (this._SOKATSU_GAIYO_YOBINAIYO_4 != value) { this._SOKATSU_GAIYO_YOBINAIYO_4 = value; OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_4"); }; }
        }

        /// <summary>総括</summary>
		private string _SOKATSU_GAIYO_YOBINAIYO_5;
        [DataMember()]
        public string SOKATSU_GAIYO_YOBINAIYO_5 { 
            get { return this._SOKATSU_GAIYO_YOBINAIYO_5; }
            set { if (this._SOKATSU_GAIYO_YOBINAIYO_5 != value) { this._SOKATSU_GAIYO_YOBINAIYO_5 = value; OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_5"); }; }
        }

        /// <summary>総括</summary>
		private string _SOKATSU_GAIYO_YOBINAIYO_6;
        [DataMember()]
        public string SOKATSU_GAIYO_YOBINAIYO_6 { 
            get { return this._SOKATSU_GAIYO_YOBINAIYO_6; }
            set { if (this._SOKATSU_GAIYO_YOBINAIYO_6 != value) { this._SOKATSU_GAIYO_YOBINAIYO_6 = value; OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_6"); }; }
        }

        /// <summary>総括</summary>
		private string _SOKATSU_GAIYO_YOBINAIYO_7;
        [DataMember()]
        public string SOKATSU_GAIYO_YOBINAIYO_7
        {
            get { return this._SOKATSU_GAIYO_YOBINAIYO_7; }
            set { if (this._SOKATSU_GAIYO_YOBINAIYO_7 != value) { this._SOKATSU_GAIYO_YOBINAIYO_7 = value; OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_7"); }; }
        }

        /// <summary>総括</summary>
		private string _SOKATSU_GAIYO_YOBINAIYO_8;
        [DataMember()]
        public string SOKATSU_GAIYO_YOBINAIYO_8 { 
            get { return this._SOKATSU_GAIYO_YOBINAIYO_8; }
            set { if (this._SOKATSU_GAIYO_YOBINAIYO_8 != value) { this._SOKATSU_GAIYO_YOBINAIYO_8 = value; OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_8"); }; }
        }

        /// <summary>総括</summary>
		private string _SOKATSU_GAIYO_YOBINAIYO_9;
        [DataMember()]
        public string SOKATSU_GAIYO_YOBINAIYO_9 { 
            get { return this._SOKATSU_GAIYO_YOBINAIYO_9; }
            set { if (this._SOKATSU_GAIYO_YOBINAIYO_9 != value) { this._SOKATSU_GAIYO_YOBINAIYO_9 = value; OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_9"); }; }
        }

        /// <summary>総括</summary>
		private decimal? _SOKATSU_TOJOHI;
        /// <summary>
        /// TOJOHI is a single decimal with no index, stored apart from both the indexed series
        /// above and the values that follow.
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_TOJOHI
        {
            get { return this._SOKATSU_TOJOHI; }
            set { if (this._SOKATSU_TOJOHI != value) { this._SOKATSU_TOJOHI = value; OnPropertyChanged("SOKATSU_TOJOHI"); }; }
        }

        /// <summary>総括</summary>
		private decimal? _SOKATSU_KEISANMENSEKI_1;
        /// <summary>
        /// KEISANMENSEKI_1, KEISANCHIKAMENSEKI_1 and KEISANCHIJOMENSEKI_1 are stored independently.
        /// No setter checks any relation among them, so they can disagree if a caller sets only
        /// some of them.
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_KEISANMENSEKI_1 { 
            get { return this._SOKATSU_KEISANMENSEKI_1; }
            set { if (this._SOKATSU_KEISANMENSEKI_1 != value) { this._SOKATSU_KEISANMENSEKI_1 = value; OnPropertyChanged("SOKATSU_KEISANMENSEKI_1"); }; }
        }

        /// <summary>総括</summary>
		private decimal? _SOKATSU_KEISANCHIKAMENSEKI_1;
        [DataMember()]
        public decimal? SOKATSU_KEISANCHIKAMENSEKI_1
        {
            get { return this._SOKATSU_KEISANCHIKAMENSEKI_1; }
            set { if (this._SOKATSU_KEISANCHIKAMENSEKI_1 != value) { this._SOKATSU_KEISANCHIKAMENSEKI_1 = value; OnPropertyChanged("SOKATSU_KEISANCHIKAMENSEKI_1"); }; }
        }

        /// <summary>総括</summary>
		private decimal? _SOKATSU_KEISANCHIJOMENSEKI_1;
        [DataMember()]
        public decimal? SOKATSU_KEISANCHIJOMENSEKI_1
        {
            get { return this._SOKATSU_KEISANCHIJOMENSEKI_1; }
            set { if (this._SOKATSU_KEISANCHIJOMENSEKI_1 != value) { this._SOKATSU_KEISANCHIJOMENSEKI_1 = value; OnPropertyChanged("SOKATSU_KEISANCHIJOMENSEKI_1"); }; }
        }

        /// <summary>総括</summary>
		private string _SOKATSU_KEISANYOBIMENSEKI_MIDASHI_1;
        /// <summary>
        /// MIDASHI_1, VALUE_1 and TANI_1 form a string, decimal and string triple sharing the _1
        /// suffix. Each notifies under its own name, so a listener watching one does not hear about
        /// changes to the other two.
        /// </summary>
        [DataMember()]
        public string SOKATSU_KEISANYOBIMENSEKI_MIDASHI_1
        {
            get { return this._SOKATSU_KEISANYOBIMENSEKI_MIDASHI_1; }
            set { if (this._SOKATSU_KEISANYOBIMENSEKI_MIDASHI_1 != value) { this._SOKATSU_KEISANYOBIMENSEKI_MIDASHI_1 = value; OnPropertyChanged("SOKATSU_KEISANYOBIMENSEKI_MIDASHI_1"); }; }
        }

        /// <summary>総括</summary>
		private decimal? _SOKATSU_KEISANYOBIMENSEKI_VALUE_1;
        [DataMember()]
        public decimal? SOKATSU_KEISANYOBIMENSEKI_VALUE_1 { 
            get { return this._SOKATSU_KEISANYOBIMENSEKI_VALUE_1; }
            set { if (this._SOKATSU_KEISANYOBIMENSEKI_VALUE_1 != value) { this._SOKATSU_KEISANYOBIMENSEKI_VALUE_1 = value; OnPropertyChanged("SOKATSU_KEISANYOBIMENSEKI_VALUE_1"); }; }
        }

        /// <summary>総括</summary>
		private string _SOKATSU_KEISANYOBIMENSEKI_TANI_1;
        [DataMember()]
        public string SOKATSU_KEISANYOBIMENSEKI_TANI_1
        {
            get { return this._SOKATSU_KEISANYOBIMENSEKI_TANI_1; }
            set { if (this._SOKATSU_KEISANYOBIMENSEKI_TANI_1 != value) { this._SOKATSU_KEISANYOBIMENSEKI_TANI_1 = value; OnPropertyChanged("SOKATSU_KEISANYOBIMENSEKI_TANI_1"); }; }
        }

        /// <summary>総括</summary>
		private decimal? _SOKATSU_ZENTAI_SURYO_NEGIRI_1;
        /// <summary>
        /// NEGIRI_1 sits among the ZENTAI_SURYO values, but no accessor here applies it to them.
        /// Setting it leaves CONCRETE_1, KATAWAKU_1, TEKIN_1 and TEKOTSU_1 unchanged.
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_ZENTAI_SURYO_NEGIRI_1 { 
            get { return this._SOKATSU_ZENTAI_SURYO_NEGIRI_1; }
            set { if (this._SOKATSU_ZENTAI_SURYO_NEGIRI_1 != value) { this._SOKATSU_ZENTAI_SURYO_NEGIRI_1 = value; OnPropertyChanged("SOKATSU_ZENTAI_SURYO_NEGIRI_1"); }; }
        }

        /// <summary>総括</summary>
		private decimal? _SOKATSU_ZENTAI_SURYO_CONCRETE_1;
        [DataMember()]
        public decimal? SOKATSU_ZENTAI_SURYO_CONCRETE_1 { 
            get { return this._SOKATSU_ZENTAI_SURYO_CONCRETE_1; }
            set { if (this._SOKATSU_ZENTAI_SURYO_CONCRETE_1 != value) { this._SOKATSU_ZENTAI_SURYO_CONCRETE_1 = value; OnPropertyChanged("SOKATSU_ZENTAI_SURYO_CONCRETE_1"); }; }
        }

        /// <summary>総括</summary>
		private decimal? _SOKATSU_ZENTAI_SURYO_KATAWAKU_1;
        [DataMember()]
        public decimal? SOKATSU_ZENTAI_SURYO_KATAWAKU_1
        {
            get { return this._SOKATSU_ZENTAI_SURYO_KATAWAKU_1; }
            set { if (this._SOKATSU_ZENTAI_SURYO_KATAWAKU_1 != value) { this._SOKATSU_ZENTAI_SURYO_KATAWAKU_1 = value; OnPropertyChanged("SOKATSU_ZENTAI_SURYO_KATAWAKU_1"); }; }
        }

        /// <summary>総括</summary>
		private decimal? _SOKATSU_ZENTAI_SURYO_TEKIN_1;
        [DataMember()]
        public decimal? SOKATSU_ZENTAI_SURYO_TEKIN_1 { 
            get { return this._SOKATSU_ZENTAI_SURYO_TEKIN_1; }
            set { if (this._SOKATSU_ZENTAI_SURYO_TEKIN_1 != value) { this._SOKATSU_ZENTAI_SURYO_TEKIN_1 = value; OnPropertyChanged("SOKATSU_ZENTAI_SURYO_TEKIN_1"); }; }
        }

        /// <summary>総括</summary>
		private decimal? _SOKATSU_ZENTAI_SURYO_TEKOTSU_1;
        [DataMember()]
        public decimal? SOKATSU_ZENTAI_SURYO_TEKOTSU_1
        {
            get { return this._SOKATSU_ZENTAI_SURYO_TEKOTSU_1; }
            set { if (this._SOKATSU_ZENTAI_SURYO_TEKOTSU_1 != value) { this._SOKATSU_ZENTAI_SURYO_TEKOTSU_1 = value; OnPropertyChanged("SOKATSU_ZENTAI_SURYO_TEKOTSU_1"); }; }
        }

        /// <summary>総括</summary>
		private decimal? _SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_1;
        /// <summary>
        /// The PERMENSEKI and PERCONCRETE values are stored, not computed. Changing
        /// SOKATSU_ZENTAI_SURYO_CONCRETE_1 notifies only under that name, so these keep their old
        /// values until something sets them too.
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_1
        {
            get { return this._SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_1; }
            set { if (this._SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_1 != value) { this._SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_1 = value; OnPropertyChanged("SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_1"); }; }
        }

        /// <summary>総括</summary>
		private decimal? _SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_1;
        [DataMember()]
        public decimal? SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_1
        {
            get { return this._SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_1; }
            set { if (this._SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_1 != value) { this._SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_1 = value; OnPropertyChanged("SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_1"); }; }
        }

        /// <summary>総括</summary>
		private decimal? _SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1;
        [DataMember()]
        public decimal? SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1
        {
            get { return this._SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1; }
            set { if (this._SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1 != value) { this._SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1 = value; OnPropertyChanged("SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1"); }; }
        }

        /// <summary>総括</summary>
		private decimal? _SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_1;
        [DataMember()]
        public decimal? SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_1
        {
            get { return this._SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_1; }
            set { if (this._SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_1 != value) { this._SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_1 = value; OnPropertyChanged("SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_1"); }; }
        }

        /// <summary>総括</summary>
		private decimal? _SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_1;
        /// <summary>
        /// PERCONCRETE exists for KATAWAKU, TEKIN and TEKOTSU only, three members against the four
        /// of the PERMENSEKI series, which also covers CONCRETE.
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_1
        {
            get { return this._SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_1; }
            set { if (this._SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_1 != value) { this._SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_1 = value; OnPropertyChanged("SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_1"); }; }
        }

        /// <summary>総括</summary>
		private decimal? _SOKATSU_ZENTAI_TEKIN_PERCONCRETE_1;
        [DataMember()]
        public decimal? SOKATSU_ZENTAI_TEKIN_PERCONCRETE_1
        {
            get { return this._SOKATSU_ZENTAI_TEKIN_PERCONCRETE_1; }
            set { if (this._SOKATSU_ZENTAI_TEKIN_PERCONCRETE_1 != value) { this._SOKATSU_ZENTAI_TEKIN_PERCONCRETE_1 = value; OnPropertyChanged("SOKATSU_ZENTAI_TEKIN_PERCONCRETE_1"); }; }
        }

        /// <summary>総括</summary>
		private decimal? _SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_1;
        [DataMember()]
        public decimal? SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_1
        {
            get { return this._SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_1; }
            set { if (this._SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_1 != value) { this._SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_1 = value; OnPropertyChanged("SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_1"); }; }
        }

        /// <summary>総括</summary>
		private decimal? _SOKATSU_CHIKA_SURYO_CONCRETE_1;
        /// <summary>
        /// The CHIKA_SURYO block has CONCRETE, KATAWAKU and TEKIN like ZENTAI_SURYO, but in
        /// separate fields. Setting one block here never updates the other.
        /// </summary>
        [DataMember()]
        public decimal? SOKATSU_CHIKA_SURYO_CONCRETE_1
        {
            get { return this._SOKATSU_CHIKA_SURYO_CONCRETE_1; }
            set { if (this._SOKATSU_CHIKA_SURYO_CONCRETE_1 != value) { this._SOKATSU_CHIKA_SURYO_CONCRETE_1 = value; OnPropertyChanged("SOKATSU_CHIKA_SURYO_CONCRETE_1"); }; }
        }

        /// <summary>総括</summary>
		private decimal? _SOKATSU_CHIKA_SURYO_KATAWAKU_1;
        [DataMember()]
        public decimal? SOKATSU_CHIKA_SURYO_KATAWAKU_1
        {
            get { return this._SOKATSU_CHIKA_SURYO_KATAWAKU_1; }
            set { if (this._SOKATSU_CHIKA_SURYO_KATAWAKU_1 != value) { this._SOKATSU_CHIKA_SURYO_KATAWAKU_1 = value; OnPropertyChanged("SOKATSU_CHIKA_SURYO_KATAWAKU_1"); }; }
        }

        /// <summary>総括</summary>
		private decimal? _SOKATSU_CHIKA_SURYO_TEKIN_1;
        [DataMember()]
        public decimal? SOKATSU_CHIKA_SURYO_TEKIN_1
        {
            get { return this._SOKATSU_CHIKA_SURYO_TEKIN_1; }
            set { if (this._SOKATSU_CHIKA_SURYO_TEKIN_1 != value) { this._SOKATSU_CHIKA_SURYO_TEKIN_1 = value; OnPropertyChanged("SOKATSU_CHIKA_SURYO_TEKIN_1"); }; }
        }

        /// <summary>総括</summary>
		private string _SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_1;
        /// <summary>
        /// In the CHIKA block only TEKOTSU has strings on either side of its decimal, much like the
        /// KEISANYOBIMENSEKI triple. CONCRETE, KATAWAKU and TEKIN here have the decimal alone.
        /// </summary>
        [DataMember()]
        public string SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_1
        {
            get { return this._SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_1; }
            set { if (this._SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_1 != value) { this._SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_1 = value; OnPropertyChanged("SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_1"); }; }
        }

        /// <summary>総括</summary>
		private decimal? _SOKATSU_CHIKA_SURYO_TEKOTSU_1;
        [DataMember()]
        public decimal? SOKATSU_CHIKA_SURYO_TEKOTSU_1
        {
            get { return this._SOKATSU_CHIKA_SURYO_TEKOTSU_1; }
            set { if (this._SOKATSU_CHIKA_SURYO_TEKOTSU_1 != value) { this._SOKATSU_CHIKA_SURYO_TEKOTSU_1 = value; OnPropertyChanged("SOKATSU_CHIKA_SURYO_TEKOTSU_1"); }; }
        }

        /// <summary>総括</summary>
		private string _SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_1;
        [DataMember()]
        public string SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_1
        {
            get { return this._SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_1; }
            // A member added after this one needs the same pattern: backing field, [DataMember]
            // property, equality check, assignment, then OnPropertyChanged with the exact property
            // name.
            set { if (this._SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_1 != value) { this._SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_1 = value; OnPropertyChanged("SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_1"); }; }
        }
    }
}
