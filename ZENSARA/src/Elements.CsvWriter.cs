using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ZENSARA
{
    public partial class Elements
    {
        /// <summary>
        /// 読み込んだIFCデータを積算作成用のCSVファイル(Shift_JIS)に出力します
        /// </summary>
        /// <param name="csvFullPath">CSVファイルのフルパス</param>
        /// <param name="outputIfcDataSetting">出力時設定</param>
        /// <param name="underObjIDAry">床に絡めて出力した最下階の部材のID(作図で使う)</param>
        /// <param name="errMsg">エラーメッセージ</param>
        public void OutputIfcDataCsvFile(string csvFullPath, OutputIfcDataSetting outputIfcDataSetting, List<string> underObjIDAry, ref string errMsg)
        {
            const int buildingCode = 1;
            try
            {
                //階を高さ順に並べ、梁・スラブを床に絡めるときの階高分割を行う
                List<int> storeySort = Enumerable.Range(0, _building.BuildingStoreyAry.Length)
                    .OrderBy(i => _building.BuildingStoreyAry[i].Elevation).ToList();
                _building = splitColumnFloorHeight2(_building, storeySort, outputIfcDataSetting);

                List<string> project = new List<string>();
                List<string> gaiyo = new List<string>();
                List<string> floors = new List<string>();
                List<string> grids = new List<string>();
                List<string> footingObj = new List<string>(), footingLineObj = new List<string>(), pileObj = new List<string>();
                List<string> columnObj = new List<string>(), beamObj = new List<string>(), beamOpening = new List<string>();
                List<string> slabObj = new List<string>(), slabPoint = new List<string>(), slabOpening = new List<string>();
                List<string> wallObj = new List<string>(), wallPoint = new List<string>(), wallOpening = new List<string>();
                List<string> stairObj = new List<string>(), parapetObj = new List<string>();
                List<string> footingSec = new List<string>(), footingLineSec = new List<string>();
                List<string> columnSec = new List<string>(), beamSec = new List<string>(), slabSec = new List<string>();
                List<string> wallSec = new List<string>(), stairSec = new List<string>(), parapetSec = new List<string>();
                List<string> openings = new List<string>();
                List<string> spaces = new List<string>(), spacePoint = new List<string>(), pertitions = new List<string>();
                List<string> buiLines = new List<string>(), shiageLines = new List<string>(), buzaiLines = new List<string>(), openingConnect = new List<string>();
                List<buzaiData> buzaiAry = new List<buzaiData>();

                //●プロジェクト・建物概要
                project.Add(getCsvLineProject(_project ?? new ProjectData(), _application ?? new ApplicationData(), _person ?? new PersonData(), _fileSchema));
                int bFloorCount = 0, fFloorCount = 0, rFloorCount = 0;
                foreach (BuildingStorey storey in _building.BuildingStoreyAry)
                {
                    if (storey.FloorType == (int)FloorType.地下階) bFloorCount++;
                    else if (storey.FloorType == (int)FloorType.塔屋) rFloorCount++;
                    else if (storey.FloorType != (int)FloorType.基礎 && storey.FloorType != (int)FloorType.屋上) fFloorCount++;
                }
                gaiyo.Add(getCsvLineBuilding(buildingCode, _building, bFloorCount, fFloorCount, rFloorCount));

                //●通芯 X通り(縦の線)=1、Y通り(横の線)=2 次の通芯までの距離を添える
                int gridNo = 0;
                if (_gridAry != null)
                {
                    List<GridAxis> axes = _gridAry.Where(g => g.GridAxisAry != null).SelectMany(g => g.GridAxisAry)
                        .Where(a => a != null && a.CordinatesPoly != null && a.CordinatesPoly.PointAry != null && a.CordinatesPoly.PointAry.Length > 1).ToList();
                    for (int xyKubun = 1; xyKubun <= 2; xyKubun++)
                    {
                        List<GridAxis> kubunAxes = axes.Where(a => gridXYKubun(a) == xyKubun)
                            .OrderBy(a => xyKubun == 1 ? a.CordinatesPoly.PointAry[0].X : a.CordinatesPoly.PointAry[0].Y).ToList();
                        for (int i = 0; i < kubunAxes.Count; i++)
                        {
                            double nextDist = 0;
                            if (i < kubunAxes.Count - 1)
                            {
                                nextDist = xyKubun == 1
                                    ? kubunAxes[i + 1].CordinatesPoly.PointAry[0].X - kubunAxes[i].CordinatesPoly.PointAry[0].X
                                    : kubunAxes[i + 1].CordinatesPoly.PointAry[0].Y - kubunAxes[i].CordinatesPoly.PointAry[0].Y;
                            }
                            gridNo++;
                            grids.Add(kubunAxes[i].CordinatesPoly.PointAry.Length > 2
                                ? getCsvLineGridAxisArc(buildingCode, gridNo, kubunAxes[i], xyKubun, nextDist)
                                : getCsvLineGridAxis(buildingCode, gridNo, kubunAxes[i], xyKubun, nextDist));
                        }
                    }
                }

                //●階ごとの部材
                int footingNo = 0, footingLineNo = 0, pileNo = 0, columnNo = 0, beamNo = 0, slabNo = 0, wallNo = 0, stairNo = 0, parapetNo = 0;
                int openingNo = 0, spaceSeqNo = 0, pertitionNo = 0, shiageSeqNo = 0;
                for (int s = 0; s < storeySort.Count; s++)
                {
                    BuildingStorey storey = _building.BuildingStoreyAry[storeySort[s]];
                    int floorCode = s + 1;
                    //壁の開口(開口コード, 開口)を壁のIDごとに控え、部屋の壁の部位へ紐付ける
                    Dictionary<string, List<KeyValuePair<int, Opening>>> wallOpeningDic = new Dictionary<string, List<KeyValuePair<int, Opening>>>();
                    double floorHeight = s < storeySort.Count - 1 ? _building.BuildingStoreyAry[storeySort[s + 1]].Elevation - storey.Elevation : 0;
                    floors.Add(getCsvLineBuildingStorey(buildingCode, floorCode, storey, floorHeight));

                    //床に絡めて出力するときは1つ下の階(最下階はそのまま、IDを作図に渡す)
                    double underOffset = s > 0 ? storey.Elevation - _building.BuildingStoreyAry[storeySort[s - 1]].Elevation : 0;
                    Func<bool, string, int> underFloorCode = (underMode, id) =>
                    {
                        if (!underMode) return floorCode;
                        if (s == 0) underObjIDAry.Add(id);
                        return s > 0 ? s : floorCode;
                    };

                    foreach (Footing footing in storey.FootingAry ?? new Footing[0])
                    {
                        footingNo++;
                        footingObj.Add(getCsvLineFooting(buildingCode, underFloorCode(outputIfcDataSetting.FootingUnderFloorMode == 1, footing.ID), footingNo, footing));
                        footingSec.Add(getCsvLinePropertyFooting(buildingCode, floorCode, footingNo, footing));
                    }
                    foreach (Footing footing in storey.FootingLineAry ?? new Footing[0])
                    {
                        footingLineNo++;
                        footingLineObj.Add(getCsvLineFootingLine(buildingCode, floorCode, footingLineNo, footing));
                        footingLineSec.Add(getCsvLinePropertyFootingLine(buildingCode, floorCode, footingLineNo, footing));
                    }
                    foreach (Footing footing in storey.FootingPileAry ?? new Footing[0])
                    {
                        pileNo++;
                        pileObj.Add(getCsvLineFootingPile(buildingCode, floorCode, pileNo, footing));
                    }
                    foreach (Footing footing in storey.FootingFloorAry ?? new Footing[0])
                    {
                        slabNo++;
                        slabObj.Add(getCsvLineSlabFootingFloor(buildingCode, floorCode, slabNo, footing));
                        slabSec.Add(getCsvLinePropertySlabFootingFloor(buildingCode, floorCode, slabNo, footing));
                        for (int no = 1; no < countCordinates(footing.CordinatesPoly); no++)
                        {
                            slabPoint.Add(isArcCordinates(footing.CordinatesPoly, no)
                                ? getCsvLineSlabCordinatesFootingFloorArc(buildingCode, floorCode, slabNo, no, footing)
                                : getCsvLineSlabCordinatesFootingFloor(buildingCode, floorCode, slabNo, no, footing));
                        }
                    }
                    foreach (Column column in storey.ColumnAry ?? new Column[0])
                    {
                        columnNo++;
                        columnObj.Add(getCsvLineColumn(buildingCode, floorCode, columnNo, column, floorHeight));
                        columnSec.Add(getCsvLinePropertyColumn(buildingCode, floorCode, columnNo, column));
                    }
                    foreach (Beam beam in storey.BeamAry ?? new Beam[0])
                    {
                        beamNo++;
                        bool arcBeam = beam.CordinatesPoly != null && beam.CordinatesPoly.PointAry != null && beam.CordinatesPoly.PointAry.Any(p => p.Arc == 1);
                        bool footingBeam = beam.getBeamType() == BeamType.基礎大梁 || beam.getBeamType() == BeamType.基礎小梁;
                        bool beamUnder = footingBeam ? outputIfcDataSetting.FootingBeamUnderFloorMode == 1 : outputIfcDataSetting.BeamUnderFloorMode == 1;
                        int beamFloorCode = underFloorCode(beamUnder, beam.ID);
                        beamObj.Add(arcBeam ? getCsvLineBeamArc(buildingCode, beamFloorCode, beamNo, beam)
                            : getCsvLineBeam(buildingCode, beamFloorCode, beamNo, beam, beamUnder && s > 0 ? underOffset : 0));
                        beamSec.Add(getCsvLinePropertyBeam(buildingCode, floorCode, beamNo, beam));
                        int beamOpeningNo = 0;
                        foreach (Opening opening in beam.OpeningAry.OfType<Opening>())
                        {
                            openingNo++;
                            beamOpeningNo++;
                            beamOpening.Add(getCsvLineBeamOpening(buildingCode, beamNo, beamOpeningNo, openingNo, beam, opening));
                            openings.Add(getCsvLineOpening(buildingCode, openingNo, 1, 0, "", opening));
                        }
                    }
                    foreach (Slab slab in storey.SlabAry ?? new Slab[0])
                    {
                        slabNo++;
                        bool slabUnder = slab.getSlabType() == SlabType.礎版 ? outputIfcDataSetting.FootingSlabUnderFloorMode == 1 : outputIfcDataSetting.SlabUnderFloorMode == 1;
                        int slabFloorCode = underFloorCode(slabUnder, slab.ID);
                        slabObj.Add(getCsvLineSlab(buildingCode, slabFloorCode, slabNo, slab));
                        slabSec.Add(getCsvLinePropertySlab(buildingCode, floorCode, slabNo, slab));
                        for (int no = 1; no < countCordinates(slab.CordinatesPoly); no++)
                        {
                            slabPoint.Add(getCsvLineSlabCordinates(buildingCode, slabFloorCode, slabNo, no, slab, slabUnder && s > 0 ? underOffset : 0));
                        }
                        int slabOpeningNo = 0;
                        foreach (Opening opening in slab.OpeningAry.OfType<Opening>())
                        {
                            openingNo++;
                            slabOpeningNo++;
                            slabOpening.Add(getCsvLineSlabOpening(buildingCode, slabNo, slabOpeningNo, openingNo, slab, opening));
                            openings.Add(getCsvLineOpening(buildingCode, openingNo, 1, 0, "", opening));
                        }
                    }
                    foreach (Wall wall in storey.WallAry ?? new Wall[0])
                    {
                        wallNo++;
                        wallObj.Add(getCsvLineWall(buildingCode, floorCode, wallNo, wall));
                        wallSec.Add(getCsvLinePropertyWall(buildingCode, floorCode, wallNo, wall));
                        for (int no = 1; no < countCordinates(wall.CordinatesPoly); no++)
                        {
                            wallPoint.Add(isArcCordinates(wall.CordinatesPoly, no)
                                ? getCsvLineWallCordinatesArc(buildingCode, floorCode, wallNo, no, wall.CordinatesPoly, wall)
                                : getCsvLineWallCordinates(buildingCode, floorCode, wallNo, no, wall.CordinatesPoly, wall));
                        }
                        int wallOpeningNo = 0;
                        List<KeyValuePair<int, Opening>> connectOpenings = new List<KeyValuePair<int, Opening>>();
                        wallOpeningDic[wall.ID ?? ""] = connectOpenings;
                        foreach (Door door in wall.DoorAry.OfType<Door>())
                        {
                            openingNo++;
                            wallOpeningNo++;
                            wallOpening.Add(getCsvLineWallOpeningDoor(buildingCode, wallNo, wallOpeningNo, openingNo, wall, door));
                            openings.Add(getCsvLineDoor(buildingCode, openingNo, 1, 1, "", door));
                            connectOpenings.Add(new KeyValuePair<int, Opening>(openingNo, door));
                        }
                        foreach (Window window in wall.WindowAry.OfType<Window>())
                        {
                            openingNo++;
                            wallOpeningNo++;
                            wallOpening.Add(getCsvLineWallOpeningWindow(buildingCode, wallNo, wallOpeningNo, openingNo, wall, window));
                            openings.Add(getCsvLineWindow(buildingCode, openingNo, 1, 1, "", window));
                            connectOpenings.Add(new KeyValuePair<int, Opening>(openingNo, window));
                        }
                        foreach (Opening opening in wall.OpeningAry.OfType<Opening>())
                        {
                            openingNo++;
                            wallOpeningNo++;
                            wallOpening.Add(getCsvLineWallOpening(buildingCode, wallNo, wallOpeningNo, openingNo, wall, opening));
                            openings.Add(getCsvLineOpening(buildingCode, openingNo, 1, 0, "", opening));
                            connectOpenings.Add(new KeyValuePair<int, Opening>(openingNo, opening));
                        }
                    }
                    foreach (Stair stair in storey.StairAry ?? new Stair[0])
                    {
                        stairNo++;
                        stairObj.Add(getCsvLineStair(buildingCode, floorCode, stairNo, stair));
                        stairSec.Add(getCsvLinePropertyStair(buildingCode, floorCode, stairNo, stair));
                    }
                    foreach (Parapet parapet in storey.ParapetAry ?? new Parapet[0])
                    {
                        parapetNo++;
                        bool arcParapet = parapet.CordinatesPoly != null && parapet.CordinatesPoly.PointAry != null && parapet.CordinatesPoly.PointAry.Any(p => p.Arc == 1);
                        parapetObj.Add(arcParapet ? getCsvLineParapetArc(buildingCode, floorCode, parapetNo, parapet) : getCsvLineParapet(buildingCode, floorCode, parapetNo, parapet));
                        parapetSec.Add(getCsvLinePropertyParapet(buildingCode, floorCode, parapetNo, parapet));
                    }

                    //仕上(FN)用: 部屋と間仕切
                    foreach (Space space in storey.SpaceAry ?? new Space[0])
                    {
                        spaceSeqNo++;
                        spaces.Add(getCsvLineSpace(buildingCode, floorCode, spaceSeqNo, space));
                        for (int no = 1; no < countCordinates(space.CordinatesPoly); no++)
                        {
                            spacePoint.Add(isArcCordinates(space.CordinatesPoly, no)
                                ? getCsvLineSpaceCordinatesArc(buildingCode, spaceSeqNo, no, space)
                                : getCsvLineSpaceCordinates(buildingCode, spaceSeqNo, no, space));
                        }
                        if (outputIfcDataSetting.FnDataMode == 1)
                        {
                            addCsvLinesSpaceBui(buildingCode, spaceSeqNo, space, outputIfcDataSetting, wallOpeningDic,
                                buiLines, shiageLines, buzaiLines, openingConnect, buzaiAry, ref shiageSeqNo);
                        }
                    }
                    foreach (Wall pertition in storey.PertitionAry ?? new Wall[0])
                    {
                        pertitionNo++;
                        pertitions.Add(getCsvLinePertition(buildingCode, floorCode, pertitionNo, 0, pertition, storey.ColumnAry));
                    }
                }

                //●書き出し
                using (StreamWriter sw = new StreamWriter(csvFullPath, false, System.Text.Encoding.GetEncoding("shift_jis")))
                {
                    writeCsvSection(sw, "[プロジェクト]", project);
                    writeCsvSection(sw, "[建物概要]", gaiyo);
                    writeCsvSection(sw, "[階構成]", floors);
                    writeCsvSection(sw, "[通芯情報]", grids);
                    writeCsvSection(sw, "[基礎オブジェクト（独立基礎）]", footingObj);
                    writeCsvSection(sw, "[基礎オブジェクト（布基礎）]", footingLineObj);
                    writeCsvSection(sw, "[杭オブジェクト]", pileObj);
                    writeCsvSection(sw, "[柱オブジェクト]", columnObj);
                    writeCsvSection(sw, "[梁オブジェクト]", beamObj);
                    writeCsvSection(sw, "[梁開口]", beamOpening);
                    writeCsvSection(sw, "[床オブジェクト]", slabObj);
                    writeCsvSection(sw, "[床頂点座標]", slabPoint);
                    writeCsvSection(sw, "[床開口]", slabOpening);
                    writeCsvSection(sw, "[壁オブジェクト]", wallObj);
                    writeCsvSection(sw, "[壁頂点座標]", wallPoint);
                    writeCsvSection(sw, "[壁開口]", wallOpening);
                    writeCsvSection(sw, "[階段オブジェクト]", stairObj);
                    writeCsvSection(sw, "[パラペットオブジェクト]", parapetObj);
                    writeCsvSection(sw, "[断面情報（独立基礎）]", footingSec);
                    writeCsvSection(sw, "[断面情報（布基礎）]", footingLineSec);
                    writeCsvSection(sw, "[断面情報（柱）]", columnSec);
                    writeCsvSection(sw, "[断面情報（梁）]", beamSec);
                    writeCsvSection(sw, "[断面情報（床）]", slabSec);
                    writeCsvSection(sw, "[断面情報（壁）]", wallSec);
                    writeCsvSection(sw, "[断面情報（階段）]", stairSec);
                    writeCsvSection(sw, "[断面情報（パラペット）]", parapetSec);
                    writeCsvSection(sw, "[建具・開口]", openings);
                    if (outputIfcDataSetting.FnDataMode == 1)
                    {
                        writeCsvSection(sw, "[部屋情報]", spaces);
                        writeCsvSection(sw, "[部屋頂点座標]", spacePoint);
                        writeCsvSection(sw, "[部位情報]", buiLines);
                        writeCsvSection(sw, "[仕上リスト]", shiageLines);
                        writeCsvSection(sw, "[部材仕様]", buzaiLines);
                        writeCsvSection(sw, "[間仕切]", pertitions);
                        writeCsvSection(sw, "[建具・開口接続情報]", openingConnect);
                    }
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                System.Console.WriteLine(ex.Message);
            }
        }

        //部位ごとの仕上・下地のロングプロパティ位置(部屋の PropertyBuzai)
        //仕上は 明細番号(品名1)から細目名称までの7項目、下地は 下地・下地2・下地3
        private static readonly int[][] _spaceBuiBuzaiIndex = new int[][]
        {
            new int[] { 0, 7, 133, 140 },     //床
            new int[] { 14, 21, 175, 182 },   //巾木
            new int[] { 28, 35, 147, 154 },   //壁
            new int[] { 42, 49, 161, 168 },   //天井
            new int[] { 56, 63, 189, 196 },   //廻り縁
            new int[] { 70, 77, 203, 210 },   //雑
        };

        /// <summary>
        /// 部屋の部位情報・仕上リスト・部材仕様・建具開口接続情報のcsvデータを作成する
        /// </summary>
        private void addCsvLinesSpaceBui(int buildingCode, int spaceSeqNo, Space space, OutputIfcDataSetting outputIfcDataSetting,
            Dictionary<string, List<KeyValuePair<int, Opening>>> wallOpeningDic, List<string> buiLines, List<string> shiageLines,
            List<string> buzaiLines, List<string> openingConnect, List<buzaiData> buzaiAry, ref int shiageSeqNo)
        {
            if (space.CordinatesPoly == null || space.CordinatesPoly.PointAry == null || space.CordinatesPoly.PointAry.Length < 3) return;

            //部位ごとの仕上コード(仕上・下地が無い部位は空)
            string[] shiageNo = new string[_spaceBuiBuzaiIndex.Length];
            for (int kind = 0; kind < _spaceBuiBuzaiIndex.Length; kind++)
            {
                List<buzaiData> kouseiAry = new List<buzaiData>();
                foreach (int index in _spaceBuiBuzaiIndex[kind])
                {
                    kouseiAry.AddRange(getBuzaiSpaceAry(space.PropertyBuzai, index));
                }
                if (kouseiAry.Count < 1)
                {
                    shiageNo[kind] = "";
                    continue;
                }
                shiageSeqNo++;
                shiageNo[kind] = shiageSeqNo.ToString();
                for (int i = 0; i < kouseiAry.Count; i++)
                {
                    int buzaiIndex = indexOfBuzaiAry(buzaiAry, kouseiAry[i]);
                    if (buzaiIndex < 0)
                    {
                        buzaiAry.Add(kouseiAry[i]);
                        buzaiIndex = buzaiAry.Count - 1;
                        buzaiLines.Add(getCsvLineBuzaiList(buildingCode, buzaiIndex + 1, kouseiAry[i].Name1, kouseiAry[i].Name2, kouseiAry[i].Standard1,
                            kouseiAry[i].Standard2, kouseiAry[i].Unit, kouseiAry[i].ItemName, kouseiAry[i].ParticularsName));
                    }
                    shiageLines.Add(getCsvLineShiageList(buildingCode, shiageSeqNo, i + 1, buzaiIndex + 1, space.ID));
                }
            }

            RelSpaceBoundary boundary = space.SpaceBoundary ?? new RelSpaceBoundary();
            int buiNo = 0;

            //床・壁・天井は部屋の形状の部位(入力区分2)を必ず書き、SpaceBoundaryがあれば接する範囲の部位(入力区分1)を足す
            //(取込は入力区分2の部位を読み、取込オプションがあるときは入力区分1の部位をそれに代えて、その仕上は同じ部屋の入力区分2から取る)
            //床
            buiNo++;
            buiLines.Add(getCsvLineSpaceBuiPropertyFlooring(buildingCode, spaceSeqNo, buiNo, shiageNo[0], space));
            for (int k = 0; k < boundary.SlabAry.Count; k++)
            {
                buiNo++;
                buiLines.Add(getCsvLineSpaceBuiSpaceBoundaryFlooring(buildingCode, spaceSeqNo, buiNo, shiageNo[0], space, boundary.SlabAry[k],
                    boundary.SlabAry[k].SpaceConnectionCordinatesAry[boundary.SlabSpaceConnectionCordinatesIndexAry[k]]));
            }
            //巾木
            if (shiageNo[1] != "")
            {
                buiNo++;
                buiLines.Add(getCsvLineSpaceBuiPropertyBoard(buildingCode, spaceSeqNo, buiNo, shiageNo[1], space));
            }
            //壁 開口は部屋に接する範囲にある分を接する壁の部位に紐付ける
            buiNo++;
            buiLines.Add(getCsvLineSpaceBuiPropertyCladding(buildingCode, spaceSeqNo, buiNo, shiageNo[2], space));
            for (int k = 0; k < boundary.CurtainWallAry.Count; k++)
            {
                buiNo++;
                buiLines.Add(getCsvLineSpaceBuiSpaceBoundaryCurtainWall(buildingCode, spaceSeqNo, buiNo, 0, shiageNo[2], space, boundary.CurtainWallAry[k],
                    boundary.CurtainWallAry[k].SpaceConnectionCordinatesAry[boundary.CurtainWallSpaceConnectionCordinatesIndexAry[k]]));
            }
            int openingConnectNo = 0;
            for (int k = 0; k < boundary.WallAry.Count; k++)
            {
                buiNo++;
                Wall wall = boundary.WallAry[k];
                SweptSolid connection = wall.SpaceConnectionCordinatesAry[boundary.WallSpaceConnectionCordinatesIndexAry[k]];
                //建物仕上座標番号 壁が接する部屋の辺の番号(部屋の中に立つ壁は0)
                int cordinatesNo = getCordinatesNo(space.CordinatesPoly, connection.CordinatesPoly, wall.Thick);
                buiLines.Add(getCsvLineSpaceBuiSpaceBoundaryCladding(buildingCode, spaceSeqNo, buiNo, cordinatesNo, shiageNo[2], space, wall,
                    connection, new List<Beam>(), new List<PolyPoints>(), new List<double>()));
                List<KeyValuePair<int, Opening>> wallOpenings;
                if (!wallOpeningDic.TryGetValue(wall.ID ?? "", out wallOpenings)) continue;
                foreach (KeyValuePair<int, Opening> opening in wallOpenings)
                {
                    //分割面積 開口のうち部屋の辺(壁が部屋の中に立つときはその壁)の範囲にある分。無い開口は紐付けない
                    retGetAreaSizeSpaceWallOverlapPoly overlap = getAreaSizeSpaceWallOverlapPoly(space, cordinatesNo, opening.Value.CordinatesPoly, opening.Value.Height);
                    double splitAreaSize = Math.Round(overlap.OverlapPolyAreaSize * 0.000001, 2, MidpointRounding.AwayFromZero);
                    if (splitAreaSize <= 0) continue;
                    openingConnectNo++;
                    openingConnect.Add(getCsvLineOpeningConnectInfo(buildingCode, opening.Key, openingConnectNo, 1, spaceSeqNo, buiNo.ToString(),
                        splitAreaSize.ToString(), opening.Value.ID));
                }
            }
            //天井
            buiNo++;
            buiLines.Add(getCsvLineSpaceBuiPropertyCeiling(buildingCode, spaceSeqNo, buiNo, shiageNo[3], space));
            foreach (int k in Enumerable.Range(0, boundary.CoveringAry.Count)
                .Where(k => boundary.CoveringAry[k].ObjectType == "Ceiling" || boundary.CoveringAry[k].PredefinedType == ".CEILING."))
            {
                buiNo++;
                buiLines.Add(getCsvLineSpaceBuiSpaceBoundaryCeiling(buildingCode, spaceSeqNo, buiNo, shiageNo[3], space, boundary.CoveringAry[k],
                    boundary.CoveringAry[k].SpaceConnectionCordinatesAry[boundary.CoveringSpaceConnectionCordinatesIndexAry[k]]));
            }
            //廻り縁
            if (shiageNo[4] != "")
            {
                buiNo++;
                buiLines.Add(getCsvLineSpaceBuiPropertyMolding(buildingCode, spaceSeqNo, buiNo, shiageNo[4], space));
            }
            //雑 SpaceBoundaryのOtherは、Otherを出力に含めるときだけ
            bool otherBoundary = outputIfcDataSetting.OtherReadMode == 1 && boundary.OtherAry.Count > 0;
            if (otherBoundary || shiageNo[5] != "")
            {
                buiNo++;
                buiLines.Add(otherBoundary
                    ? getCsvLineSpaceBuiSpaceBoundaryOther(buildingCode, spaceSeqNo, buiNo, shiageNo[5], space)
                    : getCsvLineSpaceBuiPropertyOther(buildingCode, spaceSeqNo, buiNo, shiageNo[5], space));
            }
        }

        /// <summary>
        /// 部屋のロングプロパティから1つの仕上・下地の部材情報リストを取得する(品名1がある分)
        /// </summary>
        private static List<buzaiData> getBuzaiSpaceAry(PropertyBuzai[] propertyBuzaiAry, int index)
        {
            List<buzaiData> result = new List<buzaiData>();
            if (propertyBuzaiAry == null || index + 6 >= propertyBuzaiAry.Length) return result;
            Func<int, int, string> value = (i, j) =>
            {
                PropertyString[] p = propertyBuzaiAry[index + i].Property;
                return p != null && j < p.Length && p[j] != null && p[j].Value != null ? p[j].Value : "";
            };
            PropertyString[] name1Ary = propertyBuzaiAry[index].Property ?? new PropertyString[0];
            for (int j = 0; j < name1Ary.Length; j++)
            {
                if (value(0, j) == "") continue;
                result.Add(new buzaiData(value(0, j), value(1, j), value(2, j), value(3, j), value(4, j), value(5, j), value(6, j)));
            }
            return result;
        }

        private static void writeCsvSection(StreamWriter sw, string title, List<string> lines)
        {
            sw.WriteLine(title);
            foreach (string line in lines)
            {
                if (!string.IsNullOrEmpty(line)) sw.WriteLine(line);
            }
        }

        //座標列の頂点数(円弧の中間点を除く)
        private static int countCordinates(PolyPoints polyPoints)
        {
            if (polyPoints == null || polyPoints.PointAry == null) return 0;
            return polyPoints.PointAry.Count(p => p.Arc == 0);
        }

        //cordinatesNo番目の辺が円弧か
        private bool isArcCordinates(PolyPoints polyPoints, int cordinatesNo)
        {
            int index = GetCordinatesIndex(polyPoints, cordinatesNo) + 1;
            return index < polyPoints.PointAry.Length && polyPoints.PointAry[index].Arc == 1;
        }

        //通芯の向き X通り(縦の線)=1、Y通り(横の線)=2
        private static int gridXYKubun(GridAxis axis)
        {
            Point[] p = axis.CordinatesPoly.PointAry;
            return Math.Abs(p[p.Length - 1].Y - p[0].Y) >= Math.Abs(p[p.Length - 1].X - p[0].X) ? 1 : 2;
        }
    }
}
