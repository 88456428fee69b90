/*
 * Turns ZENSARA model objects, such as grid axes, footings, piles, columns, beams, walls,
 * openings, slabs, stairs and spaces, into plan figures on an AxCADBuilder canvas. For every kind
 * except grid axes, it also stores a matching attribute record through IfcUserArea.SetUserAreaSp,
 * keyed by the member ID. Most public Draw methods hand the geometry to drawSp2Point (a band of
 * given thickness around a line or three-point arc) or drawSp1Point (a polygon or circle). Slabs,
 * slab openings, footing floors, stairs and spaces draw their outlines inline. Drawing runs
 * between PushAttr and PopAttr, with the current group set to the member ID and then cleared, and
 * exceptions become a false result.
 */
using System;
using System.Linq;


namespace TELVOVIO
{
#region クラスIfcDraw
    /// <summary>
    /// Has no fields, so each call depends only on the builder and model object passed in, and one
    /// instance can serve any number of calls in any order.
    /// </summary>
    class IfcDraw
    {
       #region グリッド
       /// <summary>
       /// Draws a grid axis as a line between its first two outline points and writes the grid name
       /// at both ends. Returns false for fewer than two points or on any exception, and stores no
       /// attribute record.
       /// </summary>
       public Boolean DrawGrid(AxCADBuilderLib.AxCADBuilder cb , ZENSARA.GridAxis grid)
       {
           string name = ""; 
           double[] ptX = new double[4];
           double[] ptY = new double[4];

           try
           {
               // Only the first two points are used, and any further points are ignored, so fewer
               // than two leaves nothing to draw.
               if (grid.CordinatesPoly.PointAry.Count() < 2) return false;  
               string sID = grid.ID;
               // Single quotes are stripped from the label, and a null Name throws here and
               // returns false before anything is drawn.
               name= grid.Name.Replace("'", "");
               ptX[0] = grid.CordinatesPoly.PointAry[0].X;
               ptY[0] = grid.CordinatesPoly.PointAry[0].Y;
               ptX[1] = grid.CordinatesPoly.PointAry[1].X;
               ptY[1] = grid.CordinatesPoly.PointAry[1].Y;

               // Paired with PopAttr at the end of the try block, so the colour, type, width, text
               // and layer settings changed below are undone for later figures.
               cb.PushAttr();

               // Grid axes go to layer 0 with no group, unlike member figures, which go to layer
               // FND_OP plus the building number.
               cb.SetLayerNoInfo((short)0, "", true, true, false);//グループ「なし」で新規レイヤ
               cb.LineColor = (short)8;
               cb.LineType = (short)2;
               cb.LineWidth = (short)1;
               // Text height is made equal to the current text width, and the text takes the line
               // colour 8 just set.
               cb.TextHeight2 = cb.TextWidth2;
               cb.TextColor = cb.LineColor;
               cb.AddLine(ptX[0], ptY[0], ptX[1], ptY[1]);

               cb.TextPosition = (short)5;
               // A run whose two X values differ by less than 1 unit is treated as vertical and
               // gets anchor code 7 instead of 5 at the start. For example, (100,0)-(100.4,5000)
               // switches and (100,0)-(102,5000) does not.
               if (System.Math.Abs(ptX[0] - ptX[1]) < 1)
               {
                  
                   cb.TextPosition =(short)7;
               }
               cb.AddString(1, ptX[0], ptY[0], name);
               // The end label uses anchor code 3, or 1 in the same near-vertical case, so start
               // and end labels use different anchors.
               cb.TextPosition = (short)3;
               if (System.Math.Abs(ptX[0] - ptX[1]) < 1)
               {
                   cb.TextPosition = (short)1;
               }
               cb.AddString(1, ptX[1], ptY[1], name);

               cb.PopAttr();

               return true;
           }
           catch (Exception ex)
           {
               // Failures are only printed to the console, and the caller sees false.
               Console.WriteLine(ex.Message);
               return false;
           }
       }

       #endregion


        /// <summary>
        /// 基礎図形作成 
        /// </summary>
        /// <param name="buildingNo">建屋番号</param>
        /// <param name="ft">基礎クラス</param>
        /// <returns>true/false</returns>
        /// <remarks>名前＋IDを図面に表示</remarks>
        public Boolean DrawFooting(AxCADBuilderLib.AxCADBuilder cb , int buildingNo, ZENSARA.Footing ft)
        {
            // The record is filled field by field below and handed to SetUserAreaSp under ft.ID,
            // the same ID drawSp1Point uses as the drawing group.
            IfcUserAreaDataSp idata = new IfcUserAreaDataSp();
            IfcUserArea iua = new IfcUserArea();

            Boolean rtn = false;
            try
            {
                //図面情報
                drawSp1Point(cb , buildingNo, ft.ID, 11, ft.Name, ft.CordinatesPoly.PointAry);
                //付属テーブル


                idata.IfcXY.ID = ft.CordinatesPoly.ID;
                idata.IfcXY.IfcTypeName = ft.CordinatesPoly.IfcTypeName;
                idata.ID.Value = ft.ID;
                idata.ID.IfcTypeName = ft.IfcTypeName;
                idata.Name.Value = ft.Name;
                idata.Name.IfcTypeName = ft.IfcTypeName;
                // The record type FND_PLANE marks this as a plain footing, while piles and footing
                // lines use their own types for the same Footing class.
                idata.Type = (int)Common.SpTypeSELNORO.FND_PLANE;
                idata.BuildingNo = (short)buildingNo;
                // Hight1 is the Z of the first outline point as text. For example, a first point
                // at Z = -1500 stores "-1500".
                idata.Hight1.Value = ft.CordinatesPoly.PointAry[0].Z.ToString();
                idata.Hight1.IfcTypeName = ft.CordinatesPoly.IfcTypeName;
                // SweptSolid must exist here. Otherwise the exception is caught and false is
                // returned, although the outline has already been drawn.
                idata.Hight1.ID = ft.SweptSolid.ID;
                idata.SpProperty = ft.Property;
                iua.SetUserAreaSp(cb, ft.ID, idata);

                rtn = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                rtn = false;
            }

            return rtn;
        }

        /// <summary>
        /// 基礎杭図形作成 
        /// </summary>
        /// <param name="buildingNo">建屋番号</param>
        /// <param name="ft">基礎クラス</param>
        /// <returns>true/false</returns>
        ///<remarks>杭を平面□で表示し名前表示は「杭」で表示</remarks>
        public Boolean DrawFootingPile(AxCADBuilderLib.AxCADBuilder cb , int buildingNo, ZENSARA.Footing ft)
        {
            // Same flow as DrawFooting, but the pile is drawn as a circle instead of the outline
            // polygon.
            IfcUserAreaDataSp idata = new IfcUserAreaDataSp();
            IfcUserArea iua = new IfcUserArea();

            Boolean rtn = false;
            try
            {
                // An empty name is replaced on ft itself, so both the drawn label and the stored
                // Name read 杭. A null Name throws and returns false before drawing.
                if (ft.Name.Length < 1) { ft.Name = "杭"; }
                // Circle mode draws a circle of SweptSolid.Radius centred on the first outline
                // point in colour 17, so SweptSolid must exist even to draw.
                drawSp1Point(cb , buildingNo, ft.ID, 17, ft.Name, ft.CordinatesPoly.PointAry, true, ft.SweptSolid.Radius);
                idata.IfcXY.ID = ft.CordinatesPoly.ID;
                idata.IfcXY.IfcTypeName = ft.CordinatesPoly.IfcTypeName;

                idata.ID.Value = ft.ID;
                idata.ID.IfcTypeName = ft.IfcTypeName;
                idata.Name.Value = ft.Name;
                idata.Name.IfcTypeName = ft.IfcTypeName;
                // FND_PLANE_PILE separates piles from plain footings in the stored records.
                idata.Type = (int)Common.SpTypeSELNORO.FND_PLANE_PILE;
                idata.BuildingNo = (short)buildingNo;
                idata.Hight1.Value = ft.CordinatesPoly.PointAry[0].Z.ToString();
                idata.Hight1.IfcTypeName = ft.CordinatesPoly.IfcTypeName;
                idata.Hight1.ID = ft.SweptSolid.ID;
                idata.SpProperty = ft.Property;
                iua.SetUserAreaSp(cb, ft.ID, idata);

                rtn = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                rtn = false;
            }

            return rtn;
        }

        /// <summary>
        /// 基礎設計情報図形作成
        /// </summary>
        /// <param name="buildingNo">建屋</param>
        /// <param name="ft">基礎クラス</param>
        /// <returns>true/false</returns>
        /// <remarks>概要：基礎結合を点ダッシュで表示し、厚と符号設定位置Ｚ座標を設計情報として+記号付き表示する</remarks>
        public Boolean DrawFootingLine(AxCADBuilderLib.AxCADBuilder cb , int buildingNo, ZENSARA.Footing ft)
        {

#region 変数
           
            
            string ID = "";
            // These arrays have a fixed 11 slots, so an outline with more than 11 points overflows
            // in the loop below and returns false before anything is drawn.
            double[] x = new double[11];
            double[] y = new double[11];
            double[] z = new double[11];
            IfcUserAreaDataSp idata = new IfcUserAreaDataSp();
            IfcUserArea iua = new IfcUserArea();

#endregion

            try
            {
                ID = ft.ID;
                idata.IfcXY.ID = ft.CordinatesPoly.ID;
                idata.IfcXY.IfcTypeName = ft.CordinatesPoly.IfcTypeName;


                // n is a short index into the fixed arrays, and only z[0] is read afterwards.
                short n=0;
                foreach (ZENSARA.Point pt in ft.CordinatesPoly.PointAry)
                {
                    x[n] = pt.X;
                    y[n] = pt.Y;
                    z[n] = pt.Z;

                    n++;
                }
                // drawSp2Point catches its own exceptions, so a failed band drawing does not stop
                // the record below from being written.
                drawSp2Point(cb , buildingNo, ft.ID, 11, ft.Name, ft.Thick, ft.CordinatesPoly.PointAry);

                idata.ID.Value = ID;
                idata.ID.IfcTypeName = ft.IfcTypeName;
                idata.Name.Value = ft.Name;
                idata.Name.IfcTypeName = ft.IfcTypeName;
                idata.Type = (int)Common.SpTypeSELNORO.FND_PLANE_LINE;
                idata.BuildingNo = (short)buildingNo; 
                // Hight1 starts as the first point's Z, which is 0.0 when the outline had no
                // points.
                idata.Hight1.Value = z[0].ToString();
                // A first-point Z of exactly 0.0 is treated as unset and replaced by
                // SweptSolid.Depth when that is positive. For example, Z = 0 with Depth = 450
                // stores "450", while Z = -300 keeps "-300" whatever the depth.
                if (z[0] == 0.0 && ft.SweptSolid != null)
                {
                    if (ft.SweptSolid.Depth > 0.0)
                    {
                        idata.Hight1.Value = ft.SweptSolid.Depth.ToString();
                    }
                }
                idata.Hight1.IfcTypeName = ft.CordinatesPoly.IfcTypeName ;
                // Unlike DrawFooting, a null SweptSolid is tolerated here, and Hight1.ID is then
                // simply not set.
                if (ft.SweptSolid != null)
                {
                    idata.Hight1.ID = ft.SweptSolid.ID;
                }
                idata.SpProperty = ft.Property;
                iua.SetUserAreaSp(cb, ID, idata);

                return true;

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }

         
        }
        /// <summary>
        /// 柱設計情報図形作成
        /// </summary>
        /// <param name="buildingNo">建屋</param>
        /// <param name="cl">柱クラス</param>
        /// <returns>true/false</returns>
        /// <remarks>概要：柱を平面□で表示し、円柱場合は平面○で表示する</remarks>
        public Boolean DrawColumn(AxCADBuilderLib.AxCADBuilder cb , int buildingNo, ZENSARA.Column cl)
        {
            IfcUserAreaDataSp idata = new IfcUserAreaDataSp();
            IfcUserArea iua = new IfcUserArea();

            Boolean rtn = false;
            try
            {
                // b stays true, drawing the outline polygon, unless SweptSolid exists with a
                // positive Radius. In that case a circle of that radius around the first point is
                // drawn instead.
                Boolean b = true;
                if (cl.SweptSolid != null)
                {
                    if (cl.SweptSolid.Radius > 0.0)
                    {
                        b = false;
                    }
                }
                if(b)
                {
                    // Colour 9 is used for columns in both branches, which differ only in circle
                    // mode and radius.
                    drawSp1Point(cb , buildingNo, cl.ID, 9, cl.Name, cl.CordinatesPoly.PointAry);
                }
                else
                {
                    drawSp1Point(cb , buildingNo, cl.ID, 9, cl.Name, cl.CordinatesPoly.PointAry, true, cl.SweptSolid.Radius);
                }

                idata.IfcXY.ID = cl.CordinatesPoly.ID;
                idata.IfcXY.IfcTypeName = cl.CordinatesPoly.IfcTypeName;

                idata.ID.Value = cl.ID;
                idata.ID.IfcTypeName = cl.IfcTypeName;
                idata.Name.Value = cl.Name;
                idata.Name.IfcTypeName = cl.IfcTypeName;
                idata.Type = (int)Common.SpTypeSELNORO.COL_PLANE_LINE;
                idata.BuildingNo = (short)buildingNo; 
                // Height is recorded only when SweptSolid exists, and for a column it is the
                // solid's Depth, not a Z value.
                if (cl.SweptSolid != null)
                {
                    idata.Hight1.Value = cl.SweptSolid.Depth.ToString();
                    idata.Hight1.IfcTypeName = cl.SweptSolid.IfcTypeName;
                    idata.Hight1.ID = cl.SweptSolid.ID;
                }
                idata.SpProperty = cl.Property;
                iua.SetUserAreaSp(cb, cl.ID, idata);

                rtn = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                rtn = false;
            }

            return rtn;
        }


        /// <summary>
        /// 大梁設計情報図形作成
        /// </summary>
        /// <param name="buildingNo">建屋</param>
        /// <param name="bm">梁クラス</param>
        /// <returns>true/false</returns>
        /// <remarks>概要：大梁を点ダッシュで表示し、厚と高さ（上端-高さ,上端）を設計情報として+記号付き表示する</remarks>
        public Boolean DrawBeam(AxCADBuilderLib.AxCADBuilder cb , int buildingNo, ZENSARA.Beam bm)
        {

            IfcUserAreaDataSp idata = new IfcUserAreaDataSp();
            IfcUserArea iua = new IfcUserArea();

            Boolean rtn = false;
            try
            {
                //図面情報
                drawSp2Point(cb , buildingNo, bm.ID, 10, bm.Name, bm.Thick, bm.CordinatesPoly.PointAry);
                // height[0] is the underside (first point Z minus beam Height) and height[1] the
                // top (first point Z). For example, Z = 3000 with Height = 700 stores Hight1
                // "2300" and Hight2 "3000".
                double[] height = new double[2];
                height[0] = bm.CordinatesPoly.PointAry[0].Z - bm.Height;
                height[1] = bm.CordinatesPoly.PointAry[0].Z;
                
                //付属テーブル
                idata.IfcXY.ID = bm.CordinatesPoly.ID;
                idata.IfcXY.IfcTypeName = bm.CordinatesPoly.IfcTypeName;

                idata.ID.Value = bm.ID;
                idata.ID.IfcTypeName = bm.IfcTypeName;
                idata.Name.Value = bm.Name;
                idata.Name.IfcTypeName = bm.IfcTypeName;
                idata.Type = (int)Common.SpTypeSELNORO.BM_PLANE_LINE;
                idata.BuildingNo = (short)buildingNo; 
                // Thick is stored as given, matching the width of the band just drawn by
                // drawSp2Point.
                idata.Thick.Value = bm.Thick.ToString();
                idata.Thick.IfcTypeName = bm.IfcTypeName;
                idata.Hight1.Value = height[0].ToString();
                // From here SweptSolid must exist. A null one returns false after the band is
                // already drawn and before the record is saved.
                idata.Hight1.IfcTypeName = bm.SweptSolid.IfcTypeName;
                idata.Hight1.ID = bm.SweptSolid.ID;
                idata.Hight2.Value = height[1].ToString();
                idata.Hight2.IfcTypeName = bm.SweptSolid.IfcTypeName;
                idata.Hight2.ID = bm.SweptSolid.ID;
                idata.SpProperty = bm.Property;
                iua.SetUserAreaSp(cb, bm.ID, idata);

                rtn = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                rtn = false;
            }

            return rtn;
        }

        /// <summary>
        /// 壁設計情報図形作成
        /// </summary>
        /// <param name="buildingNo">建屋番号</param>
        /// <param name="wl">壁クラス</param>
        /// <returns>true/false</returns>
        /// <remarks>概要：壁を点ダッシュで表示し、厚と高さ（上端-高さ,上端）を設計情報として+記号付き表示する</remarks>
        public Boolean DrawWall(AxCADBuilderLib.AxCADBuilder cb , int buildingNo, ZENSARA.Wall wl ,Boolean splitFlag =false)
        {
            IfcUserAreaDataSp idata = new IfcUserAreaDataSp();
            IfcUserArea iua = new IfcUserArea();

            Boolean rtn = false;
            try
            {
                //図面情報
                short sptype = 4;
                // The split flag changes the line colour from 4 to 3, and further down the stored
                // Type from WALL_PLANE_LINE to WALL_SPLIT_LINE. Both switch on the same flag.
                if(splitFlag){sptype=3; }
                drawSp2Point(cb , buildingNo, wl.ID, sptype, wl.Name, wl.Thick, wl.CordinatesPoly.PointAry);

                //付属テーブル
                idata.IfcXY.ID = wl.CordinatesPoly.ID;
                idata.IfcXY.IfcTypeName = wl.CordinatesPoly.IfcTypeName;

                idata.ID.Value = wl.ID;
                idata.ID.IfcTypeName = wl.IfcTypeName;
                idata.Name.Value = wl.Name;
                idata.Name.IfcTypeName = wl.IfcTypeName;
                idata.Type = (int)Common.SpTypeSELNORO.WALL_PLANE_LINE;
                if (splitFlag)
                {
                    idata.Type = (int)Common.SpTypeSELNORO.WALL_SPLIT_LINE;
                }
                idata.BuildingNo = (short)buildingNo; 
                idata.Thick.Value = wl.Thick.ToString();
                idata.Thick.IfcTypeName = wl.IfcTypeName;
                // Wall height is recorded as SweptSolid.Depth alone, with no Hight2, unlike beams,
                // which store an underside and a top.
                idata.Hight1.Value = wl.SweptSolid.Depth.ToString();
                idata.Hight1.IfcTypeName = wl.SweptSolid.IfcTypeName;
                idata.Hight1.ID = wl.SweptSolid.ID;
                idata.SpProperty = wl.Property;
                iua.SetUserAreaSp(cb, wl.ID, idata);

                rtn = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                rtn = false;
            }

            return rtn;
        }

        /// <summary>
        /// 手摺壁設計情報図形作成
        /// </summary>
        /// <param name="buildingNo">建屋番号</param>
        /// <param name="pr">壁クラス</param>
        /// <returns>true/false</returns>
        /// <remarks>概要：手摺壁を点ダッシュで表示し、厚と高さ（上端-高さ,上端）を設計情報として+記号付き表示する</remarks>
        public Boolean DrawParapet(AxCADBuilderLib.AxCADBuilder cb , int buildingNo, ZENSARA.Parapet pr)
        {
            // Same flow as DrawWall without the split variant: colour 14, Type PARAPET_PLANE_LINE,
            // and height from SweptSolid.Depth.
            IfcUserAreaDataSp idata = new IfcUserAreaDataSp();
            IfcUserArea iua = new IfcUserArea();

            Boolean rtn = false;
            try
            {
                //図面情報
                drawSp2Point(cb , buildingNo, pr.ID, 14, pr.Name, pr.Thick, pr.CordinatesPoly.PointAry);

                //付属テーブル
                idata.IfcXY.ID = pr.CordinatesPoly.ID;
                idata.IfcXY.IfcTypeName = pr.CordinatesPoly.IfcTypeName;

                idata.ID.Value = pr.ID;
                idata.ID.IfcTypeName = pr.IfcTypeName;
                idata.Name.Value = pr.Name;
                idata.Name.IfcTypeName = pr.IfcTypeName;
                idata.Type = (int)Common.SpTypeSELNORO.PARAPET_PLANE_LINE;
                idata.BuildingNo = (short)buildingNo; 
                idata.Thick.Value = pr.Thick.ToString();
                idata.Thick.IfcTypeName = pr.IfcTypeName;
                // A null SweptSolid throws here and returns false after the parapet band is drawn.
                idata.Hight1.Value = pr.SweptSolid.Depth.ToString();
                idata.Hight1.IfcTypeName = pr.SweptSolid.IfcTypeName;
                idata.Hight1.ID = pr.SweptSolid.ID;
                idata.SpProperty = pr.Property;
                iua.SetUserAreaSp(cb, pr.ID, idata);

                rtn = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                rtn = false;
            }

            return rtn;
        }
        /// <summary>
        /// 開口(掘り込み梁も同じ)設計情報図形作成
        /// </summary>
        /// <param name="buildingNo">建屋番号</param>
        /// <param name="op">開口クラス</param>
        /// <returns>true/false</returns>
        /// <remarks>概要：掘込み梁を点ダッシュで表示し、厚と高さ（下端,上端）を設計情報として+記号付き表示する</remarks>
        public Boolean DrawOpen(AxCADBuilderLib.AxCADBuilder cb , int buildingNo, ZENSARA.Opening op,short spType)
        {
            IfcUserAreaDataSp idata = new IfcUserAreaDataSp();
            IfcUserArea iua = new IfcUserArea();

            Boolean rtn = false;
            // The band is drawn with Thick + 1, one unit wider than the stored Thick. For example,
            // Thick 150 draws a 151-wide band but stores "150".
            try
            {
                // The colour passed to drawSp2Point is the numeric value of the chosen
                // SpTypeSELNORO member: OPEN_WALL_PLANE_LINE when spType equals it, and
                // OPEN_BEAM_PLANE_LINE for any other value.
                short sptp = 0;
                if (spType == (int)Common.SpTypeSELNORO.OPEN_WALL_PLANE_LINE)
                {
                    sptp = (short)Common.SpTypeSELNORO.OPEN_WALL_PLANE_LINE;
                    // Empty names are replaced on op itself with a wall-opening or beam-opening
                    // label, so the stored Name carries the default too.
                    if (op.Name.Length == 0) { op.Name = "壁開口"; }
                }
                else
                {
                    sptp = (short)Common.SpTypeSELNORO.OPEN_BEAM_PLANE_LINE;
                    if (op.Name.Length == 0) { op.Name = "梁開口"; }
                }
                //図面情報
                drawSp2Point(cb , buildingNo, op.ID, sptp, op.Name, op.Thick + 1, op.CordinatesPoly.PointAry);

                //付属テーブル
                double[] height = new double[2];
                // Opening heights run upward from the first point: Hight1 is its Z and Hight2 is Z
                // + Height. For example, Z = 900 with Height = 1200 stores "900" and "2100".
                height[0] = op.CordinatesPoly.PointAry[0].Z;
                height[1] = op.CordinatesPoly.PointAry[0].Z + op.Height;

                idata.IfcXY.ID = op.CordinatesPoly.ID;
                idata.IfcXY.IfcTypeName = op.CordinatesPoly.IfcTypeName;
 
                idata.ID.Value = op.ID;
                idata.ID.IfcTypeName = op.IfcTypeName;
                idata.Name.Value = op.Name;
                idata.Name.IfcTypeName = op.IfcTypeName;
                // The stored Type is spType as passed in. A value other than OPEN_WALL_PLANE_LINE
                // is drawn in the beam-opening colour but kept under its own type.
                idata.Type = spType;
                idata.BuildingNo = (short)buildingNo; 
                idata.Thick.Value = op.Thick.ToString();
                idata.Hight1.Value = height[0].ToString();
                idata.Hight1.IfcTypeName = op.SweptSolid.IfcTypeName;
                idata.Hight1.ID = op.SweptSolid.ID;
                idata.Hight2.Value = height[1].ToString();
                idata.Hight2.IfcTypeName = op.SweptSolid.IfcTypeName;
                idata.Hight2.ID = op.SweptSolid.ID;
                idata.SpProperty = op.Property;
                iua.SetUserAreaSp(cb, op.ID, idata);

                rtn = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                rtn = false;
            }

            return rtn;
        }

        /// <summary>
        /// 窓設計情報図形作成
        /// </summary>
        /// <param name="buildingNo">建屋番号</param>
        /// <param name="wd">窓クラス</param>
        /// <returns>true/false</returns>
        /// <remarks>概要：窓を点ダッシュで表示し、厚と高さ（下端,上端）を設計情報として+記号付き表示する</remarks>
        public Boolean DrawWindow(AxCADBuilderLib.AxCADBuilder cb , int buildingNo, ZENSARA.Window wd)
        {
            IfcUserAreaDataSp idata = new IfcUserAreaDataSp();
            IfcUserArea iua = new IfcUserArea();

            Boolean rtn = false;
            // Window band is drawn with Thick + 1 in colour 13, while the record keeps the plain
            // Thick.
            try
            {
                //図面情報
                drawSp2Point(cb , buildingNo, wd.ID, 13, wd.Name, wd.Thick + 1, wd.CordinatesPoly.PointAry);

                //付属テーブル
                double[] height = new double[2];
                // Bottom is the first point's Z and top is Z + Height. For example, Z = 800 with
                // Height = 1400 stores "800" and "2200".
                height[0] = wd.CordinatesPoly.PointAry[0].Z;
                height[1] = wd.CordinatesPoly.PointAry[0].Z + wd.Height;

                idata.IfcXY.ID = wd.CordinatesPoly.ID;
                idata.IfcXY.IfcTypeName = wd.CordinatesPoly.IfcTypeName;


                idata.ID.Value = wd.ID;
                idata.ID.IfcTypeName = wd.IfcTypeName;
                idata.Name.Value = wd.Name;
                idata.Name.IfcTypeName = wd.IfcTypeName;
                idata.Type = (int)Common.SpTypeSELNORO.WINDOW_PLANE_LINE;
                idata.BuildingNo = (short)buildingNo; 
                idata.Thick.Value = wd.Thick.ToString();
                idata.Hight1.Value = height[0].ToString();
                // SweptSolid must exist, or false is returned after the window band is drawn.
                idata.Hight1.IfcTypeName = wd.SweptSolid.IfcTypeName;
                idata.Hight1.ID = wd.SweptSolid.ID;
                idata.Hight2.Value = height[1].ToString();
                idata.Hight2.IfcTypeName = wd.SweptSolid.IfcTypeName;
                idata.Hight2.ID = wd.SweptSolid.ID;
                idata.SpProperty = wd.Property;
                iua.SetUserAreaSp(cb, wd.ID, idata);

                rtn = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                rtn = false;
            }

            return rtn;
        }
        /// <summary>
        /// ドア設計情報図形作成
        /// </summary>
        /// <param name="buildingNo">建屋番号</param>
        /// <param name="dr">ドアクラス</param>
        /// <returns>true/false</returns>
        /// <remarks>概要：ドアを点ダッシュで表示し、厚と高さ（下端,上端）を設計情報として+記号付き表示する</remarks>
        public Boolean DrawDoor(AxCADBuilderLib.AxCADBuilder cb , int buildingNo, ZENSARA.Door dr)
        {

            IfcUserAreaDataSp idata = new IfcUserAreaDataSp();
            IfcUserArea iua = new IfcUserArea();

            Boolean rtn = false;
            // Same flow as DrawWindow, with colour 12 and Type DOOR_PLANE_LINE.
            try
            {
                //図面情報
                drawSp2Point(cb , buildingNo, dr.ID, 12, dr.Name, dr.Thick + 1, dr.CordinatesPoly.PointAry);

                //付属テーブル
                double[] height = new double[2];
                // Door bottom is the first point's Z and top is Z + Height. For example, Z = 0
                // with Height = 2100 stores "0" and "2100".
                height[0] = dr.CordinatesPoly.PointAry[0].Z;
                height[1] = dr.CordinatesPoly.PointAry[0].Z + dr.Height;

                idata.IfcXY.ID = dr.CordinatesPoly.ID;
                idata.IfcXY.IfcTypeName = dr.CordinatesPoly.IfcTypeName;


                idata.ID.Value = dr.ID;
                idata.ID.IfcTypeName = dr.IfcTypeName;
                idata.Name.Value = dr.Name;
                idata.Name.IfcTypeName = dr.IfcTypeName;
                idata.Type = (int)Common.SpTypeSELNORO.DOOR_PLANE_LINE;
                idata.BuildingNo = (short)buildingNo; 
                idata.Thick.Value = dr.Thick.ToString();
                idata.Hight1.Value = height[0].ToString();
                idata.Hight1.IfcTypeName = dr.SweptSolid.IfcTypeName;
                idata.Hight1.ID = dr.SweptSolid.ID;
                idata.Hight2.Value = height[1].ToString();
                idata.Hight2.IfcTypeName = dr.SweptSolid.IfcTypeName;
                idata.Hight2.ID = dr.SweptSolid.ID;
                idata.SpProperty = dr.Property;
                iua.SetUserAreaSp(cb, dr.ID, idata);

                rtn = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                rtn = false;
            }

            return rtn;
        }

        /// <summary>
        /// スラブ設計情報図形作成
        /// </summary>
        /// <param name="buildingNo">建屋番号</param>
        /// <param name="sb">スラブクラス</param>
        /// <returns>true/false</returns>
        /// <remarks>概要：スラブをポリラインで表示し、高さ（下端,上端）を設計情報として設定する</remarks>
        public Boolean DrawSlab(AxCADBuilderLib.AxCADBuilder cb , int buildingNo, ZENSARA.Slab sb)
        {

            // pCount counts copied points and is then passed to AddPolyEx as the vertex count.
            short pCount = 0;
            string ID = "";
            double[] pt = new double[3];
            IfcUserAreaDataSp idata = new IfcUserAreaDataSp();
            IfcUserArea iua = new IfcUserArea();

            try
            {
                ID = sb.ID;

                idata.IfcXY.ID = sb.CordinatesPoly.ID;
                idata.IfcXY.IfcTypeName = sb.CordinatesPoly.IfcTypeName;

                var ptAry = sb.CordinatesPoly.PointAry;


                //動的配列
                double[] px = new double[ptAry.Count()];
                double[] py = new double[ptAry.Count()];
                // Each point's Arc value is copied next to its coordinates, so AddPolyEx gets the
                // same arc flags the model carries.
                int[] arc = new int[ptAry.Count()];

                foreach (ZENSARA.Point ptl in ptAry)
                {
                    px[pCount] = ptl.X;
                    py[pCount] = ptl.Y;
                    arc[pCount] = ptl.Arc;
                    pCount += 1;
                }
                double[] height = new double[2];
                // An empty outline throws here, before PushAttr, so nothing is drawn and false is
                // returned. The slab top is the first point's Z and the underside is Z - Depth.
                // For example, Z = 3000 with Depth = 200 stores "2800" and "3000".
                height[0] = sb.CordinatesPoly.PointAry[0].Z-sb.SweptSolid.Depth; 
                height[1] = sb.CordinatesPoly.PointAry[0].Z;


                cb.PushAttr();

                // Elements added until the group is cleared below are grouped under the slab ID.
                // Clearing it before PopAttr keeps later figures out of this group.
                cb.SetCurrentGroup(ID);

                short layerNum = (short)Common.PlaneLayerSelnoro.FND_OP;
                // Each building gets its own layer number, FND_OP plus buildingNo. For example,
                // building 2 lands on FND_OP + 2.
                layerNum +=(short)buildingNo;
                cb.SetLayerNoInfo(layerNum, "", true, true, true);

                cb.LineColor = (short)Common.LineColorSelnoro.SLAB_LINE;
                cb.LineType = (short)0;
                cb.LineWidth = (short)1;
                cb.TextHeight2 = cb.TextWidth2;
                cb.TextColor = cb.LineColor;

                int elmID =cb.AddPolyEx(pCount, px, py, arc);

                cb.TextPosition = (short)4;
                // The label is placed at the gravity point the builder reports for the polyline
                // element just added.
                cb.GetGravPointElm(1, elmID, ref pt[0], ref pt[1]);

                cb.AddString(1, pt[0], pt[1], sb.Name);

                cb.SetCurrentGroup("");

                cb.PopAttr();


                idata.ID.Value = ID;
                idata.ID.IfcTypeName = sb.IfcTypeName;
                idata.Name.Value = sb.Name;
                idata.Name.IfcTypeName = sb.IfcTypeName;
                idata.Type =(int)Common.SpTypeSELNORO.SLAB_LINE;
                idata.BuildingNo = (short)buildingNo; 
                idata.Hight1.Value = height[0].ToString();
                idata.Hight1.IfcTypeName =sb.SweptSolid.IfcTypeName;
                idata.Hight1.ID = sb.SweptSolid.ID;
                idata.Hight2.Value = height[1].ToString();
                idata.Hight2.IfcTypeName =sb.SweptSolid.IfcTypeName;
                idata.Hight2.ID =sb.SweptSolid.ID;
                idata.SpProperty = sb.Property;
                iua.SetUserAreaSp(cb, ID, idata);

                return true;

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }

           
        }

        /// <summary>
        /// スラブ開口設計情報図形作成
        /// </summary>
        /// <param name="buildingNo">建屋番号</param>
        /// <param name="op">スラブ開口クラス</param>
        /// <returns>true/false</returns>
        /// <remarks>概要：スラブ開口をポリラインで表示し、厚と高さ（下端,上端）を設計情報として設定する</remarks>
        public Boolean DrawSlabOp(AxCADBuilderLib.AxCADBuilder cb , int buildingNo, ZENSARA.Opening op)
        {
#region 変数
            short pCount = 0;
            string ID = "";
            // Only pt[0] and pt[1] receive the label position, and ptOpX and ptOpY are reallocated
            // below to the real point count.
            double[] pt = new double[5];
            double[] ptOpX = new double[5];
            double[] ptOpY = new double[5];
            double[] height = new double[3];
            IfcUserAreaDataSp idata = new IfcUserAreaDataSp();
            IfcUserArea iua = new IfcUserArea();
#endregion
            try
            {
                ID = op.ID;
 
                double thick = op.Thick;
              
                height[0] = op.CordinatesPoly.PointAry[0].Z;
                height[1] = op.CordinatesPoly.PointAry[0].Z + op.Height;
             

                // The point count is narrowed to short for AddPoly and GetGravPointPoly.
                pCount =(short) op.CordinatesPoly.PointAry.Count();
                ptOpX = new double[pCount];
                ptOpY = new double[pCount];
                for (int i=0;i<pCount ;i++ )
                {
                    ptOpX[i] = op.CordinatesPoly.PointAry[i].X;
                    ptOpY[i] = op.CordinatesPoly.PointAry[i].Y;
                }

                cb.PushAttr();

                cb.SetCurrentGroup(ID);

                short layerNum = (short)Common.PlaneLayerSelnoro.FND_OP;
                layerNum += (short)buildingNo;
                cb.SetLayerNoInfo(layerNum, "", true, true, true);

                cb.LineColor = (short)Common.LineColorSelnoro.SLAB_OPEN_LINE;
                cb.LineType  = (short)0;
                cb.LineWidth = (short)1;
                cb.TextHeight2 = cb.TextWidth2;
                cb.TextColor = cb.LineColor;
                // Plain AddPoly is used here, so any Arc flags on the opening's points are not
                // passed on, unlike slabs and spaces.
                cb.AddPoly(pCount, ptOpX, ptOpY);

                
                
                cb.TextPosition = (short)4;

                // The gravity point is computed from the coordinate arrays rather than from the
                // added element.
                cb.GetGravPointPoly(pCount, ptOpX, ptOpY, ref pt[0], ref pt[1]);

                string op_name = op.Name;
                // The default 床開口 is used only for the drawn label. op.Name is left as it is, so
                // an unnamed opening keeps an empty stored Name, unlike DrawOpen.
                if (op.Name.Length == 0) { op_name = "床開口"; }
                cb.AddString(1, pt[0], pt[1], op_name);

                cb.SetCurrentGroup("");

                cb.PopAttr();

           


                idata.ID.Value = ID;
                idata.ID.IfcTypeName = op.IfcTypeName;
                idata.Name.Value = op.Name;
                idata.Name.IfcTypeName = op.IfcTypeName;

                idata.Type = (int)Common.SpTypeSELNORO.OPEN_SLAB_LINE;//Type
                idata.BuildingNo = (short)buildingNo; 
               

                // Thick is stored here, while IfcTypeName and ID are set only for the two height
                // entries.
                idata.Thick.Value = thick.ToString();
                idata.Hight1.Value = height[0].ToString();
                idata.Hight1.IfcTypeName = op.SweptSolid.IfcTypeName;
                idata.Hight1.ID = op.SweptSolid.ID;
                idata.Hight2.Value = height[1].ToString();
                idata.Hight2.IfcTypeName =  op.SweptSolid.IfcTypeName;
                idata.Hight2.ID =  op.SweptSolid.ID;
                idata.SpProperty = op.Property;
                iua.SetUserAreaSp(cb, ID, idata);

           

                return true;

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
            
            
        }

     
        /// <summary>
        /// 基礎スラブ設計図形作成
        /// </summary>
        /// <param name="buildingNo">建屋番号</param>
        /// <param name="sb">基礎スラブクラス</param>
        /// <returns>true/false</returns>
        /// <remarks>概要：基礎スラブを点ダッシュで表示し、厚と高さ（上端-高さ,上端）を設計情報として+記号付き表示する</remarks>
        public Boolean DrawFootingFloor(AxCADBuilderLib.AxCADBuilder cb , int buildingNo, ZENSARA.Footing sb)
        {
            short pCount = 0;
            string ID = "";
            double[] pt = new double[3];
            IfcUserAreaDataSp idata = new IfcUserAreaDataSp();
            IfcUserArea iua = new IfcUserArea();

            try
            {
                ID = sb.ID;

                idata.IfcXY.ID = sb.CordinatesPoly.ID;
                idata.IfcXY.IfcTypeName = sb.CordinatesPoly.IfcTypeName;

                var ptAry = sb.CordinatesPoly.PointAry;


                // Only X and Y are copied, and the outline is drawn without arc flags.
                double[] px = new double[ptAry.Count()];
                double[] py = new double[ptAry.Count()];


                foreach (ZENSARA.Point ptl in ptAry)
                {
                    px[pCount] = ptl.X;
                    py[pCount] = ptl.Y;
                    pCount += 1;
                }

                cb.PushAttr();

                cb.SetCurrentGroup(ID);

                short layerNum = (short)Common.PlaneLayerSelnoro.FND_OP;
                layerNum += (short)buildingNo;
                cb.SetLayerNoInfo(layerNum, "", true, true, true);

                cb.LineColor = (short)Common.LineColorSelnoro.FND_LINE;
                cb.LineType = (short)0;
                cb.LineWidth = (short)1;
                cb.TextHeight2 = cb.TextWidth2;
                cb.TextColor = cb.LineColor;

                // The footing floor outline uses colour FND_LINE, and its label goes at the
                // gravity point of the coordinate arrays.
                cb.AddPoly(pCount, px, py);

                cb.TextPosition = (short)4;

                cb.GetGravPointPoly(pCount, px, py, ref pt[0], ref pt[1]);

                cb.AddString(1, pt[0], pt[1], sb.Name);

                cb.SetCurrentGroup("");

                cb.PopAttr();


                idata.ID.Value = ID;
                idata.ID.IfcTypeName = sb.IfcTypeName;
                idata.Name.Value = sb.Name;
                idata.Name.IfcTypeName = sb.IfcTypeName;
                // Type FND_LINE distinguishes the footing floor from the point and line footing
                // records.
                idata.Type = (int)Common.SpTypeSELNORO.FND_LINE;
                idata.BuildingNo = (short)buildingNo; 
                // Hight1 is SweptSolid.Depth, not a Z value, and no Hight2 is stored.
                idata.Hight1.Value =  sb.SweptSolid.Depth.ToString();
                idata.Hight1.IfcTypeName =sb.SweptSolid.IfcTypeName;
                idata.Hight1.ID = sb.SweptSolid.ID;
                idata.SpProperty = sb.Property;
                iua.SetUserAreaSp(cb, ID, idata);

                return true;

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 階段設計図形作成
        /// </summary>
        /// <param name="buildingNo">建屋番号</param>
        /// <param name="st">階段クラス</param>
        /// <returns>true/false</returns>
        /// <remarks>概要：階段名称を○GLARCで表示する</remarks>
        public Boolean DrawStair(AxCADBuilderLib.AxCADBuilder cb , int buildingNo, ZENSARA.Stair st)
        {

            string ID = "";
            IfcUserAreaDataSp idata = new IfcUserAreaDataSp();
            IfcUserArea iua = new IfcUserArea();

            try
            {
                ID = st.ID;
               

                // This read needs SweptSolid and its CordinatesPoly to exist. Otherwise false is
                // returned before anything is drawn.
                var ptAry = st.SweptSolid.CordinatesPoly.PointAry;

                double[] height = new double[2];
                // The stair height stored later is SweptSolid.Depth alone.
                height[0] = st.SweptSolid.Depth;//高さ
               
                
                idata.IfcXY.ID = st.CordinatesPoly.ID;
                idata.IfcXY.IfcTypeName = st.CordinatesPoly.IfcTypeName;
                 

                double[] x = new double[2];
                double[] y = new double[2];

                // Reading points 0 and 1 needs at least two outline points. Fewer throws and
                // returns false before drawing.
                x[0] = st.CordinatesPoly.PointAry[0].X;
                y[0] = st.CordinatesPoly.PointAry[0].Y;
                x[1] = st.CordinatesPoly.PointAry[1].X;
                y[1] = st.CordinatesPoly.PointAry[1].Y;

                // The symbol centre is the plain average of all outline points. For example,
                // (0,0), (100,0), (100,200) and (0,200) average to (50,100).
                double sumX = 0; double sumY = 0; double sumZ = 0;
                for (int i = 0; i < st.CordinatesPoly.PointAry.Length; i++)
                {
                    sumX += st.CordinatesPoly.PointAry[i].X;
                    sumY += st.CordinatesPoly.PointAry[i].Y;
                    sumZ += st.CordinatesPoly.PointAry[i].Z;
                }
                sumX = sumX / st.CordinatesPoly.PointAry.Length;
                sumY = sumY / st.CordinatesPoly.PointAry.Length;
                sumZ = sumZ / st.CordinatesPoly.PointAry.Length;

                cb.PushAttr();

                cb.SetCurrentGroup(ID);

                short layerNum = (short)Common.PlaneLayerSelnoro.FND_OP;
                layerNum += (short)buildingNo;
                cb.SetLayerNoInfo(layerNum, "", true, true, true);


                cb.LineColor = (short)Common.LineColorSelnoro.STAIR_LINE;
                cb.LineType = (short)0;
                cb.LineWidth = (short)1;
                cb.TextHeight2 = cb.TextWidth2;
                cb.TextColor = cb.LineColor;

                cb.TextPosition = (short)4;
                // The circle radius is the current text width, so the symbol size follows the text
                // settings rather than the stair outline.
                cb.AddCircle(sumX, sumY, cb.TextWidth2);

                // The stair name is written at the same centre as the circle, with anchor code 4.
                cb.AddString(1, sumX, sumY, st.Name);

                cb.SetCurrentGroup("");

                cb.PopAttr();
                

                idata.ID.Value = ID;
                idata.ID.IfcTypeName =  st.IfcTypeName;
                idata.Name.Value = st.Name;
                idata.Name.IfcTypeName =  st.IfcTypeName;
                
                idata.Type = (int)Common.SpTypeSELNORO.STAIR_LINE;
                idata.BuildingNo = (short)buildingNo; 
                idata.Hight1.Value = height[0].ToString();
                idata.Hight1.IfcTypeName =  st.SweptSolid.IfcTypeName;
                idata.Hight1.ID =  st.SweptSolid.ID;
                
                idata.SpProperty =  st.Property;
                iua.SetUserAreaSp(cb, ID, idata);

                return true;

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }

        }

        /// <summary>
        /// 空間設計図形作成
        /// </summary>
        /// <param name="buildingNo">建屋番号</param>
        /// <param name="sp">空間クラス</param>
        /// <returns>true/false</returns>
        /// <remarks>概要：空間を点ダッシュで表示する</remarks>
        public Boolean DrawSpace(AxCADBuilderLib.AxCADBuilder cb , int buildingNo, ZENSARA.Space sp)
        {
            short pCount = 0;
            int elmID = 0;
            string ID = "";
            double[] pt = new double[3];
            IfcUserAreaDataSp idata = new IfcUserAreaDataSp();
            IfcUserArea iua = new IfcUserArea();
           

            try
            {
                ID = sp.ID;

                idata.IfcXY.ID = sp.CordinatesPoly.ID;
                idata.IfcXY.IfcTypeName = sp.CordinatesPoly.IfcTypeName;

                var ptAry = sp.CordinatesPoly.PointAry;


                //動的配列
                double[] px = new double[ptAry.Count()];
                double[] py = new double[ptAry.Count()];
                int[] arc = new int[ptAry.Count()];


                foreach (ZENSARA.Point ptl in ptAry)
                {
                    px[pCount] = ptl.X;
                    py[pCount] = ptl.Y;
                    arc[pCount] = ptl.Arc;
                    pCount += 1;
                }


                cb.PushAttr();

                cb.SetCurrentGroup(ID);

                short layerNum = (short)Common.PlaneLayerSelnoro.FND_OP;
                layerNum += (short)buildingNo;
                cb.SetLayerNoInfo(layerNum, "", true, true, true);

                cb.LineColor = (short)Common.LineColorSelnoro.FND_LINE;
                cb.LineType = (short)0;
                cb.LineWidth = (short)1;
                cb.TextHeight2 = cb.TextWidth2;
                cb.TextColor = cb.LineColor;

                // The space outline keeps per-point arc flags through AddPolyEx, as slabs do.
                elmID = cb.AddPolyEx(pCount, px, py, arc);

                cb.TextPosition = (short)4;
                cb.GetGravPointElm(1, elmID, ref pt[0], ref pt[1]);

                cb.AddString(1, pt[0], pt[1], sp.Name);

                cb.SetCurrentGroup("");
                cb.PopAttr();

                idata.ID.Value = ID;
                idata.ID.IfcTypeName = sp.IfcTypeName;
                idata.Name.Value = sp.Name; 
                idata.Name.IfcTypeName = sp.IfcTypeName;
                idata.Type = (int)Common.SpTypeSELNORO.SPACE;
                idata.BuildingNo = (short)buildingNo; 
                // Hight1 is the fixed text "150", set without IfcTypeName or ID, and no Hight2 is
                // stored.
                idata.Hight1.Value = "150";
               
                idata.SpProperty = sp.Property;
                iua.SetUserAreaSp(cb, ID, idata);

              

                return true;

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
            
        }

#region SinglePointElement
        /// <summary>
        /// Draws a band of width thick centred on the first two points, or on an arc through the
        /// first three points when PointAry[1].Arc is 1. It also draws the centre line or arc and
        /// labels the band at its gravity point. The color argument goes straight into LineColor,
        /// and any exception returns false.
        /// </summary>
        private Boolean drawSp2Point(AxCADBuilderLib.AxCADBuilder cb , int buildingNo , string id, short color, string name, double thick, ZENSARA.Point[] PointAry)
        {
            try
            {
           
            //ポリライン用

            short num = 0;
            // Seven slots fit the arc case (six offset points plus a closing copy), and the
            // straight case uses five.
            int[] arc = new int[7];
            double[] pX = new  double[7];
            double[] pY = new double[7];
            double[] pt = new double[3];
            double[] tx = new double[3];
            double[] ty = new double[3];
            double[] ang =new double[3];

            CADBuilderLib.DrawElement EL= null;

            // At least two points are needed. With fewer, this throws and false is returned before
            // PushAttr.
            tx[0] = PointAry[0].X;
            ty[0] = PointAry[0].Y;
            tx[1] =  PointAry[1].X;
            ty[1] = PointAry[1].Y;


            cb.PushAttr();

                // The band, its centre line and its label are all grouped under the member ID
                // until the group is cleared again before PopAttr.
                cb.SetCurrentGroup(id);    // #16181


                short layerNum =(short)Common.PlaneLayerSelnoro.FND_OP;
                layerNum += (short)buildingNo;
                cb.SetLayerNoInfo(layerNum, "", true, true, true);    // #16181



              


            cb.LineColor = color;
                cb.LineType = (short)0;
                cb.LineWidth = (short)1;
                cb.TextHeight2 = cb.TextWidth2;
                cb.TextColor = cb.LineColor;

             int elmID=0;
            // An Arc flag of 1 on the second point means points 0, 1 and 2 describe an arc, so
            // PointAry then needs a third entry.
            if (PointAry[1].Arc == 1)
            {
                tx[2] = PointAry[2].X;
                ty[2] = PointAry[2].Y;

                cb.LineType = (short)1;
                elmID = cb.AddArc(tx[0], ty[0], tx[1], ty[1], tx[2], ty[2]);
                // The arc element just added is fetched so that its centre can be read back.
                EL =(CADBuilderLib.DrawElement) cb.DrawElement(elmID);

                double[] rtnParam = new double[5];
               ((CADBuilderLib.IDrawElement)EL).GetArcData(ref rtnParam[0], ref rtnParam[1], ref rtnParam[2], ref rtnParam[3], ref rtnParam[4]);
                // The first two outputs of GetArcData are used as the arc centre. Each angle is
                // the radial direction from that centre to one of the three points.
                ang[0] = cb.GetVectAngle(tx[0] - rtnParam[0], ty[0] - rtnParam[1]);
                ang[1] = cb.GetVectAngle(tx[1] - rtnParam[0], ty[1] - rtnParam[1]);
                ang[2] = cb.GetVectAngle(tx[2] - rtnParam[0], ty[2] - rtnParam[1]);

                // Each point is moved +thick/2 along its radial direction for one edge and
                // -thick/2 for the other. The middle points carry arc flag 1, so both edges follow
                // the arc. The order runs out along one edge and back along the other, giving
                // seven points with the closing copy.
                cb.GetAngPos(tx[0], ty[0], ang[0], thick / 2, ref pX[0],ref pY[0]);arc[0] = 0;    
                cb.GetAngPos(tx[1], ty[1], ang[1], thick / 2 ,ref pX[1],ref pY[1]);arc[1] = 1; 
                cb.GetAngPos(tx[2], ty[2],ang[2], thick / 2, ref pX[2],ref pY[2]);arc[2] = 0;      
                cb.GetAngPos(tx[2], ty[2],ang[2], -thick / 2,ref pX[3],ref pY[3]);arc[3] = 0; 
                cb.GetAngPos(tx[1], ty[1],ang[1], -thick / 2, ref pX[4],ref pY[4]);arc[4] = 1;      
                cb.GetAngPos(tx[0], ty[0],ang[0], -thick / 2, ref pX[5],ref pY[5]);arc[5] = 0;      
                pX[6] = pX[0]; pY[6] = pY[0]; arc[6] = 0;

                num = 7;

            }
            else
            {

                // Straight case: the run direction from point 0 to point 1 is turned -90 and +90
                // to offset each end by thick/2, giving four corners plus a closing copy. For
                // example, (0,0)-(1000,0) with thick 200 puts the corners 100 off the line at both
                // ends.
                ang[0] = cb.GetVectAngle(tx[1] - tx[0], ty[1] - ty[0]);
                
                cb.GetAngPos(tx[0], ty[0], ang[0] - 90, thick/2, ref pX[0],ref pY[0]);arc[0] = 0;       
                cb.GetAngPos(tx[1],  ty[1], ang[0] - 90, thick/2,ref pX[1], ref pY[1]);arc[1] = 0;       
                cb.GetAngPos(tx[1],  ty[1], ang[0] + 90, thick/2,ref pX[2], ref pY[2]);arc[2] = 0;       
                cb.GetAngPos(tx[0],  ty[0], ang[0] + 90, thick/2,ref pX[3], ref pY[3]);arc[3] = 0;      
                pX[4] = pX[0]; pY[4] = pY[0] ; arc[4] = 0;

                num = 5;
                cb.LineType = (short)1;

                // The centre line is drawn before the outline, and both use LineType 1.
                cb.AddLine(tx[0], ty[0],tx[1],  ty[1]);

            }

               // LineType is not reset after the centre line or arc, so the outline polygon is
               // drawn with LineType 1 as well.
               int elmIDPoly =cb.AddPolyEx(num, pX, pY, arc);

            cb.TextPosition = (short)4;
                // The label goes at the gravity point of the outline polygon, not of the centre
                // line.
                cb.GetGravPointElm((short)1, elmIDPoly, ref pt[0], ref pt[1]);

                cb.AddString(1, pt[0], pt[1], name);

                cb.SetCurrentGroup("");

            cb.PopAttr();

                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }
        
        #region drawSp1Point(図面)

        /// <summary>
        /// 図形作成 
        /// </summary>
        /// <param name="buildingNo">建屋番号</param>
        /// <param name="PointAry">座標</param>
        /// <param name="circleFlag">円柱フラグ</param>
        /// <param name="circleR">円柱半径</param>
        /// <returns>true/false</returns>
        /// <remarks>名前＋IDを図面に表示</remarks>
        public bool drawSp1Point(AxCADBuilderLib.AxCADBuilder cb , int buildingNo, string id, short color, string name ,ZENSARA.Point[] PointAry,Boolean circleFlag = false,double circleR = 0.0)
        {
            // num counts copied points and becomes the vertex count for AddPoly.
            short num = 0;
            double[] px = new double[PointAry.Count()];
            double[] py = new double[PointAry.Count()]; 
            double[] pz = new double[PointAry.Count()];
            double[] pt = new double[3];

            // These two objects are created but not passed to the builder. Callers write the
            // attribute record themselves after drawing.
            IfcUserAreaDataSp idata = new IfcUserAreaDataSp();
            IfcUserArea iua = new IfcUserArea();

            try
            {
                foreach (ZENSARA.Point pl in PointAry)
                {
                    px[num] = pl.X;
                    py[num] = pl.Y;
                    pz[num] = pl.Z;
                    num+=1;
                }
                

                cb.PushAttr();

                cb.SetCurrentGroup(id);
                // 建物ごとにレイヤ分け
                
                short layerNum =(short)Common.PlaneLayerSelnoro.FND_OP;
                layerNum += (short)buildingNo;
                cb.SetLayerNoInfo(layerNum, "", true, true, true);
                

                cb.LineColor = color;
                cb.LineType = (short)0;
                cb.LineWidth = (short)1;
                cb.TextHeight2 = cb.TextWidth2;
                cb.TextColor = cb.LineColor;
                int eleID = 0;
                // Circle mode uses only the first point as the centre and circleR as the radius.
                // Polygon mode uses every copied point, and Z values play no part in either.
                if(circleFlag)
                {
                   
                  eleID  = cb.AddCircle(px[0],py[0],circleR);

                }
                else
                {
                   
                  eleID  =cb.AddPoly(num, px,py); 
                }

                cb.TextPosition = (short)4;
                // The label goes at the gravity point of whichever element was just added, the
                // circle or the polygon.
                cb.GetGravPointElm((short)1, eleID, ref pt[0], ref pt[1]);

                cb.AddString(1, pt[0], pt[1], name);
                
                cb.SetCurrentGroup("");
                cb.PopAttr();
               
           


              return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }
        #endregion
#endregion
    }

#endregion


 }
