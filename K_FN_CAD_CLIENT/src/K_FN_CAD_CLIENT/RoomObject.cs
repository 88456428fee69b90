using System;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 部屋(領域)図形情報
    /// </summary>
    public class RoomObject : BaseObject
    {
        private int _objectID;              // オブジェクトID
        private string _parentGroupName;    // 親グループ名
        private int _roomState;                // 部屋状態
        private int _coverType;                // 出入口区分
        private string _startFloor;            // 開始階
        private string _endFloor;              // 終了階
        private int _areaType;                 // 領域種別
        private int _roomNo;                   // 部屋番号
        private string _roomName;              // 部屋名
        private string _placeName;             // 場所名
        private int _partCount;                // 箇所数
        private double _ceilingHeight;         // 天井高
        private double _skirtHeight;           // 巾木高
        private double _areaSize;              // 面積
        private string _formulaArea;           // 面積算出式
        private double _length;                // 周長
        private string _formulaLength;         // 周長算出式
        private string _hatchName;             // ハッチ名
        private int _hatchScale;               // ハッチスケール
        private int _colorNo;                  // 色番号
        private int _inRoomType;               // 屋内外区分
        private string _type;                  // 種別
        private int _categoryID;               // 内容
        private string _parsonName;            // 作成者
        private string _memo;                  // 備考
        private int _pillarOption;             // 柱の面積計上方法
        private int _iFCFloor;                 // IFC階
        private string _iFCFloorName;          // IFC階名
        private double _iFCSLOffset;           // IFCスラブオフセット

        public RoomObject(DrawObjController drawObjController) : base(drawObjController)
        {
            _groupName = "";
            _roomID = 0;
            _objectType = OBJECT_TYPE.TYPE_NONE;
            _objectID = 0;
            _parentGroupName = "";
            _roomState = 0;
            _coverType = 0;
            _startFloor = "";
            _endFloor = "";
            _areaType = 0;
            _roomNo = 0;
            _roomName = "";
            _placeName = "";
            _partCount = 0;
            _ceilingHeight = 0;
            _skirtHeight = 0;
            _areaSize = 0;
            _formulaArea = "";
            _length = 0;
            _formulaLength = "";
            _hatchName = "";
            _hatchScale = 0;
            _colorNo = 0;
            _inRoomType = 0;
            _type = "";
            _categoryID = 0;
            _parsonName = "";
            _memo = "";
            _pillarOption = 0;
            _iFCFloor = 0;
            _iFCFloorName = "";
            _iFCSLOffset = 0;
        }

        /// <summary>
        /// グループ名
        /// </summary>
        public string GroupName
        {
            get { return _groupName; }
        }

        /// <summary>
        /// 部屋ID
        /// </summary>
        public int RoomID
        {
            get { return _roomID; }
        }

        /// <summary>
        /// 部屋状態
        /// </summary>
        public int RoomState
        {
            get { return _roomState; }
            set { _roomState = value; }
        }

        /// <summary>
        /// 出入口区分
        /// </summary>
        public int CoverType
        {
            get { return _coverType; }
            set { _coverType = value; }
        }

        /// <summary>
        /// 開始階
        /// </summary>
        public string StartFloor
        {
            get { return _startFloor; }
            set { _startFloor = value; }
        }

        /// <summary>
        /// 終了階
        /// </summary>
        public string EndFloor
        {
            get { return _endFloor; }
            set { _endFloor = value; }
        }

        /// <summary>
        /// 領域種別
        /// </summary>
        public int AreaType
        {
            get { return _areaType; }
            set { _areaType = value; }
        }

        /// <summary>
        /// 部屋番号
        /// </summary>
        public int RoomNo
        {
            get { return _roomNo; }
            set { _roomNo = value; }
        }

        /// <summary>
        /// 部屋名
        /// </summary>
        public string RoomName
        {
            get { return _roomName; }
            set { _roomName = value; }
        }

        /// <summary>
        /// 場所名
        /// </summary>
        public string PlaceName
        {
            get { return _placeName; }
            set { _placeName = value; }
        }

        /// <summary>
        /// 箇所数
        /// </summary>
        public int PartCount
        {
            get { return _partCount; }
            set { _partCount = value; }
        }

        /// <summary>
        /// 天井高
        /// </summary>
        public double CeilingHeight
        {
            get { return _ceilingHeight; }
            set { _ceilingHeight = value; }
        }

        /// <summary>
        /// 巾木高
        /// </summary>
        public double SkirtHeight
        {
            get { return _skirtHeight; }
            set { _skirtHeight = value; }
        }

        /// <summary>
        /// 面積
        /// </summary>
        public double AreaSize
        {
            get { return _areaSize; }
            set { _areaSize = value; }
        }

        /// <summary>
        /// 面積算出式
        /// </summary>
        public string FormulaArea
        {
            get { return _formulaArea; }
            set { _formulaArea = value; }
        }

        /// <summary>
        /// 周長
        /// </summary>
        public double Length
        {
            get { return _length; }
            set { _length = value; }
        }

        /// <summary>
        /// 周長算出式
        /// </summary>
        public string FormulaLength
        {
            get { return _formulaLength; }
            set { _formulaLength = value; }
        }

        /// <summary>
        /// ハッチ名
        /// </summary>
        public string HatchName
        {
            get { return _hatchName; }
            set { _hatchName = value; }
        }

        /// <summary>
        /// ハッチスケール
        /// </summary>
        public int HatchScale
        {
            get { return _hatchScale; }
            set { _hatchScale = value; }
        }

        /// <summary>
        /// 色番号
        /// </summary>
        public int ColorNo
        {
            get { return _colorNo; }
            set { _colorNo = value; }
        }

        /// <summary>
        /// 屋内外区分
        /// </summary>
        public int InRoomType
        {
            get { return _inRoomType; }
            set { _inRoomType = value; }
        }

        /// <summary>
        /// 種別
        /// </summary>
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// 内容
        /// </summary>
        public int CategoryID
        {
            get { return _categoryID; }
            set { _categoryID = value; }
        }

        /// <summary>
        /// 作成者
        /// </summary>
        public string ParsonName
        {
            get { return _parsonName; }
            set { _parsonName = value; }
        }

        /// <summary>
        /// 備考
        /// </summary>
        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }

        /// <summary>
        /// 柱の面積計上方法
        /// </summary>
        public int PillarOption
        {
            get { return _pillarOption; }
            set { _pillarOption = value; }
        }

        /// <summary>
        /// IFC階
        /// </summary>
        public int IFCFloor
        {
            get { return _iFCFloor; }
            set { _iFCFloor = value; }
        }

        /// <summary>
        /// IFC階名
        /// </summary>
        public string IFCFloorName
        {
            get { return _iFCFloorName; }
            set { _iFCFloorName = value; }
        }

        /// <summary>
        /// IFCスラブオフセット
        /// </summary>
        public double IFCSLOffset
        {
            get { return _iFCSLOffset; }
            set { _iFCSLOffset = value; }
        }

        /// <summary>
        /// 描画された要素から情報を取得する
        /// </summary>
        public bool LoadData(int elmNo)
        {
            var result = false;

            string groupName = "";

            var elm = _drawObjController.DrawElement(elmNo);
            if (elm != null)
            {
                if (elm.Type == ELEMENT.TYPE_GROUP)
                {
                    if (!elm.GetGroupData(ref groupName))
                    {
                        elm = null;
                    }
                }
                else
                {
                    if (elm.GetGroup(ref groupName))
                    {
                        elm = _drawObjController.GroupElement(groupName);
                    }
                    else
                    {
                        elm = null;
                    }
                }
            }

            if (elm != null)
            {
                _groupName = groupName;
                GetObjectInfo(_groupName, ref _roomID, ref _objectType, ref _objectID, ref _parentGroupName);
                var offset = 0;
                _roomState = elm.GetUserAreaLong(offset);
                offset += 4;
                _coverType = elm.GetUserAreaLong(offset);
                offset += 4;
                _startFloor = elm.GetUserAreaStr(offset);
                offset += _startFloor.Length * 2 + 1;
                _endFloor = elm.GetUserAreaStr(offset);
                offset += _endFloor.Length * 2 + 1;
                _areaType = elm.GetUserAreaLong(offset);
                offset += 4;
                _roomNo = elm.GetUserAreaLong(offset);
                offset += 4;
                _roomName = elm.GetUserAreaStr(offset);
                offset += _roomName.Length * 2 + 1;
                _placeName = elm.GetUserAreaStr(offset);
                offset += _placeName.Length * 2 + 1;
                _partCount = elm.GetUserAreaLong(offset);
                offset += 4;
                _ceilingHeight = elm.GetUserAreaDouble(offset);
                offset += 8;
                _skirtHeight = elm.GetUserAreaDouble(offset);
                offset += 8;
                _areaSize = elm.GetUserAreaDouble(offset);
                offset += 8;
                _formulaArea = elm.GetUserAreaStr(offset);
                offset += _formulaArea.Length * 2 + 1;
                _length = elm.GetUserAreaDouble(offset);
                offset += 8;
                _formulaLength = elm.GetUserAreaStr(offset);
                offset += _formulaLength.Length * 2 + 1;
                _hatchName = elm.GetUserAreaStr(offset);
                offset += _hatchName.Length * 2 + 1;
                _hatchScale = elm.GetUserAreaLong(offset);
                offset += 4;
                _colorNo = elm.GetUserAreaLong(offset);
                offset += 4;
                _inRoomType = elm.GetUserAreaLong(offset);
                offset += 4;
                _type = elm.GetUserAreaStr(offset);
                offset += _type.Length * 2 + 1;
                _categoryID = elm.GetUserAreaLong(offset);
                offset += 4;
                _parsonName = elm.GetUserAreaStr(offset);
                offset += _parsonName.Length * 2 + 1;
                _memo = elm.GetUserAreaStr(offset);
                offset += _memo.Length * 2 + 1;
                _pillarOption = elm.GetUserAreaLong(offset);
                offset += 4;
                _iFCFloor = elm.GetUserAreaLong(offset);
                offset += 4;
                _iFCFloorName = elm.GetUserAreaStr(offset);
                offset += _iFCFloorName.Length * 2 + 1;
                _iFCSLOffset = elm.GetUserAreaDouble(offset);
                offset += 8;
                result = true;
            }
            return result;
        }

        /// <summary>
        /// 情報を図面のグループ要素へ格納する
        /// </summary>
        public bool SaveData()
        {
            var result = false;

            var elm = _drawObjController.GroupElement(_groupName);
            if (elm != null)
            {
                var offset = 0;
                elm.SetUserAreaLong(offset, _roomState);
                offset += 4;
                elm.SetUserAreaLong(offset, _coverType);
                offset += 4;
                elm.SetUserAreaStr(offset, _startFloor);
                offset += _startFloor.Length * 2 + 1;
                elm.SetUserAreaStr(offset, _endFloor);
                offset += _endFloor.Length * 2 + 1;
                elm.SetUserAreaLong(offset, _areaType);
                offset += 4;
                elm.SetUserAreaLong(offset, _roomNo);
                offset += 4;
                elm.SetUserAreaStr(offset, _roomName);
                offset += _roomName.Length * 2 + 1;
                elm.SetUserAreaStr(offset, _placeName);
                offset += _placeName.Length * 2 + 1;
                elm.SetUserAreaLong(offset, _partCount);
                offset += 4;
                elm.SetUserAreaDouble(offset, _ceilingHeight);
                offset += 8;
                elm.SetUserAreaDouble(offset, _skirtHeight);
                offset += 8;
                elm.SetUserAreaDouble(offset, _areaSize);
                offset += 8;
                elm.SetUserAreaStr(offset, _formulaArea);
                offset += _formulaArea.Length * 2 + 1;
                elm.SetUserAreaDouble(offset, _length);
                offset += 8;
                elm.SetUserAreaStr(offset, _formulaLength);
                offset += _formulaLength.Length * 2 + 1;
                elm.SetUserAreaStr(offset, _hatchName);
                offset += _hatchName.Length * 2 + 1;
                elm.SetUserAreaLong(offset, _hatchScale);
                offset += 4;
                elm.SetUserAreaLong(offset, _colorNo);
                offset += 4;
                elm.SetUserAreaLong(offset, _inRoomType);
                offset += 4;
                elm.SetUserAreaStr(offset, _type);
                offset += _type.Length * 2 + 1;
                elm.SetUserAreaLong(offset, _categoryID);
                offset += 4;
                elm.SetUserAreaStr(offset, _parsonName);
                offset += _parsonName.Length * 2 + 1;
                elm.SetUserAreaStr(offset, _memo);
                offset += _memo.Length * 2 + 1;
                elm.SetUserAreaLong(offset, _pillarOption);
                offset += 4;
                elm.SetUserAreaLong(offset, _iFCFloor);
                offset += 4;
                elm.SetUserAreaStr(offset, _iFCFloorName);
                offset += _iFCFloorName.Length * 2 + 1;
                elm.SetUserAreaDouble(offset, _iFCSLOffset);
                offset += 8;
                result = true;
            }
            return result;
        }
    }
}
