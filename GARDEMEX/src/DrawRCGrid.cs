/*
 * Looks up grid (通り芯) elements on a CADBuilder drawing and copies one element's geometry and
 * user-area attributes into this object's fields. It uses the CADBuilder control taken from the
 * DrawRC passed to the constructor, so every call reads the drawing that control currently holds.
 * One GetGridNo overload finds the grid line or arc that two points both lie on. The other finds
 * an element on the grid layer by its stored ID and type. Either element number can then be passed
 * to GetUserArea, which fills the fields that the properties expose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using TELVOVIO;

namespace GARDEMEX
{
    /// <summary>
    /// An instance carries one grid element's values at a time; each GetUserArea call overwrites
    /// them, and the properties let callers read or set them directly.
    /// </summary>
    public class DrawRCGrid
    {

        private DrawRC _drawRc;     //継承クラスのポインタ
        /// <summary>
        /// Taken from drc.DrawCB in the constructor rather than created here; every drawing query
        /// in this class goes through it.
        /// </summary>
        private AxCADBuilderLib.AxCADBuilder _drawCB; //AxCADBuilderLib

        //散文字列配列
        private Point _st = new Point(); //開始点（線分）
        private Point _ed = new Point(); //終了点（線分）
        private Point _arcC = new Point(); //通り芯円中心座標
        /// <summary>
        /// Start angle, end angle and radius of an arc grid element are filled only when
        /// GetUserArea reads a type 4 element.
        /// </summary>
        private double _arcSa;
        private double _arcEa;
        private double _arcR;
        /// <summary>
        /// Signed spacing value, read from the user area at byte offset 6.
        /// </summary>
        private double _dist;

        // 散整数配列
        private int _no;                 //要素(通り芯)番号
        private int _id;                 //通り芯ID
        private short _type;             //通り芯タイプ（0:桁行、1:張間、2:通芯、-1：工事区間、-2:文字）
        private string _name;        //通り芯名

        /// <summary>
        /// The ini path is built by plain concatenation, so this folder string must already end
        /// with a path separator.
        /// </summary>
        private string _iniFolderPath;


        /// <summary>
        /// A null drc throws at once, since its DrawCB is read on the first line.
        /// </summary>
        public DrawRCGrid(DrawRC drc, string iniFolderPath)
        {
            // ポインタを代入
            _drawCB = drc.DrawCB;
            _drawRc = drc;

            _iniFolderPath = iniFolderPath;

        }
        //---------------------------------------------
        // ２頂点より同名線分属性を取得
        //
        //  gridType   : 通芯線分（取得通芯データのタイプ)
        //              0 : 桁行線分
        //              1 : 張間線分
        //              2 : 通芯線分
        //              3 : 工事範囲線分
        //              4 : 通芯円
        //  pt1,2      : 線分頂点
        //  戻り値: 通芯線要素NO（取れなければ-1）
        // 　　　　　
        //  最小距離が20mm以上の場合、距離が最小の工事範囲のID,工事区間名を採用
        //  戻り値：要素（通り芯）番号
        //----------------------------------------------- 
        public int GetGridNo(short gridType, Point pt1, Point pt2)
        {
            try
            {
                // Tag 16 selects grid elements; the collection is fetched on every call, so it
                // includes elements added since the last call.
                CADBuilderLib.DrawElements vTagsElements = (CADBuilderLib.DrawElements)_drawCB.TagsElements(16);      // 通り芯のみ

                CADBuilderLib.DrawElement elm = null;
                short ret1 = 0;
                short ret2 = 0;
                double[] ptC = new double[2];

                int retElmNo = -1;

                double retDist = -1;          // 線分がpt1に一番近いときの対象線分の始点までの距離
                double dist = 0;
                double[] geo = new double[4];

                // 角度を求める
                double angle2P = _drawCB.GetVectAngle(pt2.X - pt1.X, pt2.Y - pt1.Y);
                // Folding into the range 0 to 180 makes opposite directions equal. For pt1=(0,0)
                // and pt2=(-100,0), the vector angle 180 becomes 0, the same as a line drawn left
                // to right.
                if (180 <= angle2P) angle2P -= 180;

                double angle1 = 0;

                System.Text.StringBuilder sb = new System.Text.StringBuilder(4096);
                string iniFile = _iniFolderPath + "BIM.ini";
                // The maximum accepted offset for line candidates comes from section CAD, key
                // GridDist, of BIM.ini, with "300" as the default; double.Parse throws on a
                // non-numeric entry, and the catch turns that into -1.
                IniFileHD.GetPrivateProfileString("CAD", "GridDist"
    , "300", sb, (uint)sb.Capacity, iniFile);
                double wDist = double.Parse(sb.ToString());

                // Three lists indexed together: element number, the user-area short at offset 0
                // (the grid type), and the distance from pt1 to its point on the element.
                List<int> list1 = new List<int>();
                List<int> list2 = new List<int>();
                List<double> list3 = new List<double>();

                for (int i = 0; i < vTagsElements.Count; i++)
                {
                    elm = (CADBuilderLib.DrawElement)vTagsElements[i];
                    // Only elements whose Type equals gridType are examined, so one call handles
                    // either lines (2) or arcs (4), never both; any other gridType leaves every
                    // list empty.
                    if (elm.Type == gridType )
                    {
                        if (elm.Type == 2)      //通り芯線分
                        {

                            // 線分(LINE)の平行性
                            elm.GetLineData(ref geo[0], ref geo[1], ref geo[2], ref geo[3]);

                            angle1 = _drawCB.GetVectAngle(geo[2] - geo[0], geo[3] - geo[1]);
                            if (180 <= angle1) angle1 -= 180;

                            // Angles within 1 degree count as parallel; for example, 45.4 and 44.8
                            // pass with a difference of 0.6.
                            if (Math.Abs(angle1 - angle2P) < 1)// 角度差1度以内
                            {
                                // Both points must lie on the element (return 0). pt1 is tested
                                // last so that ptC holds pt1's point on the element when the
                                // distance is measured.
                                ret2 = _drawCB.GetOnPointElm(elm.ElmNo, pt2.X, pt2.Y, ref ptC[0], ref ptC[1]);
                                ret1 = _drawCB.GetOnPointElm(elm.ElmNo, pt1.X, pt1.Y, ref ptC[0], ref ptC[1]);

                                if (ret1 == 0 && ret2 == 0)
                                {

                                    dist = _drawCB.Get2PDist(pt1.X, pt1.Y, ptC[0], ptC[1]);
                                    // Line candidates are only collected here; the choice among
                                    // them happens after the loop, and only if no arc was found.
                                    if (dist < wDist)
                                    {

                                        list1.Add(elm.ElmNo);
                                        list3.Add(dist);
                                        list2.Add((int)elm.GetUserAreaInt(0));
                                    }
                                }
                            }
                        }
                        else if (elm.Type == 4)       // 通り芯円
                        {

                            ret2 = _drawCB.GetOnPointElm(elm.ElmNo, pt2.X, pt2.Y, ref ptC[0], ref ptC[1]);
                            ret1 = _drawCB.GetOnPointElm(elm.ElmNo, pt1.X, pt1.Y, ref ptC[0], ref ptC[1]);
                            if (ret1 == 0 && ret2 == 0)
                            {

                                dist = _drawCB.Get2PDist(pt1.X, pt1.Y, ptC[0], ptC[1]);
                                // retDist == -1 means no arc has been taken yet. A hit closer than
                                // 20 ends the scan early and keeps that arc, even if a later one
                                // would be nearer.
                                if (dist < retDist || retDist == -1)
                                {

                                    retDist = dist;
                                    retElmNo = elm.ElmNo;
                                    if (retDist < 20) break;
                                }
                            }
                        }
                    }
                }

                // If no arc was chosen, line candidates are ranked. Those whose stored grid type
                // is -1 or -2 win over the rest; among them the smallest distance is used, and
                // ties keep the first one found.
                if (retElmNo == -1)
                {
                    bool bExistGridZone = false;
                    double minDist = 0;

                    for (int i = 0; i < list2.Count(); i++)
                    {
                        // 工事範囲線分があったとき
                        if (list2[i] == -1 || list2[i] == -2)
                        {

                            if (bExistGridZone == false)
                            {

                                minDist = list3[i];
                                retElmNo = list1[i];
                                bExistGridZone = true;
                            }
                            else if (minDist > list3[i])
                            {

                                minDist = list3[i];
                                retElmNo = list1[i];
                            }
                        }
                    }

                    // 工事範囲線分がなかったとき
                    if (bExistGridZone == false)
                    {
                        // With no construction-zone candidate, the overall nearest is used. If no
                        // candidate was collected at all, Min on the empty list throws
                        // InvalidOperationException and the catch returns -1.
                        int retNoInd = list3.IndexOf(list3.Min());
                        retElmNo = list1[retNoInd];
                    }

                }

                return retElmNo;

            }
            catch (Exception e)
            {
                // Errors are only written to the console, so callers see the same -1 as for "not
                // found".
                Console.WriteLine(e.Message);
                return -1;

            }
        }


        //----------------------------------------------
        // ID,タイプより要素NOを返す
        //
        // 戻り値: 通り芯線要素NO（取れなければ0）
        //----------------------------------------------
        public int GetGridNo(int gridID, short gridType)
        {
            // Unlike the other overload, both failure and "not found" return 0 here.
            try
            {

                int gridIDw = 0;
                int gridTypew = 0;

                bool ret = false;
                short[] gridLayer = new short[2] { 0, 0 };
                // The layer number of "通り芯層" is written into both mask slots, so the mask lists
                // that one layer twice.
                _drawCB.GetLayerNameInfo("通り芯層", ref gridLayer[0], ref ret, ref ret, ref ret);
                _drawCB.GetLayerNameInfo("通り芯層", ref gridLayer[1], ref ret, ref ret, ref ret);

                // The element mask is shared state of the CAD control: clearing and setting it
                // here replaces whatever mask the caller had, and it stays set after return.
                _drawCB.ClearElementMask();
                _drawCB.SetElementMask(2, 2, gridLayer);
   
                CADBuilderLib.DrawElement elm = null;
                CADBuilderLib.DrawElements vMaskElms = (CADBuilderLib.DrawElements)_drawCB.MaskedElements();
                for (int i = 0; i < vMaskElms.Count; i++)
                {
                    elm = (CADBuilderLib.DrawElement)vMaskElms[i];

                    // Reads the same layout as GetUserArea: a short type at offset 0 and an int ID
                    // at offset 2. The first element matching both is returned, so duplicate
                    // ID/type pairs yield the earliest one in the masked collection.
                    gridTypew = elm.GetUserAreaInt(0);
                    gridIDw = elm.GetUserAreaLong(2);

                    if (gridIDw == gridID && gridTypew == gridType)
                    {
                        return elm.ElmNo;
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
        public Point St
        {
            set { _st = value; }
            get { return _st; }
        }
        public Point Ed
        {
            set { _ed = value; }
            get { return _ed; }
        }
        public Point ArcC
        {
            set { _arcC = value; }
            get { return _arcC; }
        }

        /// <summary>
        /// Holds the element number passed to GetUserArea, not the grid ID.
        /// </summary>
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
        public double ArcSa
        {
            set { _arcSa = value; }
            get { return _arcSa; }
        }
        public double ArcEa
        {
            set { _arcEa = value; }
            get { return _arcEa; }
        }
        public double ArcR
        {
            set { _arcR = value; }
            get { return _arcR; }
        }
        public double Dist
        {
            set { _dist = value; }
            get { return _dist; }
        }
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
     
        //========================================================
        // ユーザーエリアより取得
        //
        // 戻り値: 正/成功、負/失敗
        //========================================================
        public bool GetUserArea(int elmNo)
        {
            try
            {
                CADBuilderLib.DrawElement elm;
                // If elmNo refers to no element, the cast or the member access after it throws,
                // and the method returns false.
                elm = (CADBuilderLib.DrawElement)_drawCB.DrawElement(elmNo);
                // _no is set before anything is read, so it changes even when the method later
                // fails.
                _no = elmNo;

                double[] geoS = new double[2] { 0, 0 };
                double[] geoE = new double[2] { 0, 0 };
                double[] arcG = new double[2] {0, 0 };
                double g = 0;
                double sa = 0;
                double ea = 0;

                // Geometry fields are updated only for lines (type 2) or arcs (type 4); for any
                // other type, and for whichever kind was not read, they keep the values from an
                // earlier call.
                if (elm.Type == 2)       // 通り芯線分
                {
                    // The four outputs fill start X, start Y, end X and end Y in that order:
                    // geoS[0] and geoE[0] become _st, and geoS[1] and geoE[1] become _ed.
                    elm.GetLineData( ref geoS[0], ref geoE[0],
                                     ref geoS[1], ref geoE[1]);
                    _st.X = geoS[0];
                    _st.Y = geoE[0];
                    _ed.X = geoS[1];
                    _ed.Y = geoE[1];
                    
                }
                else if( elm.Type == 4)       // 通り芯円
                {
                    elm.GetArcData(ref arcG[0], ref arcG[1], ref g, ref sa, ref ea);
                    _arcC.X = arcG[0];
                    _arcC.Y = arcG[1];
                    _arcR = g;
                    _arcSa = sa;
                    _arcEa = ea;
                }
                // User-area layout in byte offsets: 0 short type, 2 int ID, 6 double spacing, 14
                // string name. Each index step equals the size just read: 0+2=2, 2+4=6, 6+8=14.
                int index = 0;
                _type = elm.GetUserAreaInt(index);       // 線分タイプ
                index += 2;
                _id = elm.GetUserAreaLong(index);         // 通芯ID
                index += 4;
                _dist = elm.GetUserAreaDouble(index);       // 符号+芯間距離
                index += 8;
                _name = elm.GetUserAreaStr(index);       // 通芯名
                // Moves past the name by its byte length from CB.LenB6 plus one; nothing after the
                // name is read.
                index += CB.LenB6(_name) + 1;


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
