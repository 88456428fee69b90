using System;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 箇所図形情報
    /// </summary>
    public class SpotObject : BaseObject
    {
        private int _objectID;              // オブジェクトID
        private string _parentGroupName;    // 親グループ名
        private string _stair;                 // 階
        private int _spotNo;                   // 箇所番号
        private string _spotName;              // 箇所名
        private int _shapeType;                // 形状種別
        private int _shape;                    // 形状
        private int _colorNo;                  // 色番号
        private string _partCode;              // 型番
        private string _coverCode;             // 表面材料
        private int _partCount;                // 箇所数
        private double _areaSize;              // 面積
        private string _formulaArea;           // 面積算出式
        private double _length;                // 長さ
        private string _formulaLength;         // 長さ算出式
        private string _memo;                  // メモ備考

        public SpotObject(DrawObjController drawObjController) : base(drawObjController)
        {
            _groupName = "";
            _roomID = 0;
            _objectType = OBJECT_TYPE.TYPE_NONE;
            _objectID = 0;
            _parentGroupName = "";
            _stair = "";
            _spotNo = 0;
            _spotName = "";
            _shapeType = 0;
            _shape = 0;
            _colorNo = 0;
            _partCode = "";
            _coverCode = "";
            _partCount = 0;
            _areaSize = 0;
            _formulaArea = "";
            _length = 0;
            _formulaLength = "";
            _memo = "";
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
        /// 階
        /// </summary>
        public string Stair
        {
            get { return _stair; }
            set { _stair = value; }
        }

        /// <summary>
        /// 箇所番号
        /// </summary>
        public int SpotNo
        {
            get { return _spotNo; }
            set { _spotNo = value; }
        }

        /// <summary>
        /// 箇所名
        /// </summary>
        public string SpotName
        {
            get { return _spotName; }
            set { _spotName = value; }
        }

        /// <summary>
        /// 形状種別
        /// </summary>
        public int ShapeType
        {
            get { return _shapeType; }
            set { _shapeType = value; }
        }

        /// <summary>
        /// 形状
        /// </summary>
        public int Shape
        {
            get { return _shape; }
            set { _shape = value; }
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
        /// 型番
        /// </summary>
        public string PartCode
        {
            get { return _partCode; }
            set { _partCode = value; }
        }

        /// <summary>
        /// 表面材料
        /// </summary>
        public string CoverCode
        {
            get { return _coverCode; }
            set { _coverCode = value; }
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
        /// 長さ
        /// </summary>
        public double Length
        {
            get { return _length; }
            set { _length = value; }
        }

        /// <summary>
        /// 長さ算出式
        /// </summary>
        public string FormulaLength
        {
            get { return _formulaLength; }
            set { _formulaLength = value; }
        }

        /// <summary>
        /// メモ備考
        /// </summary>
        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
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
                _stair = elm.GetUserAreaStr(offset);
                offset += _stair.Length * 2 + 1;
                _spotNo = elm.GetUserAreaLong(offset);
                offset += 4;
                _spotName = elm.GetUserAreaStr(offset);
                offset += _spotName.Length * 2 + 1;
                _shapeType = elm.GetUserAreaLong(offset);
                offset += 4;
                _shape = elm.GetUserAreaLong(offset);
                offset += 4;
                _colorNo = elm.GetUserAreaLong(offset);
                offset += 4;
                _partCode = elm.GetUserAreaStr(offset);
                offset += _partCode.Length * 2 + 1;
                _coverCode = elm.GetUserAreaStr(offset);
                offset += _coverCode.Length * 2 + 1;
                _partCount = elm.GetUserAreaLong(offset);
                offset += 4;
                _areaSize = elm.GetUserAreaDouble(offset);
                offset += 8;
                _formulaArea = elm.GetUserAreaStr(offset);
                offset += _formulaArea.Length * 2 + 1;
                _length = elm.GetUserAreaDouble(offset);
                offset += 8;
                _formulaLength = elm.GetUserAreaStr(offset);
                offset += _formulaLength.Length * 2 + 1;
                _memo = elm.GetUserAreaStr(offset);
                offset += _memo.Length * 2 + 1;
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
                elm.SetUserAreaStr(offset, _stair);
                offset += _stair.Length * 2 + 1;
                elm.SetUserAreaLong(offset, _spotNo);
                offset += 4;
                elm.SetUserAreaStr(offset, _spotName);
                offset += _spotName.Length * 2 + 1;
                elm.SetUserAreaLong(offset, _shapeType);
                offset += 4;
                elm.SetUserAreaLong(offset, _shape);
                offset += 4;
                elm.SetUserAreaLong(offset, _colorNo);
                offset += 4;
                elm.SetUserAreaStr(offset, _partCode);
                offset += _partCode.Length * 2 + 1;
                elm.SetUserAreaStr(offset, _coverCode);
                offset += _coverCode.Length * 2 + 1;
                elm.SetUserAreaLong(offset, _partCount);
                offset += 4;
                elm.SetUserAreaDouble(offset, _areaSize);
                offset += 8;
                elm.SetUserAreaStr(offset, _formulaArea);
                offset += _formulaArea.Length * 2 + 1;
                elm.SetUserAreaDouble(offset, _length);
                offset += 8;
                elm.SetUserAreaStr(offset, _formulaLength);
                offset += _formulaLength.Length * 2 + 1;
                elm.SetUserAreaStr(offset, _memo);
                offset += _memo.Length * 2 + 1;
                result = true;
            }
            return result;
        }
    }
}
