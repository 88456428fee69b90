/*
 * Holds the attributes of one frame pillar and moves them between this object and the user area of
 * the pillar's group element. The attributes are part and cover codes, area, length, vertices and
 * hatch settings. LoadData resolves an element number to its group element the same way LengObject
 * does, gets room, type and ID through GetObjectInfo, then reads fields at a running byte offset.
 * SaveData writes them back in the same order to the group named by GroupName, so it depends on a
 * prior LoadData. The vertex count has no setter, so the number of vertices saved is the number
 * last loaded, or 0 before any load.
 */
using System;
using CADBuilderLib;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 図枠柱オブジェクトクラス
    /// </summary>
    class PillarObject : BaseObject
    {
        #region メンバ変数

        private int _objectID;                  // オブジェクトID
        private string _partCode;               // 部位コード
        private string _coverCode;              // 下地コード
        private int _shape;                     // 形状区分 (1:図形 0:入力値)
        private int _partCount;                 // 部位数量
        private double _areaSize;               // 面積
        private double _length;                 // 長さ
        private string _formulaArea;            // 面積自動算出式
        private string _formulaLength;          // 長さ自動算出式
        /// <summary>
        /// Set only by the constructor and LoadData; it decides how many vertex pairs SaveData
        /// writes.
        /// </summary>
        private int _pointCount;                // 頂点数
        private double[] _pointXAry;            // 頂点X配列
        private double[] _pointYAry;            // 頂点Y配列

        /// <summary>
        /// Stored right after the last vertex as the last string in the layout.
        /// </summary>
        private string _hatchName;              // ハッチ名称
        /// <summary>
        /// Stored as a 2-byte value after the hatch name.
        /// </summary>
        private int _hatchScale;                // ハッチ尺度

        #endregion

        #region public property

        /// <summary>
        /// 図面枠と図面要素をグループ化したグループ名
        /// </summary>
        public string GroupName
        {
            get { return _groupName; }
        }

        /// <summary>
        /// 医療室DBの階層ID
        /// </summary>
        public int RoomID
        {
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
            // Read-only, so assigning new point arrays leaves this count as it was; only a reload
            // changes it.
            get { return _pointCount; }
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
        /// ハッチ名称
        /// </summary>
        public string HatchName
        {
            get { return _hatchName; }
            set { _hatchName = value; }
        }

        /// <summary>
        /// ハッチ尺度
        /// </summary>
        public int HatchScale
        {
            get { return _hatchScale; }
            set { _hatchScale = value; }
        }
        #endregion

        /// <summary>
        /// (初期化)コンストラクタ 
        /// </summary>
        /// <param name="drawObjController">コントロールクラスオブジェクト</param>
        /// <returns></returns>
        public PillarObject(DrawObjController drawObjController) : base(drawObjController)
        {
            // Hatch name and scale are not set here, so they keep their field defaults of null and
            // 0 until LoadData.
            _groupName = "";                            // 図面枠と図面要素をグループ化したグループ名
            _roomID = 0;                                // 医療室DBの階層ID
            _objectType = OBJECT_TYPE.TYPE_NONE;        // オブジェクト種別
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
            _pointXAry = new double[0];                 // 頂点X配列
            _pointYAry = new double[0];                 // 頂点Y配列
        }

        /// <summary>
        /// 図面要素データからPillarObjectクラスに図面枠情報を設定する。
        /// </summary>
        /// <param name="elmNo">図面要素番号</param>
        /// <returns>成功(true)失敗(false)</returns>
        public bool LoadData(int elmNo)
        {
            bool result = false;

            //図面枠情報を取得するための図面要素のCADBuilderLib.DrawElementを取得
            string grpName = "";
            // Same resolution as in LengObject: a group element is used directly, a grouped member
            // is replaced by its group's element, and anything else yields false.
            DrawElement drawElm = _drawObjController.DrawElement(elmNo);
            if (drawElm != null)
            {
                //グループ化されている：図面枠をグループ化した図面要素とする
                if (drawElm.Type == ELEMENT.TYPE_GROUP)
                {
                    //グループ名取得
                    if (!drawElm.GetGroupData(ref grpName))
                    {
                        drawElm = null;
                    }
                }
                //図面要素をグループ化している:グループ名を取得し図面要素を再取得
                else if (drawElm.GetGroup(ref grpName))
                {
                    // null when no element carries this group name, which ends the load with
                    // false.
                    drawElm = _drawObjController.GroupElement(grpName);
                }
                else
                {
                    drawElm = null;
                }
            }

            //図面枠情報を取得する。
            if (drawElm != null)
            {
                // Assigned before GetObjectInfo, so a failed lookup still changes GroupName.
                _groupName = grpName;

                //図面枠オブジェクト情報(RoomID,ObjectType,ObjectID)を取得する
                string groupTitle = "";
                if (GetObjectInfo(_groupName, ref _roomID, ref _objectType, ref _objectID, ref groupTitle))
                {
                    // Same encoding as the frame object: strings take Length * 2 + 1 bytes,
                    // short-sized ints 2 bytes and doubles 8 bytes.
                    int nUserOffset = 0;

                    _partCode = drawElm.GetUserAreaStr(nUserOffset);		// 部位コード
                    nUserOffset += _partCode.Length * 2 + 1;

                    _coverCode = drawElm.GetUserAreaStr(nUserOffset);		// 下地コード
                    nUserOffset += _coverCode.Length * 2 + 1;

                    // Example: with part code "P1" (5 bytes) and cover code "C" (3 bytes), the
                    // shape is read at 8, the part count at 10, the area at 12 and the length at
                    // 20.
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
                    nUserOffset += _formulaArea.Length * 2 + 1;

                    _pointCount = drawElm.GetUserAreaInt(nUserOffset);	    // 頂点数
                    nUserOffset += 2;

                    // The arrays are replaced at the stored vertex count; with a count of 0 both
                    // become empty and the loop is skipped.
                    _pointXAry = new double[_pointCount];                                   //　頂点X配列
                    _pointYAry = new double[_pointCount];                                   // 頂点Y配列
                    // Each vertex takes 16 bytes as an X, Y pair, so 4 vertices move the offset by
                    // 64.
                    for (int i = 0; i < _pointCount; i++)                                   // 頂点の数ループ
                    {
                        _pointXAry[i] = drawElm.GetUserAreaDouble(nUserOffset);          // 要素 X配列
                        nUserOffset += 8;

                        _pointYAry[i] = drawElm.GetUserAreaDouble(nUserOffset);          // 要素 Y配列
                        nUserOffset += 8;
                    }

                    // The hatch data follows directly after the last vertex.
                    _hatchName = drawElm.GetUserAreaStr(nUserOffset);       // ハッチ名称
                    nUserOffset += _hatchName.Length * 2 + 1;
                    
                    _hatchScale = drawElm.GetUserAreaInt(nUserOffset);	        // ハッチ尺度
                    nUserOffset += 2;

                    // Reached only after the group element is found and GetObjectInfo succeeds.
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// PillarObjectクラスから図面枠図面要素に図面枠情報を設定する。
        /// </summary>
        /// <returns>成功(true)失敗(false)</returns>
        public bool SaveData()
        {
            bool result = false;

            // Writes to the group element named by GroupName; when none is found, nothing is
            // written and false is returned.
            DrawElement drawElm = _drawObjController.GroupElement(_groupName);
            if (drawElm != null)
            {
                // Offsets must advance exactly as in LoadData so each value lands where the next
                // load reads it.
                int nUserOffset = 0;

                drawElm.SetUserAreaStr(nUserOffset, _partCode);				// 部位コード
                nUserOffset += _partCode.Length * 2 + 1;

                drawElm.SetUserAreaStr(nUserOffset, _coverCode);				// 下地コード
                nUserOffset += _coverCode.Length * 2 + 1;

                // Narrowing to short wraps values outside its range in the default unchecked
                // context; for example, 40000 is stored as -25536.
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
                nUserOffset += _formulaArea.Length * 2 + 1;

                drawElm.SetUserAreaInt(nUserOffset, (short)_pointCount);				// 頂点数
                nUserOffset += 2;

                // Pairs are written interleaved to match the read loop; PointXAry and PointYAry
                // must each have at least PointCount entries.
                for (int i = 0; i < _pointCount; i++)					// 頂点X配列
                {
                    drawElm.SetUserAreaDouble(nUserOffset, _pointXAry[i]);
                    nUserOffset += 8;

                    drawElm.SetUserAreaDouble(nUserOffset, _pointYAry[i]);
                    nUserOffset += 8;
                }

                // Hatch name and then scale close the layout, matching the last two reads in
                // LoadData.
                drawElm.SetUserAreaStr(nUserOffset, _hatchName);            // ハッチ名称
                nUserOffset += _hatchName.Length * 2 + 1;

                drawElm.SetUserAreaInt(nUserOffset, (short)_hatchScale);	    // ハッチ尺度
                nUserOffset += 2;
                
                // No return value from the setter calls is checked, so true means only that the
                // group element was found.
                result = true;
            }

            return result;
        }
    }
}
