/*
 * Reads and writes one area record kept in the user data area of a drawing group element. LoadData
 * turns an element number into its group and gets room ID, object type and ID from the group name
 * through the inherited GetObjectInfo. It then unpacks part and cover codes, shape, count, area,
 * board length, formulas, outline points, hatch and memo in sequence. SaveData packs the same
 * fields back, in the same order, into the group named by _groupName. The property setters only
 * change fields in memory, so edits reach the drawing only when SaveData runs.
 */
namespace K_FN_CAD_CLIENT
{
    using System;

    internal class AreaObject : BaseObject
    {
        private int _objectID;              // エリアデータID
        private string _partCode;           // 型番
        private string _coverCode;          // 表面材料
        private int _shape;                 // 形状
        private int _partCount;             // 枚数
        private double _areaSize;           // 面積
        private double _length;             // ボード長
        private string _formulaArea;        // 面積算出式
        private string _formulaLength;      // ボード長算出式
        /// <summary>
        /// Both coordinate loops use this count, so it must not exceed the length of either point
        /// array when SaveData runs.
        /// </summary>
        private int _pointCount;            // 形状点位置数
        private double[] _pointXAry;        // 形状点位置X配列
        private double[] _pointYAry;        // 形状点位置Y配列
        private string _hatchName;          // ハッチ(壁はエアプロ材名)
        private int _hatchScale;            // ハッチスケール
        private string _memo;               // メモ備考

        public AreaObject(DrawObjController drawObjController) : base(drawObjController) {
            _groupName = "";
            _roomID = 0;
            _objectType = OBJECT_TYPE.TYPE_NONE;
            _objectID = 0;
            _partCode = "";
            _coverCode = "";
            _shape = 0;
            _partCount = 0;
            _areaSize = 0;
            _length = 0;
            _formulaArea = "";
            _formulaLength = "";
            _pointCount = 0;
            // Empty arrays rather than null, so PointXAry and PointYAry can be iterated before any
            // data is loaded.
            _pointXAry = new double[0];
            _pointYAry = new double[0];
        }

        /// <summary>
        /// グループ名
        /// </summary>
        public string GroupName {
            get { return _groupName; }
        }

        /// <summary>
        /// 部屋ID
        /// </summary>
        public int RoomID {
            get { return _roomID; }
        }

        /// <summary>
        /// オブジェクト種別
        /// </summary>
        public OBJECT_TYPE ObjectType {
            get { return _objectType; }
        }

        /// <summary>
        /// エリアデータID
        /// </summary>
        public int ObjectID {
            get { return _objectID; }
        }

        /// <summary>
        /// 型番
        /// </summary>
        public string PartCode {
            get { return _partCode; }
            set { _partCode = value; }
        }

        /// <summary>
        /// 表面材料
        /// </summary>
        public string CoverCode {
            get { return _coverCode; }
            set { _coverCode = value; }
        }

        /// <summary>
        /// 形状
        /// </summary>
        public int Shape {
            get { return _shape; }
            set { _shape = value; }
        }

        /// <summary>
        ///  枚数
        /// </summary>
        public int PartCount {
            get { return _partCount; }
            set { _partCount = value; }
        }


        /// <summary>
        /// 面積
        /// </summary>
        public double AreaSize {
            get { return _areaSize; }
            set { _areaSize = value; }
        }

        /// <summary>
        /// ボード長
        /// </summary>
        public double Length {
            get { return _length; }
            set { _length = value; }
        }

        /// <summary>
        /// 面積算出式
        /// </summary>
        public string FormulaArea {
            get { return _formulaArea; }
            set { _formulaArea = value; }
        }

        /// <summary>
        /// ボード長算出式
        /// </summary>
        public string FormulaLength {
            get { return _formulaLength; }
            set { _formulaLength = value; }
        }

        /// <summary>
        /// 形状点位置数
        /// </summary>
        public int PointCount {
            get { return _pointCount; }
            set { _pointCount = value; }
        }

        /// <summary>
        /// 形状点位置X配列
        /// </summary>
        public double[] PointXAry {
            get { return _pointXAry; }
            set { _pointXAry = value; }
        }
        /// <summary>
        /// 形状点位置Y配列
        /// </summary>
        public double[] PointYAry {
            get { return _pointYAry; }
            set { _pointYAry = value; }
        }
        /// <summary>
        /// ハッチ
        /// </summary>
        public string HatchName {
            get { return _hatchName; }
            set { _hatchName = value; }
        }

        /// <summary>
        /// ハッチスケール
        /// </summary>
        public int HatchScale {
            get { return _hatchScale; }
            set { _hatchScale = value; }
        }

        /// <summary>
        /// メモ備考
        /// </summary>
        public string Memo {
            get { return _memo; }
            set { _memo = value; }
        }


        /// <summary>
        /// 描画された要素からエリアオブジェクトの情報を取得する
        /// </summary>
        public bool LoadData(int elmNo) {
            var result = false;

            string groupName = "";

            // elmNo may name a group itself or a member of one; either way the code below ends
            // with the group element, whose user area holds the record.
            var elm = _drawObjController.DrawElement(elmNo);
            if (elm != null) {
                if (elm.Type == ELEMENT.TYPE_GROUP) {
                    // A group element gives its own name directly; if that fails the element is
                    // dropped and LoadData returns false.
                    if (!elm.GetGroupData(ref groupName)) {
                        elm = null;
                    }
                }
                else {
                    // A non-group element is replaced by the group it belongs to, looked up by
                    // name; an element in no group gives false.
                    if (elm.GetGroup(ref groupName)) {
                        elm = _drawObjController.GroupElement(groupName);
                    }
                    else {
                        elm = null;
                    }
                }
            }

            if (elm != null) {
                // Set before the name is parsed, so _groupName changes even when GetObjectInfo
                // rejects the name and LoadData returns false.
                _groupName = groupName;
                string parentGroupName = "";
                // Fills _roomID, _objectType and _objectID from the group name; the parent group
                // name is read here but not kept.
                if (GetObjectInfo(_groupName, ref _roomID, ref _objectType, ref _objectID, ref parentGroupName)) {
                    // The user area is a packed record read in the fixed order that SaveData
                    // writes. Each string moves the offset by twice its length plus one, each
                    // integer by 2 and each double by 8. For example, a part code of "AB" moves
                    // the offset from 0 to 5, where the cover code starts.
                    var offset = 0;
                    _partCode = elm.GetUserAreaStr(offset);
                    offset += _partCode.Length * 2 + 1;
                    _coverCode = elm.GetUserAreaStr(offset);
                    offset += _coverCode.Length * 2 + 1;
                    _shape = elm.GetUserAreaInt(offset);
                    offset += 2;
                    _partCount = elm.GetUserAreaInt(offset);
                    offset += 2;
                    _areaSize = elm.GetUserAreaDouble(offset);
                    offset += 8;
                    _length = elm.GetUserAreaDouble(offset);
                    offset += 8;
                    _formulaArea = elm.GetUserAreaStr(offset);
                    offset += _formulaArea.Length * 2 + 1;
                    _formulaLength = elm.GetUserAreaStr(offset);
                    offset += _formulaLength.Length * 2 + 1;
                    _pointCount = elm.GetUserAreaInt(offset);
                    offset += 2;
                    // The arrays are sized from the stored count; a count of 0 gives empty arrays
                    // and skips the loop.
                    _pointXAry = new double[_pointCount];
                    _pointYAry = new double[_pointCount];
                    // Coordinates are interleaved X then Y, 16 bytes per point, so three points
                    // take 48 bytes before the hatch name starts.
                    for (int index = 0; index < _pointCount; index++) {
                        _pointXAry[index] = elm.GetUserAreaDouble(offset);
                        offset += 8;
                        _pointYAry[index] = elm.GetUserAreaDouble(offset);
                        offset += 8;
                    }
                    _hatchName = elm.GetUserAreaStr(offset);
                    offset += _hatchName.Length * 2 + 1;
                    _hatchScale = elm.GetUserAreaInt(offset);
                    offset += 2;
                    _memo = elm.GetUserAreaStr(offset);
                    offset += _memo.Length * 2 + 1;
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// エリアオブジェクトの情報を図面情報へ格納
        /// </summary>
        public bool SaveData() {
            var result = false;

            // Writes into the group found by _groupName, which a successful LoadData sets; if no
            // such group exists nothing is written and false is returned.
            var elm = _drawObjController.GroupElement(_groupName);
            if (elm != null) {
                // The field order and offset steps must match LoadData exactly, or a later load
                // reads each field from the wrong position.
                var offset = 0;
                elm.SetUserAreaStr(offset, _partCode);
                offset += _partCode.Length * 2 + 1;
                elm.SetUserAreaStr(offset, _coverCode);
                offset += _coverCode.Length * 2 + 1;
                // Integers are stored as 16-bit values; in an unchecked context the cast keeps
                // only the low 16 bits, so values outside -32768 to 32767 do not round-trip.
                elm.SetUserAreaInt(offset, (Int16)_shape);
                offset += 2;
                elm.SetUserAreaInt(offset, (Int16)_partCount);
                offset += 2;
                elm.SetUserAreaDouble(offset, _areaSize);
                offset += 8;
                elm.SetUserAreaDouble(offset, _length);
                offset += 8;
                elm.SetUserAreaStr(offset, _formulaArea);
                offset += _formulaArea.Length * 2 + 1;
                elm.SetUserAreaStr(offset, _formulaLength);
                offset += _formulaLength.Length * 2 + 1;
                elm.SetUserAreaInt(offset, (Int16)_pointCount);
                offset += 2;
                // Only the first _pointCount entries are written, so both arrays need at least
                // that many elements.
                for (int index = 0; index < _pointCount; index++) {
                    elm.SetUserAreaDouble(offset, _pointXAry[index]);
                    offset += 8;
                    elm.SetUserAreaDouble(offset, _pointYAry[index]);
                    offset += 8;
                }
                elm.SetUserAreaStr(offset, _hatchName);
                offset += _hatchName.Length * 2 + 1;
                elm.SetUserAreaInt(offset, (Int16)_hatchScale);
                offset += 2;
                elm.SetUserAreaStr(offset, _memo);
                offset += _memo.Length * 2 + 1;
                result = true;
            }
            return result;
        }

    }
}
