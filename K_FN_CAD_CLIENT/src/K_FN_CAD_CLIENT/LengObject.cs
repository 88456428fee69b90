/*
 * Holds the attributes of one drawing frame and moves them between this object and the user area
 * of the frame's group element. The attributes are part and cover codes, area, length, vertices,
 * room data, line style and related parts. LoadData turns an element number into the frame's group
 * element, gets room, type and ID through the base class's GetObjectInfo, then reads every field
 * in a fixed order with a running byte offset. SaveData writes the same fields in the same order
 * to the group named by GroupName, which this class sets only in LoadData, so saving needs a load
 * first. Field order and sizes in the two methods must stay identical.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CADBuilderLib;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 図枠オブジェクトクラス
    /// </summary>
    public class LengObject : BaseObject
    {
        #region メンバ変数
        /// <summary>
        /// Filled by GetObjectInfo during LoadData; it has no public setter.
        /// </summary>
        private int _objectID;          // オブジェクトID
        private string _partCode;       // 部位コード
        private string _coverCode;      // 下地コード
        private int _shape;             // 形状区分 (1:図形 0:入力値)
        private int _partCount;         // 部位数量
        private double _areaSize;       // 面積
        private double _length;         // 長さ
        private string _formulaArea;    // 面積自動算出式
        private string _formulaLength;  // 長さ自動算出式
        /// <summary>
        /// Number of stored vertices; SaveData writes this many X/Y pairs, so both point arrays
        /// must hold at least this many entries.
        /// </summary>
        private int _pointCount;        // 頂点数
        private double[] _pointXAry;    // 頂点X配列
        private double[] _pointYAry;    // 頂点Y配列
        /// <summary>
        /// Stored as a 2-byte value right after the last vertex, so its offset depends on the
        /// vertex count.
        /// </summary>
        private int _roomNo;            // 室番号
        private string _startFloor;     // 起工日
        private string _endFloor;       // 受渡日
        private string _roomName;       // 室名称
        private string _placeName;      // 部屋名称
        private double _ceilingHeight;  // 天井高さ
        private double _skirtHeight;    // 巾木高さ
        private string _parsonName;     // 担当者
        private string _memo;           // メモ
        private int _categoryID;        // 階層ID
        private int _colorNo;           // 色番号
        private int _lineType;          // 線種
        private int _lineWidth;         // 線幅
        /// <summary>
        /// Replaced with a new list on every successful LoadData; SaveData writes its count and
        /// then each name.
        /// </summary>
        private List<string> _fitsGroupAry;     // 関連部品リスト
        /// <summary>
        /// Last value in the stored layout.
        /// </summary>
        private double _wallLength;     // 壁芯距離
        #endregion

        #region public property
        /// <summary>
        /// 図面枠と図面要素をグループ化したグループ名
        /// </summary>
        public string GroupName
        {
            // Set by LoadData from the resolved group; SaveData uses it to find the element to
            // write to.
            get { return _groupName; }
        }

        /// <summary>
        /// 医療室DBの階層ID
        /// </summary>
        public int RoomID
        {
            // Filled from GetObjectInfo during LoadData.
            get { return _roomID; }
        }

        /// <summary>
        /// オブジェクト種別
        /// </summary>
        public OBJECT_TYPE ObjectType
        {
            get { return _objectType; }
        }

        /// <summary>
        /// オブジェクトID
        /// </summary>
        public int ObjectID
        {
            get { return _objectID; }
        }

        /// <summary>
        /// 部位コード
        /// </summary>
        public string PartCode
        {
            get { return _partCode; }
            set { _partCode = value; }
        }

        /// <summary>
        /// 下地コード
        /// </summary>
        public string CoverCode
        {
            get { return _coverCode; }
            set { _coverCode = value; }
        }

        /// <summary>
        /// 形状区分 (1:図形 0:入力値)
        /// </summary>
        public int Shape
        {
            get { return _shape; }
            set { _shape = value; }
        }

        /// <summary>
        /// 部位数量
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
        /// 長さ
        /// </summary>
        public double Length
        {
            get { return _length; }
            set { _length = value; }
        }

        /// <summary>
        /// 面積自動算出式
        /// </summary>
        public string FormulaArea
        {
            get { return _formulaArea; }
            set { _formulaArea = value; }
        }

        /// <summary>
        /// 長さ自動算出式
        /// </summary>
        public string FormulaLength
        {
            get { return _formulaLength; }
            set { _formulaLength = value; }
        }

        /// <summary>
        /// 頂点数
        /// </summary>
        public int PointCount
        {
            get { return _pointCount; }
            // Changing this does not resize PointXAry or PointYAry; SaveData indexes both up to
            // this count.
            set { _pointCount = value; }
        }

        /// <summary>
        /// 頂点X配列
        /// </summary>
        public double[] PointXAry
        {
            get { return _pointXAry; }
            set { _pointXAry = value; }
        }

        /// <summary>
        /// 頂点Y配列
        /// </summary>
        public double[] PointYAry
        {
            get { return _pointYAry; }
            set { _pointYAry = value; }
        }

        /// <summary>
        /// 室番号
        /// </summary>
        public int RoomNo
        {
            get { return _roomNo; }
            set { _roomNo = value; }
        }

        /// <summary>
        /// 起工日
        /// </summary>
        public string StartFloor
        {
            get { return _startFloor; }
            set { _startFloor = value; }
        }

        /// <summary>
        /// 受渡日
        /// </summary>
        public string EndFloor
        {
            get { return _endFloor; }
            set { _endFloor = value; }
        }

        /// <summary>
        /// 室名称
        /// </summary>
        public string RoomName
        {
            get { return _roomName; }
            set { _roomName = value; }
        }

        /// <summary>
        /// 部屋名称
        /// </summary>
        public string PlaceName
        {
            get { return _placeName; }
            set { _placeName = value; }
        }

        /// <summary>
        /// 天井高さ
        /// </summary>
        public double CeilingHeight
        {
            get { return _ceilingHeight; }
            set { _ceilingHeight = value; }
        }

        /// <summary>
        /// 巾木高さ
        /// </summary>
        public double SkirtHeight
        {
            get { return _skirtHeight; }
            set { _skirtHeight = value; }
        }


        /// <summary>
        /// 担当者
        /// </summary>
        public string ParsonName
        {
            get { return _parsonName; }
            set { _parsonName = value; }
        }

        /// <summary>
        /// メモ
        /// </summary>
        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }

        /// <summary>
        /// 階層ID
        /// </summary>
        public int CategoryID
        {
            get { return _categoryID; }
            set { _categoryID = value; }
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
        /// 線種
        /// </summary>
        public int LineType
        {
            get { return _lineType; }
            set { _lineType = value; }
        }

        /// <summary>
        /// 線幅
        /// </summary>
        public int LineWidth
        {
            get { return _lineWidth; }
            set { _lineWidth = value; }
        }


        /// <summary>
        /// 関連図形リスト
        /// </summary>
        public List<string> FitsGroupAry
        {
            get { return _fitsGroupAry; }
            set { _fitsGroupAry = value; }
        }

        /// <summary>
        /// 壁芯距離
        /// </summary>
        public double WallLength
        {
            get { return _wallLength; }
            set { _wallLength = value; }
        }

        #endregion

        /// <summary>
        /// (初期化)コンストラクタ 
        /// </summary>
        /// <param name="drawObjController">コントロールクラスオブジェクト</param>
        /// <returns></returns>
        public LengObject(DrawObjController drawObjController) : base(drawObjController)
        {
            // Defaults for a fresh object before any load; GroupName stays empty until LoadData
            // finds a group element.
            _groupName = "";                            // 図面枠と図面要素をグループ化したグループ名
            _roomID = 0;                                // 医療室DBの階層ID
            _objectType = OBJECT_TYPE.TYPE_NONE;            // オブジェクト種別
            _objectID = 0;                              // オブジェクトID
            _partCode = "";                             // 部位コード
            _coverCode = "";                            // 下地コード
            _shape = 0;                                 // 形状区分 (1:図形 0:入力値)
            _partCount = 0;                             // 部位数量
            _areaSize = 0;                              // 面積
            _length = 0;                                // 長さ
            _formulaArea = "";                          // 面積自動算出式
            _formulaLength = "";                        // 長さ自動算出式
            _pointCount = 0;                            // 頂点数
            // Empty vertex arrays match the zero vertex count set above.
            _pointXAry = new double[0];                 // 頂点X配列
            _pointYAry = new double[0];                 // 頂点Y配列
            _roomNo = 0;                                // 室番号
            _startFloor = "";                           // 起工日
            _endFloor = "";                             // 受渡日
            _roomName = "";                             // 室名称
            _placeName = "";                          // 部屋名称
            _ceilingHeight = 0;                         // 天井高さ
            _skirtHeight = 0;                           // 巾木高さ
            _parsonName = "";                           // 担当者
            _categoryID = 0;                            // 階層ID
            _colorNo = 0;                               // 色番号
        }

        /// <summary>
        /// 図面要素データからLengObjectクラスに図面枠情報を設定する。
        /// </summary>
        /// <param name="elmNo">図面要素番号</param>
        /// <returns>成功(true)失敗(false)</returns>
        public bool LoadData(int elmNo)
        {
            bool result = false;
            
            //図面枠情報を取得するための図面要素のCADBuilderLib.DrawElementを取得
            string grpName = "";
            // Resolves the element number to the element that carries the frame data. A group
            // element is used as is, a member of a group is replaced by its group's element, and
            // anything else ends the load with false.
            DrawElement drawElm = _drawObjController.DrawElement(elmNo);
            if (drawElm != null)
            {
                //グループ化されている：図面枠をグループ化した図面要素とする
                if (drawElm.Type == ELEMENT.TYPE_GROUP)
                {
                    //グループ名取得
                    if (!drawElm.GetGroupData(ref grpName))
                    {
                        // A group whose name cannot be read is treated as not found.
                        drawElm = null;
                    }
                }
                //図面要素をグループ化している:グループ名を取得し図面要素を再取得
                else if (drawElm.GetGroup(ref grpName))
                {
                    // Gives null when no group element has this name, which also makes the load
                    // return false.
                    drawElm = _drawObjController.GroupElement(grpName);
                }
                else
                {
                    // An element that is neither a group nor in one carries no frame data, so the
                    // load stops here.
                    drawElm = null;
                }
            }

            //図面枠情報を取得する。
            if (drawElm != null)
            {
                // GroupName is updated before GetObjectInfo runs. It therefore changes even when
                // that call fails and the method returns false with the other fields untouched.
                _groupName = grpName;

                //図面枠オブジェクト情報(RoomID,ObjectType,ObjectID)を取得する
                string groupTitle = "";
                // GetObjectInfo fills room ID, object type and object ID from the group name;
                // groupTitle is fetched but not kept.
                if (GetObjectInfo(_groupName, ref _roomID, ref _objectType, ref _objectID, ref groupTitle))
                {
                    // Each field starts where the previous one ended. A string takes Length * 2 +
                    // 1 bytes, a short-sized int 2 bytes and a double 8 bytes.
                    int nUserOffset = 0;

                    // Each string's length decides where the next field begins, so one string
                    // stored with a different length shifts every later value.
                    _partCode = drawElm.GetUserAreaStr(nUserOffset);		// 部位コード
                    // Example: a part code of "AB" moves the offset by 2 * 2 + 1 = 5, so the cover
                    // code is read at offset 5.
                    nUserOffset += _partCode.Length * 2 + 1;

                    _coverCode = drawElm.GetUserAreaStr(nUserOffset);		// 下地コード
                    // With an empty cover code the step is 1, putting the shape at 6, the part
                    // count at 8, the area at 10, the length at 18 and the area formula at 26.
                    nUserOffset += _coverCode.Length * 2 + 1;

                    _shape = drawElm.GetUserAreaInt(nUserOffset);		    // 形状区分 (1:図形 0:入力値)
                    nUserOffset += 2;

                    _partCount = drawElm.GetUserAreaInt(nUserOffset);		// 部位数量
                    nUserOffset += 2;

                    _areaSize = drawElm.GetUserAreaDouble(nUserOffset);       // 面積
                    nUserOffset += 8;

                    _length = drawElm.GetUserAreaDouble(nUserOffset);         // 長さ
                    nUserOffset += 8;

                    _formulaArea = drawElm.GetUserAreaStr(nUserOffset); // 面積自動算出式
                    nUserOffset += _formulaArea.Length * 2 + 1;

                    _formulaLength = drawElm.GetUserAreaStr(nUserOffset); // 長さ自動算出式
                    nUserOffset += _formulaLength.Length * 2 + 1;

                    _pointCount = drawElm.GetUserAreaInt(nUserOffset);	    // 頂点数
                    nUserOffset += 2;

                    // The arrays are reallocated to the stored vertex count, so earlier contents
                    // are discarded; with a count of 0 both become empty.
                    _pointXAry = new double[_pointCount];                                   //　頂点X配列
                    _pointYAry = new double[_pointCount];                                   // 頂点Y配列
                    // Vertices are stored as interleaved X, Y pairs of 16 bytes each; 3 vertices
                    // take 48 bytes before the room number.
                    for (int i = 0; i < _pointCount; i++)                                   // 頂点の数ループ
                    {
                        _pointXAry[i] = drawElm.GetUserAreaDouble(nUserOffset);          // 要素 X配列
                        nUserOffset += 8;

                        _pointYAry[i] = drawElm.GetUserAreaDouble(nUserOffset);          // 要素 Y配列
                        nUserOffset += 8;
                    }

                    _roomNo = drawElm.GetUserAreaInt(nUserOffset);		// 室番号
                    nUserOffset += 2;

                    _startFloor = drawElm.GetUserAreaStr(nUserOffset);		// 起工日
                    nUserOffset += _startFloor.Length * 2 + 1;

                    _endFloor = drawElm.GetUserAreaStr(nUserOffset);			// 受渡日
                    nUserOffset += _endFloor.Length * 2 + 1;

                    _roomName = drawElm.GetUserAreaStr(nUserOffset);			// 室名称
                    nUserOffset += _roomName.Length * 2 + 1;

                    _placeName = drawElm.GetUserAreaStr(nUserOffset);			// 部屋名称
                    nUserOffset += _placeName.Length * 2 + 1;

                    _ceilingHeight = drawElm.GetUserAreaDouble(nUserOffset);		//　天井高さ
                    nUserOffset += 8;

                    _skirtHeight = drawElm.GetUserAreaDouble(nUserOffset);		//　巾木高さ
                    nUserOffset += 8;

                    _parsonName = drawElm.GetUserAreaStr(nUserOffset);		// 担当者
                    nUserOffset += _parsonName.Length * 2 + 1;

                    _memo = drawElm.GetUserAreaStr(nUserOffset);                // メモ
                    nUserOffset += _memo.Length * 2 + 1;

                    _categoryID = drawElm.GetUserAreaInt(nUserOffset);		// 階層ID
                    nUserOffset += 2;

                    _colorNo = drawElm.GetUserAreaInt(nUserOffset);		// 色番号
                    nUserOffset += 2;

                    _lineType = drawElm.GetUserAreaInt(nUserOffset);		//　線種
                    nUserOffset += 2;

                    _lineWidth = drawElm.GetUserAreaInt(nUserOffset);		//　線幅
                    nUserOffset += 2;

                    // A new list is built on each load, so related parts from an earlier load do
                    // not carry over.
                    _fitsGroupAry = new List<string>();
                    // The related-parts list is stored as a 2-byte count followed by that many
                    // strings, each sized like the other strings.
                    int count = drawElm.GetUserAreaInt(nUserOffset);		//　関連部品リストの数
                    nUserOffset += 2;

                    for (int i = 0; i < count; i++)
                    {
                        string data = drawElm.GetUserAreaStr(nUserOffset);  //　部品名称
                        _fitsGroupAry.Add(data);
                        nUserOffset += data.Length * 2 + 1;
                    }

                    // Wall length is the last value in the layout; no read follows the offset step
                    // after it.
                    _wallLength = drawElm.GetUserAreaDouble(nUserOffset);		//　壁芯距離
                    nUserOffset += 8;

                    // Reached only when the group element was found and GetObjectInfo succeeded.
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// LengObjectクラスから図面枠図面要素に図面枠情報を設定する。
        /// </summary>
        /// <returns>成功(true)失敗(false)</returns>
        public bool SaveData()
        {
            bool result = false;

            // Looks the element up by GroupName rather than by element number, so the target is
            // the group element LoadData resolved. When no element is found, the method returns
            // false without writing.
            DrawElement drawElm = _drawObjController.GroupElement(_groupName);
            if (drawElm != null)
            {
                // Offsets restart at 0 and must advance exactly as in LoadData, or later fields
                // would be read back from the wrong bytes.
                int nUserOffset = 0;

                drawElm.SetUserAreaStr(nUserOffset, _partCode);				// 部位コード
                nUserOffset += _partCode.Length * 2 + 1;

                drawElm.SetUserAreaStr(nUserOffset, _coverCode);				// 下地コード
                nUserOffset += _coverCode.Length * 2 + 1;

                // Int fields are narrowed to short for storage; in the default unchecked context
                // 40000 would be stored as -25536.
                drawElm.SetUserAreaInt(nUserOffset, (short)_shape);				// 形状区分 (1:図形 0:入力値)
                nUserOffset += 2;

                drawElm.SetUserAreaInt(nUserOffset, (short)_partCount);				// 部位数量
                nUserOffset += 2;

                drawElm.SetUserAreaDouble(nUserOffset, _areaSize);					// 面積
                nUserOffset += 8;

                drawElm.SetUserAreaDouble(nUserOffset, _length);					// 長さ
                nUserOffset += 8;

                drawElm.SetUserAreaStr(nUserOffset, _formulaArea);				// 面積自動算出式
                nUserOffset += _formulaArea.Length * 2 + 1;

                drawElm.SetUserAreaStr(nUserOffset, _formulaLength);				// 長さ自動算出式
                nUserOffset += _formulaLength.Length * 2 + 1;

                drawElm.SetUserAreaInt(nUserOffset, (short)_pointCount);				// 頂点数
                nUserOffset += 2;

                // Writes X and Y alternately to match the read loop; both arrays are indexed up to
                // PointCount.
                for (int i = 0; i < _pointCount; i++)					// 頂点X配列
                {
                    drawElm.SetUserAreaDouble(nUserOffset, _pointXAry[i]);
                    nUserOffset += 8;

                    drawElm.SetUserAreaDouble(nUserOffset, _pointYAry[i]);
                    nUserOffset += 8;
                }

                drawElm.SetUserAreaInt(nUserOffset, (short)_roomNo);				// 室番号
                nUserOffset += 2;

                drawElm.SetUserAreaStr(nUserOffset, _startFloor);				// 起工日
                nUserOffset += _startFloor.Length * 2 + 1;

                drawElm.SetUserAreaStr(nUserOffset, _endFloor);				// 受渡日
                nUserOffset += _endFloor.Length * 2 + 1;

                drawElm.SetUserAreaStr(nUserOffset, _roomName);				// 室名称
                nUserOffset += _roomName.Length * 2 + 1;

                drawElm.SetUserAreaStr(nUserOffset, _placeName);				// 部屋名称
                nUserOffset += _placeName.Length * 2 + 1;

                drawElm.SetUserAreaDouble(nUserOffset, _ceilingHeight);				// 天井高さ
                nUserOffset += 8;

                drawElm.SetUserAreaDouble(nUserOffset, _skirtHeight);				// 巾木高さ
                nUserOffset += 8;

                drawElm.SetUserAreaStr(nUserOffset, _parsonName);				// 担当者
                nUserOffset += _parsonName.Length * 2 + 1;

                drawElm.SetUserAreaStr(nUserOffset, _memo);                         // メモ
                nUserOffset += _memo.Length * 2 + 1;

                drawElm.SetUserAreaInt(nUserOffset, (short)_categoryID);				// 階層ID
                nUserOffset += 2;

                drawElm.SetUserAreaInt(nUserOffset, (short)_colorNo);				// 色番号
                nUserOffset += 2;

                drawElm.SetUserAreaInt(nUserOffset, (short)_lineType);				// 線種
                nUserOffset += 2;

                drawElm.SetUserAreaInt(nUserOffset, (short)_lineWidth);				// 線幅
                nUserOffset += 2;

                // The related-parts count is written before the names so LoadData knows how many
                // strings to read.
                drawElm.SetUserAreaInt(nUserOffset, (short)_fitsGroupAry.Count);    // 関連図形リストの数
                nUserOffset += 2;

                for (int i = 0; i < _fitsGroupAry.Count; i++)                       // 関連図形リスト
                {
                    drawElm.SetUserAreaStr(nUserOffset, _fitsGroupAry[i]);  // 関連図形リスト
                    nUserOffset += _fitsGroupAry[i].Length * 2 + 1;
                }

                // Wall length closes the layout, matching the last read in LoadData.
                drawElm.SetUserAreaDouble(nUserOffset, _wallLength);				//　壁芯距離
                nUserOffset += 8;

                // No return value from the setter calls is checked, so true means only that the
                // group element was found.
                result = true;
            }

            return result;
        }
    }
}
