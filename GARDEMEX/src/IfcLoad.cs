/*
 * Reads a Shift_JIS text file split into bracketed sections and turns each data line into a floor,
 * grid, footing, column, beam, slab, wall, opening, stair, parapet or section-list object, using
 * one GetData parser per kind. After the whole file is read, members are linked to their section
 * entries by CodeList, and walls and slabs are linked to their vertex rows by No. The data is then
 * cleaned in a fixed order: duplicate columns are resolved (format 2), a footing floor is added
 * and under-objects are moved to it (format 1), footing heights are shifted, floors are named,
 * grids are generated or merged, and duplicate beams and overlapping walls are dropped. The
 * results reach callers only through the list properties, which IfcDataLoad assigns at its very
 * end. DrawCB must be set first, because the wall cleanup and checkOverlap2Line measure geometry
 * through it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using AxCADBuilderLib;
using CADBuilderLib;
using KBIM_COMMON_LIB;

namespace GARDEMEX
{
    /// <summary>
    /// Holds the results of one IfcDataLoad call; every list property is replaced as a whole when a
    /// load finishes without an exception.
    /// </summary>
    class IfcLoad
    {
        /// <summary>
        /// CAD control used for the distance and point-on-line queries (Get2PDist, GetOnPoint) in
        /// the wall endpoint pass and in checkOverlap2Line; it has to be assigned through DrawCB
        /// before IfcDataLoad runs.
        /// </summary>
        private AxCADBuilder _drawCB;

        /// <summary>
        /// Floors after sorting by Code, optional footing-floor insertion and naming; the member
        /// objects refer to these floors through their CodeFlr values.
        /// </summary>
        private List<IfcFloor> _flrAry;
        /// <summary>
        /// Grid lines after auto-generation or merging: X grids first, sorted by St.X, then Y grids
        /// sorted by St.Y, then every other kind.
        /// </summary>
        private List<IfcGrid> _gridAry;
        private List<IfcFooting> _footAry;//独立フーチング（基礎オブジェクト）
        private List<IfcFootingLine> _footLineAry;//布フーチング（基礎オブジェクト）

        /// <summary>
        /// Members after linking and duplicate removal; each object's List (and, for columns and
        /// beams, SteelList) points at an entry in the section-list arrays.
        /// </summary>
        private List<IfcColumn> _columnAry;
        private List<IfcBeam> _beamAry;
        private List<IfcWall> _wallAry;
        private List<IfcWallOp> _wallOpAry;

        private List<IfcSlab> _slabAry;
        private List<IfcSlabOp> _slabOpAry;
        private List<IfcParapet> _paraAry;
        private List<IfcStair> _stairAry;

        /// <summary>
        /// Steel section entries from the mode 24 section; columns and beams take one when their
        /// List.StFig equals its FigName.
        /// </summary>
        private List<stbSteelList> _SteelListAry;
        /// <summary>
        /// Column and beam section lists are also published on their own, because the member
        /// objects only refer to the entries they matched.
        /// </summary>
        private List<IfcColumnList> _ColumnListAry;
        private List<IfcBeamList> _BeamListAry;

        /// <summary>
        /// Plain accessors with no checks; a successful IfcDataLoad overwrites every one of these
        /// lists, so values set from outside do not survive a load.
        /// </summary>
        public AxCADBuilder DrawCB
        {
            set { this._drawCB = value; }
            get { return this._drawCB; }
        }
        public List<IfcFloor> FlrAry
        {
            set { this._flrAry = value; }
            get { return this._flrAry; }
        }
        public List<IfcGrid> GridAry
        {
            set { this._gridAry = value; }
            get { return this._gridAry; }
        }
        public List<IfcFooting> FootAry
        {
            set { this._footAry = value; }
            get { return this._footAry; }
        }
        public List<IfcFootingLine> FootLineAry
        {
            set { this._footLineAry = value; }
            get { return this._footLineAry; }
        }
        public List<IfcColumn> ColumnAry
        {
            set { this._columnAry = value; }
            get { return this._columnAry; }
        }
        public List<IfcBeam> BeamAry
        {
            set { this._beamAry = value; }
            get { return this._beamAry; }
        }
        public List<IfcWall> WallAry
        {
            set { this._wallAry = value; }
            get { return this._wallAry; }
        }
        public List<IfcWallOp> WallOpAry
        {
            set { this._wallOpAry = value; }
            get { return this._wallOpAry; }
        }
        public List<IfcSlab> SlabAry
        {
            set { this._slabAry = value; }
            get { return this._slabAry; }
        }
        public List<IfcSlabOp> SlabOpAry
        {
            set { this._slabOpAry = value; }
            get { return this._slabOpAry; }
        }
        public List<IfcParapet> ParaAry
        {
            set { this._paraAry = value; }
            get { return this._paraAry; }
        }
        public List<IfcStair> StairAry
        {
            set { this._stairAry = value; }
            get { return this._stairAry; }
        }
        public List<stbSteelList> SteelListAry
        {
            set { this._SteelListAry = value; }
            get { return this._SteelListAry; }
        }
        public List<IfcColumnList> ColumnListAry
        {
            set { this._ColumnListAry = value; }
            get { return this._ColumnListAry; }
        }
        public List<IfcBeamList> BeamListAry
        {
            set { this._BeamListAry = value; }
            get { return this._BeamListAry; }
        }


        /// <summary>
        /// Parses the whole file in one pass, then post-processes the data. UnderObjIDList holds
        /// IDs (the last tab field of a row) of objects that belong to the footing floor. bSTFlag
        /// goes to the column and beam list parsers, enables the beam-list floor fix and, when
        /// false, allows the wall endpoint pass. nFileFormat picks branches: 2 enables column
        /// dedupe and wall endpoints, 1 enables the footing floor and footing height shift.
        /// bUnderFlrMode is indexed by enumUnderFlrMode.Foot.
        /// </summary>
        public void IfcDataLoad(string csvFullPath, List<string> UnderObjIDList, bool bSTFlag, int nFileFormat, bool[] bUnderFlrMode)
        {
            // One parser instance per row kind; each data line is handed to that kind's GetData,
            // and the object it returns is what gets stored.
            IfcFloor FlrData = new IfcFloor();
            IfcGrid Grid = new IfcGrid();
            IfcFooting FootData = new IfcFooting();
            IfcFootingLine FootLineData = new IfcFootingLine();
            IfcColumn ColumnData = new IfcColumn();
            IfcBeam BeamData = new IfcBeam();
            IfcSlab SlabData = new IfcSlab();
            IfcSlabPosList SlabPosData = new IfcSlabPosList();
            IfcSlabOp SlabOpData = new IfcSlabOp();
            IfcWall WallData = new IfcWall();
            IfcWallPosList WallPosData = new IfcWallPosList();
            IfcWallOp WallOpData = new IfcWallOp();
            IfcStair StairData = new IfcStair();
            IfcParapet ParaData = new IfcParapet();

            // Parsers for the section-information rows, which members later reference through
            // CodeList.
            IfcFootingList FootListData = new IfcFootingList();
            IfcFootingLineList FootLineListData = new IfcFootingLineList();
            IfcColumnList ColumnListData = new IfcColumnList();
            IfcBeamList BeamListData = new IfcBeamList();
            IfcSlabList SlabListData = new IfcSlabList();
            IfcWallList WallListData = new IfcWallList();
            IfcStairList StairListData = new IfcStairList();
            IfcParapetList ParaListData = new IfcParapetList();
            IfcOpList OpListData = new IfcOpList();
            stbSteelList stbSteelListData = new stbSteelList();

            // Local accumulators; they are copied to the fields only after all post-processing
            // succeeds, so a failed load leaves the previous results in place.
            List<IfcFloor> FlrAry = new List<IfcFloor>();
            List<IfcGrid> GridAry = new List<IfcGrid>();
            List<IfcFooting> FootAry = new List<IfcFooting>();
            List<IfcFootingLine> FootLineAry = new List<IfcFootingLine>();
            List<IfcColumn> ColumnAry = new List<IfcColumn>();
            List<IfcBeam> BeamAry = new List<IfcBeam>();
            List<IfcSlab> SlabAry = new List<IfcSlab>();
            List<IfcSlabPosList> SlabPosAry = new List<IfcSlabPosList>();
            List<IfcSlabOp> SlabOpAry = new List<IfcSlabOp>();
            List<IfcWall> WallAry = new List<IfcWall>();
            List<IfcWallPosList> WallPosAry = new List<IfcWallPosList>();
            List<IfcWallOp> WallOpAry = new List<IfcWallOp>();
            List<IfcStair> StairAry = new List<IfcStair>();
            List<IfcParapet> ParaAry = new List<IfcParapet>();

            List<IfcFootingList> FootListAry = new List<IfcFootingList>();
            List<IfcFootingLineList> FootLineListAry = new List<IfcFootingLineList>();
            List<IfcColumnList> ColumnListAry = new List<IfcColumnList>();
            List<IfcBeamList> BeamListAry = new List<IfcBeamList>();
            List<IfcSlabList> SlabListAry = new List<IfcSlabList>();
            List<IfcWallList> WallListAry = new List<IfcWallList>();
            List<IfcStairList> StairListAry = new List<IfcStairList>();
            List<IfcParapetList> ParaListAry = new List<IfcParapetList>();
            List<IfcOpList> OpListAry = new List<IfcOpList>();
            List<stbSteelList> SteelListAry = new List<stbSteelList>();

            // ID lists that are parallel by index to BeamAry, SlabAry, SlabListAry, BeamListAry
            // and FootAry. The footing-floor moves and the footing height shift look up IDs by the
            // same index, so none of those arrays may be filtered before those steps; beam dedupe
            // runs only later.
            List<string> BeamIDList = new List<string>();
            List<string> SlabIDList = new List<string>();
            List<string> SlabListIDList = new List<string>();
            List<string> BeamListIDList = new List<string>();
            List<string> FootIDList = new List<string>();

            // The file is decoded as Shift_JIS. The reader is closed right after parsing, or in
            // the catch block if anything throws.
            StreamReader objStreamReader = new StreamReader(csvFullPath, System.Text.Encoding.GetEncoding("shift_jis"));
            try
            {
                //20140321：追加 Ver1.0.0.6
                //読み込んだ通芯からX1,X2,Y1,Y2を取得
                double[] dMinP = new double[] { double.MaxValue, double.MaxValue };
                // Bounding box of footing and column positions, later used to build four grids
                // when too few exist. Min starts at double.MaxValue and max starts at 0, so max
                // never drops below 0; e.g. columns at (1000,2000) and (5000,8000) give min
                // (1000,2000) and max (5000,8000).
                double[] dMaxP = new double[2];

                // Current section mode; -1 means data lines are ignored until a recognised header
                // appears.
                Int16 nMode = -1;
                while (objStreamReader.EndOfStream == false)
                {
                    string cLine = objStreamReader.ReadLine();
                    // Blank lines are skipped here, which also keeps the Substring call below from
                    // throwing on an empty string.
                    if (cLine.Length == 0)
                    {
                        continue;
                    }

                    // A line whose first character is "[" is a header. The mode is reset to -1
                    // first, so an unknown header switches parsing off until the next known
                    // header.
                    if (cLine.Substring(0, 1) == "[")
                    {
                        nMode = -1;
                        // Headers must match the whole line exactly; extra spaces or other text on
                        // the line leave the mode at -1.
                        switch (cLine)
                        {
                            case ("[階構成]"):
                                nMode = 0;
                                break;
                            case ("[通芯情報]"):
                                nMode = 1;
                                break;

                            case ("[基礎オブジェクト（独立基礎）]"):
                                nMode = 2;
                                break;
                            case ("[基礎オブジェクト（布基礎）]"):
                                nMode = 3;
                                break;

                            case ("[柱オブジェクト]"):
                                nMode = 4;
                                break;
                            case ("[梁オブジェクト]"):
                                nMode = 5;
                                break;
                            // Mode 6 has a header but no case in the data switch below, so rows in
                            // that section are read and then dropped.
                            case ("[梁開口]"):
                                nMode = 6;
                                break;


                            case ("[床オブジェクト]"):
                                nMode = 7;
                                break;
                            case ("[床頂点座標]"):
                                nMode = 8;
                                break;
                            case ("[床開口]"):
                                nMode = 9;
                                break;

                            case ("[壁オブジェクト]"):
                                nMode = 10;
                                break;
                            case ("[壁頂点座標]"):
                                nMode = 11;
                                break;
                            case ("[壁開口]"):
                                nMode = 12;
                                break;

                            case ("[階段オブジェクト]"):
                                nMode = 13;
                                break;
                            case ("[パラペットオブジェクト]"):
                                nMode = 14;
                                break;

                            case ("[断面情報（独立基礎）]"):
                                nMode = 15;
                                break;
                            case ("[断面情報（布基礎）]"):
                                nMode = 16;
                                break;

                            case ("[断面情報（柱）]"):
                                nMode = 17;
                                break;
                            case ("[断面情報（梁）]"):
                                nMode = 18;
                                break;

                            case ("[断面情報（床）]"):
                                nMode = 19;
                                break;
                            case ("[断面情報（壁）]"):
                                nMode = 20;
                                break;
                            case ("[断面情報（階段）]"):
                                nMode = 21;
                                break;
                            case ("[断面情報（パラペット）]"):
                                nMode = 22;
                                break;

                            case ("[建具・開口]"):
                                nMode = 23;
                                break;
                            case ("[断面情報（鉄骨断面）]"):
                                nMode = 24;
                                break;
                        }

                        continue;
                    }

                    // Lines before the first known header, or under an unknown one, fall through
                    // here.
                    if (nMode == -1)
                    {
                        continue;
                    }

                    // Each mode adds one parsed object per line. Some modes also record the row's
                    // ID, built by GetIfcID, in a list parallel to the object list.
                    switch (nMode)
                    {
                        case (0)://【状態】OK
                            FlrAry.Add(FlrData.GetData(cLine));
                            break;
                        case (1)://【状態】OK
                            GridAry.Add(Grid.GetData(cLine));
                            break;

                        case (2):
                            //1/20エラー修正2級で独立基礎を使用時FootAry.Addでエラー
                            //20170229エラー修正
                            IfcFooting footinfo = FootData.GetData(cLine);
                            // A null result means the parser rejected the row; the row is skipped
                            // and its ID is not recorded.
                            if (footinfo != null)
                            {
                                // Footings within 5 units of each other in both X and Y count as
                                // one spot, and only the lower one is kept. Example: a stored
                                // footing at (100,100,-500) and a new one at (103,98,-800) differ
                                // by 3 and 2, so the new one replaces it.
                                bool bFootFindFlag = false;
                                for (Int16 i1 = 0; i1 < FootAry.Count; i1++)
                                {
                                    if (Math.Abs(FootAry[i1].Put.X - footinfo.Put.X) < 5 && Math.Abs(FootAry[i1].Put.Y - footinfo.Put.Y) < 5)
                                    {
                                        if (footinfo.Put.Z < FootAry[i1].Put.Z)
                                        {
                                            FootAry[i1] = footinfo;
                                            // The ID is replaced at the same index, so FootIDList
                                            // stays aligned with FootAry for the height shift
                                            // later on.
                                            FootIDList[i1] = GetIfcID(cLine);
                                        }
                                        bFootFindFlag = true;
                                        break;
                                    }
                                }
                                if (!bFootFindFlag)
                                {
                                    // Only footings at new spots widen the bounding box; a
                                    // replacement sits within 5 units of a spot already counted.
                                    FootAry.Add(footinfo);
                                    FootIDList.Add(GetIfcID(cLine));

                                    //矩形を作成するため止まっている基礎の頂点を取得
                                    if (dMinP[0] > footinfo.Put.X)
                                    {
                                        dMinP[0] = footinfo.Put.X;//X
                                    }
                                    if (dMinP[1] > footinfo.Put.Y)
                                    {
                                        dMinP[1] = footinfo.Put.Y;//Y
                                    }
                                    if (dMaxP[0] < footinfo.Put.X)
                                    {
                                        dMaxP[0] = footinfo.Put.X;//X
                                    }
                                    if (dMaxP[1] < footinfo.Put.Y)
                                    {
                                        dMaxP[1] = footinfo.Put.Y;//Y
                                    }
                                }
                            }
                            break;
                        case (3)://【状態】OK
                            FootLineAry.Add(FootLineData.GetData(cLine));
                            break;

                        case (4):
                            // Every column row widens the bounding box, with no duplicate check at
                            // this stage.
                            ColumnAry.Add(ColumnData.GetData(cLine));

                            if (dMinP[0] > ColumnAry[ColumnAry.Count - 1].Put.X)
                            {
                                dMinP[0] = ColumnAry[ColumnAry.Count - 1].Put.X;//X
                            }
                            if (dMinP[1] > ColumnAry[ColumnAry.Count - 1].Put.Y)
                            {
                                dMinP[1] = ColumnAry[ColumnAry.Count - 1].Put.Y;//Y
                            }
                            if (dMaxP[0] < ColumnAry[ColumnAry.Count - 1].Put.X)
                            {
                                dMaxP[0] = ColumnAry[ColumnAry.Count - 1].Put.X;//X
                            }
                            if (dMaxP[1] < ColumnAry[ColumnAry.Count - 1].Put.Y)
                            {
                                dMaxP[1] = ColumnAry[ColumnAry.Count - 1].Put.Y;//Y
                            }

                            break;
                        case (5):
                            BeamAry.Add(BeamData.GetData(cLine));
                            BeamIDList.Add(GetIfcID(cLine));//RTANではIFCIDの数でFor文を使うので必要
                            break;

                        case (7):
                            SlabAry.Add(SlabData.GetData(cLine));
                            SlabIDList.Add(GetIfcID(cLine));//RTANではIFCIDの数でFor文を使うので必要
                            break;
                        case (8)://【状態】OK
                            SlabPosAry.Add(SlabPosData.GetData(cLine));
                            break;
                        case (9):
                            SlabOpAry.Add(SlabOpData.GetData(cLine));
                            break;

                        case (10)://【状態】OK
                            WallAry.Add(WallData.GetData(cLine));
                            break;
                        case (11)://【状態】OK
                            WallPosAry.Add(WallPosData.GetData(cLine));
                            break;
                        case (12)://【状態】OK
                            WallOpAry.Add(WallOpData.GetData(cLine));
                            break;

                        case (13):
                            StairAry.Add(StairData.GetData(cLine));
                            break;
                        case (14):
                            ParaAry.Add(ParaData.GetData(cLine));
                            break;

                        case (15):
                            FootListAry.Add(FootListData.GetData(cLine));
                            break;
                        case (16):
                            FootLineListAry.Add(FootLineListData.GetData(cLine));
                            break;

                        case (17):
                            // The column list parser receives FlrAry as it stands at this line, so
                            // only floors from sections earlier in the file are visible to it.
                            ColumnListAry.Add(ColumnListData.GetData(cLine, FlrAry, bSTFlag, nFileFormat));
                            break;
                        case (18):
                            // Beam list rows get the same partial floor list and the steel flag;
                            // their IDs are kept for the footing-floor move.
                            BeamListAry.Add(BeamListData.GetData(cLine, FlrAry,bSTFlag));
                            BeamListIDList.Add(GetIfcID(cLine));
                            break;

                        case (19):
                            SlabListAry.Add(SlabListData.GetData(cLine));
                            SlabListIDList.Add(GetIfcID(cLine));
                            break;
                        case (20):
                            WallListAry.Add(WallListData.GetData(cLine));
                            break;
                        case (21):
                            StairListAry.Add(StairListData.GetData(cLine));
                            break;
                        case (22):
                            ParaListAry.Add(ParaListData.GetData(cLine));
                            break;

                        case (23):
                            OpListAry.Add(OpListData.GetData(cLine));
                            break;
                        case (24):
                            SteelListAry.Add(stbSteelListData.GetData(cLine));
                            break;
                    }
                }

                // Everything after this point works on the in-memory lists only.
                objStreamReader.Close();

                //ListIDを置き換え
                foreach (IfcFooting foot in FootAry)
                {
                    // Each footing takes the first section entry with an equal CodeList. A footing
                    // without a match keeps whatever List its parser set; the same rule holds for
                    // every link loop below.
                    foreach (IfcFootingList footlist in FootListAry)
                    {
                        if (foot.CodeList == footlist.CodeList)
                        {
                            foot.List = footlist;
                            break;
                        }
                    }
                }

                foreach (IfcFootingLine footline in FootLineAry)
                {
                    foreach (IfcFootingLineList footlinelist in FootLineListAry)
                    {
                        if (footline.CodeList == footlinelist.CodeList)
                        {
                            footline.List = footlinelist;
                            break;
                        }
                    }
                }

                //ListID,SteelListIDを置き換え
                foreach (IfcColumn column in ColumnAry.ToArray())
                {
                    // Columns are linked to section entries by CodeList, looping over a snapshot
                    // array of the column list.
                    foreach (IfcColumnList collist in ColumnListAry)
                    {
                        if (column.CodeList == collist.CodeList)
                        {
                            column.List = collist;
                            break;
                        }
                    }
                }

                // Linking to a steel section reads column.List.StFig, so every column needs a List
                // by now. A blank StFig never matches any steel entry.
                foreach (IfcColumn column in ColumnAry)
                {
                    foreach (stbSteelList steellist in SteelListAry)
                    {

                        if ((column.List.StFig.Trim().Length > 0) && (column.List.StFig == steellist.FigName))
                        {
                            column.SteelList = steellist;
                            break;
                        }
                    }
                }

                // In format 2, two columns on the same floor with exactly equal X and Y are
                // reduced to one. The kept column is the first of the pair whose section Attr is
                // "RC" and whose CodeFlr equals FlrAry[0].Code; if neither qualifies, the earlier
                // one is kept.
                if (nFileFormat == 2)
                {
                    //20150130 柱の重複している場合はRC造が優先をすべる
                    List<int> NSC_CLMIndex = new List<int>();
                    // Indices absorbed as partners of an earlier column; they are skipped when the
                    // outer loop reaches them.
                    List<IfcColumn> resetColAry = new List<IfcColumn>();
                    for (int i = 0; i < ColumnAry.Count(); i++)
                    {
                        // IndexOf returns -1 for an index not yet absorbed, so only such columns
                        // start a new group.
                        if (NSC_CLMIndex.IndexOf(i) <= -1)
                        {
                            List<int> CLMIndex = new List<int>();
                            bool bColumnFind = false;
                            CLMIndex.Add(i);
                            // Only the first matching partner joins the group, because of the
                            // break. A third column at the same spot is handled when its own index
                            // comes up.
                            for (int j = 0; j < ColumnAry.Count(); j++)
                            {
                                if (i != j)
                                {
                                    if (ColumnAry[i].CodeFlr == ColumnAry[j].CodeFlr)
                                    {
                                        if (ColumnAry[i].Put.X == ColumnAry[j].Put.X && ColumnAry[i].Put.Y == ColumnAry[j].Put.Y)//柱の位置を見て判断
                                        {
                                            CLMIndex.Add(j);
                                            NSC_CLMIndex.Add(j);
                                            bColumnFind = true;
                                            break;
                                        }
                                    }
                                }
                            }
                            // No partner found, so the column is kept unchanged.
                            if (bColumnFind == false)//重複している柱がないのでこのままのデータで確定
                            {
                                resetColAry.Add(ColumnAry[i]);
                            }
                            else//重複が見つかったのでRC優先で入れ替え!
                            {
                                // Example: column 0 with an S section and column 3 with an RC
                                // section, both on the floor whose code is FlrAry[0].Code. Column
                                // 3 is kept and, being absorbed, is not processed again.
                                bool bResetFind = false;
                                for (int j = 0; j < CLMIndex.Count(); j++)
                                {
                                    bool bReset = false;
                                    for (int k = 0; k < ColumnListAry.Count(); k++)
                                    {
                                        if (ColumnAry[CLMIndex[j]].CodeList == ColumnListAry[k].CodeList)
                                        {
                                            // FlrAry has not been sorted yet, so FlrAry[0] is the
                                            // first floor row in the file, and this check assumes
                                            // at least one floor row exists.
                                            if (ColumnListAry[k].Attr == "RC" && ColumnAry[CLMIndex[j]].CodeFlr == FlrAry[0].Code)//Z座標が基礎上面よりも低いのはだめ
                                            {
                                                resetColAry.Add(ColumnAry[CLMIndex[j]]);
                                                bResetFind = true;
                                                bReset = true;
                                                break;
                                            }
                                        }
                                    }
                                    if (bReset == true)
                                    {
                                        break;
                                    }
                                }

                                //RC造でリセットが一つもかからなかったら適当(今までと同じ)
                                if (bResetFind == false)
                                {
                                    resetColAry.Add(ColumnAry[CLMIndex[0]]);
                                }
                            }

                        }
                    }
                    // The filtered list replaces ColumnAry, so later steps see only the kept
                    // columns.
                    ColumnAry = resetColAry;
                }

                //ListIDを置き換え
                foreach (IfcBeam beam in BeamAry)
                {
                    // Beams link by CodeList. With bSTFlag set, a section entry whose CodeFlr is 0
                    // gets a floor code taken from the first linked beam.
                    foreach (IfcBeamList beamlist in BeamListAry)
                    {
                        if (beam.CodeList == beamlist.CodeList)
                        {
                            //20160905：	【RC造手直し】梁の階数が0になっているのをなおす
                            //20160926：	【RC造手直し】梁リストの階数が0になっているのをなおす
                            if (bSTFlag && beamlist.CodeFlr == 0)
                            {
                                // Picks the first floor, in file order, whose FL is at least the
                                // beam's start Z. Example: FL values 0, 3000 and 6000 with St.Z
                                // 2900 give the second floor's code. The entry is shared by every
                                // beam with the same CodeList, so after the first fix its CodeFlr
                                // is no longer 0 and is not changed again.
                                for (int i = 0; i < FlrAry.Count(); i++)
                                {
                                    if (beam.St.Z <= FlrAry[i].FL)
                                    {
                                        beamlist.CodeFlr = FlrAry[i].Code;
                                        break;
                                    }
                                }
                            }
                            beam.List = beamlist;
                            break;
                        }
                    }
                }

                // Same steel link as for columns; a blank StFig is skipped.
                foreach (IfcBeam beam in BeamAry)
                {
                    foreach (stbSteelList steellist in SteelListAry)
                    {
                        if ((beam.List.StFig.Trim().Length > 0) && (beam.List.StFig == steellist.FigName))
                        {
                            beam.SteelList = steellist;
                            break;
                        }
                    }
                }

                // Wall and slab openings share the opening list from mode 23 and link to it by
                // CodeList.
                foreach (IfcWallOp wallop in WallOpAry)
                {
                    foreach (IfcOpList oplist in OpListAry)
                    {
                        if (wallop.CodeList == oplist.CodeList)
                        {
                            wallop.List = oplist;
                            break;
                        }
                    }
                }

                // A wall gets its section from the list and its geometry from the vertex rows.
                foreach (IfcWall wall in WallAry)
                {
                    foreach (IfcWallList walllist in WallListAry)
                    {
                        if (wall.CodeList == walllist.CodeList)
                        {
                            wall.List = walllist;
                            break;
                        }
                    }

                    // The first vertex row with the same No supplies St, Ed and the arc data.
                    foreach (IfcWallPosList wallpos in WallPosAry)
                    {
                        if (wall.No == wallpos.No)
                        {
                            wall.St = wallpos.St;
                            wall.Ed = wallpos.Ed;

                            wall.ArcC = wallpos.ArcC;
                            wall.ArcR = wallpos.ArcR;
                            wall.Arc = wallpos.Arc;
                            break;
                        }
                    }
                    #region 20150219 RCDBを使うのをやめたので耐力壁の両端を計算して探す
                    // For format 2 without the steel flag, the wall's ends are rebuilt from all of
                    // its vertex rows. The distinct endpoints are collected, and the one nearest
                    // the origin (as measured by Get2PDist) becomes St while the farthest becomes
                    // Ed.
                    if (bSTFlag == false && nFileFormat == 2)
                    {
                        // Points gathered across all rows with this No; St and Ed are recomputed
                        // after each row, so the last pass covers every row.
                        List<Point> WallPoints = new List<Point>();
                        foreach (IfcWallPosList wallpos in WallPosAry)
                        {
                            if (wall.No == wallpos.No)
                            {
                                bool bsFind = false;
                                // double.Epsilon is the smallest positive double, so in effect
                                // only exactly equal coordinates count as the same point.
                                for (int i = 0; i < WallPoints.Count(); i++)
                                {
                                    if (Math.Abs(WallPoints[i].X - wallpos.St.X) < double.Epsilon && Math.Abs(WallPoints[i].Y - wallpos.St.Y) < double.Epsilon)
                                    {
                                        bsFind = true;
                                    }
                                }
                                Point wp = new Point();
                                if (bsFind == false)
                                {
                                    wp.X = wallpos.St.X;
                                    wp.Y = wallpos.St.Y;
                                    wp.Z = wallpos.St.Z;
                                    WallPoints.Add(wp);
                                }

                                bsFind = false;
                                for (int i = 0; i < WallPoints.Count(); i++)
                                {
                                    if (Math.Abs(WallPoints[i].X - wallpos.Ed.X) < double.Epsilon && Math.Abs(WallPoints[i].Y - wallpos.Ed.Y) < double.Epsilon)
                                    {
                                        bsFind = true;
                                    }
                                }
                                wp = new Point();
                                if (bsFind == false)
                                {
                                    wp.X = wallpos.Ed.X;
                                    wp.Y = wallpos.Ed.Y;
                                    wp.Z = wallpos.Ed.Z;
                                    WallPoints.Add(wp);
                                }


                                // Example: rows (0,0)-(3000,0) and (3000,0)-(6000,0) give points
                                // (0,0), (3000,0) and (6000,0), so St becomes (0,0) and Ed becomes
                                // (6000,0).
                                double[] wallDist = new double[WallPoints.Count()];
                                for (int i = 0; i < WallPoints.Count(); i++)
                                {
                                    wallDist[i] = _drawCB.Get2PDist(0, 0, WallPoints[i].X, WallPoints[i].Y);
                                }

                                int minIndex = 0;
                                int maxIndex = 0;
                                // Array.IndexOf returns the first index with the min or max value,
                                // so on a tie the point added first wins.
                                minIndex = Array.IndexOf(wallDist, wallDist.Min());
                                maxIndex = Array.IndexOf(wallDist, wallDist.Max());
                                wall.St.X = WallPoints[minIndex].X;
                                wall.St.Y = WallPoints[minIndex].Y;
                                wall.St.Z = WallPoints[minIndex].Z;
                                wall.Ed.X = WallPoints[maxIndex].X;
                                wall.Ed.Y = WallPoints[maxIndex].Y;
                                wall.Ed.Z = WallPoints[maxIndex].Z;

                            }
                        }
                    }
                    #endregion
                }

                // A slab takes its section by CodeList and collects every vertex row with the same
                // No, in file order.
                foreach (IfcSlab slab in SlabAry)
                {
                    foreach (IfcSlabList slablist in SlabListAry)
                    {
                        if (slab.CodeList == slablist.CodeList)
                        {
                            slab.List = slablist;
                            break;
                        }
                    }

                    // Pos is rebuilt from scratch, so vertices from any earlier assignment do not
                    // build up.
                    slab.Pos = new List<IfcSlabPosList>();
                    foreach (IfcSlabPosList slabpos in SlabPosAry)
                    {
                        if (slab.No == slabpos.No)
                        {
                            slab.Pos.Add(slabpos);
                        }
                    }
                }

                // Parapets and stairs link to their own section lists by CodeList, the same way.
                foreach (IfcParapet para in ParaAry)
                {
                    foreach (IfcParapetList paralist in ParaListAry)
                    {
                        if (para.CodeList == paralist.CodeList)
                        {
                            para.List = paralist;
                            break;
                        }
                    }
                }

                foreach (IfcSlabOp slabop in SlabOpAry)
                {
                    foreach (IfcOpList oplist in OpListAry)
                    {
                        if (slabop.CodeList == oplist.CodeList)
                        {
                            slabop.List = oplist;
                            break;
                        }
                    }
                }

                foreach (IfcStair stair in StairAry)
                {
                    foreach (IfcStairList stairlist in StairListAry)
                    {
                        if (stair.CodeList == stairlist.CodeList)
                        {
                            stair.List = stairlist;
                            break;
                        }
                    }
                }

                // Floors are ordered by Code. LINQ orderby is a stable sort, so floors with equal
                // codes keep their file order.
                var FlrAryTmp = from p in FlrAry
                                orderby p.Code
                                select p;

                List<IfcFloor> TmpFlrAry = new List<IfcFloor>();
                foreach (IfcFloor aFlr in FlrAryTmp)
                {
                    TmpFlrAry.Add(aFlr);
                }
                // The old list object is emptied and the local name is rebound to the sorted copy;
                // later steps use the sorted order.
                FlrAry.Clear();

                FlrAry = TmpFlrAry;

                //2014/01/10　変更
                bool bisFukato = false;
                // Checks whether any floor is already of kind Footstool.
                foreach (IfcFloor aFlr in FlrAry)
                {
                    if (aFlr.Kubun == (int)KBIM_COMMON_CLS.enumFlrKubun.Footstool)
                    {
                        //20140724：基礎部分がある
                        bisFukato = true;
                        break;
                    }
                }

                //20150227 基礎部分がない場合で基礎がある場合(2級)
                if (!bisFukato && nFileFormat == 1)
                {
                    // Format 1 files without a footing floor get one inserted in front of the
                    // sorted floors, so it comes first in the naming pass.
                    IfcFloor newFlrData = new IfcFloor();
                    newFlrData.Kubun = (int)KBIM_COMMON_CLS.enumFlrKubun.Footstool;
                    // 100 / 100 gives a height of 1.
                    newFlrData.H = Convert.ToDouble(100) / 100;//m単位になおす	
                    newFlrData.MidKubun = (int)KBIM_COMMON_CLS.enumFlrMidKubun.B;
                    newFlrData.Name = "基礎階";
                    // The new floor always goes first, followed by the existing floors in their
                    // sorted order.
                    List<IfcFloor> newFlrAry = new List<IfcFloor>();
                    newFlrAry.Add(newFlrData);
                    foreach (IfcFloor aFlr in FlrAry)
                    {
                        newFlrAry.Add(aFlr);//処理が簡単になるので
                    }
                    FlrAry = newFlrAry;

                    //20150313 外基礎は基礎階に配置
                    for (int i = 0; i < SlabAry.Count(); i++)
                    {
                        // Slabs, beams, slab lists and beam lists whose ID appears in
                        // UnderObjIDList get CodeFlr 0. Each loop indexes the matching ID list by
                        // the same i, so the ID list must have exactly one entry per object.
                        for (int k = 0; k < UnderObjIDList.Count(); k++)
                        {
                            if (SlabIDList[i] == UnderObjIDList[k])
                            {
                                SlabAry[i].CodeFlr = 0; //基礎階はコードが0になる
                                break;
                            }
                        }

                    }
                    for (int i = 0; i < BeamAry.Count(); i++)
                    {
                        for (int k = 0; k < UnderObjIDList.Count(); k++)
                        {
                            if (BeamIDList[i] == UnderObjIDList[k])
                            {
                                BeamAry[i].CodeFlr = 0;
                                break;
                            }
                        }

                    }
                    for (int i = 0; i < SlabListAry.Count(); i++)
                    {
                        for (int k = 0; k < UnderObjIDList.Count(); k++)
                        {
                            if (SlabListIDList[i] == UnderObjIDList[k])
                            {
                                SlabListAry[i].CodeFlr = 0;
                                break;
                            }
                        }

                    }
                    for (int i = 0; i < BeamListAry.Count(); i++)
                    {
                        for (int k = 0; k < UnderObjIDList.Count(); k++)
                        {
                            if (BeamListIDList[i] == UnderObjIDList[k])
                            {
                                BeamListAry[i].CodeFlr = 0;
                                break;
                            }
                        }

                    }
                }

                // Format 1 only: when the Foot entry of bUnderFlrMode is set, each footing not
                // listed in UnderObjIDList is raised by the H of its floor.
                if (nFileFormat == 1)
                {
                    //20150319 独立基礎の位置は基礎階の上面を基準とする
                    //今取得されている基礎位置の場所は通り芯と同じ場合が多いため
                    if (bUnderFlrMode[(int)KBIM_COMMON_CLS.enumUnderFlrMode.Foot])
                    {
                        // FootIDList stays parallel to FootAry, so the same index gives each
                        // footing's ID.
                        for (int i = 0; i < FootAry.Count(); i++)
                        {
                            //外基礎は除く
                            if (UnderObjIDList.IndexOf(FootIDList[i]) == -1)
                            {
                                for (int k = 0; k < FlrAry.Count(); k++)
                                {
                                    if (FootAry[i].CodeFlr == FlrAry[k].Code)
                                    {
                                        // The first floor whose Code equals the footing's CodeFlr
                                        // is used. Example: Z 0 on a floor with H 500 becomes 500.
                                        // A footing with no matching floor stays unchanged.
                                        FootAry[i].Put.Z += FlrAry[k].H;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                //-------------------------------------------------------

                //各階の番号設定
                string sName = "";
                // sName is a floor's own name and sName2 the name of the level above it; both are
                // written to LayName[0] and LayName[1].
                string sName2 = "";
                Int16 iBkai = 0;
                Int16 iF = 1;
                Int16 iP = 1;
                Int16 RFkai = 0;
                Int16 PRFkai = 0;

                //地下階数、地上階数取得
                foreach (IfcFloor flr in FlrAry)
                {
                    // Counts the basement, above-ground and parapet floors so the top floor of
                    // each group can be named.
                    if (flr.Kubun == (int)KBIM_COMMON_CLS.enumFlrKubun.Under)
                    {
                        iBkai++;
                    }
                    else if (flr.Kubun == (int)KBIM_COMMON_CLS.enumFlrKubun.Up)
                    {
                        RFkai++;
                    }
                    else if (flr.Kubun == (int)KBIM_COMMON_CLS.enumFlrKubun.Parapet)
                    {
                        PRFkai++;
                    }
                }
                //下から名前の設定
                foreach (IfcFloor flr in FlrAry)
                {
                    // Walks the floors from bottom to top in sorted order. Example: Footstool,
                    // Under, Under, Up, Up, Up, Parapet gives F/F, B2/B1, B1/1, 1/2, 2/3, 3/R,
                    // P1/PR.
                    switch (flr.Kubun)
                    {
                        case ((int)KBIM_COMMON_CLS.enumFlrKubun.Footstool)://基礎面
                            sName = "F";
                            sName2 = "F";
                            break;

                        // iBkai starts at the basement count and counts down, so the lowest
                        // basement gets the highest B number.
                        case ((int)KBIM_COMMON_CLS.enumFlrKubun.Under)://地下フロア
                            sName = "B" + iBkai;
                            // The topmost basement's upper name is "1" if above-ground floors
                            // exist, or "R" if none do.
                            if (iBkai - 1 == 0)
                            {
                                if (RFkai > 0)
                                {
                                    sName2 = "1";
                                }
                                else
                                {
                                    sName2 = "R";
                                }
                            }
                            else
                            {
                                sName2 = "B" + (iBkai - 1);
                                iBkai--;
                            }
                            break;

                        case ((int)KBIM_COMMON_CLS.enumFlrKubun.Up)://地上フロア
                            sName = iF.ToString();

                            // The top above-ground floor's upper name is "R"; below it, the next
                            // number up is used and the counter moves on.
                            if (iF == RFkai)
                            {
                                sName2 = "R";
                            }
                            else
                            {
                                sName2 = ((int)(iF + 1)).ToString();
                                iF++;
                            }
                            break;


                        // Parapet floors are numbered P1, P2 and so on, and the last one's upper
                        // name is "PR".
                        case ((int)KBIM_COMMON_CLS.enumFlrKubun.Parapet)://パラペット
                            sName = "P" + iP;
                            if (iP == PRFkai)
                            {
                                sName2 = "PR";
                            }
                            else
                            {
                                sName2 = "P" + (iP + 1);
                                iP++;
                            }
                            break;

                        // A FlrConcat floor takes the upper name of the floor below it as its own
                        // name. A kind not listed here keeps the names left from the previous
                        // floor.
                        case ((int)KBIM_COMMON_CLS.enumFlrKubun.FlrConcat)://連結階
                            sName = sName2;
                            sName2 = "PR";
                            break;
                    }
                    // Assumes LayName holds at least two entries.
                    flr.Name = sName;
                    flr.LayName[0] = sName;
                    flr.LayName[1] = sName2;
                }
                //通り芯の総数が2本以下の場合は通り芯を自動的に作って表示する。
                bool bGridFindFlag = true;
                // Counts X and Y grids. Four grids are generated unless there are at least two of
                // each direction.
                int nXCount = 0;
                int nYCount = 0;
                for (int i=0;i<GridAry.Count();i++)
                {
                    switch (GridAry[i].Kubun)
                    {
                        case (int)KBIM_COMMON_CLS.enumGridKubun.Position_X:
                            nXCount++;
                            break;
                        case (int)KBIM_COMMON_CLS.enumGridKubun.Position_Y:
                            nYCount++;
                            break;
                    }
                }

                if (nXCount >= 2 && nYCount >= 2)
                {
                    bGridFindFlag = false;
                }

                if (bGridFindFlag == true)
                {
                    // Generation discards every existing grid, including kinds other than X and Y.
                    GridAry.Clear();
                    // If no footing or column was read, min is still double.MaxValue while max is
                    // 0. Clamping sets min to 0, so all four grids collapse to 0 instead of
                    // spanning an infinite box.
                    dMinP[0] = Math.Min(dMinP[0], dMaxP[0]);
                    dMinP[1] = Math.Min(dMinP[1], dMaxP[1]);

                    // Example with a box from (1000,2000) to (5000,8000): X1 runs at x=1000 and X2
                    // at x=5000, both from y=2000 to 8000; Y1 runs at y=2000 and Y2 at y=8000,
                    // both from x=1000 to 5000.
                    Grid = new IfcGrid();
                    Grid.Kubun = (int)KBIM_COMMON_CLS.enumGridKubun.Position_X;
                    Grid.St.X = dMinP[0];
                    Grid.Ed.X = dMinP[0];
                    Grid.St.Y = dMinP[1];
                    Grid.Ed.Y = dMaxP[1];
                    Grid.ID = 1;
                    Grid.Name = "X1";
                    GridAry.Add(Grid);

                    Grid = new IfcGrid();
                    Grid.Kubun = (int)KBIM_COMMON_CLS.enumGridKubun.Position_X;
                    Grid.St.X = dMaxP[0];
                    Grid.Ed.X = dMaxP[0];
                    Grid.St.Y = dMinP[1];
                    Grid.Ed.Y = dMaxP[1];
                    Grid.ID = 2;
                    Grid.Name = "X2";
                    GridAry.Add(Grid);

                    Grid = new IfcGrid();
                    Grid.Kubun = (int)KBIM_COMMON_CLS.enumGridKubun.Position_Y;
                    Grid.St.X = dMinP[0];
                    Grid.Ed.X = dMaxP[0];
                    Grid.St.Y = dMinP[1];
                    Grid.Ed.Y = dMinP[1];
                    Grid.ID = 3;
                    Grid.Name = "Y1";
                    GridAry.Add(Grid);

                    Grid = new IfcGrid();
                    Grid.Kubun = (int)KBIM_COMMON_CLS.enumGridKubun.Position_Y;
                    Grid.St.X = dMinP[0];
                    Grid.Ed.X = dMaxP[0];
                    Grid.St.Y = dMaxP[1];
                    Grid.Ed.Y = dMaxP[1];
                    Grid.ID = 4;
                    Grid.Name = "Y2";
                    GridAry.Add(Grid);
                }

                //--------------------------------------------------------
                //通芯の数値を大きさによって並び替える。
                //--------------------------------------------------------
                var GridAryTmp = from p in GridAry
                                 orderby p.Kubun
                                 select p;

                // Grids are first ordered by Kubun, then split by direction.
                List<IfcGrid> TmpGridAry = new List<IfcGrid>();
                foreach (IfcGrid aGrid in GridAryTmp)
                {
                    TmpGridAry.Add(aGrid);
                }

                //20140210：追加
                //通芯は小さい順
                List<IfcGrid> TmpXGridAry = new List<IfcGrid>();
                // X grids are ordered by the X of their start point.
                foreach (IfcGrid aGrid in TmpGridAry)
                {
                    if (aGrid.Kubun == (int)KBIM_COMMON_CLS.enumGridKubun.Position_X)
                    {
                        TmpXGridAry.Add(aGrid);
                    }
                }

                var TmpXGridTmp = from p in TmpXGridAry
                                  orderby p.St.X
                                  select p;

                List<IfcGrid> TmpYGridAry = new List<IfcGrid>();
                foreach (IfcGrid aGrid in TmpGridAry)
                {
                    if (aGrid.Kubun == (int)KBIM_COMMON_CLS.enumGridKubun.Position_Y)
                    {
                        TmpYGridAry.Add(aGrid);
                    }
                }

                // Y grids are ordered by the Y of their start point.
                var TmpYGridTmp = from p in TmpYGridAry
                                  orderby p.St.Y
                                  select p;

                // Grids of any other kind keep their Kubun order and go last.
                List<IfcGrid> TmpEtcGridAry = new List<IfcGrid>();
                foreach (IfcGrid aGrid in TmpGridAry)
                {
                    if (aGrid.Kubun != (int)KBIM_COMMON_CLS.enumGridKubun.Position_X && aGrid.Kubun != (int)KBIM_COMMON_CLS.enumGridKubun.Position_Y)
                    {
                        TmpEtcGridAry.Add(aGrid);
                    }
                }

                // X grids, then Y grids, then other grids; the merge below relies on this order so
                // that IDs rise with position.
                List<IfcGrid> GridSortAry = new List<IfcGrid>();
                GridSortAry.AddRange(TmpXGridTmp);
                GridSortAry.AddRange(TmpYGridTmp);
                GridSortAry.AddRange(TmpEtcGridAry);

                GridAry = GridSortAry;
                //20140210：修正
                //20160622 長さ座標を変更した部分が多いので見直し
                List<IfcGrid> resetXGridAry = new List<IfcGrid>();
                // Grids whose start lies within 1 unit of an already kept grid in the same
                // direction are merged into it: the kept grid is stretched to cover both extents.
                List<IfcGrid> resetYGridAry = new List<IfcGrid>();
                List<IfcGrid> resetOtherGridAry = new List<IfcGrid>();
                bool _bGridFindFlag = false;
                //1/21　X1,X2,Y1,Y2通芯の長さを延長
                int nXBrimenix = 1;
                // Running IDs per direction; each kept grid is renumbered from 1 in sorted order.
                int nYBrimenix = 1;
                for (int j = 0; j < GridAry.Count(); j++)
                {
                    //20170219エラー修正
                    if (GridAry[j].Kubun == (int)KBIM_COMMON_CLS.enumGridKubun.Position_X)
                    {
                        // Only St.X is compared, so an X grid whose end points differ in X is
                        // still matched by its start point.
                        _bGridFindFlag = false;
                        for (int k = 0; k < resetXGridAry.Count(); k++)
                        {
                            //20170419　1mm以下の差しかない時はXが同じだと判断する
                            if (Math.Abs(GridAry[j].St.X - resetXGridAry[k].St.X) < 1)//LのX座標は誤差を認めておく。
                            {
                                // Example: kept grid St.Y=0, Ed.Y=5000; a new grid 0.5 away
                                // spanning -1000 to 3000 has the lower minimum, and because St.Y <
                                // Ed.Y, St.Y becomes -1000. The end that currently holds the
                                // minimum or maximum is the one moved, so the kept grid's
                                // direction stays the same.
                                _bGridFindFlag = true;
                                //20160622 最小値と最大値を取得し入れ替える
                                if (Math.Min(GridAry[j].St.Y, GridAry[j].Ed.Y) < Math.Min(resetXGridAry[k].St.Y, resetXGridAry[k].Ed.Y))
                                {
                                    //下方向に伸びる
                                    if (resetXGridAry[k].St.Y < resetXGridAry[k].Ed.Y)
                                    {
                                        resetXGridAry[k].St.Y = Math.Min(GridAry[j].St.Y, GridAry[j].Ed.Y);
                                    }
                                    else
                                    {
                                        resetXGridAry[k].Ed.Y = Math.Min(GridAry[j].St.Y, GridAry[j].Ed.Y);
                                    }
                                }

                                //上方向に伸びる
                                if (Math.Max(GridAry[j].St.Y, GridAry[j].Ed.Y) > Math.Max(resetXGridAry[k].St.Y, resetXGridAry[k].Ed.Y))
                                {
                                    // Extends whichever end currently holds the larger Y, so the
                                    // maximum grows without reversing the grid.
                                    if (resetXGridAry[k].St.Y > resetXGridAry[k].Ed.Y)
                                    {
                                        resetXGridAry[k].St.Y = Math.Max(GridAry[j].St.Y, GridAry[j].Ed.Y);
                                    }
                                    else
                                    {
                                        resetXGridAry[k].Ed.Y = Math.Max(GridAry[j].St.Y, GridAry[j].Ed.Y);
                                    }
                                }
                                break;
                            }
                        }
                        // No kept grid lies within 1 unit, so this grid is kept and given the next
                        // X ID.
                        if (_bGridFindFlag == false)
                        {
                            //唯一の場合
                            GridAry[j].ID = nXBrimenix;
                            nXBrimenix++;
                            resetXGridAry.Add(GridAry[j]);
                        }
                    }
                    else if (GridAry[j].Kubun == (int)KBIM_COMMON_CLS.enumGridKubun.Position_Y)
                    {
                        _bGridFindFlag = false;
                        for (int k = 0; k < resetYGridAry.Count(); k++)
                        {
                            // Y grids are merged by the same rule, with X and Y swapped.
                            if (Math.Abs(GridAry[j].St.Y - resetYGridAry[k].St.Y) < 1)//LのY座標は誤差を認めておく。
                            {
                                _bGridFindFlag = true;

                                if (Math.Min(GridAry[j].St.X, GridAry[j].Ed.X) < Math.Min(resetYGridAry[k].St.X, resetYGridAry[k].Ed.X))
                                {
                                    //左方向に伸びる
                                    if (resetYGridAry[k].St.X < resetYGridAry[k].Ed.X)
                                    {
                                        resetYGridAry[k].St.X = Math.Min(GridAry[j].St.X, GridAry[j].Ed.X);
                                    }
                                    else
                                    {
                                        resetYGridAry[k].Ed.X = Math.Min(GridAry[j].St.X, GridAry[j].Ed.X);
                                    }
                                }

                                //右方向に伸びる
                                if (Math.Max(GridAry[j].St.X, GridAry[j].Ed.X) > Math.Max(resetYGridAry[k].St.X, resetYGridAry[k].Ed.X))
                                {
                                    if (resetYGridAry[k].St.X > resetYGridAry[k].Ed.X)
                                    {
                                        resetYGridAry[k].St.X = Math.Max(GridAry[j].St.X, GridAry[j].Ed.X);
                                    }
                                    else
                                    {
                                        resetYGridAry[k].Ed.X = Math.Max(GridAry[j].St.X, GridAry[j].Ed.X);
                                    }

                                }
                                break;
                            }
                        }
                        // Same rule for Y grids: an unmatched grid is kept with the next Y ID.
                        if (_bGridFindFlag == false)
                        {
                            //唯一の場合
                            GridAry[j].ID = nYBrimenix;
                            nYBrimenix++;
                            resetYGridAry.Add(GridAry[j]);
                        }
                    }
                    else
                    {
                        // Other kinds pass through without merging or renumbering.
                        resetOtherGridAry.Add(GridAry[j]);
                    }
                }

                // The list is rebuilt from the kept grids. Merged grids are dropped, and their
                // extents now live in the grid they were merged into.
                GridAry.Clear();
                GridAry.AddRange(resetXGridAry);
                GridAry.AddRange(resetYGridAry);
                GridAry.AddRange(resetOtherGridAry);

                // A beam is dropped if another beam on the same floor has both ends within 1 unit
                // in X and Y and a higher start Z. Ends are compared in the same order, so a
                // reversed copy does not match, and equal Z keeps both.
                List<IfcBeam> resetBeamAry = new List<IfcBeam>();
                for (short i = 0; i < BeamAry.Count(); i++)
                {
                    // Every comparison runs against the unfiltered BeamAry, so a beam that is
                    // dropped can still cause others to be dropped.
                    bool bBeamFind = true;
                    Point sp = BeamAry[i].St;
                    Point ep = BeamAry[i].Ed;

                    for (short k = 0; k < BeamAry.Count(); k++)
                    {
                        if (i != k && BeamAry[i].CodeFlr == BeamAry[k].CodeFlr)
                        {
                            Point sp1 = BeamAry[k].St;
                            Point ep1 = BeamAry[k].Ed;

                            // Example: two beams from (0,0) to (6000,0) on one floor, with St.Z
                            // 2800 and 3000; the 2800 one is removed.
                            if (Math.Abs(sp.X - sp1.X) < 1 && Math.Abs(sp.Y - sp1.Y) < 1
                                && Math.Abs(ep.X - ep1.X) < 1 && Math.Abs(ep.Y - ep1.Y) < 1)//ほぼ同じ
                            {
                                if (sp.Z < sp1.Z)//梁が小さいので削除対象とする
                                {
                                    bBeamFind = false;
                                }
                            }
                        }
                    }
                    if (bBeamFind)
                    {
                        resetBeamAry.Add(BeamAry[i]);
                    }
                }
                // The parallel BeamIDList is no longer aligned after this, but it is not used
                // again.
                BeamAry = resetBeamAry;

                // A wall is dropped if it overlaps another wall on the same floor (see
                // checkOverlap2Line) and that wall has a higher start Z, or the same Z and a later
                // index.
                List<IfcWall> resetWallAry = new List<IfcWall>();
                for (short i = 0; i < WallAry.Count(); i++)
                {
                    bool bWallFind = true;
                    Point sp = WallAry[i].St;
                    Point ep = WallAry[i].Ed;

                    for (short k = 0; k < WallAry.Count(); k++)
                    {
                        if (i != k && WallAry[i].CodeFlr == WallAry[k].CodeFlr)
                        {
                            Point sp1 = WallAry[k].St;
                            Point ep1 = WallAry[k].Ed;

                            if (checkOverlap2Line(sp, ep, sp1, ep1))
                            {
                                // With equal Z only the last of a set of overlapping walls
                                // survives. Example: walls 0, 1 and 2 overlap at the same Z; 0 is
                                // dropped because of 1, 1 because of 2, and 2 is kept.
                                if (sp.Z < sp1.Z || (sp.Z == sp1.Z && k > i))//短い壁
                                {
                                    bWallFind = false;
                                    break;
                                }
                            }
                        }
                    }
                    if (bWallFind)
                    {
                        resetWallAry.Add(WallAry[i]);
                    }
                }

                // Walls from here on are the filtered set.
                WallAry = resetWallAry;
                //--------------------------------------------------------------
                this.FlrAry = FlrAry;
                this.GridAry = GridAry;
                this.FootAry = FootAry;
                this.FootLineAry = FootLineAry;
                this.ColumnAry = ColumnAry;
                this.BeamAry = BeamAry;
                this.WallAry = WallAry;
                this.SlabAry = SlabAry;
                this.SlabOpAry = SlabOpAry;
                this.WallOpAry = WallOpAry;
                this.ParaAry = ParaAry;
                this.StairAry = StairAry;

                this.SteelListAry = SteelListAry;

                this.ColumnListAry = ColumnListAry;
                this.BeamListAry = BeamListAry;

            }
            catch (Exception ex)
            {
                // On any exception the message goes to the console and the reader is closed; none
                // of the properties are assigned, so they keep their previous values.
                Console.WriteLine(ex.Message);
                objStreamReader.Close();
            }
        }

        /// <summary>
        /// 2つのラインが重なっているかのチェック
        /// </summary>
        /// <param name="st1"></param>
        /// <param name="ed1"></param>
        /// <param name="st2"></param>
        /// <param name="ed2"></param>
        /// <returns></returns>
        private bool checkOverlap2Line(Point st1, Point ed1, Point st2, Point ed2)
        {
            try
            {

                // nCnt counts distinct points found; intP has room for more than the four checks
                // can ever add.
                bool bPointFind = false;
                int nRet = 0;
                int nCnt = 0;
                double dDist = 0;
                double[] dPx = new double[2];
                Point[] intP = new Point[5];

                nRet = _drawCB.GetOnPoint(st1.X, st1.Y, ed1.X, ed1.Y, st2.X, st2.Y, ref dPx[0], ref dPx[1]);
                if (nRet == 0)
                {
                    dDist = _drawCB.Get2PDist(st2.X, st2.Y, dPx[0], dPx[1]);
                    if (dDist < 1)
                    {
                        intP[nCnt] = new Point();
                        intP[nCnt].X = dPx[0];
                        intP[nCnt].Y = dPx[1];
                        nCnt++;
                    }
                }
                nRet = _drawCB.GetOnPoint(st1.X, st1.Y, ed1.X, ed1.Y, ed2.X, ed2.Y, ref dPx[0], ref dPx[1]);
                if (nRet == 0)
                {
                    bPointFind = false;
                    for (short k = 0; k < nCnt; k++)
                    {
                        if (_drawCB.Get2PDist(intP[k].X, intP[k].Y, dPx[0], dPx[1]) < 1)
                        {
                            bPointFind = true;
                            break;
                        }
                    }
                    if (bPointFind == false)
                    {
                        dDist = _drawCB.Get2PDist(ed2.X, ed2.Y, dPx[0], dPx[1]);
                        if (dDist < 1)
                        {
                            intP[nCnt] = new Point();
                            intP[nCnt].X = dPx[0];
                            intP[nCnt].Y = dPx[1];
                            nCnt++;
                        }
                    }
                }

                nRet = _drawCB.GetOnPoint(st2.X, st2.Y, ed2.X, ed2.Y, st1.X, st1.Y, ref dPx[0], ref dPx[1]);
                if (nRet == 0)
                {
                    bPointFind = false;
                    for (short k = 0; k < nCnt; k++)
                    {
                        if (_drawCB.Get2PDist(intP[k].X, intP[k].Y, dPx[0], dPx[1]) < 1)
                        {
                            bPointFind = true;
                            break;
                        }
                    }
                    if (bPointFind == false)
                    {
                        dDist = _drawCB.Get2PDist(st1.X, st1.Y, dPx[0], dPx[1]);
                        if (dDist < 1)
                        {
                            intP[nCnt] = new Point();
                            intP[nCnt].X = dPx[0];
                            intP[nCnt].Y = dPx[1];
                            nCnt++;
                        }
                    }
                }

                nRet = _drawCB.GetOnPoint(st2.X, st2.Y, ed2.X, ed2.Y, ed1.X, ed1.Y, ref dPx[0], ref dPx[1]);
                if (nRet == 0)
                {
                    bPointFind = false;
                    for (short k = 0; k < nCnt; k++)
                    {
                        if (_drawCB.Get2PDist(intP[k].X, intP[k].Y, dPx[0], dPx[1]) < 1)
                        {
                            bPointFind = true;
                            break;
                        }
                    }
                    if (bPointFind == false)
                    {
                        dDist = _drawCB.Get2PDist(ed1.X, ed1.Y, dPx[0], dPx[1]);
                        if (dDist < 1)
                        {
                            intP[nCnt] = new Point();
                            intP[nCnt].X = dPx[0];
                            intP[nCnt].Y = dPx[1];
                            nCnt++;
                        }
                    }
                }
                // The result is true only when more distinct points were found than the value of
                // enumOverLap2LineFindCheck.AnotherPoint.
                if (nCnt > (int)KBIM_COMMON_CLS.enumOverLap2LineFindCheck.AnotherPoint)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                // Any exception, such as from the CAD calls, is reported as no overlap, so neither
                // wall is dropped because of this pair.
                Console.WriteLine(ex.Message);
                return false;
            }

        }

        /// <summary>
        /// Returns the last tab-separated field of a row; callers use it as the row's ID. Example:
        /// "A\tB\tC" gives "C".
        /// </summary>
        private string GetIfcID(string cLine)
        {
            string sRetID = string.Empty;
            // Split always returns at least one element, so a line without tabs returns the whole
            // line.
            string[] cItems = cLine.Split(new char[] { '\t' });
            if (cItems.Length > 0)
            {
                sRetID = cItems[cItems.Length - 1];
            }
            return sRetID;
        }
    }
}
