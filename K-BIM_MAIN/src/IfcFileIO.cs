/*
 * Reads a building model file into an Elements collection and draws what it contains into the 2D
 * CAD control. Exclusion settings come from the main window's controls and from an ini file. Grid
 * axes are drawn first, then each storey's members, openings and rooms in a fixed order, each
 * keyed by that storey's index. While drawing, storey names, elevations, types and indexes are
 * collected. They are then reordered by ascending elevation and handed to the control as user-area
 * data. A status window reports progress, and the loaded Elements stays reachable through the
 * Elements property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows;


using ZENSARA;



namespace TELVOVIO
{
    public class IfcFileIO
    {
        /// <summary>
        /// Holds the result of the latest LoadIfcData call. It is null until the first call. Each
        /// call replaces it before drawing starts, so it keeps the new data even when drawing later
        /// returns false.
        /// </summary>
        private Elements _elements = null;
        public Elements Elements
        {
            get { return _elements; }
            set { _elements = value; }
        }
        //********************************************************
        // コンストラクタ
        //********************************************************
        public IfcFileIO()
        {
        }
        //********************************************************
        // IFC構造データ読込
        //********************************************************
        //********************************************************
        // IFCデータを解析して、IFC属性にセットする
        // ifcFullPath  :IFCファイルのパス
        // 戻り値       :true=成功、false=失敗
        //********************************************************
        public bool LoadIfcData(AxCADBuilderLib.AxCADBuilder cb,
                                MainWindow main,
                                string ifcFullPath,
                                string iniFolderPath)
        {
            //----------------------------------------
            //レンダリングステータスの表示
            //----------------------------------------
            A001_010_Status rndStatus = new A001_010_Status();
            // The status window is owned by the main window and shown before any reading, so
            // progress is visible from the start. The normal end and the exception path both close
            // it.
            rndStatus.Owner = main;
            rndStatus.Show();
            rndStatus.SetStatus("・・・IFCファイルを読み込んでいます・・・", 0);
            // These settings go to the Elements constructor below, so every value here must be in
            // place before the file is read.
            ZENSARA.ReadIfcDataSetting ifcSetting = new ZENSARA.ReadIfcDataSetting();
            ifcSetting.JudgeStringFootingLine = main.optionRcAFooting.Text;
            ifcSetting.JudgeStringFootingFloor = main.optionRcBaseFloor.Text;
            ifcSetting.JudgeStringParapet = main.optionRcParapet.Text;
            // Comparing IsChecked with true maps both unchecked and null to 0, so the library only
            // ever sees 1 or 0.
            ifcSetting.UserRelationData = (int)((main.optionFnRelationMode.IsChecked == true) ? 1: 0);
            ifcSetting.JudgeStringFootingPile = main.optionRcPile.Text;
            // The two name lists are parallel to the two check lists: index 0 pairs
            // txtOtherSpaceName1 with ckOtherSpaceName1, and index 1 pairs the second text box
            // with the second checkbox.
            ifcSetting.UnReadSpaceStr = new List<string>();
            ifcSetting.UnReadSpaceStr.Add(main.txtOtherSpaceName1.Text);
            ifcSetting.UnReadSpaceStr.Add(main.txtOtherSpaceName2.Text);
            ifcSetting.UnReadSpaceCheck = new List<bool>();
            ifcSetting.UnReadSpaceCheck.Add((bool)main.ckOtherSpaceName1.IsChecked);
            ifcSetting.UnReadSpaceCheck.Add((bool)main.ckOtherSpaceName2.IsChecked);
            // The third checkbox sets a separate blank-name flag instead of adding a third entry
            // to the parallel lists.
            ifcSetting.UnReadBlankSpaceCheck = (bool)main.ckOtherSpaceName3.IsChecked;
            ifcSetting.UnReadPropStr = new List<string>();
            ifcSetting.UnReadPropStr.Add(main.txtOtherPropName1.Text);
            ifcSetting.UnReadPropStr.Add(main.txtOtherPropName2.Text);
            // All seven lists start empty. When the ini file does not exist they stay empty, so
            // the library always receives lists, never null.
            ifcSetting.UnReadStringSlab = new List<string>();
            ifcSetting.UnReadStringWall = new List<string>();
            ifcSetting.UnReadStringBeam = new List<string>();
            ifcSetting.UnReadStringColumn = new List<string>();
            ifcSetting.UnReadStringFooting = new List<string>();
            ifcSetting.UnReadStringSpace = new List<string>();
            ifcSetting.UnReadStringShiage = new List<string>();

            // The path is joined by plain string concatenation, so any directory separator must
            // come from iniFolderPath or from the name itself.
            string iniFile = iniFolderPath + Const.INI.FNAM[5];
            if (File.Exists(iniFile))
            {
                int i = 0;
                string line = "";
                // One 4096-character buffer is reused for every key of every section. Each value
                // is copied out with ToString before the next read.
                StringBuilder status = new StringBuilder(4096);

                //SLAB系ini
                i = 0;
                // Keys are read as "0", "1", "2" and so on, and the loop stops at the first value
                // that is empty after trimming. Numbering must therefore be contiguous: with keys
                // 0, 1 and 3 only 0 and 1 are read. Values are stored untrimmed.
                do
                {
                    IniFileHD.GetPrivateProfileString("SLAB", i.ToString(), "", status, (uint)status.Capacity, iniFile);
                    line = status.ToString();
                    if (line.Trim().Length > 0)
                        ifcSetting.UnReadStringSlab.Add(line);
                    i++;
                } while (line.Trim().Length > 0);
                // The remaining sections repeat the same pattern, each restarting at key 0 and
                // filling its own list.
                i = 0;
                do
                {
                    IniFileHD.GetPrivateProfileString("WALL", i.ToString(), "", status, (uint)status.Capacity, iniFile);
                    line = status.ToString();
                    if (line.Trim().Length > 0)
                        ifcSetting.UnReadStringWall.Add(line);
                    i++;
                } while (line.Trim().Length > 0);
                i = 0;
                do
                {
                    IniFileHD.GetPrivateProfileString("BEAM", i.ToString(), "", status, (uint)status.Capacity, iniFile);
                    line = status.ToString();
                    if (line.Trim().Length > 0)
                        ifcSetting.UnReadStringBeam.Add(line);
                    i++;
                } while (line.Trim().Length > 0);
                i = 0;
                do
                {
                    IniFileHD.GetPrivateProfileString("COLUMN", i.ToString(), "", status, (uint)status.Capacity, iniFile);
                    line = status.ToString();
                    if (line.Trim().Length > 0)
                        ifcSetting.UnReadStringColumn.Add(line);
                    i++;
                } while (line.Trim().Length > 0);
                i = 0;
                do
                {
                    IniFileHD.GetPrivateProfileString("FOOTING", i.ToString(), "", status, (uint)status.Capacity, iniFile);
                    line = status.ToString();
                    if (line.Trim().Length > 0)
                        ifcSetting.UnReadStringFooting.Add(line);
                    i++;
                } while (line.Trim().Length > 0);
                i = 0;
                do
                {
                    IniFileHD.GetPrivateProfileString("SPACE", i.ToString(), "", status, (uint)status.Capacity, iniFile);
                    line = status.ToString();
                    if (line.Trim().Length > 0)
                        ifcSetting.UnReadStringSpace.Add(line);
                    i++;
                } while (line.Trim().Length > 0);
                i = 0;
                do
                {
                    IniFileHD.GetPrivateProfileString("SHIAGE", i.ToString(), "", status, (uint)status.Capacity, iniFile);
                    line = status.ToString();
                    if (line.Trim().Length > 0)
                        ifcSetting.UnReadStringShiage.Add(line);
                    i++;
                } while (line.Trim().Length > 0);

            }
            // 全データ読込
            _elements = new Elements(ifcFullPath, iniFolderPath,ifcSetting);
            // This runs before the try block, so an exception while constructing Elements reaches
            // the caller instead of producing false. When SetStatus returns true, the method
            // returns true at once and draws nothing.
            if(rndStatus.SetStatus("",5))
                return(true);
            //------------------------------
            // 図面IFCデータの初期化
            //------------------------------
            Grid grid = null;
            Footing footing = null;
            ZENSARA.Column column = null;
            ZENSARA.Beam beam = null;
            ZENSARA.Wall wall = null;
            ZENSARA.Parapet parapet = null;
            ZENSARA.Slab slab = null;
            ZENSARA.Opening open = null;
            ZENSARA.Space space = null;
            ZENSARA.Window win = null;
            ZENSARA.Door door = null;
            ZENSARA.Stair stair = null;

            // One IfcDraw instance draws every element kind into cb for all storeys.
            IfcDraw ifcDraw = new IfcDraw();
            try
            {
                int count, cnt, cnt1, cnt2, cnt3, cnt4, cnt5, cnt6, cnt7, cnt8;
                //-------------------------------
                // 内部IFCデータの初期化
                //-------------------------------
                cb.Clear();
                //------------------------------
                // 通り芯のデータを取得
                //------------------------------
                count = _elements.GetGridCount();
                // Label size comes from the first grid: the length of its first axis's first two
                // points, divided by 50 in integer arithmetic. For example, a length of 10049
                // gives 200. Without a grid, or with fewer than two points, it is 100.
                if (count > 0)
                {
                    grid = _elements.GetGrid(0);
                    if (grid.GridAxisAry[0].CordinatesPoly.PointAry.Count() >= 2)
                        cb.TextWidth2 = (int)cb.Get2PDist(
                            grid.GridAxisAry[0].CordinatesPoly.PointAry[0].X,
                            grid.GridAxisAry[0].CordinatesPoly.PointAry[0].Y,
                            grid.GridAxisAry[0].CordinatesPoly.PointAry[1].X,
                            grid.GridAxisAry[0].CordinatesPoly.PointAry[1].Y) / 50;
                    else
                        cb.TextWidth2 = 100;
                }
                else
                    cb.TextWidth2 = 100;
                // Every axis of every grid is drawn with the full label size, before the halving
                // below.
                for (cnt = 0; cnt < count; cnt++)
                {
                    grid = _elements.GetGrid(cnt);
                    for (cnt2 = 0; cnt2 < grid.GridAxisAry.Length; cnt2++)
                    {
                        ifcDraw.DrawGrid(cb, grid.GridAxisAry[cnt2]);
                    }

                }
                // All storey elements drawn after the grids use half the grid label size, for
                // example 100 when the grids used 200.
                cb.TextWidth2 /= 2;
                
                //------------------------------
                // 建物のデータを取得
                //------------------------------
                int BuildingNum = _elements.GetBuildingStoreyCount();
                // Each array has one slot per storey and is filled at that storey's index inside
                // the loop, so all four stay aligned until the sort below.
                BuildingStorey buildingStorey = null;
                string[] names = new string[BuildingNum];
                double[] hights = new double[BuildingNum];
                short[] IDs = new short[BuildingNum];
                short[] Types = new short[BuildingNum];

                if (rndStatus.SetStatus("", 10))
                    return (true);
                //バーの表示関係
                double BarBootom = 9, nPos = 10;

                //----------------------------------
                // 建物の繰り返し
                //----------------------------------
                for (short cnt0 = 0; cnt0 < BuildingNum; cnt0++)
                {
                    // Progress reported before each storey goes up by 9 from 10: the first storey
                    // reports 19, the second 28, the tenth 100.
                    nPos += BarBootom;
                    if (rndStatus.SetStatus("", (short)nPos))
                        return (true);
                    //------------------------------------
                    // 建物の情報
                    //------------------------------------
                    buildingStorey = _elements.GetBuildingStorey(cnt0);
                    names[cnt0] = buildingStorey.Name;
                    hights[cnt0] = buildingStorey.Elevation;
                    Types[cnt0] = (short)buildingStorey.FloorType;
                    // The original index is kept here so that, after sorting by elevation, each
                    // entry still names the storey index used while drawing.
                    IDs[cnt0] = cnt0;
                    //------------------------------------
                    // フーチングのデータを取得
                    //------------------------------------
                    count = _elements.GetFootingCount(cnt0);
                    // Per storey the order is footings, piles, footing lines, columns, beams,
                    // walls, partitions, parapets, footing floors, slabs, slab openings, stairs,
                    // wall openings, windows, doors, beam openings, then spaces.
                    for (cnt1 = 0; cnt1 < count; cnt1++)
                    {
                        footing = _elements.GetFooting(cnt0, cnt1);
                        ifcDraw.DrawFooting(cb, cnt0, footing);
                    }
                    //------------------------------------
                    // フーチング杭のデータを取得
                    //------------------------------------
                    count = _elements.GetFootingPileCount(cnt0);
                    for (cnt2 = 0; cnt2 < count; cnt2++)
                    {
                        footing = _elements.GetFootingPile(cnt0, cnt2);
                        ifcDraw.DrawFootingPile(cb, cnt0, footing);
                    }
                    //------------------------------------
                    // フーチング基礎梁のデータを取得
                    //------------------------------------
                    count = _elements.GetFootingLineCount(cnt0);
                    for (cnt3 = 0; cnt3 < count; cnt3++)
                    {
                        footing = _elements.GetFootingLine(cnt0, cnt3);
                        ifcDraw.DrawFootingLine(cb, cnt0, footing);
                    }
                    //------------------------------------
                    // 柱のデータを取得
                    //------------------------------------
                    count = _elements.GetColumnCount(cnt0);
                    for (cnt4 = 0; cnt4 < count; cnt4++)
                    {
                        column = _elements.GetColumn(cnt0, cnt4);
                        ifcDraw.DrawColumn(cb, cnt0, column);
                    }
                    //------------------------------------
                    // 梁のデータを取得
                    //------------------------------------
                    count = _elements.GetBeamCount(cnt0);
                    for (cnt5 = 0; cnt5 < count; cnt5++)
                    {
                        beam = _elements.GetBeam(cnt0, cnt5);
                        ifcDraw.DrawBeam(cb, cnt0, beam);
                    }
                    //------------------------------------
                    // 壁のデータを取得
                    //------------------------------------
                    count = _elements.GetWallCount(cnt0);
                    for (cnt6 = 0; cnt6 < count; cnt6++)
                    {
                        wall = _elements.GetWall(cnt0, cnt6);
                        // Walls and partitions share DrawWall. The last argument is false here and
                        // true for partitions, and it is the only thing that tells them apart.
                        ifcDraw.DrawWall(cb, cnt0, wall, false);
                    }
                    //------------------------------------
                    // 間仕切り壁のデータを取得
                    //------------------------------------
                    count = _elements.GetPertitionCount(cnt0);
                    for (cnt6 = 0; cnt6 < count; cnt6++)
                    {
                        wall = _elements.GetPertition(cnt0, cnt6);
                        ifcDraw.DrawWall(cb, cnt0, wall, true);
                    }
                    //------------------------------------
                    // 手摺壁のデータを取得
                    //------------------------------------
                    count = _elements.GetParapetCount(cnt0);
                    for (cnt7 = 0; cnt7 < count; cnt7++)
                    {
                        parapet = _elements.GetParapet(cnt0, cnt7);
                        ifcDraw.DrawParapet(cb, cnt0, parapet);
                    }
                    //------------------------------------
                    // 基礎スラブのデータを取得
                    //------------------------------------
                    count = _elements.GetFootingFloorCount(cnt0);
                    for (cnt2 = 0; cnt2 < count; cnt2++)
                    {
                        footing = _elements.GetFootingFloor(cnt0, cnt2);
                        ifcDraw.DrawFootingFloor(cb, cnt0, footing);
                    }
                    //------------------------------------
                    // スラブのデータを取得
                    //------------------------------------
                    count = _elements.GetSlabCount(cnt0);
                    for (cnt8 = 0; cnt8 < count; cnt8++)
                    {
                        slab = _elements.GetSlab(cnt0, cnt8);
                        ifcDraw.DrawSlab(cb, cnt0, slab);
                    }
                    //------------------------------
                    // スラブ開口のデータを取得
                    //------------------------------
                    count = _elements.GetSlabOpeningCount(cnt0);
                    for (int cnt9 = 0; cnt9 < count; cnt9++)
                    {
                        open = _elements.GetSlabOpening(cnt0, cnt9);
                        ifcDraw.DrawSlabOp(cb, cnt0, open);
                    }
                    //------------------------------------
                    // 階段のデータを取得
                    //------------------------------------
                    count = _elements.GetStairCount(cnt0);
                    for (cnt = 0; cnt < count; cnt++)
                    {
                        stair = _elements.GetStair(cnt0, cnt);
                        ifcDraw.DrawStair(cb, cnt0, stair);
                    }
                    //------------------------------------
                    // 壁開口のデータを取得
                    //------------------------------------
                    count = _elements.GetWallOpeningCount(cnt0);
                    for (cnt = 0; cnt < count; cnt++)
                    {
                        open = _elements.GetWallOpening(cnt0, cnt);
                        // Wall openings and beam openings share DrawOpen and are told apart only
                        // by the IfcOpenType argument.
                        ifcDraw.DrawOpen(cb, cnt0, open, IfcOpenType.WALL);
                    }
                    //------------------------------------
                    // 窓のデータを取得
                    //------------------------------------
                    count = _elements.GetWindowCount(cnt0);
                    for (cnt = 0; cnt < count; cnt++)
                    {
                        win = _elements.GetWindow(cnt0, cnt);
                        ifcDraw.DrawWindow(cb, cnt0, win);
                    }
                    //------------------------------------
                    // 扉のデータを取得
                    //------------------------------------
                    count = _elements.GetDoorCount(cnt0);
                    for (cnt = 0; cnt < count; cnt++)
                    {
                        door = _elements.GetDoor(cnt0, cnt);
                        ifcDraw.DrawDoor(cb, cnt0, door);
                    }

                    //------------------------------------
                    // 梁開口のデータを取得
                    //------------------------------------
                    count = _elements.GetBeamOpeningCount(cnt0);
                    for (cnt = 0; cnt < count; cnt++)
                    {
                        open = _elements.GetBeamOpening(cnt0, cnt);
                        ifcDraw.DrawOpen(cb, cnt0, open, IfcOpenType.BEAM);
                    }

                    //------------------------------------
                    // 室名のデータを取得
                    //------------------------------------
                    count = _elements.GetSpaceCount(cnt0);
                    for (cnt = 0; cnt < count; cnt++)
                    {
                        space = _elements.GetSpace(cnt0, cnt);
                        ifcDraw.DrawSpace(cb, cnt0, space);
                    }


                }

                //建物を階の高さの昇順にして表示
                int[] order = new int[hights.Length];
                // order starts as 0, 1, 2 and so on. Array.Sort(keys, items) sorts hights
                // ascending and moves order's entries in step, so order[k] ends up as the original
                // index of the k-th lowest storey.
                for (int i = 0; i < order.Length; i++)
                    order[i] = i;
                // For elevations 3.0, 0.0, 6.0, hights becomes 0.0, 3.0, 6.0 and order becomes 1,
                // 0, 2. The sort is not stable, so storeys with equal elevation may come out in
                // either order.
                Array.Sort(hights, order);
                // Copies are needed because names, IDs and Types are overwritten in place below;
                // reading from the originals would pick up values already moved.
                string[] NameSort = (string[])names.Clone();
                short[] IDSort = (short[])IDs.Clone();
                short[] Typesort = (short[])Types.Clone();
                int a = 0;
                // Continuing the example, names[0] takes the old names[1], names[1] the old
                // names[0], and names[2] the old names[2]. IDs and Types follow the same order.
                foreach (int i in order)
                {
                    names[a] = NameSort[i];
                    IDs[a] = IDSort[i];
                    Types[a]= Typesort[i];
                    a++;
                }

                //----------------------------------
                // CB4Applyに値をセットする
                //----------------------------------
                IfcUserAreaDataCB data = new IfcUserAreaDataCB();
                // The arrays passed here are the sorted ones, so index k in each refers to the
                // same storey, listed by ascending elevation.
                data.BuildingCount = (short)BuildingNum;
                data.BuildingNames = names;
                data.BuildingHights = hights;
                data.BuildingID = IDs;
                data.BuildingType = Types;
                // IFCを作成した時のバージョン情報
                data.IfcVer = _elements.GetFileSchema();
                // IFCを作成したソフトの情報
                ZENSARA.ApplicationData appData = null;
                appData = _elements.GetApplicationData();
                // The application type from the file is narrowed to short for the user-area data.
                data.IfcSoft = (short)appData.Type;

                IfcUserArea ifcUserArea = new IfcUserArea();
                // Storey and file information reaches the CAD control only through this call,
                // after all drawing has finished.
                ifcUserArea.SetUserAreaCB(cb, data);
                if (rndStatus.SetStatus("", 100))
                    return (true);
                rndStatus.Close();

                return (true);
            }
            catch (Exception e1)
            {
                // On any exception during drawing, the message goes to the console, the status
                // window closes and the method returns false. Anything already drawn into cb is
                // left as it is.
                Console.WriteLine(e1.Message);
                rndStatus.Close();
                return (false);
            }

        }
    }

}
