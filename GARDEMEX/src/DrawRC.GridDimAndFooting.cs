/*
 * Draws grid-line dimension chains and footing outlines into a CAD drawing through the shared
 * _drawCB object, and builds the group names used to tag drawn elements. Each drawing method saves
 * the drawing attributes with PushAttr, sets layer, colour and text settings, draws, and restores
 * them with PopAttr before returning. On an exception, each method writes the message to the
 * console and returns false rather than throwing. drawFooting calls getGroupName to set the
 * footing's group and looks up the footing's floor in _flrAry for layers and floor height. It then
 * draws the outline, a centre marker and the name, writes a fixed-order user-area record onto the
 * outline, and copies that record to the other two elements.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AxCADBuilderLib;

using GALBELOR;
using CADBuilderLib;


namespace GARDEMEX
{
    /// <summary>
    /// RC構造図を作図する実クラス
    /// </summary>
    public partial class DrawRC
    {
        #region 内部メソッド

        /// <summary>
        /// 通芯寸法線を作図する
        /// </summary>
        /// <param name="dt">通芯情報配列</param>
        /// <returns></returns>
        private bool drawGridDim(List<IfcGrid>dt)
        {
            // Stays true unless an exception is caught, so it does not tell whether any dimension
            // was actually drawn.
            bool bret = true; //戻り値

            try
            {
                // Paired with the PopAttr at the end of the try block and the one in the catch, so
                // the yellow dimension settings below do not carry over into later drawing.
                _drawCB.PushAttr(); //アトリビュート保存
                _drawCB.SetLayerNameInfo("通り芯層", true, true, true); //レイヤ指定

                _drawCB.LineColor = (short)COLORINDEX.YELLOW; //線描画色YELLOW
                _drawCB.DimTextColor = _drawCB.LineColor; //寸法文字色
                _drawCB.DimSlineColor = _drawCB.LineColor; //寸法線色YELLOW
                _drawCB.DimArrowColor = _drawCB.LineColor; //寸法矢印色YELLOW
               
                _drawCB.DimTextHeight = 80; //寸法文字高さ8[mm]
                _drawCB.DimTextWidth = _drawCB.DimTextHeight; //寸法文字幅8[mm]
                _drawCB.DimTextPitch = 8; //寸法文字ピッチ0.8[mm]
                _drawCB.DimArrowLnType = (short)0; //寸法矢印線種類 0:実線
                _drawCB.DimArrowType = (short)DIM_ARROW_TYPE.dimArrowSlash; //寸法矢印形状 BPPLUS矢印上部スラッシュ 7
                // The arrow size is derived from the text width, which is copied from the text
                // height, so a height of 80 gives an arrow size of 40.
                _drawCB.DimArrowSize = _drawCB.DimTextWidth / 2; //寸法矢印の大きさ:寸法文字サイズの半分
                _drawCB.DimSlineLnType = (short)0; //寸法線線種　0:実線              

                //オフセット寸法125[cm]
                double dOffset = 1250;
                // lstx collects the X positions of grid lines with Kubun -1, and lsty collects the
                // Y positions of all other grid lines. Each list is sorted below, so neighbouring
                // entries give adjacent spans.
                List<double> lstx = new List<double>();
                List<double> lsty = new List<double>();

                // gx and gy keep only the first grid line found in each direction; that line's
                // start and end coordinates place the dimensions for the whole direction.
                IfcGrid gx = null;
                IfcGrid gy = null;

                double dtmp = (double)0;
                #region 通芯距離を配列に入力
                foreach (IfcGrid d in dt)
                {
                    // Any Kubun value other than -1 falls into the Y branch, so only -1 marks an
                    // X-direction line.
                    if (d.Kubun == -1)
                    {//X軸方向の通芯
                        lstx.Add(d.St.X);//X方向距離をセット
                        if(gx == null)
                        {
                            gx = d;
                        }
                    }
                    else
                    {//Y軸方向の通芯
                        lsty.Add(d.St.Y); //Y軸方向距離をセット
                        if(gy == null)
                        {
                            gy = d;
                        }
                    }
                }
                //X,Y軸方向の通芯距離を配列をソートする。
                //通芯入力でX,Y軸方向にわかれて入力しているため。
                //(ある通芯はAX,BX,CX,Y1,Y2)
                lstx.Sort();
                // Example: X positions 6000, 0 and 12000 sort to 0, 6000, 12000. This gives the
                // spans 0–6000 and 6000–12000 and the overall span 0–12000.
                lsty.Sort();
                #endregion

                Int16 i = (Int16)0;
                double[] dx = new double[3];
                double[] dy = new double[3];

                #region X方向寸法作画
                // gx is null exactly when lstx is empty, so this guard also keeps the lstx[0] and
                // Count - 1 indexing below from running on an empty list.
                if (gx != null)
                {
                double dys = gx.St.Y;
                double dyd = gx.Ed.Y;
                // The swap makes dys the lower end and dyd the upper end, so the offset below
                // moves each overall dimension outward, away from the grid rather than into it.
                if(dys > dyd)
                {
                    dtmp = dys;
                    dys = dyd;
                    dyd = dtmp;
                }

                //各通芯間の寸法表記
                for(i=1; i < lstx.Count;i++)
                {
                    dx[0] = lstx[i - 1];
                    dx[1] = lstx[i];
                    dy[0] = dys;
                    dy[1] = dy[0];
                    // Each span is dimensioned twice, at the lower and then the upper end of the
                    // first X grid line. The dx pair is reused and only dy changes between the two
                    // calls.
                    _drawCB.AddLenDim((Int16)1, (Int16)2, (object)dx, (object)dy, (Int16)1, lstx[i],dys,"");

                    dy[0] = dyd;
                    dy[1] = dyd;
                    _drawCB.AddLenDim((Int16)1, (Int16)2, (object)dx, (object)dy, (Int16)1, lstx[i], dyd, "");
                }
                //辺寸法を手前に125シフト
                dys -= dOffset;
                // Example: a grid line running from Y 0 to 10000 puts span dimensions at 0 and
                // 10000 and overall dimensions at -1250 and 11250.
                dyd += dOffset;

                //X方向辺寸法作画
                dx[0] = lstx[0];
                // With a single X grid line, the span loop does nothing and this overall dimension
                // runs from that line to itself.
                dx[1] = lstx[lstx.Count - 1];
                dy[0] = dys;
                dy[1] = dys;
                _drawCB.AddLenDim((Int16)1, (Int16)2, (object)dx, (object)dy, (Int16)1, lstx[lstx.Count - 1], dys, "");

                dy[0] = dyd;
                dy[1] = dyd;
                _drawCB.AddLenDim((Int16)1, (Int16)2, (object)dx, (object)dy, (Int16)1, lstx[lstx.Count - 1], dyd, "");
                }
                #endregion

                #region Y方向寸法作画
                if (gy != null)
                {
                double dxs = gy.St.X;
                double dxd = gy.Ed.X;
                // Orders the X ends of the first Y grid line the same way as in the X section, so
                // the offset again pushes the overall dimensions outward.
                if (dxs > dxd)
                {
                    dtmp = dxs;
                    dxs = dxd;
                    dxd = dtmp;
                }

                //各通芯間の寸法表記
                for (i = 1; i < lsty.Count; i++)
                {
                    dx[0] = dxs;
                    dx[1] = dxs;
                    dy[0] = lsty[i - 1];
                    dy[1] = lsty[i];
                    // These calls pass 2 as the first argument where the X section passes 1. Span
                    // dimensions sit at the left and right ends of the first Y grid line.
                    _drawCB.AddLenDim((Int16)2, (Int16)2, (object)dx, (object)dy, (Int16)1, dxs, lsty[i], "");
                    dx[0] = dxd;
                    dx[1] = dxd;
                    _drawCB.AddLenDim((Int16)2, (Int16)2, (object)dx, (object)dy, (Int16)1, dxd, lsty[i], "");

                }
                //辺寸法を手前に125シフト
                dxs -= dOffset;
                dxd += dOffset;

                //Y方向辺寸法作画                
                dx[0] = dxs;
                dx[1] = dxs;
                dy[0] = lsty[0];
                dy[1] = lsty[lsty.Count - 1];
                _drawCB.AddLenDim((Int16)2, (Int16)2, (object)dx, (object)dy, (Int16)1, dxs, lsty[lsty.Count - 1], "");

                dx[0] = dxd;
                dx[1] = dxd;
                _drawCB.AddLenDim((Int16)2, (Int16)2, (object)dx, (object)dy, (Int16)1, dxd, lsty[lsty.Count - 1], "");
                }
                #endregion

                // Restores the attributes saved at the start. The catch repeats this because an
                // exception skips this line.
                _drawCB.PopAttr();//アトリビュート復帰
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by a drawing call part-way through, is
                // logged and turned into a false return.
                Console.WriteLine(ex.Message);
                _drawCB.PopAttr();//アトリビュート復帰
                bret = false;
            }

            return bret;
        }
        /// <summary>
        /// グループ名取得メソッド
        /// </summary>
        /// <param name="spType">構造要素種別</param>
        /// <param name="id">通芯ID</param>
        /// <param name="type">型</param>
        /// <param name="mark">符号</param>
        /// <returns>descriminator＋”#”＋ID＋”#”＋type＋”#”＋mark</returns>
        private String getGroupName(Int16 spType, Int32 id, String type, String mark)
        {
            //グループ名初期化
            String sret = "";
            //区切り文字初期化
            String cDiv = "#";

            try
            {
                //グループ名設定
                sret = spType + cDiv + id + cDiv;
                // Every listed case except three appends type and mark, which is the same as the
                // default. WALL_OPENING appends a fixed word instead. The two AREA_REBAR cases
                // rebuild the prefix only, so their names end with the separator. Example: FOOTING
                // with id 12, type "F" and mark "1" gives the numeric value of spType followed by
                // "#12#F#1".
                switch (spType)
                {
                    case (Int16)STRT_TYPE.FOOTING:
                        sret = sret + type + cDiv + mark;
                        break;
                    case (Int16)STRT_TYPE.REBAR_COLUMN_MAIN:
                        sret = sret + type + cDiv + mark;
                        break;
                    case (Int16)STRT_TYPE.REBAR_COLUMN_SHEAR:
                        sret = sret + type + cDiv + mark;
                        break;
                    case (Int16)STRT_TYPE.REBAR_COLUMN_STIRRUP:
                        sret = sret + type + cDiv + mark;
                        break;
                    case (Int16)STRT_TYPE.REBAR_COLUMN_TIE:
                        sret = sret + type + cDiv + mark;
                        break;
                    case (Int16)STRT_TYPE.COLUMN:
                        sret = sret + type + cDiv + mark;
                        break;
                    case (Int16)STRT_TYPE.RIB:
                        sret = sret + type + cDiv + mark;
                        break;
                    case (Int16)STRT_TYPE.RIB_PRECAST:
                        sret = sret + type + cDiv + mark;
                        break;
                    case (Int16)STRT_TYPE.WALL_OPENING:
                        sret = sret + "開口";
                        break;
                    case (Int16)STRT_TYPE.WALL:
                        sret = sret + type + cDiv + mark;
                        break;
                    case (Int16)STRT_TYPE.AREA_REBAR:
                        sret = spType + cDiv + id + cDiv;
                        break;
                    case (Int16)STRT_TYPE.AREA_REBAR_PRECAST:
                        sret = spType + cDiv + id + cDiv;
                        break;
                    case (Int16)STRT_TYPE.GIRDER:
                        sret = sret + type + cDiv + mark;
                        break;
                    case (Int16)STRT_TYPE.GIRDER_PRECAST:
                        sret = sret + type + cDiv + mark;
                        break;
                    case (Int16)STRT_TYPE.GIRDER_JOINT:
                        sret = sret + type + cDiv + mark;
                        break;
                    default:
                        //パラペット(9)・階段(10)・符号付き壁開口(12)・スラブ開口(14)も型と符号で名付ける(空のグループ名では後の GroupElement が無い)
                        sret = sret + type + cDiv + mark;
                        break;
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // On an exception an empty name is returned rather than a partly built one.
                sret = "";
            }

            return sret;
        }

        /// <summary>
        /// 基礎を作図するメソッド
        /// </summary>
        /// <param name="dt">基礎情報配列</param>
        /// <returns>true:成功 false:失敗</returns>
        private bool drawFooting(IfcFooting dt, int nFileFormat, bool[] bUnderFlrMode)
        {
            //戻り値
            bool bret = false;

            try
            {
                // Paired with the PopAttr calls at the normal end, in the unsupported-shape return
                // and in the catch.
                _drawCB.PushAttr();  //アトリビュート保存
                //グループ名を取得
                dt.Group = this.getGroupName((Int16)STRT_TYPE.FOOTING, dt.ID, dt.List.NamType, dt.List.NamMark);

                #region レイヤ情報取得
                //レイヤ情報取得
                Int16[] siLay = new Int16[2];
                //該当階の精度レベルからレイヤを取得
                foreach (IfcFloor shr in _flrAry)
                {
                    // Finds the footing's floor by code and takes its mark layer and element layer
                    // numbers. If no floor matches, both stay 0 and layer 0 is looked up below.
                    if (shr.Code == dt.CodeFlr)
                    {
                        siLay[0] = shr.LayMark;
                        siLay[1] = shr.LayElm;
                        break;
                    }
                }

                //レイヤ名取得
                bool bdummy = false;
                string[] sLayNam = new string[2];
                // Layer numbers are turned into names because SetLayerNameInfo is later called
                // with names. The three flag outputs all go into the one bdummy and are not read.
                _drawCB.GetLayerNoInfo(siLay[0], ref sLayNam[0], ref bdummy, ref bdummy, ref bdummy);
                _drawCB.GetLayerNoInfo(siLay[1], ref sLayNam[1], ref bdummy, ref bdummy, ref bdummy);

                #endregion

                #region 線描画情報
                //線描画色
                _drawCB.LineColor = (Int16)COLORINDEX.BYBLOCK;
                //線描画種別
                _drawCB.LineType = (Int16)LTYPE.BYBLOCK;
                //文字描画色
                _drawCB.TextColor = _drawCB.LineColor;
                //文字枠描画種別
                _drawCB.TextFrameType = 0;
                //文字配置
                _drawCB.TextPosition = 1;
                //文字高さ
                _drawCB.TextHeight = 100;
                //文字幅
                _drawCB.TextWidth = _drawCB.TextHeight;
                #endregion

                //描画グループ指定
                _drawCB.SetCurrentGroup(dt.Group);

                #region 作図処理
                // iElm holds element numbers. Index 0 is the outline, which receives the user area
                // that is copied to the rest. This method fills three slots: outline, circle and
                // name.
                int[] iElm = new Int32[5];
                Int16 iCnt = 0;


                //中心位置
                double[] center = new Double[2];
                //基礎長方形オフセット位置
                double[] offset = new Double[2];

                //基礎基準点判定
                offset[0] = dt.Put.X + dt.Offset.X;
                // offset is the shape centre, Put plus Offset, while center is Put alone. The
                // outline and the name are placed at offset, and the marker circle at Put.
                offset[1] = dt.Put.Y + dt.Offset.Y;

                center[0] = dt.Put.X;
                center[1] = dt.Put.Y;

                //外周部
                _drawCB.SetLayerNameInfo(sLayNam[1], true, true, true);

                double[] x = new Double[9];
                double[] y = new Double[9];

                #region ３点ポリライン(三角形)で作図
                int iPoly = 0;

                // Types "1" and "2" draw the same closed rectangle and "3" draws a right triangle.
                // Any other type clears the group, restores attributes and returns false without
                // drawing anything.
                switch (dt.List.Type)
                {
                    case "1":
                    case "2":
                        #region 基礎長方形領域
                        //左下
                        x[0] = offset[0] - dt.List.Size1.X / 2;
                        // Example: centre (1000, 2000) with Size1 (600, 400) gives points (700,
                        // 2200), (1300, 2200), (1300, 1800), (700, 1800), and (700, 2200) again to
                        // close the shape.
                        y[0] = offset[1] + dt.List.Size1.Y / 2;
                        //右下
                        x[1] = x[0] + dt.List.Size1.X;
                        y[1] = y[0];
                        //右上
                        x[2] = x[1];
                        y[2] = y[1] - dt.List.Size1.Y;
                        //左上
                        x[3] = x[0];
                        y[3] = y[2];
                        //左下
                        x[4] = x[0];
                        y[4] = y[0];

                        //描画
                        iPoly = _drawCB.AddPoly(5, x, y);
                        #endregion
                        break;
                    case "3":
                        #region 基礎直角二等辺三角形領域
                        //左上
                        x[0] = offset[0] - dt.List.Size1.X / 2;
                        // With the same example, the triangle points are (700, 2200), (1300,
                        // 1800), (700, 1800), and (700, 2200) again, so the right angle sits at
                        // the lower-left corner.
                        y[0] = offset[1] + dt.List.Size1.Y / 2;
                        //右下
                        x[1] = x[0] + dt.List.Size1.X;
                        y[1] = y[0] - dt.List.Size1.Y;
                        //左下
                        x[2] = x[0];
                        y[2] = y[1];
                        //左上
                        x[3] = x[0];
                        y[3] = y[0];

                        //描画
                        iPoly = _drawCB.AddPoly(4, x, y);
                        #endregion
                        break;
                    default:
                        #region 四角以外
                        _drawCB.SetCurrentGroup("");
                        _drawCB.PopAttr();  //アトリビュート復帰
                        return false;
                        #endregion
                }
                #endregion

                #region Angle
                // Only a positive angle rotates the shape, about the shape centre. A zero or
                // negative angle leaves the outline as drawn.
                if (0.0 < dt.Angle)
                {
                    _drawCB.EditMove((Int16)1, iPoly, offset[0], offset[1], dt.Angle, 1.0, false, offset[0], offset[1]);

                    int ipolyno = 0;
                    object obj = 0;
                    object obj2 = 0;

                    // The rotation gives the outline a new element number, read back here. It
                    // replaces iPoly so that the tag and user area go onto the rotated element.
                    _drawCB.GetUpdatedElmNo(1, ref obj, ref obj2);

                    ipolyno = (int)obj2;
                    iPoly = ipolyno;

                    IDrawElement ePoly = (IDrawElement)_drawCB.DrawElement(iPoly);

                    Int16 iPntCnt = 0;
                    object ox = 0.0;
                    object oy = 0.0;

                    // The first call, with 0, only returns the point count. Arrays of count + 1
                    // are then allocated and filled by the second call. x and y now hold the
                    // rotated vertices for the outline match below.
                    ePoly.GetPolyData(ref iPntCnt, (Int16)0, ref ox, ref oy);
                    ox = new Double[iPntCnt + 1];
                    oy = new Double[iPntCnt + 1];
                    ePoly.GetPolyData(ref iPntCnt, iPntCnt, ref ox, ref oy);
                    x = (double[])ox;
                    y = (double[])oy;

                }
                #endregion

                //要素ID配列に登録
                iElm[iCnt] = iPoly;
                iCnt++;

                // For the two DWG formats, a footing wider than it is deep gets 90 added to its
                // angle, wrapped below 360; for example, 300 becomes 30. This runs after drawing,
                // so it changes only the stored angle, not the drawn shape.
                if(nFileFormat == (int)en_Format_out.DWG2004
                    || nFileFormat == (int)en_Format_out.DWG2013)
                {
                    if(dt.List.Size1.X > dt.List.Size1.Y)
                    {
                        dt.Angle += 90.0;
                        if(dt.Angle >= 360.0)
                        {
                            dt.Angle -= 360.0;
                        }
                    }
                }
                #region 共通領域情報登録
                //点情報オブジェクト作成
                DrawRCPoint dPoint = new DrawRCPoint(this); //点情報オブジェクト
                // Looks for an existing placement point at Put. A result below 1 means none was
                // found.
                Int32 Psid = dPoint.GetPointID(dt.Put.X, dt.Put.Y, true); //基礎位置を配置点情報に探す

                if (Psid < 1)
                {//基礎位置が配置情報にない場合
                    // ⇒ 一致する基礎と外形範囲が一致する情報を探す。
                    Psid = dPoint.GetPointID((Int16)5, x, y);
                    if (0 < Psid)
                    {//外形範囲と一致する情報がある場合
                        Int32 iPntNo = dPoint.GetPointNo(Psid);
                        DrawRCPoint dPFlr = new DrawRCPoint(this);
                        dPoint.GetUserArea(iPntNo, dPFlr);
                        // On a match, the footing is re-anchored at the found point and Offset is
                        // recomputed, so Put + Offset still equals the shape centre. Example:
                        // centre X 1300 and found point X 1000 give Offset X 300.
                        dt.Offset.X = offset[0] - dPFlr.Put.X;
                        dt.Offset.Y = offset[1] - dPFlr.Put.Y;
                        dt.Put.X = dPFlr.Put.X;
                        dt.Put.Y = dPFlr.Put.Y;
                    }// No else
                    else
                    {//一致する情報がない場合
                        //Pitの優先度最大値にて登録
                        Psid = dPoint.DrawPoint((Int16)(-1),
                            dt.Put.X, dt.Put.Y, (Int16)(-1), 0, true);
                        }
                }// No else

                //レイヤ設定
                this._drawCB.SetLayerNameInfo(sLayNam[0], true, true, true);
                //基礎中心点
                iElm[iCnt] = _drawCB.AddCircle(dt.Put.X, dt.Put.Y, 0.05);
                iCnt++;
                //周囲に名前記入
                iPoly = _drawCB.AddString((Int16)1, offset[0], offset[1], dt.List.Name);
                iElm[iCnt] = iPoly;
                iCnt++;

                #region 基礎共通領域情報設定
                Int16 i = (Int16)0;

                Int16 j = (Int16)0;
                //共通領域に登録する情報


                double dH = 0.0;                           //階高

                //該当階の情報を取得
                //・共通領域に登録する階高情報を取得する

                #region 階高情報
                //見つかった該当階の高さを登録
                foreach (IfcFloor shr in _flrAry)
                {
                    // dH stays 0 if no floor code matches.
                    if (shr.Code == dt.CodeFlr)
                    {
                        dH = shr.H;
                        break;
                    }
                }
                #endregion

                // The record is written in a fixed order, with iLen advanced by each field's size.
                // Inserting or resizing a field shifts every later position.
                CADBuilderLib.DrawElement el = _drawCB.DrawElement(iElm[0]);
                //1.構造要素種別
                el.SetTag((Int16)STRT_TYPE.FOOTING);

                Int32 iLen = 0; //エリアセット値格納

                //2.アイテム（基礎）　　ｓｉ２
                iLen = 0;
                el.SetUserAreaInt(iLen, (Int16)ITEM.FOOTING);
                iLen += StdConst.LEN_SHORT; //エリアサイズ調整

                //3.配置点共通領域ID    nLg４
                el.SetUserAreaLong(iLen, dt.ID);
                iLen += StdConst.LEN_LONG;

                //4.配置点情報のID      nLg４
                el.SetUserAreaLong(iLen, Psid);
                iLen += StdConst.LEN_LONG;

                //5.オフセット位置      dB８
                el.SetUserAreaDouble(iLen, dt.Offset.X);
                iLen += StdConst.LEN_DOUBLE;

                el.SetUserAreaDouble(iLen, dt.Offset.Y);
                iLen += StdConst.LEN_DOUBLE;

                //6.回転角              dB８
                el.SetUserAreaDouble(iLen, dt.Angle);
                iLen += StdConst.LEN_DOUBLE;

                //7. 付加情報
                el.SetUserAreaInt(iLen, (Int16)0);
                iLen += StdConst.LEN_SHORT;

                //階高
                double dSL = 0.0;
                // Only DWG2004 derives the level from Put.Z: with the SK03_STP flag it uses Z
                // directly, otherwise Z minus the floor height (Z 3500 and H 3000 give 500). Other
                // formats use dt.SL.
                if (nFileFormat == (int)en_Format_out.DWG2004)
                {
                    if (bUnderFlrMode[(int)enUNDERFLOORMODE.SK03_STP])
                    {
                        dSL = dt.Put.Z;
                    }
                    else
                    {
                        dSL = dt.Put.Z - dH;
                    }

                }
                else
                {
                    dSL = dt.SL;
                }
                el.SetUserAreaStr(iLen, dSL.ToString());
                // A string field advances iLen by CB.LenB6 of the text plus StdConst.LEN_CHAR, so
                // each empty string below still takes its own slot.
                iLen = iLen + CB.LenB6(dSL.ToString()) + StdConst.LEN_CHAR;
                //種別
                el.SetUserAreaStr(iLen, dt.List.NamType);
                iLen = iLen + CB.LenB6(dt.List.NamType) + StdConst.LEN_CHAR;
                //符号
                el.SetUserAreaStr(iLen, dt.List.NamMark);
                iLen = iLen + CB.LenB6(dt.List.NamMark) + StdConst.LEN_CHAR;

                //9.付属アイテム情報  空        si２＊９＝１８
                for (i = 0; i <= 8; i++)
                {
                    el.SetUserAreaInt(iLen, (Int16)(-1));
                    iLen += StdConst.LEN_SHORT;
                }

                //10.継続情報ブロック数増やす　よくわかんねー siBlockCnt
                el.SetUserAreaInt(iLen, (Int16)0);
                iLen += StdConst.LEN_SHORT;

                //11.石端部の指定     nVal
                el.SetUserAreaStr(iLen, "");
                iLen = iLen + CB.LenB6("") + StdConst.LEN_CHAR;
                //12.周長の角途中長さ midL[9][10](文字列長さ[９]計算無視)
                el.SetUserAreaStr(iLen, "");
                iLen = iLen + CB.LenB6("") + StdConst.LEN_CHAR;
                //13.層別寸法リスト値
                el.SetUserAreaStr(iLen, "");
                iLen = iLen + CB.LenB6("") + StdConst.LEN_CHAR;

                //15.符号単位で計上する部材情報リスト[9][10](全部数値・計算なしなので空)
                for (i = 0; i <= 9; i++)
                {
                    for (j = 0; j <= 10; j++)
                    {
                        el.SetUserAreaStr(iLen, "");
                        iLen = iLen + CB.LenB6("") + StdConst.LEN_CHAR;
                    }
                }
                //16.層別フラグリスト[9][13](また数値だらけなので空)
                for (i = 0; i <= 9; i++)
                {
                    for (j = 0; j <= 13; j++)
                    {
                        el.SetUserAreaStr(iLen, "");
                        iLen = iLen + CB.LenB6("") + StdConst.LEN_CHAR;
                    }
                }
                //17.配置根拠情報
                el.SetUserAreaStr(iLen, "");
                iLen = iLen + CB.LenB6("") + StdConst.LEN_CHAR;
                //18.梁関連情報
                el.SetUserAreaStr(iLen, "");
                iLen = iLen + CB.LenB6("") + StdConst.LEN_CHAR;
                //19.XY入力情報
                el.SetUserAreaStr(iLen, "");
                iLen = iLen + CB.LenB6("") + StdConst.LEN_CHAR;
                //20.符号・階識別
                el.SetUserAreaStr(iLen, "");
                iLen = iLen + CB.LenB6("") + StdConst.LEN_CHAR;


                //21.外形基本情報　幅
                el.SetUserAreaDouble(iLen, dt.List.Size1.X);
                iLen += StdConst.LEN_DOUBLE;
                //22.外形基本情報　高さ
                el.SetUserAreaDouble(iLen, dt.List.Size1.Y);
                iLen += StdConst.LEN_DOUBLE;
                #endregion

                //個別領域にの共通領域にポインタコピー
                for (j = 1; j < iCnt; j++)
                {
                    this.copyUserAreaData(iElm[0], iElm[j]);
                }

                #endregion
                #endregion

                // The group is cleared before the attributes are restored, so that elements drawn
                // later are not added to this footing's group.
                _drawCB.SetCurrentGroup(""); //描画グループ指定ECLEAR
                _drawCB.PopAttr();  //アトリビュート復帰
                bret = true;
            }
            catch (Exception ex)
            {
                // The exception is logged and attributes are restored, and the method returns
                // false.
                Console.WriteLine(ex.Message);
                _drawCB.PopAttr();  //アトリビュート復帰
                bret = false;
            }

            return bret;
        }
        #endregion
    }
}
