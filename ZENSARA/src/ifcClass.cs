/*
 * Serializable data holders for a building model and its IFC read and write settings. ProjectData,
 * ApplicationData and PersonData carry header details. Building holds an array of BuildingStorey,
 * and each storey holds typed arrays of its elements, curtain walls and openings.
 * ReadIfcDataSetting and OutputIfcDataSetting carry the read and write options, the property types
 * hold name/value attributes with an order or index, and the enums give fixed numeric codes. No
 * type here does more than store values.
 */
using System;
using System.Collections.Generic;

namespace ZENSARA
{
    /// <summary>
    /// Element type with no members of its own; everything it carries comes from its base type.
    /// </summary>
    [Serializable]
    public class Other : ifcName
    {
        public Other()
		{
		}
    }

    #region 建物要素 追加　2020/01/17

    /// <summary>
    /// Proxy element on a BuiLine; CurtainWall keeps a list of these in BuildingElementProxyAry.
    /// </summary>
    [Serializable]
    public class BuildingElementProxy : ZENSARA.BuiLine
    {
        #region メンバー変数 v1.7.3 インテグレート　追加　2020/01/26

        /// <summary>
        /// A plain int; nothing here checks its range.
        /// </summary>
        private int _proxyType;
        /// <summary>
        /// Explicitly starts at 0, the same as the default for a double.
        /// </summary>
        private double _height = 0;

        #endregion メンバー変数 v1.7.3 インテグレート　追加　2020/01/26

        #region プロパティ v1.7.3 インテグレート　追加　2020/01/26
        public int ProxyType
        {
            get { return _proxyType; }
            set { _proxyType = value; }
        }
        public double Height
        {
            get { return _height; }
            set { _height = value; }
        }

        #endregion プロパティ
        public BuildingElementProxy()
        {
        }
    }
    #endregion 建物要素 追加

    #region 建具の位置データ
    /// <summary>
    /// Door adds only an ObjectType string to Opening, and that string is null until set.
    /// </summary>
    [Serializable]
    public class Door : Opening
    {
        #region メンバー変数 v1.7.3 インテグレート　追加　2020/01/26

        private string _objectType; //'IFCインポートに対応する為

        #endregion メンバー変数 v1.7.3 インテグレート　追加　2020/01/26

        #region プロパティ v1.7.3 インテグレート　追加　2020/01/26
        public string ObjectType
        {
            get { return _objectType; }
            set { _objectType = value; }
        }

        #endregion プロパティ
        public Door()
        {
        }
    }
    #endregion 建具の位置データ

    #region 窓の位置データ
    /// <summary>
    /// Same shape as Door: an Opening with a single ObjectType string that is null until set.
    /// </summary>
    [Serializable]
    public class Window : Opening
    {
        #region メンバー変数 v1.7.3 インテグレート　追加　2020/01/26
        private string _objectType; //'IFCインポートに対応する為
        #endregion メンバー変数 v1.7.3 インテグレート　追加　2020/01/26

        #region プロパティ v1.7.3 インテグレート　追加　2020/01/26
        //'IFCインポートに対応する為 
        public string ObjectType
        {
            get { return _objectType; }
            set { _objectType = value; }
        }
        #endregion プロパティ
        public Window()
        {
        }
    }
    #endregion 窓の位置データ

    /// <summary>
    /// One storey of the building. Every element array starts null rather than empty, so readers
    /// must check for null before iterating.
    /// </summary>
    [Serializable]
    public class BuildingStorey : ifcName
    {
        #region メンバー変数
        /// <summary>
        /// Stored as a plain int; nothing here ties it to the FloorType enum, so any value is
        /// accepted.
        /// </summary>
        private int _floorType;
        private double _elevation; //'階高
        private Space[] _spaceAry = null; //'部屋データ
        private Footing[] _footingAry = null;
        private Footing[] _footingLineAry = null;
        private Footing[] _footingFloorAry = null;
        private Footing[] _footingPileAry = null; //add 20181105
        private Column[] _columnAry = null; //Massdata
        private Beam[] _beamAry = null; //'BuiLines粗い近似データ
        private Wall[] _wallAry = null; //'Massdata
        private Parapet[] _parapetAry = null; //Massdata
        /// <summary>
        /// Partitions reuse the Wall type, so a wall here is told apart from one in WallAry only by
        /// the array that holds it.
        /// </summary>
        private Wall[] _pertitionAry = null; //Massdata
        private Slab[] _slabAry = null; //ポリゴン概算
        private Stair[] _stairAry = null; //add 20181105
        private Covering[] _coveringAry = null; //Massdata
        private CurtainWall[] _curtainWallAry = null;

        //'開口データ
        private Opening[] _beamOpeningAry = null; //'add 20181105
        /// <summary>
        /// Beam, wall and slab openings share the base Opening type, while doors and windows use
        /// their own derived types.
        /// </summary>
        private Opening[] _wallOpeningAry = null; //'add 20181105
        private Opening[] _slabOpeningAry = null;
        private Window[] _windowAry = null; //add 20181105
        private Door[] _doorAry = null; //add 20181105
        #endregion メンバー変数

        #region プロパティ
        public int FloorType
        {
            get { return _floorType; }
            set { _floorType = value; }
        }

        public double Elevation
        {
            get { return _elevation; }
            set { _elevation = value; }
        }
        public Space[] SpaceAry
        {
            get { return _spaceAry; }
            set { _spaceAry = value; }
        }
        public Footing[] FootingAry
        {
            get { return _footingAry; }
            set { _footingAry = value; }
        }
        public Footing[] FootingLineAry
        {
            get { return _footingLineAry; }
            set { _footingLineAry = value; }
        }
        public Footing[] FootingFloorAry
        {
            get { return _footingFloorAry; }
            set { _footingFloorAry = value; }
        }
        public Footing[] FootingPileAry
        {
            get { return _footingPileAry; }
            set { _footingPileAry = value; }
        }
        public Column[] ColumnAry
        {
            get { return _columnAry; }
            set { _columnAry = value; }
        }
        public Beam[] BeamAry
        {
            get { return _beamAry; }
            set { _beamAry = value; }
        }
        public Wall[] WallAry
        {
            get { return _wallAry; }
            set { _wallAry = value; }
        }

        public Parapet[] ParapetAry
        {
            get { return _parapetAry; }
            set { _parapetAry = value; }
        }
        public Wall[] PertitionAry
        {
            get { return _pertitionAry; }
            set { _pertitionAry = value; }
        }
        public Slab[] SlabAry
        {
            get { return _slabAry; }
            set { _slabAry = value; }
        }
        public Stair[] StairAry
        {
            get { return _stairAry; }
            set { _stairAry = value; }
        }
        public Covering[] CoveringAry
        {
            get { return _coveringAry; }
            set { _coveringAry = value; }
        }
        public CurtainWall[] CurtainWallAry
        {
            get { return _curtainWallAry; }
            set { _curtainWallAry = value; }
        }
        public Opening[] BeamOpeningAry
        {
            get { return _beamOpeningAry; }
            set { _beamOpeningAry = value; }
        }
        public Opening[] WallOpeningAry
        {
            get { return _wallOpeningAry; }
            set { _wallOpeningAry = value; }
        }
        public Opening[] SlabOpeningAry
        {
            get { return _slabOpeningAry; }
            set { _slabOpeningAry = value; }
        }
        public Door[] DoorAry
        {
            get { return _doorAry; }
            set { _doorAry = value; }
        }
        public Window[] WindowAry
        {
            get { return _windowAry; }
            set { _windowAry = value; }
        }
        #endregion プロパティ

        public BuildingStorey()
        {
        }
    }

    [Serializable]
    public class Building : ifcName
    {
        #region メンバー変数
        /// <summary>
        /// Int array whose slot meanings are given in the comment beside it; nothing here creates
        /// it or checks how many slots it has.
        /// </summary>
        private int[] _objectAryIndex;//'INDEX_建物=0,INDEX_建具 = 1,INDEX_ガラス = 2,INDEX_塗装 = 3
        private BuildingStorey[] _buildingStoreyAry;
        //'add v1.2.016 2019/02/13 部材線オブジェクト対応
        private System.Collections.ArrayList _objectAry; //'add 20182216 line.object
        /// <summary>
        /// Floor-line values as doubles. Nothing here links their count to _objectAry above, whose
        /// entries are untyped and must be cast when read.
        /// </summary>
        private double[] _objectFloorLineAry; //'add 20182216 line.object
        #endregion メンバー変数

        #region プロパティ
        public int[] ObjectAryIndex
        {
            get { return _objectAryIndex; }
            set { _objectAryIndex = value; }
        }
        //'add v1.2.016 2019/02/13 部材線オブジェクト対応
        public double[] ObjectFloorLineAry
        {
            get { return _objectFloorLineAry; }
            set { _objectFloorLineAry = value; }
        }
        //'add v1.2.016 2019/02/13 部材線オブジェクト対応
        public System.Collections.ArrayList ObjectAry
        {
            get { return _objectAry; }
            set { _objectAry = value; }
        }

        /// <summary>
        /// Storeys in whatever order the array holds them; nothing here sorts them by Elevation.
        /// </summary>
        public BuildingStorey[] BuildingStoreyAry
        {
            get { return _buildingStoreyAry; }
            set { _buildingStoreyAry = value; }
        }
        #endregion プロパティ

        public Building()
        {
        }
    }

    /// <summary>
    /// LongName is the only field, and it is null until set.
    /// </summary>
    [Serializable]
    public class ProjectData : ifcName
    {
        #region メンバー変数
        //'建屋の識別子
        private string _longName;
        #endregion メンバー変数

        #region プロパティ
        public string LongName
        {
            get { return _longName; }
            set { _longName = value; }
        }
        #endregion プロパティ

        public ProjectData()
        {
        }
		
    }

    /// <summary>
    /// Type is a plain int; nothing here ties it to the ApplicationType enum, whose values run from
    /// 1 to 4.
    /// </summary>
    [Serializable]
    public class ApplicationData : ifcName
    {
        #region メンバー変数
        private int _type;
        private string _fullName;
        private string _version;
        #endregion メンバー変数

        #region プロパティ
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }
        public string FullName
        {
            get { return _fullName; }
            set { _fullName = value; }
        }
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }
        #endregion プロパティ

        public ApplicationData()
        {
        }
    }

    /// <summary>
    /// FamilyName is the only field, and it is null until set.
    /// </summary>
    [Serializable]
    public class PersonData : ifcName
    {
        #region メンバー変数
        //'姓
        private string _familyName;
        #endregion メンバー変数

        #region プロパティ
        public string FamilyName
        {
            get { return _familyName; }
            set { _familyName = value; }
        }
        #endregion プロパティ

        public PersonData()
        {
        }
    }

    //'読込時設定
    public class ReadIfcDataSetting
    {
        #region メンバー変数


        /// <summary>
        /// Read-time options. The judge strings and skip lists stay null until assigned, because no
        /// initializer or constructor creates them, so callers must set them before use.
        /// UserRelationData is an int that defaults to 0.
        /// </summary>
        private string _judgeStringFootingLine;                       //'基礎,基礎梁で使われる文言
        private string _judgeStringFootingFloor;                       //'基礎,スラブ基礎 で使われる文言
        private string _judgeStringFootingPile;                       //'基礎,くい で使われる文言
        private string _judgeStringParapet;                           //'PSet文字列が「パラペット」ならパラペット 2015.08.05 add
        private int _userRelationData;

        private System.Collections.Generic.List<string> _UnReadStringSlab;            //'読み込まない文言(スラブ用)
        private System.Collections.Generic.List<string> _UnReadStringWall;          //'読み込まない文言(壁用)
        private System.Collections.Generic.List<string> _UnReadStringBeam;            //'読み込まない文言(梁用)
        private System.Collections.Generic.List<string> _UnReadStringColumn;         //'読み込まない文言(柱用)
        private System.Collections.Generic.List<string> _UnReadStringFooting;         //'読み込まない文言(基礎の場合)
        private System.Collections.Generic.List<string> _UnReadStringSpace;           //'読み込まない文言(部屋の場合)
        private System.Collections.Generic.List<string> _UnReadStringShiage;          //'読み込まない文言(仕上げの場合)
        private System.Collections.Generic.List<string> _UnReadSpaceStr;              //'読まない部屋の文言
        /// <summary>
        /// Bool list kept beside UnReadSpaceStr; no code here keeps the two lists the same length.
        /// </summary>
        private System.Collections.Generic.List<bool> _UnReadSpaceCheck;              //'読まない部屋のチェック
        private bool _UnReadBlankSpaceCheck;                                          //'名前が空白の場合は読まない

        //'PSetのReadに関するもの
        private System.Collections.Generic.List<string> _UnReadPropStr;              //'読まないPSetリストの文言
		#endregion メンバー変数

        #region プロパティ

        public string JudgeStringFootingLine                           //'基礎, 基礎梁で使われる文言
        {
            get
            {
                return _judgeStringFootingLine;
            }
            set
            {
                _judgeStringFootingLine = value;
            }
        }


        public string JudgeStringFootingFloor                           //'基礎, スラブ基礎 で使われる文言
        {
            get
            {
                return _judgeStringFootingFloor;
            }
            set
            {
                _judgeStringFootingFloor = value;
            }
        }

        public string JudgeStringFootingPile                           //'基礎, くい で使われる文言
        {
            get
            {
                return _judgeStringFootingPile;
            }
            set
            {
                _judgeStringFootingPile = value;
            }
        }

        public string JudgeStringParapet                           //'PSet文字列が「パラペット」ならパラペット 2015.08.05 add
        {
            get
            {
                return _judgeStringParapet;
            }
            set
            {
                _judgeStringParapet = value;
            }
        }

        public int UserRelationData
        {
            get
            {
                return _userRelationData;
            }
            set
            {
                _userRelationData = value;
            }
        }


        public System.Collections.Generic.List<string> UnReadStringSlab                       //'読み込まない文言(スラブ用)
        {
            get
            {
                return _UnReadStringSlab;
            }
            set
            {
                _UnReadStringSlab = value;
            }
        }

        public System.Collections.Generic.List<string> UnReadStringWall           //'読み込まない文言(壁用)
        {
            get
            {
                return _UnReadStringWall;
            }
            set
            {
                _UnReadStringWall = value;
            }
        }

        public System.Collections.Generic.List<string> UnReadStringBeam         //'読み込まない文言(梁用)
        {
            get
            {
                return _UnReadStringBeam;
            }
            set
            {
                _UnReadStringBeam = value;
            }
        }
        public System.Collections.Generic.List<string> UnReadStringColumn           //'読み込まない文言(柱用)
        {
            get
            {
                return _UnReadStringColumn;
            }
            set
            {
                _UnReadStringColumn = value;
            }
        }
        public System.Collections.Generic.List<string> UnReadStringFooting           //'読み込まない文言(基礎の場合)
        {
            get
            {
                return _UnReadStringFooting;
            }
            set
            {
                _UnReadStringFooting = value;
            }
        }
        public System.Collections.Generic.List<string> UnReadStringSpace      //'読み込まない文言(部屋の場合)
        {
            get
            {
                return _UnReadStringSpace;
            }
            set
            {
                _UnReadStringSpace = value;
            }
        }
        public System.Collections.Generic.List<string> UnReadStringShiage           //'読み込まない文言(仕上げの場合)
        {
            get
            {
                return _UnReadStringShiage;
            }
            set
            {
                _UnReadStringShiage = value;
            }
        }
        //読まない文言入力キャンセル不能対応 2015.09.18 add-s

        public System.Collections.Generic.List<string> UnReadSpaceStr           //'読まない部屋の文言
        {
            get
            {
                return _UnReadSpaceStr;
            }
            set
            {
                _UnReadSpaceStr = value;
            }
        }
        public System.Collections.Generic.List<bool> UnReadSpaceCheck           //'読まない部屋のチェック
        {
            get
            {
                return _UnReadSpaceCheck;
            }
            set
            {
                _UnReadSpaceCheck = value;
            }
        }
        public bool UnReadBlankSpaceCheck            //名前が空白の場合は読まない
        {
            get
            {
                return _UnReadBlankSpaceCheck;
            }
            set
            {
                _UnReadBlankSpaceCheck = value;
            }
        }
        //読まない文言入力キャンセル不能対応 2015.09.18 add-e

        //'PSetのReadに関するもの
        public System.Collections.Generic.List<string> UnReadPropStr            //'読まないPSetリストの文言
        {
            get
            {
                return _UnReadPropStr;
            }
            set
            {
                _UnReadPropStr = value;
            }
        }
        #endregion プロパティ
    }

    //'出力時設定
    public class OutputIfcDataSetting
    {
        #region メンバー変数
        /// <summary>
        /// Write-time options, all ints that default to 0. The comments beside them describe modes,
        /// but nothing here limits which values are allowed.
        /// </summary>
        private int _fnDataMode;                //users\FnData\* を出力に含める
        private int _openingReadMode;           //建具と窓を別ファイルに出力する(従来方式)
        private int _beamUnderFloorMode;        //梁・小梁は床に絡んだ形で出力する
        private int _slabUnderFloorMode;        //スラブは床に絡んだ形で出力する
        private int _otherReadMode;             //Otherを出力に含める
        private int _relationMode;              //ContainWithStroney/AggregateToWholeを出力に含める

        private int _footingBeamUnderFloorMode;  //基礎梁は床に絡んだ形で出力する
        private int _footingSlabUnderFloorMode;  //基礎スラブは床に絡んだ形で出力する
        private int _footingUnderFloorMode;      //Footingで出力モード 設定なし(従来方式)、矩形は床に絡んで出力，非矩形はSlabで出力、Sweptで出力
        private int _MakeSAttrPart;              //座標記載属性を分割して出力するか
        /// <summary>
        /// Carries the same comment as _footingUnderFloorMode but is a separate field with its own
        /// property.
        /// </summary>
        private int _AddFootingFloorMode;        //Footingで出力モード 設定なし(従来方式)、矩形は床に絡んで出力，非矩形はSlabで出力、Sweptで出力
        #endregion メンバー変数

        #region プロパティ
        public int FnDataMode
        {
            get
            {
                return _fnDataMode;
            }
            set
            {
                this._fnDataMode = value;
            }
        }
        public int OpeningReadMode
        {
            get
            {
                return _openingReadMode;
            }
            set
            {
                this._openingReadMode = value;
            }
        }
        public int OtherReadMode
        {
            get
            {
                return _otherReadMode;
            }
            set
            {
                this._otherReadMode = value;
            }
        }
        public int RelationMode
        {
            get
            {
                return _relationMode;
            }
            set
            {
                this._relationMode = value;
            }
        }
        public int BeamUnderFloorMode
        {
            get
            {
                return _beamUnderFloorMode;
            }
            set
            {
                this._beamUnderFloorMode = value;
            }
        }
        public int SlabUnderFloorMode
        {
            get
            {
                return _slabUnderFloorMode;
            }
            set
            {
                this._slabUnderFloorMode = value;
            }
        }
        public int FootingBeamUnderFloorMode
        {
            get
            {
                return _footingBeamUnderFloorMode;
            }
            set
            {
                this._footingBeamUnderFloorMode = value;
            }
        }
        public int FootingSlabUnderFloorMode
        {
            get
            {
                return _footingSlabUnderFloorMode;
            }
            set
            {
                this._footingSlabUnderFloorMode = value;
            }
        }
        public int FootingUnderFloorMode
        {
            get
            {
                return _footingUnderFloorMode;
            }
            set
            {
                this._footingUnderFloorMode = value;
            }
        }
        //'add　2015.07.25
        public int MakeSAttrPart
        {
            get { return _MakeSAttrPart; }
            set { _MakeSAttrPart = value; }
        }
        public int AddFootingFloorMode
        {
            get { return _AddFootingFloorMode; }
            set { _AddFootingFloorMode = value; }
        }
        #endregion プロパティ
    }

    /// <summary>
    /// Named attribute with a string value and an int Order. Order defaults to 0, so entries that
    /// were never given one compare equal when sorted by it.
    /// </summary>
    [Serializable]
    public class PropertyString : ZENSARA.ifcTypeName
    {
        #region メンバー変数
        private string _name;   //'属性名
        private string _value;  //'属性の値
        //'Serializableでは、プロパティしか転送しない(リフレクションの制約)
        //'add 20181105
        private int _order; //'追加 v1.2.013 2019/01/21 IFCの属性値を並び替えて書き出すために
        #endregion メンバー変数

        #region プロパティ
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
        //'add 20181105 v1.2.013 2019/01/21 IFCの属性値を並び替えて書き出すために
        public int Order
        {
            get { return _order; }
            set { _order = value; }
        }

        #endregion プロパティ
    }

    /// <summary>
    /// Wraps one PropertyString array, which is null until set.
    /// </summary>
    [Serializable]
    public class PropertyBuzai
    {
        #region メンバー変数
        private PropertyString[] _property;
        #endregion メンバー変数

        #region プロパティ
        public PropertyString[] Property
        {
            get { return _property; }
            set { _property = value; }
        }
        #endregion プロパティ

    }

    /// <summary>
    /// Three label/value string pairs, Name, Kikaku and Kamoku, each with a matching Value field,
    /// all null until set.
    /// </summary>
    [Serializable]
    public class PropertyMaterial //'保存されるので各メンバー変数はシリアル化
    {
        #region メンバー変数
        private string _Name;
        private string _NameValue;
        private string _Kikaku;
        private string _KikakuValue;
        private string _Kamoku;
        private string _KamokuValue;
        #endregion メンバー変数

        #region プロパティ
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public string NameValue
        {
            get { return _NameValue; }
            set { _NameValue = value; }
        }
        public string Kikaku
        {
            get { return _Kikaku; }
            set { _Kikaku = value; }
        }
        public string KikakuValue
        {
            get { return _KikakuValue; }
            set { _KikakuValue = value; }
        }
        public string Kamoku
        {
            get { return _Kamoku; }
            set { _Kamoku = value; }
        }
        public string KamokuValue
        {
            get { return _KamokuValue; }
            set { _KamokuValue = value; }
        }
        #endregion プロパティ
    }

    /// <summary>
    /// Key/value/order triple set only through the constructor, with getter-only properties. The
    /// fields are protected, so derived types can still change them.
    /// </summary>
    public class PropertyIniLine
    {
        protected string _key;
        protected string _value;
        //'extends Order v1.2.013 2019/01/21 IFCの属性値を並び替えて書き出すために
        protected int _order;

        /// <summary>
        /// Stores the three values as given; a null key or value is accepted.
        /// </summary>
        public PropertyIniLine(string key, string value, int order)
        {
            _key = key;
            _value = value;
            _order = order;
        }

        public string Key
        {
            get { return _key; }
        }

        public string Value
        {
            get { return _value; }
        }

        public int Order
        {
            get { return _order; }
        }//add v1.2.013 2019/01/21 IFCの属性値を並び替えて書き出すために
    }

    /// <summary>
    /// Same shape as PropertyIniLine with Index in place of Order. It does not derive from
    /// PropertyIniLine, so the two cannot be used in place of each other.
    /// </summary>
    public class PropertyIniLineBuzai
    {
        protected string _key;
        protected string _value;
        protected int _index; //'extends Order

        public PropertyIniLineBuzai(string key, string value, int index) //'extends Order
        {
            _key = key;
            _value = value;
            _index = index;
        }

        public string Key
        {
            get { return _key; }
        }

        public string Value
        {
            get { return _value; }
        }

        public int Index  //'extends Order
        {
            get { return _index; }
        }
    }

    /// <summary>
    /// Numbered from 1 and counting up: 地上階 is 2, 塔屋 3, 基礎 4, 屋上 5 and 中間階 6, so 0 matches no
    /// member.
    /// </summary>
    public enum FloorType
    {
        地下階 = 1,
        地上階,
        塔屋,
        基礎,
        屋上,
        中間階
    }

    //'add v1.2.016 2019/02/13 部材線オブジェクト対応
    internal enum CordinatsType {
        /// <summary>
        /// Codes 0 to 3 in order: 面積物 0, 長さ物 1, 梁 2 and 壁開口 3. The enum is internal, so only this
        /// assembly can use it.
        /// </summary>
        面積物 = 0, 長さ物, 梁, 壁開口
    }

    /// <summary>
    /// Codes 0 to 4 in order, from 床 as 0 through to 廻り縁 as 4.
    /// </summary>
    public enum CoveringObjectType {
        床 = 0, 壁, 天井, 巾木, 廻り縁
    }

    /// <summary>
    /// Codes 0 to 5 in order, from 建具 as 0 through to 金物 as 5; internal like CordinatsType.
    /// </summary>
    internal enum BuzaiOpeningIndex
    {
        建具 = 0, 塗装, ガラス, モルタル, コーキング, 金物
    }

    /// <summary>
    /// Starts at 1, so Archi is 2, Gloobe 3 and Other 4. This Other member is unrelated to the
    /// Other class above.
    /// </summary>
    public enum ApplicationType
    {
        Revit = 1,
        Archi,
        Gloobe,
		Other
    }
}
