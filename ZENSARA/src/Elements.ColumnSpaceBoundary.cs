/*
 * Post-processes a parsed building model in place. It splits columns that run past a storey level
 * into pieces on the adjacent storey, gives each column a numeric BuiCode based on what lies under
 * or beside it in plan, and fills each space's boundary lists from IFC space boundary relations.
 * The column methods order storeys by ascending Elevation, or take that order from the caller, so
 * that neighbouring positions mean the storey below and the storey above. Plan-position tests go
 * through CADCalc.MtPointInPoly with a column's CenterPoint and another element's CordinatesPoly
 * points. Each method catches exceptions, writes the message to the console and returns the same
 * Building it received.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace ZENSARA
{
    public partial class Elements
    {
        /// <summary>
        /// ï¿½ï¿½ï¿½ï¿½ï¿½Ì‹ï¿½ï¿½ï¿½ï¿½lï¿½ï¿½ï¿½ï¿½
        /// </summary>
        private Building splitColumnFloorHeight(Building buildingData, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            // A column gets a copy in the adjacent storey holding the excess when its top reaches
            // more than 1000 above the next storey level, or when its base sits more than 1000
            // below its own storey level. No copy is made if a column already stands there at the
            // same plan position. Storey elevations for the gap come from the _building field,
            // while columns are read from and written to buildingData.
            try
            {
                // storeySort ends up holding storey indices ordered by ascending Elevation, and
                // storeyElevationSort holds the matching elevations, swapped in step.
                List<int> storeySort = new List<int>();
                List<double> storeyElevationSort = new List<double>();

                // ï¿½ï¿½ï¿½ï¿½ï¿½ï¿½ï¿½ï¿½ï¿½
                for (int i = 0; i < buildingData.BuildingStoreyAry.Length; i++)
                {
                    storeySort.Add(i);
                    storeyElevationSort.Add(buildingData.BuildingStoreyAry[i].Elevation);
                }
                // Exchange sort: every later entry with a lower elevation is swapped forward, so
                // after pass i, position i holds the i-th lowest. Example: elevations [3000, 0,
                // 6000] at indices 0, 1, 2 give storeySort [1, 0, 2].
                for (int i = 0; i < storeySort.Count; i++)
                {
                    for (int j = i + 1; j < storeySort.Count; j++)
                    {
                        if (storeyElevationSort[i] > storeyElevationSort[j])
                        {
                            int tmp1 = storeySort[i];
                            storeySort[i] = storeySort[j];
                            storeySort[j] = tmp1;
                            var tmp2 = storeyElevationSort[i];
                            storeyElevationSort[i] = storeyElevationSort[j];
                            storeyElevationSort[j] = tmp2;
                        }
                    }
                }
                // Working lists are indexed by the original storey index (storeySort[i]), not by
                // sort position. They start as copies of each ColumnAry, so new pieces can be
                // appended while the arrays stay unchanged until the final write-back. A storey
                // with a null ColumnAry gets an empty list.
                List<Column>[] tmpColumnAry = new List<Column>[storeySort.Count];
                for (int i = 0; i < storeySort.Count; i++)
                {
                    tmpColumnAry[storeySort[i]] = new List<Column>();
                    if (buildingData.BuildingStoreyAry[storeySort[i]].ColumnAry != null)
                    {
                        foreach (var columntmp in buildingData.BuildingStoreyAry[storeySort[i]].ColumnAry)
                        {
                            tmpColumnAry[storeySort[i]].Add(columntmp);
                        }
                    }
                }

                // ï¿½ï¿½ï¿½ï¿½ï¿½ï¿½1ï¿½Kï¿½ÉˆÚ“ï¿½
                {
                    // Walks storeys bottom to top. Pieces appended to the storey above are visited
                    // when that storey's turn comes, so a column spanning several levels is split
                    // again there. Pieces appended to the storey below are not revisited, because
                    // that storey was already processed.
                    for (int i = 0; i < storeySort.Count; i++)
                    {
                        // Storeys whose ColumnAry is null are skipped here, so pieces added to
                        // such a storey from a neighbour are never examined for further splitting.
                        if (buildingData.BuildingStoreyAry[storeySort[i]].ColumnAry != null)
                        {
                            // d is the height from this storey's level up to the next one. The top
                            // storey uses 0, and the upward branch is never taken there.
                            var d = i < storeySort.Count - 1 ? _building.BuildingStoreyAry[storeySort[i + 1]].Elevation - _building.BuildingStoreyAry[storeySort[i]].Elevation : 0.0;
                            foreach (var column1 in tmpColumnAry[storeySort[i]])
                            {
                                // h1 is how far the column top (base Z plus extrusion depth,
                                // relative to this storey) rises past the next storey level; h2 is
                                // the base Z itself. Example: Z 0, Depth 4500 and d 3000 give h1 =
                                // 1500.
                                var h1 = column1.CordinatesPoly.PointAry[0].Z + column1.SweptSolid.Depth - d;
                                var h2 = column1.CordinatesPoly.PointAry[0].Z;
                                // The upward case wins when both apply. The downward branch is
                                // only tried when the column does not pass the upper threshold, or
                                // when this is the top storey.
                                if (h1 > 1000 && i < storeySort.Count - 1)
                                {
                                    // ï¿½Vï¿½ï¿½ï¿½ï¿½ï¿½ï¿½
                                    bool exist_column = false;
                                    // Searches the storey above for a column whose outline
                                    // MtPointInPoly accepts for this column's CenterPoint. If one
                                    // is found, the column is left whole.
                                    foreach (var column2 in tmpColumnAry[storeySort[i + 1]])
                                    {
                                        // kensatenkazu is the vertex count passed to MtPointInPoly
                                        // along with the X list and then the Y list of the
                                        // candidate's outline.
                                        int kensatenkazu = column2.CordinatesPoly.PointAry.Length;
                                        List<double> kensatenyAry = new List<double>(),
                                            kensatenxAry = new List<double>();
                                        foreach (var kensatentmp in column2.CordinatesPoly.PointAry)
                                        {
                                            kensatenyAry.Add(kensatentmp.X);
                                            kensatenxAry.Add(kensatentmp.Y);
                                        }
                                        var ret3 = CADCalc.MtPointInPoly(column1.CenterPoint.X, column1.CenterPoint.Y, kensatenkazu, kensatenyAry.ToArray(), kensatenxAry.ToArray());
                                        if (ret3)
                                        {
                                            // ï¿½Vï¿½ï¿½ï¿½ï¿½ï¿½ï¿½ï¿½ï¿½ï¿½ï¿½ï¿½
                                            exist_column = true;
                                            // The first match is enough to leave the column whole,
                                            // so the search stops.
                                            break;
                                        }
                                    }
                                    if (!exist_column)
                                    {
                                        // ï¿½Vï¿½ï¿½ï¿½ï¿½ï¿½ï¿½ ï¿½ì¬
                                        Column column3 = (Column)DeepCopyUtils.DeepCopy(column1);
                                        column3.SweptSolid.Depth = h1;
                                        foreach (var p in column3.SweptSolid.CordinatesPoly.PointAry)
                                            p.Z = 0;
                                        foreach (var p in column3.CordinatesPoly.PointAry)
                                            p.Z = 0;
                                        tmpColumnAry[storeySort[i + 1]].Add(column3);
                                        // The original is trimmed so its top stops at the next
                                        // storey level: new depth = d - base Z, which is 3000 - 0
                                        // = 3000 in the example.
                                        column1.SweptSolid.Depth = d - column1.CordinatesPoly.PointAry[0].Z;
                                    }
                                }
                                else if (h2 < -1000 && i > 0)
                                {
                                    // ï¿½ï¿½ï¿½ï¿½ï¿½ï¿½0ï¿½Kï¿½ÉˆÚ“ï¿½
                                    bool exist_column = false;
                                    // Same search on the storey below: a column there at this
                                    // centre keeps the column whole.
                                    foreach (var column2 in tmpColumnAry[storeySort[i - 1]])
                                    {
                                        int kensatenkazu = column2.CordinatesPoly.PointAry.Length;
                                        List<double> kensatenyAry = new List<double>(),
                                            kensatenxAry = new List<double>();
                                        foreach (var kensatentmp in column2.CordinatesPoly.PointAry)
                                        {
                                            kensatenyAry.Add(kensatentmp.X);
                                            kensatenxAry.Add(kensatentmp.Y);
                                        }
                                        var ret3 = CADCalc.MtPointInPoly(column1.CenterPoint.X, column1.CenterPoint.Y, kensatenkazu, kensatenyAry.ToArray(), kensatenxAry.ToArray());
                                        if (ret3)
                                        {
                                            // ï¿½V
                                            exist_column = true;
                                            break;
                                        }
                                    }
                                    if (!exist_column)
                                    {
                                        // The piece below is |h2| deep with Z 0 on both outlines,
                                        // and the original loses that much depth because Z is
                                        // negative. Example: Z -1500 and Depth 4500 give a 1500
                                        // piece below and Depth 3000 here. The original's point Z
                                        // values are not changed.
                                        Column column3 = (Column)DeepCopyUtils.DeepCopy(column1);
                                        column3.SweptSolid.Depth = Math.Abs(h2);
                                        foreach (var p in column3.SweptSolid.CordinatesPoly.PointAry)
                                            p.Z = 0;
                                        foreach (var p in column3.CordinatesPoly.PointAry)
                                            p.Z = 0;
                                        tmpColumnAry[storeySort[i - 1]].Add(column3);
                                        column1.SweptSolid.Depth = column1.SweptSolid.Depth + column1.CordinatesPoly.PointAry[0].Z;
                                    }
                                }
                            }
                        }
                    }

                    // Replaces every storey's ColumnAry with its working list, so a storey that
                    // had a null ColumnAry ends with an empty array.
                    for (int i = 0; i < storeySort.Count; i++)
                    {
                        buildingData.BuildingStoreyAry[storeySort[i]].ColumnAry = tmpColumnAry[storeySort[i]].ToArray();
                    }
                }
            }
            catch (Exception columnExp)
            {
                // On failure the message is only printed; a failure before the write-back leaves
                // every storey's ColumnAry array as it was.
                Console.WriteLine(columnExp.Message);
            }
            return buildingData;
        }

        /// <summary>
        /// ï¿½ï¿½ï¿½ï¿½ï¿½Ì‹ï¿½ï¿½ï¿½ï¿½lï¿½ï¿½ï¿½ï¿½Cï¿½ï¿½ï¿½
        /// </summary>
        private Building splitColumnFloorHeight2(Building buildingData, List<int> storeySort, OutputIfcDataSetting outputIfcDataSetting)
        {
            // Works like splitColumnFloorHeight, with four differences. The caller supplies
            // storeySort, taken as bottom-to-top order because position i+1 is treated as the
            // storey above and d is its elevation minus this one's. The thresholds come from
            // BIM.ini. A lower-storey column only blocks the downward split under extra
            // conditions, and the downward piece is capped at the column's own depth. A final pass
            // also removes overlapping columns on each upper storey.
            try
            {
                // Thresholds default to 1000 above and 100 below. When BIM.ini exists in
                // _iniFolderPath, the UPSTAIR and DOWNSTAIR keys of section COLUMN_SPLIT replace
                // them, but only with values that parse as double, so a missing or malformed key
                // keeps the default.
                var iniPath = _iniFolderPath + "BIM.ini";
                var uppercolumnModifyConstraPoint = 1000.0;
                var downCcolumnModifyConstraPoint = 100.0;
                if (File.Exists(iniPath))
                {
                    double iniValue;
                    if (double.TryParse(PropertyIni.ReadIniFile(iniPath, "COLUMN_SPLIT", "UPSTAIR"), out iniValue))
                        uppercolumnModifyConstraPoint = iniValue;
                    if (double.TryParse(PropertyIni.ReadIniFile(iniPath, "COLUMN_SPLIT", "DOWNSTAIR"), out iniValue))
                        downCcolumnModifyConstraPoint = iniValue;
                }
                // Working lists are indexed here by sort position i rather than by storey index.
                // Storeys absent from storeySort are neither read nor written.
                List<Column>[] tmpColumnAry = new List<Column>[storeySort.Count];
                for (int i = 0; i < storeySort.Count; i++)
                {
                    tmpColumnAry[i] = new List<Column>();
                    if (buildingData.BuildingStoreyAry[storeySort[i]].ColumnAry != null)
                    {
                        foreach (var columntmp in buildingData.BuildingStoreyAry[storeySort[i]].ColumnAry)
                        {
                            tmpColumnAry[i].Add(columntmp);
                        }
                    }
                }

                // ï¿½ï¿½ï¿½ï¿½ï¿½ï¿½1ï¿½Kï¿½ÉˆÚ“ï¿½
                {
                    // Same bottom-to-top walk as before: pieces added above are revisited on the
                    // next position, pieces added below are not.
                    for (int i = 0; i < tmpColumnAry.Count(); i++)
                    {
                        if (buildingData.BuildingStoreyAry[storeySort[i]].ColumnAry != null)
                        {
                            // d stays 0 for the last position, where the upward branch is excluded
                            // anyway.
                            var d = 0.0;
                            if (i < storeySort.Count - 1)
                            {
                                d = _building.BuildingStoreyAry[storeySort[i + 1]].Elevation - _building.BuildingStoreyAry[storeySort[i]].Elevation;
                            }
                            foreach (var column1 in tmpColumnAry[i])
                            {
                                var h1 = column1.CordinatesPoly.PointAry[0].Z + column1.SweptSolid.Depth - d;
                                var h2 = column1.CordinatesPoly.PointAry[0].Z;
                                // Both comparisons are inclusive. With the defaults, a column
                                // splits upward once its top is 1000 or more past the next level,
                                // and downward once its base Z is -100 or lower.
                                if (h1 >= uppercolumnModifyConstraPoint && i < storeySort.Count - 1)
                                {
                                    bool exist_column = false;
                                    foreach (var column2 in tmpColumnAry[i + 1])
                                    {
                                        int kensatenkazu = column2.CordinatesPoly.PointAry.Length;
                                        List<double> kensatenyAry = new List<double>(),
                                            kensatenxAry = new List<double>();
                                        foreach (var kensatentmp in column2.CordinatesPoly.PointAry)
                                        {
                                            kensatenyAry.Add(kensatentmp.X);
                                            kensatenxAry.Add(kensatentmp.Y);
                                        }
                                        var ret3 = CADCalc.MtPointInPoly(column1.CenterPoint.X, column1.CenterPoint.Y, kensatenkazu, kensatenyAry.ToArray(), kensatenxAry.ToArray());
                                        if (ret3)
                                        {
                                            // ï¿½Vï¿½ï¿½ï¿½ï¿½ï¿½ï¿½ï¿½ï¿½ï¿½ï¿½ï¿½
                                            exist_column = true;
                                            break;
                                        }
                                    }
                                    if (!exist_column)
                                    {
                                        // As in splitColumnFloorHeight, the copy above gets the
                                        // excess h1 with Z 0, and the original is cut to end at
                                        // the next level.
                                        Column column3 = (Column)DeepCopyUtils.DeepCopy(column1);
                                        column3.SweptSolid.Depth = h1;
                                        foreach (var p in column3.SweptSolid.CordinatesPoly.PointAry)
                                            p.Z = 0;
                                        foreach (var p in column3.CordinatesPoly.PointAry)
                                            p.Z = 0;
                                        tmpColumnAry[i + 1].Add(column3);
                                        column1.SweptSolid.Depth = d - column1.CordinatesPoly.PointAry[0].Z;
                                    }
                                }
                                else if (h2 <= -downCcolumnModifyConstraPoint && i > 0)
                                {
                                    // ï¿½ï¿½ï¿½ï¿½ï¿½ï¿½0ï¿½Kï¿½ÉˆÚ“ï¿½
                                    bool exist_column = false;
                                    // A column below whose outline takes this centre only blocks
                                    // the split when SweptSolid or BasePoint is missing on either
                                    // column, or when its BasePoint.Z is lower than this column's.
                                    // A candidate starting at or above this column's base is
                                    // ignored, and the search goes on.
                                    foreach (var column2 in tmpColumnAry[i - 1])
                                    {
                                        int kensatenkazu = column2.CordinatesPoly.PointAry.Length;
                                        List<double> kensatenyAry = new List<double>(),
                                            kensatenxAry = new List<double>();
                                        foreach (var kensatentmp in column2.CordinatesPoly.PointAry)
                                        {
                                            kensatenyAry.Add(kensatentmp.X);
                                            kensatenxAry.Add(kensatentmp.Y);
                                        }
                                        var ret3 = CADCalc.MtPointInPoly(column1.CenterPoint.X, column1.CenterPoint.Y, kensatenkazu, kensatenyAry.ToArray(), kensatenxAry.ToArray());
                                        if (ret3)
                                        {
                                            if (column2.SweptSolid == null || column1.SweptSolid == null || column2.SweptSolid.BasePoint == null || column1.SweptSolid.BasePoint == null
                                                || !(column2.SweptSolid.BasePoint.Z >= column1.SweptSolid.BasePoint.Z))
                                            {
                                                // ï¿½Vï¿½ï¿½ï¿½ï¿½ï¿½ï¿½
                                                exist_column = true;
                                                break;
                                            }
                                        }
                                    }
                                    if (!exist_column)
                                    {
                                        // The downward piece is |h2| deep but never deeper than
                                        // the column's own Depth. Example with the default 100: Z
                                        // -200 and Depth 3200 give a 200 piece on the storey below
                                        // and leave Depth 3000 here.
                                        Column column3 = (Column)DeepCopyUtils.DeepCopy(column1);
                                        column3.SweptSolid.Depth = Math.Abs(h2);
                                        if (column1.SweptSolid != null && Math.Abs(h2) > column1.SweptSolid.Depth)
                                        {
                                            column3.SweptSolid.Depth = column1.SweptSolid.Depth;
                                        }
                                        foreach (var p in column3.SweptSolid.CordinatesPoly.PointAry)
                                            p.Z = 0;
                                        foreach (var p in column3.CordinatesPoly.PointAry)
                                            p.Z = 0;
                                        tmpColumnAry[i - 1].Add(column3);
                                        // The original keeps its base Z and loses |h2| of depth,
                                        // since adding a negative Z shortens it.
                                        column1.SweptSolid.Depth = column1.SweptSolid.Depth + column1.CordinatesPoly.PointAry[0].Z;
                                    }
                                }
                            }
                        }
                    }

                    //　ï¿½ï¿½ï¿½Ê‚Ì—Îï¿½
                    {
                        //　ï¿½ï¿½ï¿½ï¿½ï¿½xï¿½ï¿½ï¿½É‚ï¿½ï¿½Äì¬
                        for (int i = 0; i < tmpColumnAry.Count(); i++)
                        {
                            // Overlap pass, run for each storey except the top. Every column's
                            // outline is tested against the CenterPoint of each column on the
                            // storey above that has a different ID. When one is inside, the storey
                            // above is searched for a column carrying the lower column's ID, and
                            // the shallower of that one and the overlapping one is removed. With
                            // equal depths, the same-ID column is removed.
                            if (i < tmpColumnAry.Count() - 1)
                            {
                                // Iterating k downward means a RemoveAt at k or above leaves the
                                // entries still to be visited at lower indices in place.
                                for (int j = tmpColumnAry[i].Count() - 1; j >= 0; j--)
                                {
                                    var column1ID = tmpColumnAry[i][j].ID;
                                    var kensatenkazu = tmpColumnAry[i][j].CordinatesPoly.PointAry.Length;
                                    List<double> kensatenyAry = new List<double>(),
                                        kensatenxAry = new List<double>();
                                    foreach (var kensatentmp in tmpColumnAry[i][j].CordinatesPoly.PointAry)
                                    {
                                        kensatenyAry.Add(kensatentmp.X);
                                        kensatenxAry.Add(kensatentmp.Y);
                                    }
                                    for (int k = tmpColumnAry[i + 1].Count() - 1; k >= 0; k--)
                                    {
                                        var column2ID = tmpColumnAry[i + 1][k].ID;
                                        if (column1ID != column2ID)
                                        {
                                            // The roles are the reverse of the split step: the
                                            // upper column's centre is tested against the lower
                                            // column's outline.
                                            var ret3 = CADCalc.MtPointInPoly(tmpColumnAry[i + 1][k].CenterPoint.X, tmpColumnAry[i + 1][k].CenterPoint.Y,
                                                kensatenkazu, kensatenyAry.ToArray(), kensatenxAry.ToArray());
                                            if (ret3)
                                            {
                                                // Something is removed only when a column with the
                                                // lower column's ID exists on the storey above;
                                                // otherwise the overlapping column k stays.
                                                for (int l = 0; l < tmpColumnAry[i + 1].Count(); l++)
                                                {
                                                    if (tmpColumnAry[i + 1][l].ID == column1ID)
                                                    {
                                                        if (tmpColumnAry[i + 1][k].SweptSolid.Depth < tmpColumnAry[i + 1][l].SweptSolid.Depth)
                                                        {
                                                            tmpColumnAry[i + 1].RemoveAt(k);
                                                        }
                                                        else
                                                        {
                                                            tmpColumnAry[i + 1].RemoveAt(l);
                                                        }
                                                        // Ends the ID search at the first match. Remaining k
                                                        // values are still tested against the same lower
                                                        // column.
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Each storey in storeySort gets its working list back as an array, with added
                    // pieces in and removed overlaps out.
                    for (int i = 0; i < storeySort.Count; i++)
                    {
                        buildingData.BuildingStoreyAry[storeySort[i]].ColumnAry = tmpColumnAry[i].ToArray();
                    }
                }
            }
            catch (Exception columnExp)
            {
                // As in the other methods, a failure before the write-back leaves every ColumnAry
                // array as it was.
                Console.WriteLine(columnExp.Message);
            }
            return buildingData;
        }

        /// <summary>
        /// ï¿½ï¿½ï¿½ï¿½Ì”zï¿½uï¿½ï¿½ï¿½æ“ª
        /// </summary>
        private Building setColumnBuiCode(Building buildingData, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            // Sets BuiCode from what lies at each column's CenterPoint in plan. The code is 21
            // when a footing outline on any storey takes the centre. Otherwise it is 23 when the
            // outline of a column on the storey directly below or above does. Otherwise it is 22.
            // For example, a column standing on a footing gets 21 even if another column stands
            // above it.
            try
            {
                // Same ascending-elevation ordering of storey indices as in
                // splitColumnFloorHeight, so positions i-1 and i+1 are the storeys below and
                // above.
                List<int> storeySort = new List<int>();
                List<double> storeyElevationSort = new List<double>();
                // ï¿½ï¿½ï¿½ï¿½ï¿½ï¿½ï¿½ï¿½ï¿½ï¿½
                for (int i = 0; i < buildingData.BuildingStoreyAry.Length; i++)
                {
                    storeySort.Add(i);
                    storeyElevationSort.Add(buildingData.BuildingStoreyAry[i].Elevation);
                }
                for (int i = 0; i < storeySort.Count; i++)
                {
                    for (int j = i + 1; j < storeySort.Count; j++)
                    {
                        if (storeyElevationSort[i] > storeyElevationSort[j])
                        {
                            int tmp1 = storeySort[i];
                            storeySort[i] = storeySort[j];
                            storeySort[j] = tmp1;
                            var tmp2 = storeyElevationSort[i];
                            storeyElevationSort[i] = storeyElevationSort[j];
                            storeyElevationSort[j] = tmp2;
                        }
                    }
                }
                // Footings from all storeys are pooled, so a footing on any level can give a
                // column on any level code 21. Footings without CordinatesPoly are left out,
                // because their outline is what gets tested.
                List<Footing> footingAry = new List<Footing>();
                for (int i = 0; i < storeySort.Count; i++)
                {
                    if (buildingData.BuildingStoreyAry[storeySort[i]].FootingAry != null)
                    {
                        foreach (var footing in buildingData.BuildingStoreyAry[storeySort[i]].FootingAry)
                        {
                            if (footing.CordinatesPoly != null)
                            {
                                footingAry.Add(footing);
                            }
                        }
                    }
                }

                // ï¿½ï¿½ï¿½ï¿½ÌƒRï¿½[ï¿½h
                // 21:ï¿½ë¡
                // 22:ï¿½ï¿½ï¿½ï¿½ï¿½oï¿½ï¿½
                // 23:ï¿½ï¿½ï¿½ï¿½Ähï¿½ï¿½
                // 24:ï¿½ï¿½ï¿½ï¿½Äï¿½Æ˜ï¿½ï¿½ï¿½
                {
                    for (int i = 0; i < storeySort.Count; i++)
                    {
                        if (buildingData.BuildingStoreyAry[storeySort[i]].ColumnAry != null)
                        {
                            foreach (var column in buildingData.BuildingStoreyAry[storeySort[i]].ColumnAry)
                            {
                                // BuiCode is reset first so no earlier value survives; 0 then
                                // means no footing matched yet.
                                column.BuiCode = 0;
                                // There is no break: every footing is tested, and any match sets
                                // the same 21.
                                foreach (var footing in footingAry)
                                {
                                    int kensatenkazu = footing.CordinatesPoly.PointAry.Length;
                                    List<double> kensatenyAry = new List<double>(),
                                        kensatenxAry = new List<double>();
                                    foreach (var kensatentmp in footing.CordinatesPoly.PointAry)
                                    {
                                        kensatenyAry.Add(kensatentmp.X);
                                        kensatenxAry.Add(kensatentmp.Y);
                                    }
                                    var ret3 = CADCalc.MtPointInPoly(column.CenterPoint.X, column.CenterPoint.Y, kensatenkazu, kensatenyAry.ToArray(), kensatenxAry.ToArray());
                                    if (ret3)
                                    {
                                        column.BuiCode = 21;
                                    }
                                }
                                // A footing match takes priority, so the adjacent-storey tests
                                // only run while the code is still 0.
                                if (column.BuiCode == 0)
                                {
                                    // The lowest position has no storey below and the top one none
                                    // above. Either neighbour can set 23.
                                    if (i > 0 && buildingData.BuildingStoreyAry[storeySort[i - 1]].ColumnAry != null)
                                    {
                                        foreach (var column2 in buildingData.BuildingStoreyAry[storeySort[i - 1]].ColumnAry)
                                        {
                                            int kensatenkazu = column2.CordinatesPoly.PointAry.Length;
                                            List<double> kensatenyAry = new List<double>(),
                                                kensatenxAry = new List<double>();
                                            foreach (var kensatentmp in column2.CordinatesPoly.PointAry)
                                            {
                                                kensatenyAry.Add(kensatentmp.X);
                                                kensatenxAry.Add(kensatentmp.Y);
                                            }
                                            var ret3 = CADCalc.MtPointInPoly(column.CenterPoint.X, column.CenterPoint.Y, kensatenkazu, kensatenyAry.ToArray(), kensatenxAry.ToArray());
                                            if (ret3)
                                            {
                                                // ï¿½ï¿½ï¿½ï¿½ï¿½Ì’ï¿½ï¿½ï¿½ï¿½É‚ï¿½ï¿½ï¿½ï¿½ß‚Ì’ï¿½
                                                column.BuiCode = 23;
                                            }
                                        }
                                    }
                                    if (i + 1 < storeySort.Count() && buildingData.BuildingStoreyAry[storeySort[i + 1]].ColumnAry != null)
                                    {
                                        foreach (var column2 in buildingData.BuildingStoreyAry[storeySort[i + 1]].ColumnAry)
                                        {
                                            int kensatenkazu = column2.CordinatesPoly.PointAry.Length;
                                            List<double> kensatenyAry = new List<double>(),
                                                kensatenxAry = new List<double>();
                                            foreach (var kensatentmp in column2.CordinatesPoly.PointAry)
                                            {
                                                kensatenyAry.Add(kensatentmp.X);
                                                kensatenxAry.Add(kensatentmp.Y);
                                            }
                                            var ret3 = CADCalc.MtPointInPoly(column.CenterPoint.X, column.CenterPoint.Y, kensatenkazu, kensatenyAry.ToArray(), kensatenxAry.ToArray());
                                            if (ret3)
                                            {
                                                // ï¿½ï¿½ï¿½ï¿½ï¿½Ì’ï¿½ï¿½ï¿½ï¿½É‚ï¿½ï¿½ï¿½ï¿½ß‚Ì’ï¿½
                                                column.BuiCode = 23;
                                            }
                                        }
                                    }
                                    // A column with neither a footing nor a neighbouring column at
                                    // its position gets 22, so every visited column ends with 21,
                                    // 22 or 23.
                                    if (column.BuiCode == 0)
                                    {
                                        column.BuiCode = 22;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception columnExp)
            {
                Console.WriteLine(columnExp.Message);
            }
            return buildingData;
        }

        /// <summary>
        /// ï¿½ï¿½ï¿½Kï¿½ï¿½ï¿½Ì‹ï¿½ï¿½Ô‹ï¿½ï¿½Eï¿½Ì•`ï¿½ï¿½ï¿½pï¿½fï¿½[ï¿½^ï¿½ï¿½ï¿½Zï¿½bï¿½g
        /// </summary>
        private Building setIfcSpaceBoundaryData(Building buildingData, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            // Fills each space's SpaceBoundary lists from the IFC boundary relations whose IDs the
            // space holds in TmpRelSpaceBoundaryIdAry. ifcDataAryIndex maps an IFC entity number
            // to its position in ifcDataAry. buildingData.ObjectAryIndex maps the same number to a
            // position in buildingData.ObjectAry, and a value below 0 there means no object.
            try
            {
                IfcBaseData ibaseTmp;

                foreach (var storey in buildingData.BuildingStoreyAry)
                {
                    if (storey.SpaceAry != null)
                    {
                        foreach (var space in storey.SpaceAry)
                        {
                            if (space.TmpRelSpaceBoundaryIdAry != null)
                            {
                                foreach (var tmpId in space.TmpRelSpaceBoundaryIdAry)
                                {
                                    // Each relation is handled in its own try, so one bad ID or
                                    // malformed relation is printed and skipped while later
                                    // relations and spaces are still processed.
                                    try
                                    {
                                    if (ifcDataAry[ifcDataAryIndex[tmpId]] != null)
                                    {
                                        ibaseTmp = (IfcBaseData)ifcDataAry[ifcDataAryIndex[tmpId]];
                                        // Only IfcRelSpaceBoundary entries are used. The related
                                        // element must then exist in ifcDataAry and have a model
                                        // object, which is checked with a bounds test on
                                        // ObjectAryIndex before indexing it.
                                        if (ibaseTmp.Type == (int)IfcType.IfcRelSpaceBoundary)
                                        {
                                            IfcRelSpaceBoundary iifcRelSpaceBoundary = (IfcRelSpaceBoundary)ifcDataAry[ifcDataAryIndex[tmpId]];
                                            if (ifcDataAry[ifcDataAryIndex[iifcRelSpaceBoundary.RelatedBuildingElementID]] != null)
                                            {
                                                ibaseTmp = (IfcBaseData)ifcDataAry[ifcDataAryIndex[iifcRelSpaceBoundary.RelatedBuildingElementID]];
                                                if (iifcRelSpaceBoundary.RelatedBuildingElementID < buildingData.ObjectAryIndex.Length &&
                                                    buildingData.ObjectAryIndex[iifcRelSpaceBoundary.RelatedBuildingElementID] > -1)
                                                {
                                                    // ï¿½ï¿½ï¿½Ô‹ï¿½ï¿½Eï¿½Ì•`ï¿½e
                                                    switch ((IfcType)ibaseTmp.Type)
                                                    {
                                                        case IfcType.IfcSlab:
                                                            // ï¿½ï¿½
                                                            if (buildingData.ObjectAry[buildingData.ObjectAryIndex[iifcRelSpaceBoundary.RelatedBuildingElementID]].GetType() == typeof(Slab))
                                                            {
                                                                Slab childSlab = (Slab)buildingData.ObjectAry[buildingData.ObjectAryIndex[iifcRelSpaceBoundary.RelatedBuildingElementID]];
                                                                if (childSlab.ID == "#" + iifcRelSpaceBoundary.RelatedBuildingElementID.ToString())
                                                                {
                                                                    SweptSolid connection = new SweptSolid();
                                                                    // The connection geometry comes from
                                                                    // getIfcUseDataSweptSolid with the relation's
                                                                    // ConnectionGeometryID, passing 0 here and 1 for
                                                                    // walls and curtain walls. It is appended to the
                                                                    // slab's own list, and its position is stored in the
                                                                    // space's index list. Entry n of SlabAry therefore
                                                                    // pairs with entry n of
                                                                    // SlabSpaceConnectionCordinatesIndexAry, and a slab
                                                                    // bounding several spaces collects one connection
                                                                    // per relation.
                                                                    connection = getIfcUseDataSweptSolid(0, iifcRelSpaceBoundary.ConnectionGeometryID, ifcDataAry, ifcDataAryIndex, connection);
                                                                    childSlab.SpaceConnectionCordinatesAry.Add(connection);
                                                                    space.SpaceBoundary.SlabAry.Add(childSlab);
                                                                    space.SpaceBoundary.SlabSpaceConnectionCordinatesIndexAry.Add(childSlab.SpaceConnectionCordinatesAry.Count - 1);
                                                                }
                                                            }
                                                            break;
                                                        case IfcType.IfcWallStandardCase:
                                                            // ï¿½ï¿½
                                                            if (buildingData.ObjectAry[buildingData.ObjectAryIndex[iifcRelSpaceBoundary.RelatedBuildingElementID]].GetType() == typeof(Wall))
                                                            {
                                                                Wall childWall = (Wall)buildingData.ObjectAry[buildingData.ObjectAryIndex[iifcRelSpaceBoundary.RelatedBuildingElementID]];
                                                                // Walls whose Name contains the JudgeStringParapet
                                                                // text, compared in upper case, are left out of the
                                                                // boundary.
                                                                if (childWall.ID == "#" + iifcRelSpaceBoundary.RelatedBuildingElementID.ToString() &&
                                                                    childWall.Name.ToUpper().IndexOf(_readIfcDataSetting.JudgeStringParapet.ToUpper()) == -1)
                                                                {
                                                                    SweptSolid connection = new SweptSolid();
                                                                    connection = getIfcUseDataSweptSolid(1, iifcRelSpaceBoundary.ConnectionGeometryID, ifcDataAry, ifcDataAryIndex, connection);
                                                                    childWall.SpaceConnectionCordinatesAry.Add(connection);
                                                                    space.SpaceBoundary.WallAry.Add(childWall);
                                                                    space.SpaceBoundary.WallSpaceConnectionCordinatesIndexAry.Add(childWall.SpaceConnectionCordinatesAry.Count - 1);
                                                                }
                                                            }
                                                            break;
                                                        case IfcType.IfcCovering:
                                                            // ï¿½ï¿½
                                                            {
                                                                if (buildingData.ObjectAry[buildingData.ObjectAryIndex[iifcRelSpaceBoundary.RelatedBuildingElementID]].GetType() == typeof(Covering))
                                                                {
                                                                    Covering childCovering = (Covering)buildingData.ObjectAry[buildingData.ObjectAryIndex[iifcRelSpaceBoundary.RelatedBuildingElementID]];
                                                                    if (childCovering.ID == "#" + iifcRelSpaceBoundary.RelatedBuildingElementID.ToString())
                                                                    {
                                                                        // Coverings take no geometry from the relation. The
                                                                        // covering's own SweptSolid is stored, with its
                                                                        // CordinatesPoly set to the covering's
                                                                        // CordinatesPoly when that exists. Without a
                                                                        // SweptSolid, a new empty SweptSolid is stored.
                                                                        SweptSolid connection = new SweptSolid();
                                                                        if (childCovering.SweptSolid != null)
                                                                        {
                                                                            connection = childCovering.SweptSolid;
                                                                            if (childCovering.CordinatesPoly != null)
                                                                            {
                                                                                connection.CordinatesPoly = childCovering.CordinatesPoly;
                                                                            }
                                                                        }
                                                                        childCovering.SpaceConnectionCordinatesAry.Add(connection);
                                                                        space.SpaceBoundary.CoveringAry.Add(childCovering);
                                                                        space.SpaceBoundary.CoveringSpaceConnectionCordinatesIndexAry.Add(childCovering.SpaceConnectionCordinatesAry.Count - 1);
                                                                    }

                                                                    // Connected slabs are looked up for Flooring
                                                                    // coverings and connected walls for Cladding. This
                                                                    // runs whenever the class matches, even if the ID
                                                                    // check above failed, and runs again for each
                                                                    // relation naming the same covering. Other
                                                                    // ObjectType values get nothing.
                                                                    switch (childCovering.ObjectType)
                                                                    {
                                                                        case "Flooring":
                                                                            childCovering.ConnectedSlabAry = this.GetCoveringConnectSlabAry(storey, childCovering);
                                                                            break;
                                                                        case "Cladding":
                                                                            childCovering.ConnectedWallAry = this.GetCoveringConnectWallAry(storey, childCovering);
                                                                            break;
                                                                        default:
                                                                            break;
                                                                    }
                                                                }
                                                            }
                                                            break;
                                                        case IfcType.IfcCurtainWall:
                                                            // ï¿½Jï¿½[ï¿½eï¿½ï¿½ï¿½Eï¿½Iï¿½[ï¿½ï¿½
                                                            if (buildingData.ObjectAry[buildingData.ObjectAryIndex[iifcRelSpaceBoundary.RelatedBuildingElementID]].GetType() == typeof(CurtainWall))
                                                            {
                                                                CurtainWall childCurtainWall = (CurtainWall)buildingData.ObjectAry[buildingData.ObjectAryIndex[iifcRelSpaceBoundary.RelatedBuildingElementID]];
                                                                if (childCurtainWall.ID == "#" + iifcRelSpaceBoundary.RelatedBuildingElementID.ToString())
                                                                {
                                                                    SweptSolid connection = new SweptSolid();
                                                                    connection = getIfcUseDataSweptSolid(1, iifcRelSpaceBoundary.ConnectionGeometryID, ifcDataAry, ifcDataAryIndex, connection);
                                                                    childCurtainWall.SpaceConnectionCordinatesAry.Add(connection);
                                                                    space.SpaceBoundary.CurtainWallAry.Add(childCurtainWall);
                                                                    space.SpaceBoundary.CurtainWallSpaceConnectionCordinatesIndexAry.Add(childCurtainWall.SpaceConnectionCordinatesAry.Count - 1);
                                                                    {
                                                                        // ï¿½ï¿½ï¿½xï¿½ï¿½ï¿½ï¿½
                                                                        var maxStructIndex = -1;
                                                                        // Picks the StructFaceAry entry that faces this
                                                                        // connection. For each face, MtFootLine is called
                                                                        // with the face's first two points and each of the
                                                                        // connection's first two points, and MtDist measures
                                                                        // from each connection point to that result. A face
                                                                        // is a candidate when the two distances differ by
                                                                        // less than 0.01. The candidate with the smallest
                                                                        // first distance is kept, and the earlier face wins
                                                                        // ties because the comparison is strict.
                                                                        var maxStructLen = (Double)0;
                                                                        for (int curtImIndex = 0; curtImIndex < childCurtainWall.StructFaceAry.Count(); curtImIndex++)
                                                                        {
                                                                            var outputTmp1 = CADCalc.MtFootLine(childCurtainWall.StructFaceAry[curtImIndex].PointAry[0].X, childCurtainWall.StructFaceAry[curtImIndex].PointAry[0].Y
                                                                                , childCurtainWall.StructFaceAry[curtImIndex].PointAry[1].X, childCurtainWall.StructFaceAry[curtImIndex].PointAry[1].Y
                                                                                , connection.CordinatesPoly.PointAry[0].X, connection.CordinatesPoly.PointAry[0].Y);
                                                                            var outputTmp2 = CADCalc.MtFootLine(childCurtainWall.StructFaceAry[curtImIndex].PointAry[0].X, childCurtainWall.StructFaceAry[curtImIndex].PointAry[0].Y
                                                                                , childCurtainWall.StructFaceAry[curtImIndex].PointAry[1].X, childCurtainWall.StructFaceAry[curtImIndex].PointAry[1].Y
                                                                                , connection.CordinatesPoly.PointAry[1].X, connection.CordinatesPoly.PointAry[1].Y);
                                                                            var tmpLen1 = CADCalc.MtDist(connection.CordinatesPoly.PointAry[0].X, connection.CordinatesPoly.PointAry[0].Y, outputTmp1.X, outputTmp1.Y);
                                                                            var tmpLen2 = CADCalc.MtDist(connection.CordinatesPoly.PointAry[1].X, connection.CordinatesPoly.PointAry[1].Y, outputTmp2.X, outputTmp2.Y);
                                                                            if (Math.Abs(tmpLen1 - tmpLen2) < 0.01)
                                                                            {
                                                                                if (maxStructIndex == -1 || maxStructLen > tmpLen1)
                                                                                {
                                                                                    maxStructIndex = curtImIndex;
                                                                                    maxStructLen = tmpLen1;
                                                                                }
                                                                            }
                                                                        }
                                                                        // With no candidate, or no struct faces at all,
                                                                        // index 0 is recorded. Every curtain wall that
                                                                        // reaches this step gets one entry in
                                                                        // CurtainWallStructIndexAry, matching its entry in
                                                                        // CurtainWallAry.
                                                                        if (maxStructIndex == -1)
                                                                        {
                                                                            maxStructIndex = 0;
                                                                        }
                                                                        space.SpaceBoundary.CurtainWallStructIndexAry.Add(maxStructIndex);
                                                                    }
                                                                }
                                                            }
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    }
                                    catch (Exception spaceBoundaryExp)
                                    {
                                        Console.WriteLine(spaceBoundaryExp.Message);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The outer catch covers failures outside a single relation, such as a null storey
                // or space entry, which end the whole pass. Entries already added to the boundary
                // lists are kept.
                Console.WriteLine(ex.Message);
            }
            return buildingData;
        }
    }
}
