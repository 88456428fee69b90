/*
 * Holds the data read from an ST-Bridge file as static fields shared by the whole process,
 * including the schema version, project strings, story counters and one list per member kind.
 * Readers write into these fields: stbProject.getStbProject sets the version and project strings,
 * and stbPile.getStbPile appends to _stbPileData. Every list field starts as null. The static Init
 * must run before any reader calls Add on a list, or that call throws NullReferenceException. Each
 * nested record class has its own Init that resets its fields to zero or "". Most record classes
 * keep their values in a fixed-length string array whose slots the readers address by number.
 */
using System;
using System.Collections.Generic;

namespace JALTATOR
{
    /// <summary>
    ///  Stb入力から取得した各データ
    /// </summary>
    public static class stbLoadData
    {
        //プロパティ入力されたstb_schemeのバージョン
        public static string _version = "";

        //プロジェクト情報
        public static string _projectCode = "";
        /// <summary>
        /// getStbProject fills _projectCode from globalID, _projectName from project_name and
        /// _appName from app_name. It sets _appVer to "" and _person to the current OS user name.
        /// </summary>
        public static string _projectName = "";
        public static string _projectMemo = "";
        public static string _appName = "";
        public static string _appVer = "";
        public static string _person = "";
        //IFCファイルのグローバルID用文字列
        public static string _guid = "";

        //全節点情報
        public static List<stbNodesData> _stbNodesData = null;

        //全通り芯情報
        public static List<stbAxesData> _stbAxesData = null;

        //階情報
        public static List<stbStoryData> _stbStoryData = null;
        //階関係を格納
        //B?Fが2，?Fが1，R?Fが-1，PHRが-2により格納
        public static int _storyBasement = 0;
        /// <summary>
        /// Init sets each of the four counters back to 0.
        /// </summary>
        public static int _storyGeneral = 0;
        public static int _storyRoof = 0;
        public static int _storyPentHouse = 0;

        //杭伏図情報
        public static List<stbFootingData> _stbFootingData = null;
        /// <summary>
        /// Reuses the stbFootingData record type, so it has the same 41-slot _data layout as
        /// _stbFootingData.
        /// </summary>
        public static List<stbFootingData> _stbFootingLineData = null;
        public static List<stbFootingObject> _stbFootingObject = null;
        public static List<stbFootingLineObject> _stbFootingLineObject = null;

        //柱伏図情報
        public static List<stbColumnData> _stbColumnData = null;
        /// <summary>
        /// The record and object lists are separate collections. Nothing in this class links an
        /// entry in one list to an entry in the other.
        /// </summary>
        public static List<stbColumnObject> _stbColumnObject = null;

        //梁伏図情報
        public static List<stbBeamData> _stbBeamData = null;
        public static List<stbBeamObject> _stbBeamObject = null;

        //ブレース伏図情報
        public static List<stbBraceData> _stbBraceData = null;
        public static List<stbBraceObject> _stbBraceObject = null;

        //スラブ伏図情報
        public static List<stbSlabData> _stbSlabData = null;
        public static List<stbSlabObject> _stbSlabObject = null;
        public static List<stbSlabNode> _stbSlabNode = null;
        public static List<stbSlabOpen> _stbSlabOpen = null;

        //耐震壁伏図情報
        public static List<stbWallData> _stbWallData = null;
        public static List<stbWallObject> _stbWallObject = null;
        public static List<stbWallNode> _stbWallNode = null;
        public static List<stbWallOpen> _stbWallOpen = null;

        //開口リスト
        public static List<stbOpenData> _stbOpenData = null;

        //パラペット伏図情報
        public static List<stbParapetData> _stbParapetData = null;
        public static List<stbParapetObject> _stbParapetObject = null;

        //杭リスト       
        public static List<stbPileData> _stbPileData = null;  //プロパティを断面リストとしても出力できるように変更
        
        //鉄骨リスト
        public static List<stbSteelData> _stbSteelData = null;

        //接合リスト
        public static List<stbJointObject> _stbJointObject = null;

        #region 共通部材情報構造体
        //構造STB部材階情報クラス
        public class stbStoryData
        {
            /// <summary>
            /// stbStoryData has no Init. A new instance has 0 in its numeric fields and "" in
            /// storyName and storyConStrength through their initializers.
            /// </summary>
            public int storyDispCode;      //階重複番号
            public string storyName = "";           //階名
            public double storyHeight;         //階高
            public int storyKind;          //階情報（B：-1、1F：0、R：1、PH:2）
            public int storyKind2;         //階情報２（通常階なら0、中間階なら1）
            public string storyConStrength = ""; //コンクリート強度
            public double storyFL;        //設計GlからのFL
            public double storyNodeMinZ;       //最小節点Z座標
            public double storyNodeMaxZ;       //最大節点Z座標
            public int storyID;            //階ID
        }

        //節点データ保持用クラス
        public class stbNodesData
        {
            /// <summary>
            /// Every field is a plain value or string, so Init below fully restores a reused
            /// instance to the state of a newly constructed one.
            /// </summary>
            public int _nodeID;
            public string _nodeKind = "";
            public double _nodeX;
            public double _nodeY;
            public double _nodeZ;
            public int _nodeIDMember;
            public int _nodeFloor;

            /// <summary>
            /// Resets the ID, kind, X/Y/Z coordinates, member ID and floor to 0 or "". After this
            /// call a reused instance carries no value from an earlier node.
            /// </summary>
            public void Init()
            {
                _nodeID = 0;
                _nodeKind = "";
                _nodeX = 0;
                _nodeY = 0;
                _nodeZ = 0;
                _nodeIDMember = 0;
                _nodeFloor = 0;
            }
        }

        //通り芯リスト保持用クラス
        public class stbAxesData
        {
            /// <summary>
            /// Each axis is held as start point (_axisSX, _axisSY) and end point (_axisEX, _axisEY)
            /// together with a distance value and a name.
            /// </summary>
            public int _axisKbn;
            public int _axisID;
            public string _axisName = "";
            public double _axisDistance;
            public double _axisSX;
            public double _axisSY;
            public double _axisEX;
            public double _axisEY;

            /// <summary>
            /// Zeroes all eight fields. The name goes to "" rather than null, so string operations
            /// on it after Init do not throw.
            /// </summary>
            public void Init()
            {
                _axisKbn = 0;
                _axisID = 0;
                _axisName = "";
                _axisDistance = 0;
                _axisSX = 0;
                _axisSY = 0;
                _axisEX = 0;
                _axisEY = 0;
            }
        }

        //杭伏図保持用クラス
        [Serializable]
        public class stbFootingData
        {
            public int _footingID;
            public int _secNo;
            /// <summary>
            /// The array elements start as null. Only Init turns all 41 slots into "", so a reader
            /// must call Init before it treats any unset slot as a string. A slot index of 41 or
            /// more throws IndexOutOfRangeException.
            /// </summary>
            public string[] _data = new string[41];
            public int _partKind; //杭タイプ  杭伏図読込：0固定

            /// <summary>
            /// Loops over _data.Length rather than a fixed count, so changing the array size above
            /// needs no change here.
            /// </summary>
            public void Init()
            {
                _footingID = 0;
                _secNo = 0;
                for (int n = 0; n < _data.Length; n++)
                {
                    _data[n] = "";
                }
                _partKind = 0;
            }
        }

        public class stbFootingObject
        {
            public string _Group = "";
            public string _Name = "";
            public string _Floor = "";
            /// <summary>
            /// Holds 21 slots. Like every _Object array in this class, the slots stay null until
            /// Init fills them.
            /// </summary>
            public string[] _Object = new string[21];

            public void Init()
            {
                _Group = "";
                _Name = "";
                _Floor = "";
                for (int n = 0; n < _Object.Length; n++)
                {
                    _Object[n] = "";
                }
            }
        }

        //杭リストから作成した基礎梁仕様保持用クラス
        public class stbFootingLineObject
        {
            public string _Group = "";
            public string _Name = "";
            public string _Floor = "";
            /// <summary>
            /// Holds 25 slots, four more than stbFootingObject, while its Group, Name and Floor
            /// fields are the same.
            /// </summary>
            public string[] _Object = new string[25];

            public void Init()
            {
                _Group = "";
                _Name = "";
                _Floor = "";
                for (int n = 0; n < _Object.Length; n++)
                {
                    _Object[n] = "";
                }
            }
        }


        //柱リスト保持用クラス
        [Serializable]
        public class stbColumnData
        {
            public int _columnID;
            public string _columnAttr = "";
            public int _secNo;
            /// <summary>
            /// Holds 59 slots. Writers must keep their slot numbers within 0–58.
            /// </summary>
            public string[] _data = new string[59];
            public string _floor = "";
            public int _partKind;

            /// <summary>
            /// Resets the ID, attribute, section number, floor and kind, and sets every data slot
            /// to "".
            /// </summary>
            public void Init()
            {
                _columnID = 0;
                _columnAttr = "";
                _secNo = 0;
                for (int n = 0; n < _data.Length; n++)
                {
                    _data[n] = "";
                }
                _floor = "";
                _partKind = 0;
            }
        }

        //柱伏図保持用クラス
        public class stbColumnObject
        {
            public string _Group = "";
            public string _Name = "";
            public string _Floor = "";
            /// <summary>
            /// Holds 46 slots, addressed by slot number just like the _data arrays of the record
            /// classes.
            /// </summary>
            public string[] _Object = new string[46];

            public void Init()
            {
                _Group = "";
                _Name = "";
                _Floor = "";
                for (int n = 0; n < _Object.Length; n++)
                {
                    _Object[n] = "";
                }
            }
        }


        //梁リスト保持用クラス
        [Serializable]
        public class stbBeamData
        {
            public int _beamID;
            public string _beamAttr = "";
            public int _secNo;
            /// <summary>
            /// Holds 89 slots, the largest _data array among the record classes here.
            /// </summary>
            public string[] _data = new string[89];
            public string _floor = "";
            public int _partKind; //梁タイプ

            public void Init()
            {
                _beamID = 0;
                _beamAttr = "";
                _secNo = 0;
                for (int n = 0; n < _data.Length; n++)
                {
                    _data[n] = "";
                }
                _floor = "";
                _partKind = 0;
            }
        }

        //梁リスト保持用
        public class stbBeamObject
        {
            public string _Group = "";
            public string _Name = "";
            public string _Floor = "";
            /// <summary>
            /// Holds 57 slots, the same size as stbBraceObject._Object.
            /// </summary>
            public string[] _Object = new string[57];

            public void Init()
            {
                _Group = "";
                _Name = "";
                _Floor = "";
                for (int n = 0; n < _Object.Length; n++)
                {
                    _Object[n] = "";
                }
            }
        }


        //ブレースリスト保持用クラス
        [Serializable]
        public class stbBraceData
        {
            public int _braceID;
            public string _braceAttr = "";
            public int _secNo;
            /// <summary>
            /// Holds only 7 slots, the smallest _data array here. Slot numbers larger than those
            /// used for other members will overflow it.
            /// </summary>
            public string[] _data = new string[7];
            public string _floor = "";
            public int _partKind; //ブレースタイプ

            public void Init()
            {
                _braceID = 0;
                _braceAttr = "";
                _secNo = 0;
                for (int n = 0; n < _data.Length; n++)
                {
                    _data[n] = "";
                }
                _floor = "";
                _partKind = 0;
            }
        }

        //ブレースリスト
        public class stbBraceObject
        {
            public string _Group = "";
            public string _Name = "";
            public string _Floor = "";
            /// <summary>
            /// Holds 57 slots even though stbBraceData._data holds only 7, so the two arrays are
            /// not laid out slot for slot.
            /// </summary>
            public string[] _Object = new string[57];

            public void Init()
            {
                _Group = "";
                _Name = "";
                _Floor = "";
                for (int n = 0; n < _Object.Length; n++)
                {
                    _Object[n] = "";
                }
            }
        }


        //スラブリスト保持用クラス
        [Serializable]
        public class stbSlabData
        {
            public int _slabID;
            public string _slabAttr = "";
            public int _secNo;
            /// <summary>
            /// Holds 72 slots.
            /// </summary>
            public string[] _data = new string[72];
            public string _floor = "";
            public int _partKind; //スラブタイプ

            public void Init()
            {
                _slabID = 0;
                _slabAttr = "";
                _secNo = 0;
                for (int n = 0; n < _data.Length; n++)
                {
                    _data[n] = "";
                }
                _floor = "";
                _partKind = 0;
            }
        }

        //スラブリスト保持用
        public class stbSlabObject
        {
            public string _Group = "";
            public string _Name = "";
            /// <summary>
            /// Unlike the column and beam object classes, this class and the wall and parapet
            /// object classes also carry an integer _PartNo. Init resets _PartNo to 0.
            /// </summary>
            public int _PartNo;
            public string _Floor = "";
            public string[] _Object = new string[8];

            public void Init()
            {
                _Group = "";
                _Name = "";
                _Floor = "";
                _PartNo = 0;
                for (int n = 0; n < _Object.Length; n++)
                {
                    _Object[n] = "";
                }
            }
        }

        //スラブ配置点リスト保持用クラス
        public class stbSlabNode
        {
            public int _PartNo;
            public int _PosNo;
            public int _NodeID;
            /// <summary>
            /// Holds 28 slots alongside the part, position and node numbers.
            /// </summary>
            public string[] _Node = new string[28];

            public void Init()
            {
                _PartNo = 0;
                _PosNo = 0;
                _NodeID = 0;
                for (int n = 0; n < _Node.Length; n++)
                {
                    _Node[n] = "";
                }
            }
        }

        //スラブ開口リスト保持用クラス
        public class stbSlabOpen
        {
            public int _ParPartNo;
            public int _PosNo;
            public string _Group = "";
            public string _Name = "";
            public double _SizeX;
            public double _SizeY;
            /// <summary>
            /// Holds 13 slots. The opening size is also kept as two doubles outside the array.
            /// </summary>
            public string[] _Open = new string[13];

            /// <summary>
            /// Resets both sizes to 0 and sets all 13 slots to "".
            /// </summary>
            public void Init()
            {
                _ParPartNo = 0;
                _PosNo = 0;
                _Group = "";
                _Name = "";
                _SizeX = 0;
                _SizeY = 0;
                for (int n = 0; n < _Open.Length; n++)
                {
                    _Open[n] = "";
                }
            }
        }


        //耐震壁リスト保持用クラス
        [Serializable]
        public class stbWallData
        {
            public int _wallID;
            public string _wallAttr = "";
            public int _secNo;
            /// <summary>
            /// Holds 61 slots.
            /// </summary>
            public string[] _data = new string[61];
            public string _floor = "";
            public int _partKind; //耐震壁タイプ

            public void Init()
            {
                _wallID = 0;
                _wallAttr = "";
                _secNo = 0;
                for (int n = 0; n < _data.Length; n++)
                {
                    _data[n] = "";
                }
                _floor = "";
                _partKind = 0;
            }
        }

        //耐震壁リスト保持用
        public class stbWallObject
        {
            public string _Group = "";
            public string _Name = "";
            public int _PartNo;
            public string _Floor = "";
            /// <summary>
            /// Holds 9 slots.
            /// </summary>
            public string[] _Object = new string[9];

            public void Init()
            {
                _Group = "";
                _Name = "";
                _Floor = "";
                _PartNo = 0;
                for (int n = 0; n < _Object.Length; n++)
                {
                    _Object[n] = "";
                }
            }
        }

        //耐震壁側線分点リスト保持用クラス
        public class stbWallNode
        {
            public int _PartNo;
            public int _PosNo;
            public int _NodeID;
            /// <summary>
            /// Holds 25 slots, three fewer than stbSlabNode._Node.
            /// </summary>
            public string[] _Node = new string[25];

            public void Init()
            {
                _PartNo = 0;
                _PosNo = 0;
                _NodeID = 0;
                for (int n = 0; n < _Node.Length; n++)
                {
                    _Node[n] = "";
                }
            }
        }

        //耐震壁側開口リスト保持用クラス
        public class stbWallOpen
        {
            public int _ParPartNo;
            public int _PosNo;
            public string _Group = "";
            public string _Name = "";
            public string _OpenName = "";   //開口自身の名称(name属性)
            public double _SizeX;
            public double _SizeY;
            /// <summary>
            /// Holds 13 slots, the same as stbSlabOpen._Open.
            /// </summary>
            public string[] _Open = new string[13];

            /// <summary>
            /// Resets the part and position numbers, group, name and both sizes, and sets every
            /// _Open slot to "".
            /// </summary>
            public void Init()
            {
                _ParPartNo = 0;
                _PosNo = 0;
                _Group = "";
                _Name = "";
                _SizeX = 0;
                _SizeY = 0;
                for (int n = 0; n < _Open.Length; n++)
                {
                    _Open[n] = "";
                }
            }
        }


        //開口リスト保持用クラス
        [Serializable]
        public class stbOpenData
        {
            public int _ID;
            public string _Attr = "";
            public int _secNo;
            /// <summary>
            /// Holds 24 slots. This class names its ID and attribute fields _ID and _Attr, without
            /// a member prefix.
            /// </summary>
            public string[] _data = new string[24];
            public string _floor = "";
            public int _partKind; //開口タイプ

            public void Init()
            {
                _ID = 0;
                _Attr = "";
                _secNo = 0;
                for (int n = 0; n < _data.Length; n++)
                {
                    _data[n] = "";
                }
                _floor = "";
                _partKind = 0;
            }
        }


        //パラペットリスト保持用クラス
        [Serializable]
        public class stbParapetData
        {
            public int _ParapetID;
            public string _ParapetAttr = "";
            public int _secNo;
            /// <summary>
            /// Holds 40 slots.
            /// </summary>
            public string[] _data = new string[40];
            public string _floor = "";
            public int _partKind; //パラペットタイプ

            public void Init()
            {
                _ParapetID = 0;
                _ParapetAttr = "";
                _secNo = 0;
                for (int n = 0; n < _data.Length; n++)
                {
                    _data[n] = "";
                }
                _floor = "";
                _partKind = 0;
            }
        }

        //パラペットリスト保持用
        public class stbParapetObject
        {
            public string _Group = "";
            public string _Name = "";
            public int _PartNo;
            public string _Floor = "";
            /// <summary>
            /// Holds 21 slots.
            /// </summary>
            public string[] _Object = new string[21];

            public void Init()
            {
                _Group = "";
                _Name = "";
                _Floor = "";
                _PartNo = 0;
                for (int n = 0; n < _Object.Length; n++)
                {
                    _Object[n] = "";
                }
            }
        }


        //杭リスト保持用クラス
        [Serializable]
        public class stbPileData
        {
            public int _pileID;
            public int _secNo;
            /// <summary>
            /// Holds 46 slots. stbPile.getStbPile writes into them using enum values as indexes, so
            /// every enum value it uses must stay below 46.
            /// </summary>
            public string[] _data = new string[46];
            public string _floor = "";
            public int _partKind; //杭タイプ


            /// <summary>
            /// getStbPile calls this right after construction. Slots it never assigns, such as
            /// diameters of a shape absent from the file, therefore read "" rather than null.
            /// </summary>
            public void Init()
            {
                _pileID = 0;
                _secNo = 0;
                for (int n = 0; n < _data.Length; n++)
                {
                    _data[n] = "";
                }
                _floor = "";
                _partKind = 0;
            }
        }


        //鉄骨リスト
        public class stbSteelData
        {
            /// <summary>
            /// Only a 46-slot array, with no ID, section number or floor field.
            /// </summary>
            public string[] _data = new string[46];

            public void Init()
            {
                for (int n = 0; n < _data.Length; n++)
                {
                    _data[n] = "";
                }
            }
        }


        //接合リスト
        public class stbJointObject
        {
            public string _Group = "";
            public string _Name = "";
            public string _Floor = "";
            /// <summary>
            /// Holds 76 slots, the largest _Object array in this class.
            /// </summary>
            public string[] _Object = new string[76];

            public void Init()
            {
                _Group = "";
                _Name = "";
                _Floor = "";
                for (int n = 0; n < _Object.Length; n++)
                {
                    _Object[n] = "";
                }
            }
        }

        #endregion

        #region 出力用追加データ
        #region 梁データ

        /// <summary>
        /// Unlike the rest of this class, OutputStbDataSetting is instantiated. Each instance keeps
        /// its own five integer modes, all 0 by default. The properties store any int they are
        /// given without checking it.
        /// </summary>
        public class OutputStbDataSetting
        {
            private int _beamUnderFloorMode;
            private int _footingBeamUnderFloorMode;
            private int _slabUnderFloorMode;
            private int _footingSlabUnderFloorMode;
            private int _footingUnderFloorMode;

            public int BeamUnderFloorMode
            {
                get { return _beamUnderFloorMode; }
                set { _beamUnderFloorMode = value; }
            }

            public int FootingBeamUnderFloorMode
            {
                get { return _footingBeamUnderFloorMode; }
                set { _footingBeamUnderFloorMode = value; }
            }

            public int SlabUnderFloorMode
            {
                get { return _slabUnderFloorMode; }
                set { _slabUnderFloorMode = value; }
            }

            public int FootingSlabUnderFloorMode
            {
                get { return _footingSlabUnderFloorMode; }
                set { _footingSlabUnderFloorMode = value; }
            }

            public int FootingUnderFloorMode
            {
                get { return _footingUnderFloorMode; }
                set { _footingUnderFloorMode = value; }
            }

        }
        #endregion
        #endregion


        /// <summary>
        /// Replaces every list with a new empty list rather than clearing the old one. Any
        /// reference taken to a previous list keeps its old contents, and data loaded before the
        /// call is no longer reachable through these fields. It resets _version and the project
        /// strings. The story counters return to 0.
        /// </summary>
        public static void Init()
        {
            //プロパティとして読み込んだstb_schemeのバージョンを格納するクラス
            _version = "";

            //プロジェクト情報
            _projectCode = "";
            _projectName = "";
            _projectMemo = "";
            _appName = "";
            _appVer = "";
            _person = "";

            //階情報
            _stbStoryData = new List<stbStoryData>();

            //全節点情報
            _stbNodesData = new List<stbNodesData>();

            //全通り芯情報
            _stbAxesData = new List<stbAxesData>();

            //階関係を格納
            //B?Fが2，?Fが1，R?Fが-1，PHRが-2により格納
            _storyBasement = 0;
            _storyGeneral = 0;
            _storyRoof = 0;
            _storyPentHouse = 0;

            //杭伏図情報
            _stbFootingData = new List<stbFootingData>();
            _stbFootingLineData = new List<stbFootingData>();
            _stbFootingObject = new List<stbFootingObject>();
            _stbFootingLineObject = new List<stbFootingLineObject>();

            //柱伏図情報
            _stbColumnData = new List<stbColumnData>();
            _stbColumnObject = new List<stbColumnObject>();

            //梁伏図情報
            _stbBeamData = new List<stbBeamData>();
            _stbBeamObject = new List<stbBeamObject>();

            //ブレース伏図情報
            _stbBraceData = new List<stbBraceData>();
            _stbBraceObject = new List<stbBraceObject>();

            //スラブ伏図情報
            _stbSlabData = new List<stbSlabData>();
            _stbSlabObject = new List<stbSlabObject>();
            _stbSlabNode = new List<stbSlabNode>();
            _stbSlabOpen = new List<stbSlabOpen>();

            //耐震壁伏図情報
            _stbWallData = new List<stbWallData>();
            _stbWallObject = new List<stbWallObject>();
            _stbWallNode = new List<stbWallNode>();
            _stbWallOpen = new List<stbWallOpen>();

            //開口リスト
            _stbOpenData = new List<stbOpenData>();

            //パラペット伏図情報
            _stbParapetData = new List<stbParapetData>();
            _stbParapetObject = new List<stbParapetObject>();

            //杭リスト
            _stbPileData = new List<stbPileData>();  //プロパティを断面リストとしても出力できるように変更

            //鉄骨リスト
            _stbSteelData = new List<stbSteelData>();

            //接合リスト
            _stbJointObject = new List<stbJointObject>();

        }
    }
}
