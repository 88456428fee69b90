/*
 * Writes a building model's member data into two tab-separated Shift_JIS files in a given folder:
 * a floor list (階情報.csv) and a section list (断面リスト.csv). The caller fills the public lists
 * (floors, footings, footing lines, columns, beams, walls, openings, parapets, slabs, stairs and
 * steel shapes) and then calls CreateRcCSV, which reads them in place. With the ST flag off, it
 * writes one block per member kind, each deduplicated and closed by a fixed placeholder row. With
 * the flag on, it writes renumbered floors plus steel column and beam rows, using GetSTFigCode and
 * GetSize to turn each steel shape into two codes and four dimensions. Members find their floor
 * name by matching their floor code against the floor list, so FlrAry must be set before the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace GARDEMEX
{
    /// <summary>
    /// Holds the member lists as plain get/set properties over private fields, so a caller may
    /// either replace a whole list or add to the one created here. The export method reads these
    /// lists and also resets CodeList to 0 on several member kinds. Because of that, the caller's
    /// objects change as a side effect of exporting.
    /// </summary>
    public class DrawRCCSV
    {
        /// <summary>
        /// Value of the nFileFormat argument that selects the IFC-style floor lookup and the IFC
        /// wall and slab paths in CreateRcCSV.
        /// </summary>
        const int FILEFORMAT_IFC = 1;
        /// <summary>
        /// Value of nFileFormat that selects the STB paths. Walls and slabs then take their floor
        /// codes from WallCodeFlrAry and SlabCodeFlrAry, and columns look up their floor one code
        /// higher. Any other value writes no individual wall or slab rows, only their placeholder
        /// rows.
        /// </summary>
        const int FILEFORMAT_STB = 2;

        /// <summary>
        /// Unlike the other lists, this field has no initializer and stays null until FlrAry is
        /// assigned. Every branch of CreateRcCSV loops over it, so a null list raises an exception
        /// inside the try. The export then returns false.
        /// </summary>
        private List<IfcFloor> _ifcFlr;
        public List<IfcFloor> FlrAry { get => _ifcFlr; set => _ifcFlr = value; }

        private List<IfcFootingList> _ifcFootingList = new List<IfcFootingList>();
        public List<IfcFootingList> FootAry { get => _ifcFootingList; set => _ifcFootingList = value; }

        private List<IfcFootingLineList> _ifcFootingLineList = new List<IfcFootingLineList>();
        public List<IfcFootingLineList> FootLineAry { get => _ifcFootingLineList; set => _ifcFootingLineList = value; }

        private List<IfcColumnList> _ifcColmunList= new List<IfcColumnList>();
        public List<IfcColumnList> ColumnAry { get => _ifcColmunList; set => _ifcColmunList = value; }

        private List<IfcBeamList> _ifcBeamList = new List<IfcBeamList>();
        public List<IfcBeamList> BeamAry { get => _ifcBeamList; set => _ifcBeamList = value; }

        private List<IfcWallList> _ifcWallList = new List<IfcWallList>();
        public List<IfcWallList> WallAry { get => _ifcWallList; set => _ifcWallList = value; }

        private List<IfcOpList> _ifcWallOpList = new List<IfcOpList>();
        public List<IfcOpList> WallOpAry { get => _ifcWallOpList; set => _ifcWallOpList = value; }
        
        private List<IfcParapetList> _IfcParapetList = new List<IfcParapetList>();
        public List<IfcParapetList> ParapetAry { get => _IfcParapetList; set => _IfcParapetList = value; }
        
        private List<IfcSlabList> _ifcSlabList = new List<IfcSlabList>();
        public List<IfcSlabList> SlabAry { get => _ifcSlabList; set => _ifcSlabList = value; }

        /// <summary>
        /// Read only on the STB slab path, where it is indexed in step with SlabAry. Entry i must
        /// be the floor code of SlabAry[i], and the list must be at least as long as SlabAry, or
        /// indexing throws and the export returns false.
        /// </summary>
        private List<short> _slabCodeFlr= new List<short>();
        public List<short> SlabCodeFlrAry { get => _slabCodeFlr; set => _slabCodeFlr = value; }

        /// <summary>
        /// Read only on the STB wall path and indexed in step with WallAry. Entry i gives the floor
        /// code of WallAry[i], and a shorter list makes the export fail with false.
        /// </summary>
        private List<short> _wallCodeFlr = new List<short>();
        public List<short> WallCodeFlrAry { get => _wallCodeFlr; set => _wallCodeFlr = value; }

        private List<IfcStairList> _ifcStairList = new List<IfcStairList>();
        public List<IfcStairList> StairAry { get => _ifcStairList; set => _ifcStairList = value; }

        /// <summary>
        /// Steel shape definitions that the ST branch searches by FigName to resolve a column's or
        /// beam's StFig. A member whose StFig matches no entry writes no row.
        /// </summary>
        private List<stbSteelList> _stbSteelList = new List<stbSteelList>();
        public List<stbSteelList> SteelListAry { get => _stbSteelList; set => _stbSteelList = value; }

        public DrawRCCSV()
        {

        }
        /// <summary>
        /// CSVファイルの出力
        /// </summary>
        public bool CreateRcCSV(string csvFolderPath,bool bSTFlag, int nFileFormat,bool bGetAttrS)
        {
            //ファイル出力設定
            Encoding processEnc = Encoding.GetEncoding("Shift_JIS");
            // Creates or overwrites 階情報.csv and writes all text in Shift_JIS. The writer and the
            // encoding are obtained before the try, so a failure to get the encoding or open the
            // file reaches the caller as an exception instead of a false return. Inside the try
            // the same variable is later pointed at 断面リスト.csv, and the catch closes whichever
            // writer is current. The return value is true only when every row was written.
            StreamWriter sw = new StreamWriter(Path.Combine(csvFolderPath, "階情報.csv"), false, processEnc);
            try
            {
                // Reused buffer for each output row. Fields are joined with tabs, and most rows
                // also end with a trailing tab.
                string strLine = "";
                //階情報
                if (bSTFlag==false)
                {
                    // Writes one row per floor: the two name fields (LayName[0] and LayName[1])
                    // followed by the height H, with no trailing tab.
                    foreach (IfcFloor floor in this._ifcFlr)
                    {

                        strLine = floor.LayName[0] + "\t";
                        strLine = strLine + floor.LayName[1] + "\t";
                        strLine = strLine + floor.H;
                        // Floors whose Kubun is 5 are left out of the floor file. Their Code can
                        // still match members later, so members on such a floor still get that
                        // floor's name in the section list.
                        if(floor.Kubun != 5)
                        {
                            sw.WriteLine(strLine);
                        }
           
                    }
                    // The floor file is finished here. The same variable is then reused for the
                    // section list, so every later row in this branch goes to 断面リスト.csv.
                    sw.Close();
                    //断面部材
                    //杭符号リストを取得し出力
                    bool bFlag = false; 
                    string sFlrName = "";

                    //個々の出力
                    sFlrName = "";
                    // The section list is rewritten from scratch (append is false). Blocks are
                    // written in a fixed order: footings, footing lines, columns, beams, walls,
                    // parapets, slabs, openings and stairs, each block but openings ending with
                    // placeholder rows.
                    sw = new StreamWriter(Path.Combine(csvFolderPath, "断面リスト.csv"), false, processEnc);
                    List<IfcFootingList> footListNames = new List<IfcFootingList>();
                    // Clears CodeList on every footing, including the ones later dropped as
                    // duplicates. This changes the caller's objects.
                    foreach (IfcFootingList temp in this.FootAry)
                    {
                        temp.CodeList = 0;
                    }


                    bFlag = false;
                    // Keeps the first footing for each key of NamMark, NamType and CodeFlr, in
                    // input order. For example, footings (F1, F, floor 2), (F1, F, floor 2), (F1,
                    // F, floor 3) give two rows, one for floor 2 and one for floor 3.
                    foreach (IfcFootingList temp in this.FootAry)
                    {
                        bFlag = false;
                        foreach (IfcFootingList name in footListNames)
                        {
                            // When the kept list is still empty this loop body does not run.
                            // Null-named entries are then kept out by the Name check after the
                            // loop, so no footing with a null Name is ever written.
                            if (temp.Name == null)
                            {
                                bFlag = true; ;
                                break;
                            }
                            // CompareTo is an ordinal-or-culture string comparison, and a result
                            // of 0 means equal. The kept entry's NamMark and NamType must be
                            // non-null, because calling CompareTo on null throws.
                            if (name.NamMark.CompareTo(temp.NamMark) == 0 && name.NamType.CompareTo(temp.NamType) == 0 && name.CodeFlr == temp.CodeFlr)
                            {
                                bFlag = true; ;
                                break;
                            }
                        }
                        // Adds the footing only when it has a name and no earlier kept footing has
                        // the same key.
                        if (bFlag == false && temp.Name != null)
                        {
                            footListNames.Add(temp);
                        }
                    }

                    // Writes one row per kept footing: type, mark, floor name, Type, then the X, Y
                    // and Z of Size1 and of Size2.
                    foreach (IfcFootingList foot in footListNames)
                    {
                        // Finds the floor whose Code equals the footing's floor code and takes its
                        // first name. If no floor matches, sFlrName keeps the value from the
                        // previous row, or "" for the first row of the block.
                        foreach (IfcFloor temp in this._ifcFlr)
                        {
                            if(foot.CodeFlr == temp.Code)
                            {
                                sFlrName = temp.LayName[0];
                                break;
                            }
                        }

                        strLine = foot.NamType + "\t";
                        strLine = strLine + foot.NamMark + "\t";
                        strLine = strLine + sFlrName + "\t";
                        strLine = strLine + foot.Type + "\t";
                        strLine = strLine + foot.Size1.X + "\t";
                        strLine = strLine + foot.Size1.Y + "\t";
                        strLine = strLine + foot.Size1.Z + "\t";
                        strLine = strLine + foot.Size2.X + "\t";
                        strLine = strLine + foot.Size2.Y + "\t";
                        strLine = strLine + foot.Size2.Z + "\t";
                        sw.WriteLine(strLine);
                    }
                    //伏図情報と連携切り離しためダミー情報出力
                    strLine = "F\t";
                    // Fixed placeholder row for the footing block. Per the existing comment, it
                    // stands in for plan-drawing data that is no longer linked. Its values are
                    // literal and do not depend on the model.
                    strLine= strLine+"無\t";
                    strLine= strLine+"F\t";
                    strLine = strLine + "1\t";
                    strLine = strLine + "1000\t";
                    strLine= strLine+"1000\t";
                    strLine = strLine + "1000\t";
                    strLine = strLine + "0\t";
                    strLine = strLine + "0\t";
                    strLine = strLine + "0\t";
                    sw.WriteLine(strLine);
                    //杭符号リスト出力
                    //個々の出力
                    sFlrName = "";

                    // Footing lines go through the same first-kept deduplication as footings
                    // (NamMark, NamType, CodeFlr), with entries whose Name is null left out.
                    List<IfcFootingLineList> footLines = new List<IfcFootingLineList>();
                    foreach (IfcFootingLineList temp in this.FootLineAry)
                    {
                        // Clears CodeList on every footing line before deduplication, the same as
                        // for footings.
                        temp.CodeList = 0;
                    }


                    bFlag = false;
                    foreach (IfcFootingLineList temp in this.FootLineAry)
                    {
                        bFlag = false;
                        foreach (IfcFootingLineList name in footLines)
                        {
                            if (temp.Name == null)
                            {
                                bFlag = true; ;
                                break;
                            }
                            if (name.NamMark.CompareTo(temp.NamMark) == 0 && name.NamType.CompareTo(temp.NamType) == 0 && name.CodeFlr == temp.CodeFlr)
                            {
                                bFlag = true; ;
                                break;
                            }
                        }
                        if (bFlag == false && temp.Name != null)
                        {
                            footLines.Add(temp);
                        }
                    }

                    // Each kept footing line gives one row. The floor name is found the same way,
                    // and it carries over from the previous row when no floor code matches.
                    foreach (IfcFootingLineList footLine in footLines)
                    {
                        foreach (IfcFloor temp in this._ifcFlr)
                        {
                            if (footLine.CodeFlr == temp.Code)
                            {
                                sFlrName = temp.LayName[0];
                                break;
                            }
                        }

                        strLine = footLine.NamType + "\t";
                        strLine = strLine + footLine.NamMark + "\t";
                        strLine = strLine + sFlrName + "\t";
                        // The fourth field is always the literal G for footing lines, in the slot
                        // where footings write their own Type.
                        strLine = strLine + "G\t";
                        // Writes W.X and W.Y followed by H.X and H.Y, then two zero fields, so the
                        // row has as many fields as a footing row.
                        strLine = strLine + footLine.W.X + "\t";
                        strLine = strLine + footLine.W.Y + "\t";
                        strLine = strLine + footLine.H.X + "\t";
                        strLine = strLine + footLine.H.Y + "\t";
                        strLine = strLine + 0 + "\t";
                        strLine = strLine + 0 + "\t";
                        sw.WriteLine(strLine);
                    }
                    //伏図情報と連携切り離しためダミー情報出力

                    strLine = "N\t";
                    // Placeholder row that closes the footing-line block, starting with N.
                    strLine = strLine + "無\t";
                    strLine = strLine + "F\t";
                    strLine = strLine + "G\t";
                    strLine = strLine + "1000\t";
                    strLine = strLine + "1000\t";
                    strLine = strLine + "1000\t";
                    strLine = strLine + "1000\t";
                    strLine = strLine + "0\t";
                    strLine = strLine + "0\t";
                    sw.WriteLine(strLine);

                    //柱符号リスト
                    //個々の出力
                    sFlrName = "";
                    // Columns are deduplicated by NamMark, NamType and CodeFlr, with the first one
                    // kept and null-named ones skipped. CodeList is reset on all of them first.
                    List<IfcColumnList> columnListNames = new List<IfcColumnList>();
                    foreach (IfcColumnList temp in this.ColumnAry)
                    {
                        temp.CodeList = 0;
                    }

                    bFlag = false;
                    foreach (IfcColumnList temp in this.ColumnAry)
                    {
                        bFlag = false;
                        foreach (IfcColumnList name in columnListNames)
                        {
                            if (temp.Name == null)
                            {
                                bFlag = true;
                                break;
                            }
                            if (name.NamMark.CompareTo(temp.NamMark) == 0 && name.NamType.CompareTo(temp.NamType) == 0 && name.CodeFlr == temp.CodeFlr)
                            {
                                bFlag = true;
                                break;
                            }
                        }
                        if (bFlag == false && temp.Name != null)
                        {
                            columnListNames.Add(temp);
                        }
                    }
                    // Writes one row per kept column. How the floor name is looked up depends on
                    // the file format.
                    foreach (IfcColumnList column in columnListNames)
                    {
                        //伏図情報柱情報が１階単位かの確認
                        if (nFileFormat == FILEFORMAT_IFC)
                        {
                            // In IFC format a column takes the first name of the floor whose Code
                            // equals its own floor code.
                            foreach (IfcFloor temp in this._ifcFlr)
                            {
                                if (column.CodeFlr == temp.Code)
                                {
                                    sFlrName = temp.LayName[0];
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // In every other format the search uses the column's floor code plus
                            // one, because bSTFlag is always false inside this branch. For
                            // example, a column with CodeFlr 2 gets the name of the floor whose
                            // Code is 3. If nothing matches, the previous sFlrName is kept.
                            foreach (IfcFloor temp in this._ifcFlr)
                            {
                                //2次部材情報の柱は、階数下端準拠のため１階繰り下げる。
                                int codeFlr = column.CodeFlr;
                                // This test is always true here, since the enclosing branch runs
                                // only when bSTFlag is false, so the shift by one always applies.
                                if (bSTFlag == false)
                                {
                                    codeFlr = codeFlr + 1;
                                }
                                if (codeFlr == temp.Code)
                                {
                                    sFlrName = temp.LayName[0];
                                    break;
                                }
                            }

                        }
                        // Column row: type, mark, floor name, Type, Size X, Y and Z, then three
                        // zero fields.
                        strLine = column.NamType + "\t";
                        strLine = strLine + column.NamMark + "\t";
                        strLine = strLine + sFlrName + "\t";
                        strLine = strLine + column.Type + "\t";
                        strLine = strLine + column.Size.X + "\t";
                        strLine = strLine + column.Size.Y + "\t";
                        strLine = strLine + column.Size.Z + "\t";
                        strLine = strLine + 0 + "\t";
                        strLine = strLine + 0 + "\t";
                        strLine = strLine + 0 + "\t";
                        sw.WriteLine(strLine);
                    }
                    //伏図情報と連携切り離しためダミー情報出力
                    strLine = "C\t";
                    // Placeholder row that closes the column block, starting with C.
                    strLine = strLine + "無\t";
                    strLine = strLine + "F\t";
                    strLine = strLine + "1\t";
                    strLine = strLine + "500\t";
                    strLine = strLine + "500\t";
                    strLine = strLine + "500\t";
                    strLine = strLine + "0\t";
                    strLine = strLine + "0\t";
                    strLine = strLine + "0\t";
                    sw.WriteLine(strLine);
                    //大梁符号リスト出力
                    //個々の出力
                    sFlrName = "";

                    // Beams are deduplicated like the other members, and CodeList is cleared on
                    // every beam first.
                    List<IfcBeamList> beamListNames = new List<IfcBeamList>();
                    foreach (IfcBeamList temp in this.BeamAry)
                    {
                        temp.CodeList = 0;
                    }

                    bFlag = false;
                    foreach (IfcBeamList temp in this.BeamAry)
                    {
                        bFlag = false;
                        foreach (IfcBeamList name in beamListNames)
                        {
                            if (temp.Name == null)
                            {
                                bFlag = true; ;
                                break;
                            }
                            if (name.NamMark.CompareTo(temp.NamMark) == 0 && name.NamType.CompareTo(temp.NamType) == 0 && name.CodeFlr == temp.CodeFlr)
                            {
                                bFlag = true; ;
                                break;
                            }
                        }
                        if (bFlag == false && temp.Name != null)
                        {
                            beamListNames.Add(temp);
                        }
                    }

                    foreach (IfcBeamList beam in beamListNames)
                    {
                        // Beams take the second floor name (LayName[1]), not the first that
                        // footings, columns and walls use.
                        foreach (IfcFloor temp in this._ifcFlr)
                        {
                            if (beam.CodeFlr == temp.Code)
                            {
                                sFlrName = temp.LayName[1];
                                break;
                            }
                        }


                        strLine = beam.NamType + "\t";
                        strLine = strLine + beam.NamMark + "\t";
                        strLine = strLine + sFlrName + "\t";
                        // Writes the steel size when its X or Y is positive, and otherwise the
                        // middle size. For example, SizeSt (0,0,0) with SizeMid (300,600,0) writes
                        // 300, 600, 0. SizeSt (200,400,0) writes those values even if SizeMid is
                        // set.
                        if (beam.SizeSt.X > 0 || beam.SizeSt.Y > 0)
                        {
                            strLine = strLine + beam.SizeSt.X + "\t";
                            strLine = strLine + beam.SizeSt.Y + "\t";
                            strLine = strLine + beam.SizeSt.Z + "\t";
                        }
                        else
                        {
                            strLine = strLine + beam.SizeMid.X + "\t";
                            strLine = strLine + beam.SizeMid.Y + "\t";
                            strLine = strLine + beam.SizeMid.Z + "\t";
                        }
                        strLine = strLine + 0 + "\t";
                        strLine = strLine + 0 + "\t";
                        strLine = strLine + 0 + "\t";
                        // The beam row ends with three zero fields and a final 1, giving ten
                        // fields to match the placeholder beam rows below.
                        strLine = strLine + 1 + "\t";
                        sw.WriteLine(strLine);
                    }
                    //伏図情報と連携切り離しためダミー情報出力
                    strLine = "G\t";
                    // Four literal placeholder rows close the beam block, one each for G, B, FG
                    // and FB. They are identical apart from the first field.
                    strLine = strLine + "無\t";
                    strLine = strLine + "F\t";
                    strLine = strLine + "300\t";
                    strLine = strLine + "1000\t";
                    strLine = strLine + "0\t";
                    strLine = strLine + "0\t";
                    strLine = strLine + "0\t";
                    strLine = strLine + "0\t";
                    strLine = strLine + "1\t";
                    sw.WriteLine(strLine);
                    strLine = "B\t";
                    strLine = strLine + "無\t";
                    strLine = strLine + "F\t";
                    strLine = strLine + "300\t";
                    strLine = strLine + "1000\t";
                    strLine = strLine + "0\t";
                    strLine = strLine + "0\t";
                    strLine = strLine + "0\t";
                    strLine = strLine + "0\t";
                    strLine = strLine + "1\t";
                    sw.WriteLine(strLine);
                    strLine = "FG\t";
                    strLine = strLine + "無\t";
                    strLine = strLine + "F\t";
                    strLine = strLine + "300\t";
                    strLine = strLine + "1000\t";
                    strLine = strLine + "0\t";
                    strLine = strLine + "0\t";
                    strLine = strLine + "0\t";
                    strLine = strLine + "0\t";
                    strLine = strLine + "1\t";
                    sw.WriteLine(strLine);
                    strLine = "FB\t";
                    strLine = strLine + "無\t";
                    strLine = strLine + "F\t";
                    strLine = strLine + "300\t";
                    strLine = strLine + "1000\t";
                    strLine = strLine + "0\t";
                    strLine = strLine + "0\t";
                    strLine = strLine + "0\t";
                    strLine = strLine + "0\t";
                    strLine = strLine + "1\t";
                    sw.WriteLine(strLine);
                    //壁符号リスト出力
                    //個々の出力
                    sFlrName = "";

                    // The deduplicated wall list is used only for IFC format. The STB path below
                    // runs its own deduplication that uses WallCodeFlrAry.
                    List<IfcWallList> wallListNames = new List<IfcWallList>();
                    foreach (IfcWallList temp in this.WallAry)
                    {
                        temp.CodeList = 0;
                    }

                    bFlag = false;
                    foreach (IfcWallList temp in this.WallAry)
                    {
                        bFlag = false;
                        foreach (IfcWallList name in wallListNames)
                        {
                            if (temp.Name == null)
                            {
                                bFlag = true; ;
                                break;
                            }
                            if (name.NamMark.CompareTo(temp.NamMark) == 0 && name.NamType.CompareTo(temp.NamType) == 0 && name.CodeFlr ==temp.CodeFlr)
                            {
                                bFlag = true; ;
                                break;
                            }
                        }
                        if (bFlag == false && temp.Name != null)
                        {
                            wallListNames.Add(temp);
                        }
                    }

                    // For IFC, each kept wall writes type, mark, floor name (LayName[0]) and W,
                    // then six empty fields. This matches the field count of the wall placeholder.
                    if (nFileFormat == FILEFORMAT_IFC)
                    {
                        foreach (IfcWallList wall in wallListNames)
                        {
                            foreach (IfcFloor temp in this._ifcFlr)
                            {
                                if (wall.CodeFlr == temp.Code)
                                {
                                    sFlrName = temp.LayName[0];
                                    break;
                                }
                            }
                            strLine = wall.NamType + "\t";
                            strLine = strLine + wall.NamMark + "\t";
                            strLine = strLine + sFlrName + "\t";
                            strLine = strLine + wall.W + "\t";
                            strLine = strLine + "\t";
                            strLine = strLine + "\t";
                            strLine = strLine + "\t";
                            strLine = strLine + "\t";
                            strLine = strLine + "\t";
                            strLine = strLine + "\t";
                            sw.WriteLine(strLine);
                        }
                    }
                    else if (nFileFormat == FILEFORMAT_STB)
                    {
                        // Three parallel lists hold the mark, type and floor code of each wall
                        // written so far. Index j in all three describes the same written row.
                        List<string> WallTemp = new List<string>();
                        List<string> WallTemp2 = new List<string>();
                        List<short> WallTemp3 = new List<short>();
                        bFlag = false;
                        // Walks WallAry by index so that WallCodeFlrAry can be read at the same
                        // position. Here the floor code comes from that list, not from the wall's
                        // own CodeFlr.
                        for (int i = 0; i < this.WallAry.Count(); i++)
                        {
                            bFlag = false;
                            for (int j = 0; j < WallTemp.Count(); j++)
                            {
                                // Uses string == (ordinal equality, null-tolerant) rather than
                                // CompareTo. Walls with a null Name are not skipped on this path.
                                if (WallTemp[j] == this.WallAry[i].NamMark && WallTemp2[j] == this.WallAry[i].NamType && WallTemp3[j] == this._wallCodeFlr[i])
                                {
                                    bFlag = true;
                                    break;
                                }
                            }

                            // A wall not seen before is recorded in all three lists at once, which
                            // keeps the lists aligned, and is then written. Its floor name comes
                            // from matching its WallCodeFlrAry entry against the floor codes.
                            if (bFlag == false)
                            {
                                WallTemp.Add(this.WallAry[i].NamMark);
                                WallTemp2.Add(this.WallAry[i].NamType);
                                WallTemp3.Add(this._wallCodeFlr[i]);
                                foreach (IfcFloor temp in this._ifcFlr)
                                {
                                    if (this._wallCodeFlr[i] == temp.Code)
                                    {
                                        sFlrName = temp.LayName[0];
                                        break;
                                    }
                                }
                                strLine = this.WallAry[i].NamType + "\t";
                                strLine = strLine + this.WallAry[i].NamMark + "\t";
                                strLine = strLine + sFlrName + "\t";
                                strLine = strLine + this.WallAry[i].W + "\t";
                                strLine = strLine + "\t";
                                strLine = strLine + "\t";
                                strLine = strLine + "\t";
                                strLine = strLine + "\t";
                                strLine = strLine + "\t";
                                strLine = strLine + "\t";
                                sw.WriteLine(strLine);
                            }
                        }
                    }
                    //伏図情報と連携切り離しためダミー情報出力
                    strLine = "W\t";
                    // Placeholder row that closes the wall block. It has W, 無, F and 280 followed
                    // by six empty fields.
                    strLine = strLine + "無\t";
                    strLine = strLine + "F\t";
                    strLine = strLine + "280\t";
                    strLine = strLine + "\t";
                    strLine = strLine + "\t";
                    strLine = strLine + "\t";
                    strLine = strLine + "\t";
                    strLine = strLine + "\t";
                    strLine = strLine + "\t";
                    sw.WriteLine(strLine);

                    //RCパラペットリスト出力
                    //個々の出力
                    sFlrName = "";

                    // Parapets are deduplicated by mark, type and floor code, and CodeList is
                    // cleared on all of them first.
                    List<IfcParapetList> parapetListNames = new List<IfcParapetList>();
                    foreach (IfcParapetList temp in this.ParapetAry)
                    {
                        temp.CodeList = 0;
                    }

                    bFlag = false;
                    foreach (IfcParapetList temp in this.ParapetAry)
                    {
                        bFlag = false;
                        foreach (IfcParapetList name in parapetListNames)
                        {
                            if (temp.Name == null)
                            {
                                bFlag = true; ;
                                break;
                            }
                            if (name.NamMark.CompareTo(temp.NamMark) == 0 && name.NamType.CompareTo(temp.NamType) == 0 && name.CodeFlr == temp.CodeFlr)
                            {
                                bFlag = true; ;
                                break;
                            }
                        }
                        if (bFlag == false && temp.Name != null)
                        {
                            parapetListNames.Add(temp);
                        }
                    }

                    foreach (IfcParapetList parapet in parapetListNames)
                    {
                        foreach (IfcFloor temp in this._ifcFlr)
                        {
                            if (parapet.CodeFlr == temp.Code)
                            {
                                sFlrName = temp.LayName[0];
                                break;
                            }
                        }
                        // Parapet row: type, mark, floor name (LayName[0]), the literal A, W, H,
                        // then four zero fields.
                        strLine = parapet.NamType + "\t";
                        strLine = strLine + parapet.NamMark + "\t";
                        strLine = strLine + sFlrName + "\t";
                        strLine = strLine + "A\t";
                        strLine = strLine + parapet.W + "\t";
                        strLine = strLine + parapet.H + "\t";
                        strLine = strLine + 0 + "\t";
                        strLine = strLine + 0 + "\t";
                        strLine = strLine + 0 + "\t";
                        strLine = strLine + 0 + "\t";
                        sw.WriteLine(strLine);
                    }
                    //伏図情報と連携切り離しためダミー情報出力
                    strLine = "Z\t";
                    // Placeholder row that closes the parapet block, starting with Z. Its last
                    // four fields are empty rather than 0.
                    strLine = strLine + "無\t";
                    strLine = strLine + "F\t";
                    strLine = strLine + "A\t";
                    strLine = strLine + "200\t";
                    strLine = strLine + "1000\t";
                    strLine = strLine + "\t";
                    strLine = strLine + "\t";
                    strLine = strLine + "\t";
                    strLine = strLine + "\t";
                    sw.WriteLine(strLine);
                    //スラブ符号リスト出力
                    //個々の出力
                    sFlrName = "";

                    // Slabs are deduplicated for the IFC path, and CodeList is cleared on every
                    // slab. The STB path deduplicates again using SlabCodeFlrAry.
                    List<IfcSlabList> slabListNames = new List<IfcSlabList>();

                    foreach (IfcSlabList temp in this.SlabAry)
                    {
                        temp.CodeList = 0;
                    }

                    bFlag = false;
                    foreach (IfcSlabList temp in this.SlabAry)
                    {
                        bFlag = false;
                        foreach (IfcSlabList name in slabListNames)
                        {
                            if (temp.Name == null)
                            {
                                bFlag = true; ;
                                break;
                            }
                            if (name.NamMark.CompareTo(temp.NamMark) == 0 && name.NamType.CompareTo(temp.NamType) == 0 && name.CodeFlr == temp.CodeFlr)
                            {
                                bFlag = true; ;
                                break;
                            }
                        }
                        if (bFlag == false && temp.Name != null)
                        {
                            slabListNames.Add(temp);
                        }
                    }

                    // IFC slabs take the second floor name (LayName[1]), the same as beams.
                    if (nFileFormat == FILEFORMAT_IFC)
                    {
                        foreach (IfcSlabList slab in slabListNames)
                        {
                            foreach (IfcFloor temp in this._ifcFlr)
                            {
                                if (slab.CodeFlr == temp.Code)
                                {
                                    sFlrName = temp.LayName[1];
                                    break;
                                }
                            }
                            strLine = slab.NamType + "\t";
                            strLine = strLine + slab.NamMark + "\t";
                            strLine = strLine + sFlrName + "\t";
                            // Thick is written twice, followed by four empty fields and a closing
                            // 1.
                            strLine = strLine + slab.Thick + "\t";
                            strLine = strLine + slab.Thick + "\t";
                            strLine = strLine + "\t";
                            strLine = strLine + "\t";
                            strLine = strLine + "\t";
                            strLine = strLine + "\t";
                            strLine = strLine + "1" + "\t";
                            sw.WriteLine(strLine);
                        }
                    }
                    else if (nFileFormat == FILEFORMAT_STB)
                    {
                        // STB slabs use three aligned lists of mark, type and floor code, the same
                        // as STB walls. The floor code at index i comes from SlabCodeFlrAry, and
                        // null-named slabs are not skipped.
                        List<string> SlabTemp = new List<string>();
                        List<string> SlabTemp2 = new List<string>();
                        List<short> SlabTemp3 = new List<short>();
                        bFlag = false;
                        for (int i = 0; i < this.SlabAry.Count(); i++)
                        {
                            bFlag = false;
                            for (int j = 0; j < SlabTemp.Count(); j++)
                            {
                                if (SlabTemp[j] == this.SlabAry[i].NamMark && SlabTemp2[j] == this.SlabAry[i].NamType && SlabTemp3[j] == this._slabCodeFlr[i])
                                {
                                    bFlag = true;
                                    break;
                                }
                            }

                            if (bFlag == false)
                            {
                                SlabTemp.Add(this.SlabAry[i].NamMark);
                                SlabTemp2.Add(this.SlabAry[i].NamType);
                                SlabTemp3.Add(this._slabCodeFlr[i]);
                                foreach (IfcFloor temp in this._ifcFlr)
                                {
                                    if (this._slabCodeFlr[i] == temp.Code)
                                    {
                                        sFlrName = temp.LayName[1];
                                        break;
                                    }
                                }
                                strLine = this.SlabAry[i].NamType + "\t";
                                strLine = strLine + this.SlabAry[i].NamMark + "\t";
                                strLine = strLine + sFlrName + "\t";
                                strLine = strLine + this.SlabAry[i].Thick + "\t";
                                strLine = strLine + this.SlabAry[i].Thick + "\t";
                                strLine = strLine + "\t";
                                strLine = strLine + "\t";
                                strLine = strLine + "\t";
                                strLine = strLine + "\t";
                                strLine = strLine + "1" + "\t";
                                sw.WriteLine(strLine);
                            }
                        }
                    }

                    //伏図情報と連携切り離しためダミー情報出力
                    strLine = "S\t";
                    // Two placeholder rows close the slab block, S and FS. Unlike the other
                    // placeholders, their third field is 1 rather than F.
                    strLine = strLine + "無\t";
                    strLine = strLine + "1" + "\t";
                    strLine = strLine + "200\t";
                    strLine = strLine + "200\t";
                    strLine = strLine + "\t";
                    strLine = strLine + "\t";
                    strLine = strLine + "\t";
                    strLine = strLine + "\t";
                    strLine = strLine + "1" + "\t";
                    sw.WriteLine(strLine);

                    strLine = "FS\t";
                    strLine = strLine + "無\t";
                    strLine = strLine + "1" + "\t";
                    strLine = strLine + "200\t";
                    strLine = strLine + "200\t";
                    strLine = strLine + "\t";
                    strLine = strLine + "\t";
                    strLine = strLine + "\t";
                    strLine = strLine + "\t";
                    strLine = strLine + "1" + "\t";
                    sw.WriteLine(strLine);

                    //開口リスト出力
                    //個々の出力
                    List<IfcOpList> Oplist = new List<IfcOpList>();

                    // Openings are deduplicated by NamMark and NamType only, with no floor code.
                    // The same mark on two floors gives one row. CodeList is not reset here.
                    bFlag = false;
                    foreach (IfcOpList temp in this.WallOpAry)
                    {
                        bFlag = false;
                        foreach (IfcOpList name in Oplist)
                        {
                            if (temp.Name == null)
                            {
                                bFlag = true; ;
                                break;
                            }
                            if (name.NamMark.CompareTo(temp.NamMark) == 0 && name.NamType.CompareTo(temp.NamType) == 0)
                            {
                                bFlag = true; ;
                                break;
                            }
                        }
                        if (bFlag == false && temp.Name != null)
                        {
                            Oplist.Add(temp);
                        }
                    }


                    // Opening row: type, mark, a 0 where other blocks put the floor name, then W,
                    // H, A and B. No placeholder row follows this block.
                    foreach (IfcOpList op in Oplist)
                    {
                        strLine = op.NamType + "\t";
                        strLine = strLine + op.NamMark + "\t";
                        strLine = strLine + 0 + "\t";
                        strLine = strLine + op.W + "\t";
                        strLine = strLine + op.H + "\t";
                        strLine = strLine + op.A + "\t";
                        strLine = strLine + op.B + "\t";
                        sw.WriteLine(strLine);
                    }

                    //階段符号リスト出力
                    //個々の出力
                    sFlrName = "";

                    // Stairs are deduplicated by mark, type and floor code without resetting
                    // CodeList, and null-named stairs are skipped.
                    List<IfcStairList> stairListNames = new List<IfcStairList>();
                    bFlag = false;
                    foreach (IfcStairList temp in this.StairAry)
                    {
                        bFlag = false;
                        foreach (IfcStairList name in stairListNames)
                        {
                            if (temp.Name == null)
                            {
                                bFlag = true; ;
                                break;
                            }
                            if (name.NamMark.CompareTo(temp.NamMark) == 0 && name.NamType.CompareTo(temp.NamType) == 0 && name.CodeFlr == temp.CodeFlr)
                            {
                                bFlag = true; ;
                                break;
                            }
                        }
                        if (bFlag == false && temp.Name != null)
                        {
                            stairListNames.Add(temp);
                        }
                    }

                    foreach (IfcStairList stair in stairListNames)
                    {
                        foreach (IfcFloor temp in this._ifcFlr)
                        {
                            if (stair.CodeFlr == temp.Code)
                            {
                                sFlrName = temp.LayName[0];
                                break;
                            }
                        }
                        // Stair row: type, mark, floor name (LayName[0]), 1 and two empty fields.
                        // The section list in this branch ends with the K placeholder after these
                        // rows.
                        strLine = stair.NamType + "\t";
                        strLine = strLine + stair.NamMark + "\t";
                        strLine = strLine + sFlrName + "\t";
                        strLine = strLine + "1" + "\t";
                        strLine = strLine + "\t";
                        strLine = strLine + "\t";
                        sw.WriteLine(strLine);
                    }
                    //伏図情報と連携切り離しためダミー情報出力
                    strLine = "K\t";
                    // Placeholder row that closes the stair block and the section list in this
                    // branch.
                    strLine = strLine + "無\t";
                    strLine = strLine + "F\t";
                    strLine = strLine + "1" + "\t";
                    strLine = strLine + "100" + "\t";
                    strLine = strLine + "100" + "\t";
                    sw.WriteLine(strLine);

                }
                else
                {
                    // ST branch. It numbers floors from 1 and writes R in place of the upper
                    // number on the last row. codeS is the number written, and codeE counts rows
                    // to detect the last one.
                    int codeS = 1;
                    int codeE = 0;
                    List<string> floorText = new List<string>();
                    foreach (IfcFloor floor in this._ifcFlr)
                    {

                        strLine = floor.LayName[0] + "\t";
                        strLine = strLine + floor.LayName[1] + "\t";
                        // First pass over all floors, including Kubun 5. For three floors it
                        // builds rows numbered 1/2, 2/3 and 3/R, and each row holds five fields:
                        // two names, two numbers and H.
                        if (codeE < this._ifcFlr.Count()-1)
                        {
                            strLine = strLine + codeS.ToString() + "\t";
                            strLine = strLine + (codeS+1).ToString() + "\t";
                        }
                        else
                        {
                            strLine = strLine + codeS.ToString() + "\t";
                            strLine = strLine + "R" + "\t";
                        }
                        strLine = strLine + floor.H;
                        // Floors with Kubun 5 are not kept. Their numbers in this first pass are
                        // therefore wrong for the final file, which is why the second pass
                        // renumbers.
                        if (floor.Kubun != 5)
                        {
                            floorText.Add(strLine);
                        }
                        codeS++;
                        codeE++;
                    }

                    // Second pass renumbers over the kept rows only. For example, if the middle of
                    // three floors has Kubun 5, the kept rows become 1/2 for the first floor and
                    // 2/R for the third.
                    codeS = 1;
                    codeE = 0;
                    for (int i = 0; i < floorText.Count(); i++)
                    {
                        string[] temp = null;
                        // Each kept row is split back into its five fields. Index 0 and 1 are the
                        // names and index 4 is the height, while the old numbers at 2 and 3 are
                        // dropped.
                        temp = floorText[i].Split('\t');

                        strLine = "";
                        strLine = temp[0] + "\t";
                        strLine = strLine + temp[1] + "\t";
                        // The last kept row gets R as its upper number, and every other row gets
                        // the next number.
                        if (codeE < floorText.Count()-1)
                        {
                            strLine = strLine + codeS.ToString() + "\t";
                            strLine = strLine + (codeS + 1).ToString() + "\t";
                        }
                        else
                        {
                            strLine = strLine + codeS.ToString() + "\t";
                            strLine = strLine + "R" + "\t";
                        }
                        strLine = strLine + temp[4];

                        sw.WriteLine(strLine);
                        codeS++;
                        codeE++;
                    }
                    // Closes the floor file before opening the section list, the same as in the
                    // other branch.
                    sw.Close();
                    //断面部材
                    bool bFlag = false;

                    //個々の出力
                   
                    sw = new StreamWriter(Path.Combine(csvFolderPath, "断面リスト.csv"), false, processEnc);
                    //柱符号リスト
                    //個々の出力
                    List<string> columnListNames1 = new List<string>();
                    // Columns are deduplicated by mark, type and floor code, and CodeList is
                    // cleared first. A second list, columnListNames1, then makes sure each Name is
                    // written only once across floors.
                    List<IfcColumnList> columnListNames = new List<IfcColumnList>();
                    foreach (IfcColumnList temp in this.ColumnAry)
                    {
                        temp.CodeList = 0;
                    }

                    bFlag = false;
                    foreach (IfcColumnList temp in this.ColumnAry)
                    {
                        bFlag = false;
                        foreach (IfcColumnList name in columnListNames)
                        {
                            if (temp.Name == null)
                            {
                                bFlag = true;
                                break;
                            }
                            if (name.NamMark.CompareTo(temp.NamMark) == 0 && name.NamType.CompareTo(temp.NamType) == 0 && name.CodeFlr == temp.CodeFlr)
                            {
                                bFlag = true;
                                break;
                            }
                        }
                        if (bFlag == false && temp.Name != null)
                        {
                            columnListNames.Add(temp);
                        }
                    }
                    // Only columns whose Attr is S or SRC write a row. Each one is matched to the
                    // first steel shape whose FigName equals its StFig.
                    foreach (IfcColumnList column in columnListNames)
                    {
                        if (column.Attr == "S" || column.Attr == "SRC")
                        {
                            for (int i = 0; i < this._stbSteelList.Count(); i++)
                            {
                                if (this._stbSteelList[i].FigName == column.StFig)
                                {
                                    // If a column with this Name was already written, the search
                                    // stops with no new row. For example, C1 on floors 1 and 2
                                    // survives the first deduplication twice but is written only
                                    // once.
                                    if (columnListNames1.Contains(column.Name))
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        columnListNames1.Add(column.Name);
                                    }
                                    string cMatCode = "";
                                    string c3DCode = "";
                                    // Turns the matched steel shape into a material code and a 3D
                                    // code. An unknown shape name gives H and BH.
                                    this.GetSTFigCode(this._stbSteelList[i], out cMatCode, out c3DCode);

                                    double[] dSizeAry = new double[4];
                                    // Fills four dimensions from the steel shape. For shape names
                                    // GetSize does not handle, all four stay 0.
                                    this.GetSize(this._stbSteelList[i], out dSizeAry);
                                    // Column row: code 0, Name, an empty field, material code,
                                    // four dimensions and the 3D code.
                                    strLine = "0" + "\t";
                                    strLine = strLine + column.Name + "\t";
                                    strLine = strLine + "" + "\t";
                                    strLine = strLine + cMatCode + "\t";
                                    strLine = strLine + dSizeAry[0] + "\t";
                                    strLine = strLine + dSizeAry[1] + "\t";
                                    strLine = strLine + dSizeAry[2] + "\t";
                                    strLine = strLine + dSizeAry[3] + "\t";
                                    strLine = strLine + c3DCode + "\t";
                                    sw.WriteLine(strLine);
                                    break;

                                }
                            }
                        }
                    }
                    //大梁符号リスト出力
                    //個々の出力
                    
                    List<IfcBeamList> beamListNames = new List<IfcBeamList>();
                    // Beams are deduplicated by mark, type and floor code, with CodeList cleared
                    // first. Unlike columns, the same Name on different floors writes more than
                    // one row.
                    foreach (IfcBeamList temp in this.BeamAry)
                    {
                        temp.CodeList = 0;
                    }

                    bFlag = false;
                    foreach (IfcBeamList temp in this.BeamAry)
                    {
                        bFlag = false;
                        foreach (IfcBeamList name in beamListNames)
                        {
                            if (temp.Name == null)
                            {
                                bFlag = true; ;
                                break;
                            }
                            if (name.NamMark.CompareTo(temp.NamMark) == 0 && name.NamType.CompareTo(temp.NamType) == 0 && name.CodeFlr == temp.CodeFlr)
                            {
                                bFlag = true; ;
                                break;
                            }
                        }
                        if (bFlag == false && temp.Name != null)
                        {
                            beamListNames.Add(temp);
                        }
                    }

                    // Two passes over the kept beams. Pass 0 writes only code-1 beams and pass 1
                    // only code-2 beams, so every code-1 row comes before every code-2 row. Within
                    // each group the input order is kept.
                    for (int nPass = 0; nPass <= 1; nPass++)
                    {
                        foreach (IfcBeamList beam in beamListNames)
                        {
                            if (beam.Attr == "S" || beam.Attr == "SRC")
                            {
                                for (int i = 0; i < this._stbSteelList.Count(); i++)
                                {
                                    if (this._stbSteelList[i].FigName == beam.StFig)
                                    {
                                        string cMatCode = "";
                                        string c3DCode = "";
                                        this.GetSTFigCode(this._stbSteelList[i], out cMatCode, out c3DCode);

                                        double[] dSizeAry = new double[4];
                                        this.GetSize(this._stbSteelList[i], out dSizeAry);
                                        int nTempCode = 0;
                                        // Kubun 31 or 33 gives code 1, and any other Kubun,
                                        // including null, gives code 2. The code is written as the
                                        // first field.
                                        if (beam.Kubun == "31" || beam.Kubun == "33")
                                        {
                                            nTempCode = 1;
                                        }
                                        else
                                        {
                                            nTempCode = 2;
                                        }
                                        // Each beam is looked up in both passes but written only
                                        // in the pass that matches its code.
                                        if ((nPass == 0 && nTempCode == 1) || (nPass == 1 && nTempCode == 2))
                                        {
                                            strLine = nTempCode.ToString() + "\t";
                                            strLine = strLine + beam.Name + "\t";
                                            strLine = strLine + "" + "\t";
                                            strLine = strLine + cMatCode + "\t";
                                            strLine = strLine + dSizeAry[0] + "\t";
                                            strLine = strLine + dSizeAry[1] + "\t";
                                            strLine = strLine + dSizeAry[2] + "\t";
                                            strLine = strLine + dSizeAry[3] + "\t";
                                            strLine = strLine + c3DCode + "\t";
                                            sw.WriteLine(strLine);
                                        }
                                        // Stops at the first steel shape with a matching FigName,
                                        // whether or not this pass wrote the row.
                                        break;

                                    }
                                }
                            }
                        }
                    }
                }

                // Closes the section list. In the ST-off branch the floor file was already closed,
                // and this closes the second writer.
                sw.Close();
                return true;
            }
            catch(System.Exception ex)
            {
                // Any exception in the export, such as a null list, a member with a null NamMark
                // or a code list shorter than its member list, is printed to the console. The
                // current writer is closed and false is returned, leaving the files partly
                // written.
                Console.WriteLine(ex.Message);
                sw.Close();
                return false;
            }
        }
        /// <summary>
        /// Maps a steel shape's Name, and for rolled H and T shapes also its FigType, to a material
        /// code and a 3D code. Both outputs start as "" and are always set by one of the cases,
        /// including the default.
        /// </summary>
        private void GetSTFigCode(stbSteelList sl, out string cMatCode, out string c3DCode)
        {
            cMatCode = "";
            c3DCode = "";
            // Each case sets both outputs. For example, StbSecRoll-BOX gives RP and BB, and
            // StbSecRoll-Bar gives RB and P.
            switch (sl.Name)
            {
                case "StbSecRoll-H":
                    // Rolled H with FigType SH gives HY, and any other FigType (H or other) gives
                    // H. The 3D code is BH either way.
                    if (sl.FigType == "H")
                    {
                        cMatCode = "H";
                        c3DCode = "BH";
                    }
                    else if (sl.FigType == "SH")
                    {
                        cMatCode = "HY";
                        c3DCode = "BH";
                    }
                    else
                    {
                        cMatCode = "H";
                        c3DCode = "BH";
                    }
                    break;

                case "StbSecBuild-H":
                    cMatCode = "BH";
                    c3DCode = "BH";
                    break;

                case "StbSecRoll-BOX":
                    cMatCode = "RP";
                    c3DCode = "BB";
                    break;

                case "StbSecBuild-BOX":
                    cMatCode = "BB";
                    c3DCode = "BB";
                    break;

                case "StbSecPipe":
                    cMatCode = "P";
                    c3DCode = "P";
                    break;

                case "StbSecRoll-T":
                    // Rolled T with FigType ST gives BT, and T or any other FigType gives CT. The
                    // 3D code is BH in all cases.
                    if (sl.FigType == "T")
                    {
                        cMatCode = "CT";
                        c3DCode = "BH";
                    }
                    else if (sl.FigType == "ST")
                    {
                        cMatCode = "BT";
                        c3DCode = "BH";
                    }
                    else
                    {
                        cMatCode = "CT";
                        c3DCode = "BH";
                    }
                    break;

                case "StbSecRoll-C":
                    cMatCode = "C";
                    c3DCode = "C";
                    break;

                case "StbSecRoll-L":
                    cMatCode = "L";
                    c3DCode = "L";
                    break;

                case "StbSecRoll-LipC":
                    cMatCode = "LM";
                    c3DCode = "LM";
                    break;

                case "StbSecRoll-FB":
                    cMatCode = "FB";
                    c3DCode = "BH";
                    break;

                case "StbSecRoll-Bar":
                    cMatCode = "RB";
                    c3DCode = "P";
                    break;
                // Any shape name not listed, including null, is treated as a rolled H and gives H
                // and BH.
                default:
                    cMatCode = "H";
                    c3DCode = "BH";
                    break;
            }
        }

        /// <summary>
        /// Fills a fresh four-element array with a steel shape's main dimensions in the order
        /// CreateRcCSV writes them. A shape name with no case leaves all four entries 0.
        /// </summary>
        private void GetSize(stbSteelList sl, out double[] dSizeAry)
        {
            dSizeAry = new double[4];
            switch (sl.Name)
            {
                // H shapes, both rolled and built, write A, B, T1 and T2 in that order.
                case "StbSecRoll-H"://H形鋼
                case "StbSecBuild-H"://溶接組H形鋼
                    dSizeAry[0] = sl.A;
                    dSizeAry[1] = sl.B;
                    dSizeAry[2] = sl.T1;
                    dSizeAry[3] = sl.T2;
                    break;
                // Rolled box sections have one thickness T, which is written in both thickness
                // slots. For example, A 200, B 200, T 9 gives 200, 200, 9, 9.
                case "StbSecRoll-BOX"://角形鋼管
                    dSizeAry[0] = sl.A;
                    dSizeAry[1] = sl.B;
                    dSizeAry[2] = sl.T;
                    dSizeAry[3] = sl.T;
                    break;
                // Built box sections write separate thicknesses T1 and T2 after A and B.
                case "StbSecBuild-BOX"://組立角形鋼管
                    dSizeAry[0] = sl.A;
                    dSizeAry[1] = sl.B;
                    dSizeAry[2] = sl.T1;
                    dSizeAry[3] = sl.T2;
                    break;
                // Pipes write T first and D second, with two zeros after, which is the reverse of
                // the size-then-thickness order of the other shapes.
                case "StbSecPipe"://丸形鋼管
                    dSizeAry[0] = sl.T;
                    dSizeAry[1] = sl.D;
                    dSizeAry[2] = 0;
                    dSizeAry[3] = 0;
                    break;
                case "StbSecRoll-C":
                    dSizeAry[0] = sl.A;
                    dSizeAry[1] = sl.B;
                    dSizeAry[2] = sl.T1;
                    dSizeAry[3] = sl.T2;
                    break;
                case "StbSecRoll-L":
                    dSizeAry[0] = sl.A;
                    dSizeAry[1] = sl.B;
                    dSizeAry[2] = sl.T1;
                    dSizeAry[3] = sl.T2;
                    break;
                case "StbSecRoll-T":
                    dSizeAry[0] = sl.A;
                    dSizeAry[1] = sl.B;
                    dSizeAry[2] = sl.T1;
                    dSizeAry[3] = sl.T2;
                    break;
                // StbSecRoll-LipC, StbSecRoll-FB, StbSecRoll-Bar and any unknown names reach this
                // case. The array stays all zeros, so those rows carry 0 for every dimension.
                default:
                    break;
            }
        }
    }
}
