/*
 * Places and finds grid intersection points on the CADBuilder drawing, all on the layer "通り芯交点層"
 * with tag 17, and reads one point's stored attributes. DrawPoint first calls the coordinate form
 * of GetPointID, which refuses a new point within 20 units of an existing one. It then adds the
 * point and writes its ID and flags into the element's user area. The two GetPointID overloads and
 * GetPointNo read that user area back, by position or by ID, and GetUserArea copies a point's
 * coordinates and attributes into a DrawRCPoint. Like DrawRCGrid, it uses the CADBuilder control
 * taken from DrawRC.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GARDEMEX
{
    /// <summary>
    /// An instance holds one intersection's values; GetUserArea fills the instance passed to it,
    /// which need not be this one.
    /// </summary>
    public class DrawRCPoint
    {

        private AxCADBuilderLib.AxCADBuilder _drawCB;               // AxCADBuilderLib
        private DrawRC _drawRc;                                     // 継承クラスのポインタ
        private int _no;                                            // 要素(通り芯)番号
        private int _id;                                            // 交点ID
        private short _type;                                        // 交点タイプ（0:軒線交点、1:一般交点）
        private short _free;                                        // フリーフラグ
        /// <summary>
        /// GetUserArea fills this in place through Put.X and Put.Y.
        /// </summary>
        private Point _put          = new Point() ;                 // 交点座標

        /// <summary>
        /// A null drc throws at once, since its DrawCB is read on the first line.
        /// </summary>
        public DrawRCPoint(DrawRC drc)
        {
            // ポインタを代入
            _drawCB = drc.DrawCB;
            _drawRc = drc;
        }
        /// <summary>
        /// 通り芯交点（"通り芯交点層", 17）を配置する
        /// </summary>
        /// <param name="ptID">交点ID</param>
        /// <param name="ptX">交点座標X</param>
        /// <param name="ptY">交点座標Y</param>
        /// <param name="ptFree">交点FREE FLAG</param>
        /// <param name="bPriorityBasePoint">通芯交点IDとして　0：軒線交点を正　false：軒線交点を優先しない</param>
        /// <returns>正/配置した通芯交点のID　負/失敗</returns>
        public int DrawPoint(int ptID, double ptX, double ptY, short ptFree, short ptLine, bool bPriorityBasePoint = true)
        {
            try
            {
                // Duplicate check: an existing point within 20 units, filtered by
                // bPriorityBasePoint as in GetPointID, makes the call return -1 without drawing. A
                // match whose stored ID is 0 or negative does not block.
                if (0 < GetPointID(ptX, ptY, bPriorityBasePoint)) return -1;
                                                                    // 新しい通芯交点IDを取得
                if (ptID == -1)
                {
                    // A ptID of -1 asks for a new ID, one above the value DrawRC.GetMaxID returns
                    // for tag 17; a maximum of 41 gives 42. Any other value is stored as given,
                    // with no uniqueness check.
                    ptID = _drawRc.GetMaxID(17);
                    ptID++;
                }

                string grpName = "";
                // The current group is saved and cleared so the new point is not added to it, then
                // restored once the point is written.
                _drawCB.GetCurrentGroup(ref grpName);
                _drawCB.SetCurrentGroup("");

                // PushAttr and PopAttr bracket the layer and color changes, so the caller's
                // drawing attributes come back afterwards.
                _drawCB.PushAttr();

                _drawCB.SetLayerNameInfo("通り芯交点層"
                                       , true
                                       , true
                                       , true); // 通り芯交点層

                _drawCB.LineColor = 11;      // 線分色セット
    
                int newElmNo = _drawCB.AddPoint(ptX, ptY);

                CADBuilderLib.DrawElement elm = (CADBuilderLib.DrawElement)_drawCB.DrawElement(newElmNo);
                // Tag 17 is the same number passed to GetMaxID above.
                elm.SetTag(17);

                // User-area layout in byte offsets: 0 short version 1, 2 int ID, 6 short free
                // flag, 8 short ptLine; GetUserArea reads the same offsets back.
                int index = 0;
                elm.SetUserAreaInt(index, 1);                                   // ファイルバージョン
                index += 2;
                elm.SetUserAreaLong(index, ptID);                               // 通芯交点ID
                index += 4;
                elm.SetUserAreaInt(index, ptFree);                              // FREE FLAG
                index += 2;
                elm.SetUserAreaInt(index, ptLine);
                index += 2;

                _drawCB.PopAttr();

                _drawCB.SetCurrentGroup(grpName);

                // Returns the ID actually stored, which is the newly issued one when -1 was
                // passed.
                return ptID;

            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return -1;

            }

        }
        //---------------------------------------------
        // 通り芯交点属性を取得、通り芯交点IDを返す
        //---------------------------------------------
        public int GetPointID(double ptX, double ptY, bool bPriorityBasePoint = true)
        {
            try
            {
                bool mark = false;
                double ptPutX = 0;
                double ptPutY = 0;
                short Layer = 0;

                // Layer receives the number of the intersection layer; it is used both for the
                // first element list and for the mask below.
                _drawCB.GetLayerNameInfo("通り芯交点層"
                                       , ref Layer, ref mark, ref mark, ref mark);

                CADBuilderLib.DrawElement eleObj = null;
                CADBuilderLib.DrawElements vEleObj 
                    = (CADBuilderLib.DrawElements)_drawCB.LayerElements(Layer);
                
                double[] pMin = new double[5];
                double[] pMax = new double[5];

                // 最小最大枠生成
                pMin[0] = ptX - 50;
                // pMin holds the X values and pMax the Y values of a closed square with half-width
                // 50 around the point; corner 4 repeats corner 0. For (1000, 2000), corners 3 and
                // 1 give the selection box (950, 1950) to (1050, 2050).
                pMax[0] = ptY + 50;
                pMin[1] = ptX + 50;
                pMax[1] = ptY + 50;
                pMin[2] = ptX + 50;
                pMax[2] = ptY - 50;
                pMin[3] = ptX - 50;
                pMax[3] = ptY - 50;
                pMin[4] = pMin[0];
                pMax[4] = pMax[0];

                int[] ssLayer = new int[1] { Layer };
                // The mask limits the window selection to the intersection layer; it is set
                // without clearing first and stays set after return.
                _drawCB.SetElementMask(2, (short)ssLayer.Count(), ssLayer);

                _drawCB.MaskedSelect(false, pMin[3], pMax[3], pMin[1], pMax[1]);
                // The selection replaces the full layer list fetched above, so only points inside
                // the box are measured.
                vEleObj = (CADBuilderLib.DrawElements)_drawCB.SelectElements();

                List<int> list1 = new List<int>();
                List<double> list2 = new List<double>();

                for (int i = 0; i < vEleObj.Count; i++)
                {
                    eleObj = (CADBuilderLib.DrawElement)vEleObj[i];
                    eleObj.GetPointData(ref ptPutX, ref ptPutY);
                    
                                                                        // ２点間距離の計算
                    double dist = _drawCB.Get2PDist(ptX, ptY, ptPutX, ptPutY);
                    // The 20-unit radius lies inside the 50-unit box, so the box never cuts off a
                    // point this test would accept.
                    if (dist < 20)
                    {   
                        // The ID is the int at offset 2, and the value read as the type is the
                        // short at offset 6.
                        int index = 0;
                        index += 2;
                        int retPointID = eleObj.GetUserAreaLong(index);
                        index += 4;
                        int retPointType = eleObj.GetUserAreaInt(index);

                        // 軒線交点を優先する場合
                        if (retPointType == 0 || !bPriorityBasePoint)
                        {
                            list1.Add(retPointID);
                            list2.Add(dist);
                        }
                    }
                }

                // 該当交点があったとき
                if (list1.Count() > 0)
                {
                    // Returns the ID of the nearest kept point, with equal distances giving the
                    // first one found; 0 means none was found or an error occurred.
                    return list1[list2.IndexOf(list2.Min())];
                }

                return 0;

            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

            return 0;

        }
        //---------------------------------------------
        // ポリゴン内の通り芯交点属性を取得
        // 交点IDを返す
        //---------------------------------------------
        public int GetPointID(int ptCnt, double[] ptX, double[] ptY)
        {

            try
            {
                bool mark = false;
                double ptPutX = 0;
                double ptPutY = 0;
                short Layer = 0;

                _drawCB.GetLayerNameInfo("通り芯交点層"
                                       , ref Layer, ref mark, ref mark, ref mark);

                CADBuilderLib.DrawElement eleObj = null;
                CADBuilderLib.DrawElements vEleObj
                    = (CADBuilderLib.DrawElements)_drawCB.LayerElements(Layer);

                // Only a 5-point polygon, such as a closed quadrilateral, is narrowed by its
                // bounding box first; any other count tests every point on the layer.
                if (ptCnt == 5)       // 5点の場合、外接矩形で要素を絞り込む
                {

                    int[] ssLayer = new int[1] { Layer };
                    _drawCB.SetElementMask(2, (short)ssLayer.Count(), ssLayer);

                    _drawCB.MaskedSelect(false, ptX.Min(), ptY.Min(), ptX.Max(), ptY.Max());
                    vEleObj = (CADBuilderLib.DrawElements)_drawCB.SelectElements();
                }

                List<int> list1 = new List<int>();
                List<double> list2 = new List<double>();
                List<int> list3 = new List<int>();
                List<double> list4 = new List<double>();

                for (int i = 0; i < vEleObj.Count; i++)
                {
                    eleObj = (CADBuilderLib.DrawElement)vEleObj[i];
                    eleObj.GetPointData(ref ptPutX, ref ptPutY);

                    // PointInPoly receives ptCnt and both arrays, so each array must hold at least
                    // ptCnt coordinates.
                    if (_drawCB.PointInPoly(ptPutX, ptPutY, ptCnt, ptX, ptY))
                    {

                        double wkX = 0;
                        double wkY = 0;

                        int j;

                        // The last vertex is left out of the average because the polygon is
                        // treated as closed, with the first vertex repeated. For
                        // (0,0),(100,0),(100,100),(0,100),(0,0), the sums over four vertices are
                        // 200 and 200, giving the centre (50,50).
                        for (j = 0; j < ptCnt - 1; j++)
                        {

                            wkX += ptX[j];
                            wkY += ptY[j];
                        }
                        wkX = wkX / (ptCnt - 1);
                        wkY = wkY / (ptCnt - 1);

                                                                        // ポリゴン重心との距離
                        double dist = _drawCB.Get2PDist(wkX, wkY, ptPutX, ptPutY);

                        int retPointID = 0;
                        int retPointType = 0;

                        // Same offsets as the other overload: the ID at 2 and the type value at 6.
                        int index = 0;
                        index += 2;
                        retPointID = eleObj.GetUserAreaLong(index);
                        index += 4;
                        retPointType = eleObj.GetUserAreaInt(index);
                                                                        // 軒線交点があったとき
                        if (retPointType == 0)
                        {

                            // Type 0 points go into the first pair of lists, and all others into
                            // the second.
                            list1.Add(retPointID);
                            list2.Add(dist);

                        }
                        else
                        {
                            list3.Add(retPointID);
                            list4.Add(dist);
                        }

                    }
                }

                // 軒線交点があったとき
                if (list1.Count() > 0)
                {
                    // Any type 0 point inside the polygon wins, even if another point is nearer
                    // the centre. Only when there is none is the nearest other point returned, and
                    // 0 when the polygon contains no points.
                    return list1[list2.IndexOf(list2.Min())];

                }
                // 通常交点があったとき
                if (list3.Count() > 0)
                {
                    return list3[list4.IndexOf(list4.Min())];
                }


                return 0;

            }
            catch (Exception e)
            {
                Console.WriteLine( e.Message );
            }

            return 0;
        }
        //-----------------------------------------------------
        // 交点要素NOを取得
        //
        //  pointID   : 交点ID
        //  戻り値: 交点要素NO（取れなければ0）
        //-----------------------------------------------------
        public int GetPointNo(int pointID)
        {
            try
            {
                int retPointID = 0;
                bool mark = false;
                short Layer = 0;

                _drawCB.GetLayerNameInfo("通り芯交点層"
                                       , ref Layer, ref mark, ref mark, ref mark);

                CADBuilderLib.DrawElement eleObj = null;
                CADBuilderLib.DrawElements vEleObj
                    = (CADBuilderLib.DrawElements)_drawCB.LayerElements(Layer);

                // Scans the whole layer in order and returns the first element whose int at offset
                // 2 equals pointID; it returns 0 when nothing matches or on error.
                for (int i = 0; i < vEleObj.Count; i++)
                {
                    eleObj = (CADBuilderLib.DrawElement)vEleObj[i];
                    retPointID = eleObj.GetUserAreaLong(2);           // 交点ID

                    if (retPointID == pointID)
                    {
                        return eleObj.ElmNo;
                    }
                }
                return 0;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return 0;
            }
        }

        //----------------------------------------------------------
        // アクセスメソッド
        //----------------------------------------------------------
        public Point Put
        {
            set { _put = value; }
            get { return _put; }
        }
        public int No
        {
            set { _no = value; }
            get { return _no; }
        }
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public short Type
        {
            set { _type = value; }
            get { return _type; }
        }
        public short Free
        {
            set { _free = value; }
            get { return _free; }
        }

        //--------------------------------------------------------
        // 要素NO（交点）よりユーザーエリア取得
        //
        //  elmNo :  配置要素番号
        //  dp    :  ポインタ
        //  戻り値:　正常　true 失敗　false
        //--------------------------------------------------------
        public bool GetUserArea(int elmNo, DrawRCPoint dp)
        {
            try
            {
                CADBuilderLib.DrawElement elm = (CADBuilderLib.DrawElement)_drawCB.DrawElement(elmNo);
                // A null element returns false before dp is changed. Otherwise dp.No is set first
                // and stays set even if a later read fails.
                if (elm == null) return false;
                dp.No = elmNo;

                // 交点座標取得
                double pX = 0;
                double pY = 0;
                // The coordinates come from the point element's geometry, not from the user area.
                elm.GetPointData(ref pX, ref pY);
                dp.Put.X = pX;
                dp.Put.Y = pY;


                // Reads the layout DrawPoint writes: version short at 0, ID at 2, Free at 6 and
                // Type at 8.
                int index = 0;
                short retFileType = elm.GetUserAreaInt(index);
                index += 2;
                dp.ID = elm.GetUserAreaLong(index);
                index += 4;
                dp.Free = elm.GetUserAreaInt(index);
                index += 2;
                dp.Type = elm.GetUserAreaInt(index);
                index += 2;

                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }
        }
    }
}
