/*
 * Holds one record of coded, dimensional and free-text values as a data-contract object for
 * serialization. Each value lives in a private field behind a public property marked as a data
 * member. The setter compares the incoming value with the stored one and, only when they differ,
 * stores it and then calls the inherited OnPropertyChanged with the property's own name. Integer
 * values are int? and text values are string, so an unset value reads as null.
 */
using System.Runtime.Serialization;


namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 床定義のユーザーデータタイプ
    /// </summary>
    [DataContract]
    public class UdtYukaLandania : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        /// <summary>
        /// 更新者CD
        /// </summary>
        private string _UPDATE_CD;
        /// <summary>
        /// String != compares contents ordinally, not references, so assigning an equal string from
        /// another source does nothing, while a change only in letter case counts as different and
        /// is stored and reported.
        /// </summary>
        [DataMember]
        public string UPDATE_CD { get { return _UPDATE_CD; } set { if (value != _UPDATE_CD) { _UPDATE_CD = value; OnPropertyChanged("UPDATE_CD"); } } }

        /// <summary>
        /// 等級CD
        /// </summary>
        private int? _TORI_KEY;
        /// <summary>
        /// Lifted int? comparison decides the branch: with the field null, setting 0 gives null !=
        /// 0, which is true, so 0 is stored and reported; setting 0 again gives 0 != 0, which is
        /// false, and nothing happens.
        /// </summary>
        [DataMember]
        public int? TORI_KEY { get { return _TORI_KEY; } set { if (value != _TORI_KEY) { _TORI_KEY = value; OnPropertyChanged("TORI_KEY"); } } }

        /// <summary>
        /// 配置CD
        /// </summary>
        private int? _LANDANIA_KEY;
        /// <summary>
        /// Clearing works the same way: assigning null over 7 is a change and is reported, while
        /// assigning null over null is not.
        /// </summary>
        [DataMember]
        public int? LANDANIA_KEY { get { return _LANDANIA_KEY; } set { if (value != _LANDANIA_KEY) { _LANDANIA_KEY = value; OnPropertyChanged("LANDANIA_KEY"); } } }

        /// <summary>
        /// 表示順
        /// </summary>
        private int? _HYOJI_JUN;
        /// <summary>
        /// Assigning through this property rather than the backing field is what triggers the check
        /// and the notification; a direct field write changes the value without any report.
        /// </summary>
        [DataMember]
        public int? HYOJI_JUN { get { return _HYOJI_JUN; } set { if (value != _HYOJI_JUN) { _HYOJI_JUN = value; OnPropertyChanged("HYOJI_JUN"); } } }

        /// <summary>
        /// 入力区分
        /// </summary>
        private string _INPUT_KBN;
        /// <summary>
        /// The literal passed to OnPropertyChanged must match the property name exactly; renaming
        /// the property without editing the literal leaves the notification carrying the old name.
        /// </summary>
        [DataMember]
        public string INPUT_KBN { get { return _INPUT_KBN; } set { if (value != _INPUT_KBN) { _INPUT_KBN = value; OnPropertyChanged("INPUT_KBN"); } } }

        /// <summary>
        /// 行色
        /// </summary>
        private int? _ROW_COLOR;
        /// <summary>
        /// With no Name on the data member, the serialized element is named after the property, so
        /// renaming ROW_COLOR changes the data contract and values sent under the old name are no
        /// longer read into it.
        /// </summary>
        [DataMember]
        public int? ROW_COLOR { get { return _ROW_COLOR; } set { if (value != _ROW_COLOR) { _ROW_COLOR = value; OnPropertyChanged("ROW_COLOR"); } } }

        /// <summary>
        /// マイナス別
        /// </summary>
        private string _MINUS_SHIJI;
        /// <summary>
        /// DataContractSerializer fills data members through their setters, so on deserialization
        /// this setter runs and reports a change whenever the incoming value differs from the
        /// field's starting null.
        /// </summary>
        [DataMember]
        public string MINUS_SHIJI { get { return _MINUS_SHIJI; } set { if (value != _MINUS_SHIJI) { _MINUS_SHIJI = value; OnPropertyChanged("MINUS_SHIJI"); } } }

        /// <summary>
        /// 内法寸法X
        /// </summary>
        private int? _UCHI_SUNPO_X;
        /// <summary>
        /// X and Y are separate members; setting one never touches the other, and each reports
        /// under its own name, so a caller updating both sees two notifications.
        /// </summary>
        [DataMember]
        public int? UCHI_SUNPO_X { get { return _UCHI_SUNPO_X; } set { if (value != _UCHI_SUNPO_X) { _UCHI_SUNPO_X = value; OnPropertyChanged("UCHI_SUNPO_X"); } } }

        /// <summary>
        /// 内法寸法Y
        /// </summary>
        private int? _UCHI_SUNPO_Y;
        /// <summary>
        /// The setter accepts any int, zero and negatives included, and stores it unchanged;
        /// nothing here limits the range.
        /// </summary>
        [DataMember]
        public int? UCHI_SUNPO_Y { get { return _UCHI_SUNPO_Y; } set { if (value != _UCHI_SUNPO_Y) { _UCHI_SUNPO_Y = value; OnPropertyChanged("UCHI_SUNPO_Y"); } } }

        /// <summary>
        /// 加床
        /// </summary>
        private int? _KASHO;
        /// <summary>
        /// Arithmetic on this int? value follows lifted rules: if KASHO is null, KASHO + 10 is
        /// null, not 10, so callers combining it with other sizes get null until every operand is
        /// set.
        /// </summary>
        [DataMember]
        public int? KASHO { get { return _KASHO; } set { if (value != _KASHO) { _KASHO = value; OnPropertyChanged("KASHO"); } } }

        /// <summary>
        /// 定尺区分X 1
        /// </summary>
        private string _TEI_KBN_X_1;
        /// <summary>
        /// TEI_KBN, JOIN_BUI_MOJI, JOIN_KIGO and JOIN_SUNPO repeat for the suffixes X_1, X_2, Y_1
        /// and Y_2; the sixteen members share one pattern and hold independent values.
        /// </summary>
        [DataMember]
        public string TEI_KBN_X_1 { get { return _TEI_KBN_X_1; } set { if (value != _TEI_KBN_X_1) { _TEI_KBN_X_1 = value; OnPropertyChanged("TEI_KBN_X_1"); } } }

        /// <summary>
        /// 割実在追加文字（内法） X 1
        /// </summary>
        private string _JOIN_BUI_MOJI_X_1;
        /// <summary>
        /// Strings are stored untrimmed, so " A" and "A" compare unequal and the second assignment
        /// is reported as a change.
        /// </summary>
        [DataMember]
        public string JOIN_BUI_MOJI_X_1 { get { return _JOIN_BUI_MOJI_X_1; } set { if (value != _JOIN_BUI_MOJI_X_1) { _JOIN_BUI_MOJI_X_1 = value; OnPropertyChanged("JOIN_BUI_MOJI_X_1"); } } }

        /// <summary>
        /// 割実在追加記号（内法） X 1
        /// </summary>
        private string _JOIN_KIGO_X_1;
        /// <summary>
        /// Null and a non-null string compare unequal, so the first assignment of any string to an
        /// unset member is reported.
        /// </summary>
        [DataMember]
        public string JOIN_KIGO_X_1 { get { return _JOIN_KIGO_X_1; } set { if (value != _JOIN_KIGO_X_1) { _JOIN_KIGO_X_1 = value; OnPropertyChanged("JOIN_KIGO_X_1"); } } }

        /// <summary>
        /// 割実在追加寸法（内法） X 1
        /// </summary>
        private int? _JOIN_SUNPO_X_1;
        /// <summary>
        /// Adding another member of this kind takes a private field, a [DataMember] property and a
        /// setter literal that matches the new name; leaving out the attribute leaves the value out
        /// of serialization.
        /// </summary>
        [DataMember]
        public int? JOIN_SUNPO_X_1 { get { return _JOIN_SUNPO_X_1; } set { if (value != _JOIN_SUNPO_X_1) { _JOIN_SUNPO_X_1 = value; OnPropertyChanged("JOIN_SUNPO_X_1"); } } }

        /// <summary>
        /// 定尺区分X 2
        /// </summary>
        private string _TEI_KBN_X_2;
        /// <summary>
        /// Without an Order on the data members, DataContractSerializer writes base-class members
        /// first and then these in alphabetical order, so the declaration order here does not set
        /// the serialized order.
        /// </summary>
        [DataMember]
        public string TEI_KBN_X_2 { get { return _TEI_KBN_X_2; } set { if (value != _TEI_KBN_X_2) { _TEI_KBN_X_2 = value; OnPropertyChanged("TEI_KBN_X_2"); } } }

        /// <summary>
        /// 割実在追加文字（内法） X 2
        /// </summary>
        private string _JOIN_BUI_MOJI_X_2;
        [DataMember]
        public string JOIN_BUI_MOJI_X_2 { get { return _JOIN_BUI_MOJI_X_2; } set { if (value != _JOIN_BUI_MOJI_X_2) { _JOIN_BUI_MOJI_X_2 = value; OnPropertyChanged("JOIN_BUI_MOJI_X_2"); } } }

        /// <summary>
        /// 割実在追加記号（内法） X 2
        /// </summary>
        private string _JOIN_KIGO_X_2;
        [DataMember]
        public string JOIN_KIGO_X_2 { get { return _JOIN_KIGO_X_2; } set { if (value != _JOIN_KIGO_X_2) { _JOIN_KIGO_X_2 = value; OnPropertyChanged("JOIN_KIGO_X_2"); } } }

        /// <summary>
        /// 割実在追加寸法（内法） X 2
        /// </summary>
        private int? _JOIN_SUNPO_X_2;
        /// <summary>
        /// The field is assigned before OnPropertyChanged is called, so a handler that reads
        /// JOIN_SUNPO_X_2 during the notification already sees the new value.
        /// </summary>
        [DataMember]
        public int? JOIN_SUNPO_X_2 { get { return _JOIN_SUNPO_X_2; } set { if (value != _JOIN_SUNPO_X_2) { _JOIN_SUNPO_X_2 = value; OnPropertyChanged("JOIN_SUNPO_X_2"); } } }

        /// <summary>
        /// 定尺区分Y 1
        /// </summary>
        private string _TEI_KBN_Y_1;
        /// <summary>
        /// The backing fields carry no DataMember attribute, so only the property is part of the
        /// contract and each value is serialized once.
        /// </summary>
        [DataMember]
        public string TEI_KBN_Y_1 { get { return _TEI_KBN_Y_1; } set { if (value != _TEI_KBN_Y_1) { _TEI_KBN_Y_1 = value; OnPropertyChanged("TEI_KBN_Y_1"); } } }

        /// <summary>
        /// 割実在追加文字（内法） Y 1
        /// </summary>
        private string _JOIN_BUI_MOJI_Y_1;
        [DataMember]
        public string JOIN_BUI_MOJI_Y_1 { get { return _JOIN_BUI_MOJI_Y_1; } set { if (value != _JOIN_BUI_MOJI_Y_1) { _JOIN_BUI_MOJI_Y_1 = value; OnPropertyChanged("JOIN_BUI_MOJI_Y_1"); } } }

        /// <summary>
        /// 割実在追加記号（内法） Y 1
        /// </summary>
        private string _JOIN_KIGO_Y_1;
        [DataMember]
        public string JOIN_KIGO_Y_1 { get { return _JOIN_KIGO_Y_1; } set { if (value != _JOIN_KIGO_Y_1) { _JOIN_KIGO_Y_1 = value; OnPropertyChanged("JOIN_KIGO_Y_1"); } } }

        /// <summary>
        /// 割実在追加寸法（内法） Y 1
        /// </summary>
        private int? _JOIN_SUNPO_Y_1;
        /// <summary>
        /// The getter returns the field as stored, with no default substituted, so reading a member
        /// that was never set yields null.
        /// </summary>
        [DataMember]
        public int? JOIN_SUNPO_Y_1 { get { return _JOIN_SUNPO_Y_1; } set { if (value != _JOIN_SUNPO_Y_1) { _JOIN_SUNPO_Y_1 = value; OnPropertyChanged("JOIN_SUNPO_Y_1"); } } }

        /// <summary>
        /// 定尺区分Y 2
        /// </summary>
        private string _TEI_KBN_Y_2;
        [DataMember]
        public string TEI_KBN_Y_2 { get { return _TEI_KBN_Y_2; } set { if (value != _TEI_KBN_Y_2) { _TEI_KBN_Y_2 = value; OnPropertyChanged("TEI_KBN_Y_2"); } } }

        /// <summary>
        /// 割実在追加文字（内法） Y 2
        /// </summary>
        private string _JOIN_BUI_MOJI_Y_2;
        [DataMember]
        public string JOIN_BUI_MOJI_Y_2 { get { return _JOIN_BUI_MOJI_Y_2; } set { if (value != _JOIN_BUI_MOJI_Y_2) { _JOIN_BUI_MOJI_Y_2 = value; OnPropertyChanged("JOIN_BUI_MOJI_Y_2"); } } }

        /// <summary>
        /// 割実在追加記号（内法） Y 2
        /// </summary>
        private string _JOIN_KIGO_Y_2;
        [DataMember]
        public string JOIN_KIGO_Y_2 { get { return _JOIN_KIGO_Y_2; } set { if (value != _JOIN_KIGO_Y_2) { _JOIN_KIGO_Y_2 = value; OnPropertyChanged("JOIN_KIGO_Y_2"); } } }

        /// <summary>
        /// 割実在追加寸法（内法） Y 2
        /// </summary>
        private int? _JOIN_SUNPO_Y_2;
        [DataMember]
        public int? JOIN_SUNPO_Y_2 { get { return _JOIN_SUNPO_Y_2; } set { if (value != _JOIN_SUNPO_Y_2) { _JOIN_SUNPO_Y_2 = value; OnPropertyChanged("JOIN_SUNPO_Y_2"); } } }

        /// <summary>
        /// 対象指示X
        /// </summary>
        private string _TGT_SHIJI_X;
        /// <summary>
        /// Any string is accepted and stored; nothing here restricts it to a set of codes.
        /// </summary>
        [DataMember]
        public string TGT_SHIJI_X { get { return _TGT_SHIJI_X; } set { if (value != _TGT_SHIJI_X) { _TGT_SHIJI_X = value; OnPropertyChanged("TGT_SHIJI_X"); } } }

        /// <summary>
        /// 対象指示Y
        /// </summary>
        private string _TGT_SHIJI_Y;
        [DataMember]
        public string TGT_SHIJI_Y { get { return _TGT_SHIJI_Y; } set { if (value != _TGT_SHIJI_Y) { _TGT_SHIJI_Y = value; OnPropertyChanged("TGT_SHIJI_Y"); } } }

        /// <summary>
        /// 開口材CD
        /// </summary>
        private string _KAIKO_ZAI_CD;
        /// <summary>
        /// A new value is compared only with the stored one and never with other members, so
        /// KAIKO_ZAI_CD can be set whatever KAIKO_KEI or the KAIKO_HOKYO members hold.
        /// </summary>
        [DataMember]
        public string KAIKO_ZAI_CD { get { return _KAIKO_ZAI_CD; } set { if (value != _KAIKO_ZAI_CD) { _KAIKO_ZAI_CD = value; OnPropertyChanged("KAIKO_ZAI_CD"); } } }

        /// <summary>
        /// 開口軽
        /// </summary>
        private int? _KAIKO_KEI;
        [DataMember]
        public int? KAIKO_KEI { get { return _KAIKO_KEI; } set { if (value != _KAIKO_KEI) { _KAIKO_KEI = value; OnPropertyChanged("KAIKO_KEI"); } } }

        /// <summary>
        /// 開口保護（本体）X
        /// </summary>
        private int? _KAIKO_HOKYO_HON_X;
        [DataMember]
        public int? KAIKO_HOKYO_HON_X { get { return _KAIKO_HOKYO_HON_X; } set { if (value != _KAIKO_HOKYO_HON_X) { _KAIKO_HOKYO_HON_X = value; OnPropertyChanged("KAIKO_HOKYO_HON_X"); } } }

        /// <summary>
        /// 開口保護（本体）Y
        /// </summary>
        private int? _KAIKO_HOKYO_HON_Y;
        [DataMember]
        public int? KAIKO_HOKYO_HON_Y { get { return _KAIKO_HOKYO_HON_Y; } set { if (value != _KAIKO_HOKYO_HON_Y) { _KAIKO_HOKYO_HON_Y = value; OnPropertyChanged("KAIKO_HOKYO_HON_Y"); } } }

        /// <summary>
        /// 開口保護（七）
        /// </summary>
        private int? _KAIKO_HOKYO_NANA;
        /// <summary>
        /// Because an unchanged value is ignored, code that reads a value and writes it straight
        /// back causes no notification.
        /// </summary>
        [DataMember]
        public int? KAIKO_HOKYO_NANA { get { return _KAIKO_HOKYO_NANA; } set { if (value != _KAIKO_HOKYO_NANA) { _KAIKO_HOKYO_NANA = value; OnPropertyChanged("KAIKO_HOKYO_NANA"); } } }

        /// <summary>
        /// 基礎取合寸法X
        /// </summary>
        private int? _KISO_TORIAI_SUNPO_X;
        [DataMember]
        public int? KISO_TORIAI_SUNPO_X { get { return _KISO_TORIAI_SUNPO_X; } set { if (value != _KISO_TORIAI_SUNPO_X) { _KISO_TORIAI_SUNPO_X = value; OnPropertyChanged("KISO_TORIAI_SUNPO_X"); } } }

        /// <summary>
        /// 基礎取合寸法Y
        /// </summary>
        private int? _KISO_TORIAI_SUNPO_Y;
        [DataMember]
        public int? KISO_TORIAI_SUNPO_Y { get { return _KISO_TORIAI_SUNPO_Y; } set { if (value != _KISO_TORIAI_SUNPO_Y) { _KISO_TORIAI_SUNPO_Y = value; OnPropertyChanged("KISO_TORIAI_SUNPO_Y"); } } }

        /// <summary>
        /// 基礎取合加床
        /// </summary>
        private int? _KISO_TORIAI_KASHO;
        [DataMember]
        public int? KISO_TORIAI_KASHO { get { return _KISO_TORIAI_KASHO; } set { if (value != _KISO_TORIAI_KASHO) { _KISO_TORIAI_KASHO = value; OnPropertyChanged("KISO_TORIAI_KASHO"); } } }

        /// <summary>
        /// 型種CD層下
        /// </summary>
        private string _KATASHU_CD_SOKO;
        /// <summary>
        /// The three KATASHU_CD members are separate strings; nothing ties them together, so each
        /// can be null while the others are set.
        /// </summary>
        [DataMember]
        public string KATASHU_CD_SOKO { get { return _KATASHU_CD_SOKO; } set { if (value != _KATASHU_CD_SOKO) { _KATASHU_CD_SOKO = value; OnPropertyChanged("KATASHU_CD_SOKO"); } } }

        /// <summary>
        /// 型種CD層上
        /// </summary>
        private string _KATASHU_CD_UE;
        [DataMember]
        public string KATASHU_CD_UE { get { return _KATASHU_CD_UE; } set { if (value != _KATASHU_CD_UE) { _KATASHU_CD_UE = value; OnPropertyChanged("KATASHU_CD_UE"); } } }

        /// <summary>
        /// 型種CD層側面
        /// </summary>
        private string _KATASHU_CD_SOKUMEN;
        [DataMember]
        public string KATASHU_CD_SOKUMEN { get { return _KATASHU_CD_SOKUMEN; } set { if (value != _KATASHU_CD_SOKUMEN) { _KATASHU_CD_SOKUMEN = value; OnPropertyChanged("KATASHU_CD_SOKUMEN"); } } }

        /// <summary>
        /// 隣接床区分変更X 1
        /// </summary>
        private string _RINSETSU_YUKA_SHIJI_X_1;
        /// <summary>
        /// The RINSETSU_YUKA_SHIJI members use the same X_1, X_2, Y_1 and Y_2 suffixes as the
        /// groups above, as four independent strings.
        /// </summary>
        [DataMember]
        public string RINSETSU_YUKA_SHIJI_X_1 { get { return _RINSETSU_YUKA_SHIJI_X_1; } set { if (value != _RINSETSU_YUKA_SHIJI_X_1) { _RINSETSU_YUKA_SHIJI_X_1 = value; OnPropertyChanged("RINSETSU_YUKA_SHIJI_X_1"); } } }

        /// <summary>
        /// 隣接床区分変更X 2
        /// </summary>
        private string _RINSETSU_YUKA_SHIJI_X_2;
        [DataMember]
        public string RINSETSU_YUKA_SHIJI_X_2 { get { return _RINSETSU_YUKA_SHIJI_X_2; } set { if (value != _RINSETSU_YUKA_SHIJI_X_2) { _RINSETSU_YUKA_SHIJI_X_2 = value; OnPropertyChanged("RINSETSU_YUKA_SHIJI_X_2"); } } }

        /// <summary>
        /// 隣接床区分変更Y 1
        /// </summary>
        private string _RINSETSU_YUKA_SHIJI_Y_1;
        [DataMember]
        public string RINSETSU_YUKA_SHIJI_Y_1 { get { return _RINSETSU_YUKA_SHIJI_Y_1; } set { if (value != _RINSETSU_YUKA_SHIJI_Y_1) { _RINSETSU_YUKA_SHIJI_Y_1 = value; OnPropertyChanged("RINSETSU_YUKA_SHIJI_Y_1"); } } }

        /// <summary>
        /// 隣接床区分変更Y 2
        /// </summary>
        private string _RINSETSU_YUKA_SHIJI_Y_2;
        [DataMember]
        public string RINSETSU_YUKA_SHIJI_Y_2 { get { return _RINSETSU_YUKA_SHIJI_Y_2; } set { if (value != _RINSETSU_YUKA_SHIJI_Y_2) { _RINSETSU_YUKA_SHIJI_Y_2 = value; OnPropertyChanged("RINSETSU_YUKA_SHIJI_Y_2"); } } }

        /// <summary>
        /// 短長切替指示
        /// </summary>
        private string _TANCHO_GYAKU_SHIJI;
        /// <summary>
        /// This setter touches only its own field; no X or Y member is changed or reported when it
        /// is assigned.
        /// </summary>
        [DataMember]
        public string TANCHO_GYAKU_SHIJI { get { return _TANCHO_GYAKU_SHIJI; } set { if (value != _TANCHO_GYAKU_SHIJI) { _TANCHO_GYAKU_SHIJI = value; OnPropertyChanged("TANCHO_GYAKU_SHIJI"); } } }

        /// <summary>
        /// 継手圧X 1
        /// </summary>
        private int? _JOIN_MASHI_ATSU_X_1;
        /// <summary>
        /// The JOIN_MASHI_ATSU members are int? and follow the X_1, X_2, Y_1, Y_2 layout; each is
        /// null until assigned.
        /// </summary>
        [DataMember]
        public int? JOIN_MASHI_ATSU_X_1 { get { return _JOIN_MASHI_ATSU_X_1; } set { if (value != _JOIN_MASHI_ATSU_X_1) { _JOIN_MASHI_ATSU_X_1 = value; OnPropertyChanged("JOIN_MASHI_ATSU_X_1"); } } }

        /// <summary>
        /// 継手圧X 2
        /// </summary>
        private int? _JOIN_MASHI_ATSU_X_2;
        [DataMember]
        public int? JOIN_MASHI_ATSU_X_2 { get { return _JOIN_MASHI_ATSU_X_2; } set { if (value != _JOIN_MASHI_ATSU_X_2) { _JOIN_MASHI_ATSU_X_2 = value; OnPropertyChanged("JOIN_MASHI_ATSU_X_2"); } } }

        /// <summary>
        /// 継手圧Y 1
        /// </summary>
        private int? _JOIN_MASHI_ATSU_Y_1;
        [DataMember]
        public int? JOIN_MASHI_ATSU_Y_1 { get { return _JOIN_MASHI_ATSU_Y_1; } set { if (value != _JOIN_MASHI_ATSU_Y_1) { _JOIN_MASHI_ATSU_Y_1 = value; OnPropertyChanged("JOIN_MASHI_ATSU_Y_1"); } } }

        /// <summary>
        /// 継手圧Y 2
        /// </summary>
        private int? _JOIN_MASHI_ATSU_Y_2;
        [DataMember]
        public int? JOIN_MASHI_ATSU_Y_2 { get { return _JOIN_MASHI_ATSU_Y_2; } set { if (value != _JOIN_MASHI_ATSU_Y_2) { _JOIN_MASHI_ATSU_Y_2 = value; OnPropertyChanged("JOIN_MASHI_ATSU_Y_2"); } } }

        /// <summary>
        /// 梁間方向　層下寸法
        /// </summary>
        private int? _KOSHO_BUN_SOKO_SUNPO_X;
        /// <summary>
        /// Zero is a stored value distinct from null: assigning 0 over null is reported, so 0 and
        /// unset stay distinguishable to readers.
        /// </summary>
        [DataMember]
        public int? KOSHO_BUN_SOKO_SUNPO_X { get { return _KOSHO_BUN_SOKO_SUNPO_X; } set { if (value != _KOSHO_BUN_SOKO_SUNPO_X) { _KOSHO_BUN_SOKO_SUNPO_X = value; OnPropertyChanged("KOSHO_BUN_SOKO_SUNPO_X"); } } }

        /// <summary>
        /// 桁行方向　層下寸法
        /// </summary>
        private int? _KOSHO_BUN_SOKO_SUNPO_Y;
        [DataMember]
        public int? KOSHO_BUN_SOKO_SUNPO_Y { get { return _KOSHO_BUN_SOKO_SUNPO_Y; } set { if (value != _KOSHO_BUN_SOKO_SUNPO_Y) { _KOSHO_BUN_SOKO_SUNPO_Y = value; OnPropertyChanged("KOSHO_BUN_SOKO_SUNPO_Y"); } } }

        /// <summary>
        /// 厚さ
        /// </summary>
        private int? _KOSHO_BUN_SOKUMEN_ATSU;
        [DataMember]
        public int? KOSHO_BUN_SOKUMEN_ATSU { get { return _KOSHO_BUN_SOKUMEN_ATSU; } set { if (value != _KOSHO_BUN_SOKUMEN_ATSU) { _KOSHO_BUN_SOKUMEN_ATSU = value; OnPropertyChanged("KOSHO_BUN_SOKUMEN_ATSU"); } } }

        /// <summary>
        /// 定着長さ
        /// </summary>
        private int? _KOSHO_BUN_TEIMEN_LEN;
        /// <summary>
        /// Values are kept exactly as assigned; the class does no unit conversion or rounding on
        /// any size.
        /// </summary>
        [DataMember]
        public int? KOSHO_BUN_TEIMEN_LEN { get { return _KOSHO_BUN_TEIMEN_LEN; } set { if (value != _KOSHO_BUN_TEIMEN_LEN) { _KOSHO_BUN_TEIMEN_LEN = value; OnPropertyChanged("KOSHO_BUN_TEIMEN_LEN"); } } }

        /// <summary>
        /// 行ID
        /// </summary>
        private int? _ID;
        /// <summary>
        /// ID is not checked for uniqueness or sign here; two records may hold the same ID, and
        /// null is allowed.
        /// </summary>
        [DataMember]
        public int? ID { get { return _ID; } set { if (value != _ID) { _ID = value; OnPropertyChanged("ID"); } } }

        /// <summary>
        /// シーケンス
        /// </summary>
        private int? _SEQ;
        /// <summary>
        /// SEQ is independent of ID; changing one neither reads nor resets the other, and nothing
        /// renumbers records when either changes.
        /// </summary>
        [DataMember]
        public int? SEQ { get { return _SEQ; } set { if (value != _SEQ) { _SEQ = value; OnPropertyChanged("SEQ"); } } }

        /// <summary>
        /// 備考
        /// </summary>
        private string _MEMO;
        /// <summary>
        /// MEMO accepts any string length and content; like every member, only a differing value is
        /// stored and reported.
        /// </summary>
        [DataMember]
        public string MEMO { get { return _MEMO; } set { if (value != _MEMO) { _MEMO = value; OnPropertyChanged("MEMO"); } } }



    }
}
