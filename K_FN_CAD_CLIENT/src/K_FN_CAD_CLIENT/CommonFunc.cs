/*
 * Collects static helpers for the CAD client: guarded file and folder operations, number
 * formatting, geometry measures, drawing selection and part placement through a DrawObjController,
 * and lookups in the tab-separated master file FNMst.dat. Each master lookup goes through
 * GetFNMasterData, which keeps only the lines whose first character is the requested type letter;
 * the callers then split those lines on tabs and pick fields by position. Selection, part
 * placement, colour search and hatch helpers change the controller's selection, attributes,
 * element mask or layers before reading or adding elements. SetScale keeps the X and Y drawing
 * scales in the controller's user area and mirrors them in the main frame's status text.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ELEMENT = K_FN_CAD_CLIENT.Common.CommonConstant.ELEMENT;
using System.Reflection;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    static partial class CommonFunc
    {
        // ファイルがロックされていないか確認する
        public static bool IsFileLocked(string pathName)
        {
            // The stream is held outside the try so that the finally block can close it whether or
            // not the open succeeded.
            FileStream fs = null;
            try
            {
                // Opening for read and write with FileShare.None succeeds only if no other handle
                // has the file open, so success means the file is free.
                fs = new FileStream(pathName, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch
            {
                // Any failure counts as locked, so a missing file or an invalid path also returns
                // true.
                return true;
            }
            finally
            {
                if (fs != null) fs.Close();
            }
            return false;
        }

        // ファイルが存在しているか確認
        public static bool IsExistFile(string fileName)
        {
            bool ret = false;
            try
            {
                // File.Exists does not throw for null or malformed paths; it returns false, and
                // the catch keeps the result false in any other failure.
                ret = System.IO.File.Exists(fileName);
            }
            catch (Exception ex)
            {
            }
            return ret;
        }

        // フォルダが存在しているか確認
        public static bool IsExistDirectory(string folderName)
        {
            bool ret = false;
            try
            {
                // Same pattern as IsExistFile: a missing, inaccessible or malformed folder path
                // yields false.
                ret = System.IO.Directory.Exists(folderName);
            }
            catch (Exception ex)
            {
            }
            return ret;
        }

        // ファイルを削除
        public static bool DeleteFile(string fileName)
        {
            bool ret = false;
            try
            {
                // A missing file is not an error: nothing is deleted and false is returned. Delete
                // failures such as a locked file are rethrown to the caller.
                if (System.IO.File.Exists(fileName) == true)
                {
                    System.IO.File.Delete(fileName);
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            return ret;
        }

        // ファイル名を変更
        public static bool RenameFile(string fileName, string newFileName)
        {
            bool ret = false;
            try
            {
                // The move is done only when the source exists and the target name is free, so an
                // existing target is never overwritten; in that case false is returned.
                if ((System.IO.File.Exists(fileName) == true) && (System.IO.File.Exists(newFileName) == false))
                {
                    System.IO.File.Move(fileName, newFileName);
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            return ret;
        }

        // フォルダを作成
        public static bool CreateFolder(string folderName)
        {
            bool ret = false;
            try
            {
                // An already existing folder returns false rather than throwing, so callers can
                // tell creation from reuse; CreateDirectory also builds missing parent folders.
                if (System.IO.Directory.Exists(folderName) == false)
                {
                    System.IO.Directory.CreateDirectory(folderName);
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            return ret;
        }

        // フォルダ名を変更
        public static bool RenameFolder(string folderName, string newFolderName)
        {
            bool ret = false;
            try
            {
                if ((System.IO.Directory.Exists(folderName) == true) && (System.IO.Directory.Exists(newFolderName) == false))
                {
                    // Directory.Move also fails for a move across volumes; such exceptions are
                    // rethrown.
                    System.IO.Directory.Move(folderName, newFolderName);
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            return ret;
        }

        // フォルダを削除
        public static bool DeleteFolder(string folderName)
        {
            bool ret = false;
            try
            {
                if (System.IO.Directory.Exists(folderName) == true)
                {
                    // The true flag deletes the folder with all its files and subfolders.
                    System.IO.Directory.Delete(folderName, true);
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            return ret;
        }

        // ファイルをコピー
        public static bool CopyFile(string srcFileName, string dstFileName)
        {
            bool ret = false;
            try
            {
                // The true flag overwrites an existing destination; any failure is swallowed and
                // reported only as false.
                System.IO.File.Copy(srcFileName, dstFileName, true);
                ret = true;
            }
            catch (Exception ex)
            {
            }
            return ret;
        }

        /// <summary>
        /// Formats Value with exactly DigitCnt decimal places, rounding by the .NET custom format.
        /// Example: Value 3.14159 and DigitCnt 2 build "{0:0.00}" and give "3.14"; DigitCnt 0
        /// builds "{0:0}", so 12.6 gives "13".
        /// </summary>
        public static string FormatNumberString(double Value, int DigitCnt)
        {
            // The format item is built up piece by piece: "{0:0" then "." and one "0" per digit,
            // then the closing brace.
            string codeStr = "{0:0";
            string resultStr = "";
            try
            {
                if ( DigitCnt > 0)
                {
                    codeStr += ".";
                    for (int iLoop = 0; iLoop < DigitCnt; iLoop++)
                    {
                        codeStr += "0";
                    }
                }
                // codeStr always starts with "{0:0", so this branch is the one that runs.
                if (codeStr.Length > 0)
                {
                    codeStr += "}";
                    resultStr = String.Format(codeStr, Value);
                    // The split looks for '.' only; when the formatted text has no '.', the string
                    // is returned as formatted.
                    if (resultStr.IndexOf('.') >= 0)
                    {
                        string[] sp = resultStr.Split('.');
                        if ( (sp.Length > 1) && (sp[1].Length != DigitCnt) )
                        {
                            if (sp[1].Length < DigitCnt)
                            {
                                // Pads the fractional part with zeros up to DigitCnt; a longer
                                // fractional part is kept as it is, since only the shorter case is
                                // padded.
                                while (sp[1].Length != DigitCnt)
                                {
                                    sp[1] += "0";
                                }
                            }
                            resultStr = sp[0] + "." + sp[1];
                        }
                    }
                    return resultStr;
                }
                else
                {
                    return "";
                }
            }
            catch (Exception e)
            {
                throw;
            }
        }

        // 線の長さを取得
        public static double GetLineLength(DrawObjController DrawObjCtrl, int ElmNo)
        {
            try
            {
                // Holds the two end points as x1, y1, x2, y2 in the order GetLineData fills them.
                double[] pos = new double[4];
                DrawElement Elm = DrawObjCtrl.DrawElement(ElmNo);
                Elm.GetLineData(ref pos[0], ref pos[1], ref pos[2], ref pos[3]);
                Elm = null;
                // The length is the distance between the two end points, computed by the
                // controller.
                return DrawObjCtrl.Get2PDist(pos[0], pos[1], pos[2], pos[3]);
            }
            catch (Exception)
            {
            }
            // Reached only when the element lookup, data read or distance call throws, so 0 also
            // stands for a failed read.
            return 0;
        }

        // 円弧の長さを取得
        public static double GetArcLength(DrawObjController DrawObjCtrl, int ElmNo)
        {
            try
            {
                double cx = 0, cy = 0, radius = 0, startAngle = 0, endAngle = 0;
                DrawElement Elm = DrawObjCtrl.DrawElement(ElmNo);
                // The angles are treated as degrees by the formula below.
                Elm.GetArcData(ref cx, ref cy, ref radius, ref startAngle, ref endAngle);
                Elm = null;
                // An arc that crosses 0 degrees has its end below its start; adding 360 makes the
                // sweep positive. Example: start 350 and end 10 become 350 and 370, a sweep of 20.
                if (endAngle < startAngle)
                {
                    endAngle += 360;
                }
                // Arc length is the circumference times the swept fraction. Example: radius 10
                // with a 20 degree sweep gives 2 × 3.14159 × 10 × 20 / 360 ≈ 3.49.
                return 3.14159265358979 * radius * 2 * (endAngle - startAngle) / 360;
            }
            catch (Exception)
            {
            }
            return 0;
        }

        // 図形の選択
        public static int SelectElm(DrawObjController DrawObjCtrl, bool Append, bool Mask, double xPos1, double yPos1, double xPos2, double yPos2)
        {
            // Toggles the elements inside the rectangle against the current selection: newly hit
            // elements are added, hit elements that were already selected are removed, and
            // previously selected elements outside the rectangle stay selected.
            int selCnt = 0;
            try
            {
                // I-137
                DrawObjCtrl.DrawLock = true;

                // Snapshot of the selection before the rectangle pick, because Select and
                // MaskedSelect replace it.
                DrawElements Elements = DrawObjCtrl.SelectElements();
                DrawElement Elm = null;
                int ElmCnt = 0;
                List<int> oldNoList = new List<int>();
                List<int> oldSelList = new List<int>();
                ElmCnt = Elements.Count;
                int iLoop = 0;
                for (iLoop = 0; iLoop < ElmCnt; iLoop++)
                {
                    Elm = Elements[iLoop];
                    oldNoList.Add(Elm.ElmNo);
                    // oldSelList is filled in step with oldNoList but is not read later in this
                    // method.
                    oldSelList.Add(0);
                    Elm = null;
                }
                Elements = null;
                if (Mask == true)
                {
                    // Mask chooses between a masked pick and a plain pick; both are called with
                    // false as their first argument.
                    DrawObjCtrl.MaskedSelect(false, xPos1, yPos1, xPos2, yPos2);
                }
                else
                {
                    DrawObjCtrl.Select(false, xPos1, yPos1, xPos2, yPos2);
                }
                Elements = DrawObjCtrl.SelectElements();
                selCnt = Elements.Count;
                List<int> selNoList = new List<int>();
                // inList is parallel to selNoList: 0 means the element is selected at the end, -1
                // means it is dropped.
                List<int> inList = new List<int>();
                for (int jLoop = 0; jLoop < selCnt; jLoop++)
                {
                    Elm = Elements[jLoop];
                    selNoList.Add(Elm.ElmNo);
                    inList.Add(0);
                    Elm = null;
                }
                // Example: old selection {3, 5} and the rectangle hits {5, 7}. selNoList becomes
                // [5, 7]; 3 is not found and is appended; 5 is found at index 0 and marked -1. The
                // final selection is {7, 3} and 3 is returned.
                if (selCnt > 0)
                {
                    bool isExist = false;
                    for (int kLoop = 0; kLoop < ElmCnt; kLoop++)
                    {
                        isExist = false;
                        for (iLoop = 0; iLoop < selCnt; iLoop++)
                        {
                            // After the break, iLoop still holds the index of the match, which the
                            // else branch below relies on.
                            if (oldNoList[kLoop] == selNoList[iLoop])
                            {
                                isExist = true;
                                break;
                            }
                        }
                        if (isExist == false)
                        {
                            // Appending an old element that was not hit keeps it selected, and
                            // selCnt grows so that the final loop covers it.
                            selCnt++;
                            selNoList.Add(oldNoList[kLoop]);
                            inList.Add(0);
                        }
                        else
                        {
                            inList[iLoop] = -1;
                        }
                    }
                    // The selection is rebuilt from scratch so that the marked elements are really
                    // deselected.
                    DrawObjCtrl.ClearSelect();
                    for (iLoop = 0; iLoop < selCnt; iLoop++)
                    {
                        if ( inList[iLoop] == 0)
                        {
                            DrawObjCtrl.AddSelect(selNoList[iLoop]);
                        }
                    }
                }
                else
                {
                    // When the rectangle hits nothing, the earlier selection is restored unchanged
                    // and selCnt stays 0.
                    DrawObjCtrl.ClearSelect();
                    for (iLoop = 0; iLoop< ElmCnt; iLoop++)
                    {
                        DrawObjCtrl.AddSelect(oldNoList[iLoop]);
                    }
                }
                // I-137
                DrawObjCtrl.DrawLock = false;

                // Drawing is locked during the rebuild and the view is refreshed once at the end.
                DrawObjCtrl.ReDraw();
            }
            catch
            {
                throw;
            }
            // The count includes the kept old elements and also the toggled-off ones, so it is not
            // the final selection size; with no hits it is 0.
            return selCnt;
        }

        // 実行ファイルのパスを取得する
        public static string GetApplicaitionExecutePath()
        {
            string path = "";
            try
            {
                // All pieces returned by PathSplit except the last, which is the assembly file
                // name, are joined with backslashes to form the folder path.
                string[] p = PathSplit(Assembly.GetExecutingAssembly().Location);
                for (short iLoop = 0; iLoop < p.Length - 1; iLoop++)
                {
                    if (path.Length > 0)
                    {
                        // A separator goes only between pieces, so the result has no trailing
                        // backslash.
                        path += '\\';
                    }
                    path += p[iLoop];
                }
            }
            catch
            {
                throw;
            }
            return path;
        }

        // 部品ファイルをロードする
        public static bool LoadPart(DrawObjController DrawObjCtrl, int PartType)
        {
            bool retFlg = false;
            try
            {
                string filePath = GetApplicaitionExecutePath();
                // Builds "<exe folder>\Part\<name>.PRT"; an unknown PartType gives an empty name
                // and so the path "\Part\.PRT".
                filePath += @"\Part\" + GetPartName(PartType) + ".PRT";
                retFlg = DrawObjCtrl.LoadPartFile(filePath);
            }
            catch
            {
                throw;
            }
            return retFlg;
        }

        // 部品の配置
        public static int PutPart(DrawObjController DrawObjCtrl, double xPos, double yPos, int LineColorNo, int PartType, double FileScale)
        {
            // Stays 0 if any step throws, because the catch swallows the exception; callers can
            // treat 0 as "nothing placed".
            int elm = 0;
            try
            {
                // The current attributes are saved here and restored by PopAttr in the finally, so
                // the colour settings below apply only to this placement.
                DrawObjCtrl.PushAttr();
                bool FronrLayerLock = false;
                bool BackLayerLock = false;
                bool BackLayerGray = false;
                string FinishLayerName = "";
                // The name of layer 140 is read first so that it can be written back unchanged
                // while its three flags are all set to true.
                DrawObjCtrl.GetLayerNoInfo(140, ref FinishLayerName, ref FronrLayerLock, ref BackLayerLock, ref BackLayerGray);
                // 140:専用マーク
                DrawObjCtrl.SetLayerNoInfo(140, FinishLayerName, true, true, true);
                DrawObjCtrl.PartColorMode = false;                      // 表示セット
                DrawObjCtrl.LineColor = LineColorNo;                    // 表示セット
                string PartName = GetPartName(PartType);
                EnvironmentManager envMan = null;
                // The part size comes from the environment settings held by the main frame.
                frmMainFrame.GetEnvironmentSetting(ref envMan);
                // 部品の配置
                elm = DrawObjCtrl.AddPart(PartName, xPos, yPos, 0, 0.0, envMan.PartSize, false);
            }
            catch
            {
            }
            finally
            {
                DrawObjCtrl.PopAttr();
            }
            return elm;
        }

        // 部品名称を取得
        public static string GetPartName(int PartType)
        {
            // Maps the numeric part type 0 to 9 to the part file and symbol name; any other value
            // gives an empty string. GetPartType is the reverse mapping.
            string PartName = "";
            switch (PartType)
            {
                case 0:
                    PartName = "Circle";        // 丸
                    break;
                case 1:
                    PartName = "DblCircle";     // 二重丸
                    break;
                case 2:
                    PartName = "SolidCircle";   // 塗りつぶし丸
                    break;
                case 3:
                    PartName = "Triangle";      // 三角
                    break;
                case 4:
                    PartName = "SolidTriangle"; // 塗りつぶし三角
                    break;
                case 5:
                    PartName = "Cross";         // バツ
                    break;
                case 6:
                    PartName = "Rect";          // 四角
                    break;
                case 7:
                    PartName = "SolidRect";     // 塗りつぶし四角
                    break;
                case 8:
                    PartName = "Check";         // レ点
                    break;
                case 9:
                    PartName = "Diamond";       // ひし形

                    break;
                default:
                    break;
            }
            return PartName;
        }

        // 部品名より部品タイプを取得
        public static int GetPartType(string PartName)
        {
            int PartType = -1;
            // Each name is compared in upper case, so the caller must pass an upper-case name:
            // "CIRCLE" gives 0, "Circle" gives -1. Unknown names also give -1.
            if (PartName == "Circle".ToUpper())
            {
                PartType = 0;
            }
            else if (PartName == "DblCircle".ToUpper())
            {
                PartType = 1;
            }
            else if (PartName == "SolidCircle".ToUpper())
            {
                PartType = 2;
            }
            else if (PartName == "Triangle".ToUpper())
            {
                PartType = 3;
            }
            else if (PartName == "SolidTriangle".ToUpper())
            {
                PartType = 4;
            }
            else if (PartName == "Cross".ToUpper())
            {
                PartType = 5;
            }
            else if (PartName == "Rect".ToUpper())
            {
                PartType = 6;
            }
            else if (PartName == "SolidRect".ToUpper())
            {
                PartType = 7;
            }
            else if (PartName == "Check".ToUpper())
            {
                PartType = 8;
            }
            else if (PartName == "Diamond".ToUpper())
            {
                PartType = 9;
            }

            return PartType;
        }

        // 最大の図形番号を取得
        public static int GetMaxElmNo(DrawObjController DrawObjCtrl)
        {
            // Returns 0 when the drawing has no elements.
            int ret = 0;
            try
            {
                int cnt = 0;
                DrawElements Elements = DrawObjCtrl.DrawElements();
                // The array is sized to the element count and filled by GetElmNo, which also
                // reports how many entries it wrote in cnt.
                int[] ElmNoAry = new int[Elements.Count];
                Elements.GetElmNo(ref cnt, ElmNoAry);
                List<int> sortList = new List<int>(ElmNoAry);
                // After an ascending sort, the element at cnt - 1 is returned; when cnt equals the
                // array length this is the largest element number.
                sortList.Sort();
                ElmNoAry = sortList.ToArray();
                if (cnt > 0) ret = ElmNoAry[cnt - 1];
            }
            catch
            {
                throw;
            }
            return ret;
        }

        // 業柱マスタデータを取得
        public static bool GetFNMasterData(char MasterType, ref int DataCnt, ref string[] DataAry)
        {
            // The outputs are reset first, so on any false return DataCnt is 0 and DataAry is
            // null; callers that ignore the result then loop zero times.
            DataCnt = 0;
            DataAry = null;
            StreamReader sr = null;
            try
            {
                string typStr = MasterType.ToString();
                // 業柱マスタファイルの存在確認
                string mstFileName = GlobalVar.ProjectFolder2 + "\\" + "FNMst.dat";
                if (File.Exists(mstFileName) == false)
                {
                    return false;
                }
                // The master file is read as Shift-JIS text.
                sr = new StreamReader(mstFileName, Encoding.GetEncoding("Shift-JIS"));
                string line = "";
                List<string> retList = new List<string>();
                while ((line = sr.ReadLine()) != null)
                {
                    // Blank lines are skipped, and a line is kept only when its first character
                    // equals the requested type letter, so each letter selects one master table.
                    if (line.Length > 0)
                    {
                        if (line.Substring(0, 1) == typStr)
                        {
                            retList.Add(line);
                        }
                    }
                }
                DataCnt = retList.Count;
                DataAry = retList.ToArray();

                sr.Dispose();
            }
            catch
            {
                // A read failure returns false rather than throwing; the finally block still
                // disposes the reader.
                return false;
            }
            finally
            {
                if (sr != null)
                {
                    sr.Dispose();
                }
            }
            return true;
        }

        // 厚粘着転写印刷シート名を取得(仕上マスタより)
        public static string GetFNCoverName(int CoverCode)
        {
            string retStr = "";
            try
            {
                int dataCnt = 0;
                string[] inData = null;
                // Table 'D' is expected to hold three tab-separated fields: the code in field 1
                // and the name in field 2.
                CommonFunc.GetFNMasterData('D', ref dataCnt, ref inData);		// 仕上マスタ読込
                for (int iLoop = 0; iLoop < dataCnt; iLoop++)
                {
                    string[] sp = inData[iLoop].Split('\t');
                    // int.Parse throws on a non-numeric field 1, and the catch rethrows it; the
                    // first matching record wins.
                    if ((sp.Length == 3) && (CoverCode == int.Parse(sp[1])))
                    {
                        retStr = sp[2];
                        break;
                    }
                }
            }
            catch
            {
                throw;
            }
            return retStr;
        }

        // DEG->RAD
        public static double ConvertDEG2RAD(double angle)
        {
            // Example: 90 degrees gives 90 / 180 × 3.14159 ≈ 1.5708 radians.
            return angle / 180.0 * 3.14159265358979;
        }

        // 空いている色番号を取得
        public static int GetDefineNewColorNo(DrawObjController DrawObjCtrl)
        {
            // Finds the lowest free colour number from 50 upward among object groups; returns 50
            // when none is in use and -1 when the result would reach 200.
            int retNo = 50;
            try
            {
                DrawObjCtrl.ClearElementMask();
                int[] setItems = new int[1];
                setItems[0] = 16;
                // The element mask is cleared and then set so that MaskedElements returns only the
                // elements matching it.
                DrawObjCtrl.SetElementMask(1, 1, setItems);
                DrawElements elm = DrawObjCtrl.MaskedElements();
                List<int> defineColorList = new List<int>();
                int colorNo = 0;
                int lineType = 0;
                int lineWeight = 0;
                int layerNo = 0;
                double lineWeight2 = 0;
                DrawElement DrawElm = null;
                int objType = 0;
                string groupName = "";
                for (int iLoop = 0; iLoop < elm.Count; iLoop++)
                {
                    DrawElm = elm[iLoop];
                    if (DrawElm.Type == ELEMENT.TYPE_GROUP)
                    {
                        DrawElm.GetGroupData(ref groupName);
                        objType = ObjectGroup.GetObjectType(groupName);
                        // Only groups that ObjectGroup recognises as an object type count; colours
                        // below 50 are ignored.
                        if (objType > 0)
                        {
                            DrawElm.GetAttr(ref colorNo, ref lineType, ref lineWeight, ref lineWeight2, ref layerNo);
                            if (colorNo >= 50)
                            {
                                defineColorList.Add(colorNo);
                            }
                        }
                    }
                    DrawElm = null;
                }
                if (defineColorList.Count > 0)
                {
                    // 49 is added as a lower sentinel so that a gap right at 50 is found. Example:
                    // in-use colours {52} become [49, 52], and 50 is returned.
                    defineColorList.Add(49);
                    int wkValue = 0;
                    // Sorts the list ascending by swapping pairs; duplicates are kept and give a
                    // difference of 0, which is not a gap.
                    for (int iLoop = 0; iLoop < (defineColorList.Count - 1); iLoop++)
                    {
                        for (int jLoop = iLoop + 1; jLoop < defineColorList.Count; jLoop++)
                        {
                            if (defineColorList[iLoop] > defineColorList[jLoop])
                            {
                                wkValue = defineColorList[iLoop];
                                defineColorList[iLoop] = defineColorList[jLoop];
                                defineColorList[jLoop] = wkValue;
                            }
                        }
                    }
                    for (int iLoop = 0; iLoop < (defineColorList.Count - 1); iLoop++)
                    {
                        // The first gap larger than 1 gives the free number. Example: {50, 51, 53}
                        // sorted with 49 is [49, 50, 51, 53]; the gap after 51 returns 52.
                        if ( (defineColorList[iLoop + 1] - defineColorList[iLoop]) > 1)
                        {
                            retNo = defineColorList[iLoop] + 1;
                            return retNo;
                        }
                    }
                    // With no gap, the number after the largest in-use colour is used: {50, 51}
                    // gives 52.
                    retNo = defineColorList[defineColorList.Count - 1] + 1;
                    if ( retNo >= 200)
                    {
                        retNo = -1;
                    }
                }
            }
            catch
            {
                throw;
            }
            return retNo;
        }

        // ハッチングの倍率
        public static double GetHatchScale(int ScaleCode, double FileScale)
        {
            double ret = 0;
            // A file scale at or near zero would make the division below blow up, so 1.0 is
            // returned instead.
            if ( FileScale < 0.00001)
            {
                return 1.0;
            }
            // The size code picks a base factor that is divided by the file scale. Example:
            // FileScale 0.01 gives multiValue 100, so code 2 gives 0.3 × 100 = 30.
            double multiValue = 1.0 / FileScale;
            switch (ScaleCode)
            {
                case 0:		// 特大(0.5)
                    ret = 0.5 * multiValue;
                    break;
                case 1:		// 大(0.4)
                    ret = 0.4 * multiValue;
                    break;
                case 2:		// 中(0.3)
                    ret = 0.3 * multiValue;
                    break;
                case 3:		// 小(0.2)
                    ret = 0.2 * multiValue;
                    break;
                case 4:		// 特小(0.1)
                    ret = 0.1 * multiValue;
                    break;
                default:		// 中
                    ret = 0.3 * multiValue;
                    break;
            }
            // Any result below 0.1 is replaced by the smallest factor, multiValue × 0.1; example:
            // FileScale 10 and code 4 give 0.01, and the branch again sets 0.1 × 0.1 = 0.01.
            if ( ret < 0.1)
            {
                ret = multiValue * 0.1;
            }
            return ret;
        }

        // ハッチングの透過度をセット
        public static int GetPaintAlpha(int AlphaType)
        {
            int resultID = 0;
            // Maps the density code to an alpha value; codes outside 0 to 4 give 125, the same as
            // code 2.
            switch (AlphaType)
            {
                case 0:		// 0:淡色(50)
                    resultID = 50;
                    break;
                case 1:		// 1:標準(90)
                    resultID = 90;
                    break;
                case 2:		// 2:濃色(125)
                    resultID = 125;
                    break;
                case 3:		// 3:特濃1(140)
                    resultID = 140;
                    break;
                case 4:		// 4:特濃2(160)
                    resultID = 160;
                    break;
                default:		// 標準
                    resultID = 125;
                    break;
            }
            return resultID;
        }

        // 階数コンボボックスの初期化
        public static void InitStairComboList(ComboBox stairCombo)
        {
            try
            {
                stairCombo.Items.Clear();
                // A leading empty item lets the user leave the floor unselected.
                stairCombo.Items.Add("");
                int dataCnt = 0;
                string[] inData = null;
                GetFNMasterData('C', ref dataCnt, ref inData);		// 階数マスタ読込
                int maxFloor = 0;
                int chkValue = 0;
                string valueStr = "";
                string numStr = "";
                // Each 'C' record produces one run of floor labels, and the run's length is taken
                // from the digits at the end of the record.
                for (int dLoop = 0; dLoop < dataCnt; dLoop++)
                {
                    numStr = "";
                    // Scans from the last character backwards, collecting digits until the first
                    // non-digit. Since every 'C' line starts with the letter C, the scan always
                    // stops at a non-digit. Example: a line ending in "B3" gives "3", and so 3.
                    for (int nLoop = inData[dLoop].Length - 1; nLoop >= 0; nLoop--)
                    {
                        valueStr = inData[dLoop].Substring(nLoop, 1);
                        if (int.TryParse(valueStr, out chkValue) == true)
                        {
                            numStr = valueStr + numStr;
                        }
                        else
                        {
                            // When no digit was collected, numStr is empty, TryParse fails and
                            // maxFloor is set to 0, so that record adds no items.
                            if (int.TryParse(numStr, out maxFloor) == true)
                            {
                                break;
                            }
                            maxFloor = 0;
                            break;
                        }
                    }
                    // A "B" anywhere in the record gives basement labels listed from deepest to
                    // shallowest: 3 gives B3, B2, B1.
                    if (inData[dLoop].IndexOf("B") >= 0)
                    {
                        for (int iLoop = maxFloor; iLoop > 0; iLoop--)
                        {
                            stairCombo.Items.Add("B" + iLoop.ToString());
                        }
                    }
                    else if (inData[dLoop].IndexOf("P") >= 0)
                    {
                        // A "P" record, checked only when there is no "B", gives P1 upwards; any
                        // other record gives plain numbers 1 to maxFloor.
                        for (int iLoop = 1; iLoop <= maxFloor; iLoop++)
                        {
                            stairCombo.Items.Add("P" + iLoop.ToString());
                        }
                    }
                    else
                    {
                        for (int iLoop = 1; iLoop <= maxFloor; iLoop++)
                        {
                            stairCombo.Items.Add(iLoop.ToString());
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        // 付属品リストコンボボックスの初期化
        public static void InitPartsComboList(ComboBox partsCombo)
        {
            try
            {
                partsCombo.Items.Clear();
                int dataCnt = 0;
                string[] inData = null;
                GetFNMasterData('A', ref dataCnt, ref inData);		// 付属品リストマスタ読込
                for (int iLoop = 0; iLoop < dataCnt; iLoop++)
                {
                    string[] sp = inData[iLoop].Split('\t');
                    // Only records of exactly three tab-separated fields are used, and field 2 is
                    // the displayed name.
                    if (sp.Length == 3)
                    {
                        partsCombo.Items.Add(sp[2]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        // 部位コードより選択リストデータを取得
        public static void GetPortionListData(string PortionCode, ref string[] ListDataAry)
        {
            try
            {
                // ListDataAry is cleared first so that a failure never leaves an earlier array in
                // place.
                ListDataAry = null;
                int dataCnt = 0;
                string[] inData = null;
                GetFNMasterData('B', ref dataCnt, ref inData);		// 選択リストマスタ読込
                List<string> retList = new List<string>();
                for (int iLoop = 0; iLoop < dataCnt; iLoop++)
                {
                    string[] sp = inData[iLoop].Split('\t');
                    // Whole 'B' records whose field 1 equals the portion code are returned
                    // unsplit, so callers split them again.
                    if (sp[1] == PortionCode)
                    {
                        retList.Add(inData[iLoop]);
                    }
                }
                ListDataAry = retList.ToArray();
            }
            catch
            {
                throw;
            }
        }

        // 仕上図のスケールを変更
        public static void SetScale(DrawObjController DrawObjCtrl, bool Fast, double posX1, double posY1, double posX2, double posY2, double Dist1, double Dist2)
        {
            double[] ScaleAry = new double[2];
            double newValue = 0;
            string[] ScaleStr = new string[2];
            string curSlaceState = "";
            int[] DivideAry = new int[2];
            try
            {
                // User-area slots 4 and 12 hold the X and Y scale values, and slots 24 and 28 hold
                // the matching display flags: 0 for "1/n", otherwise "n/1".
                ScaleAry[0] = DrawObjCtrl.GetUserAreaDouble(4);
                ScaleAry[1] = DrawObjCtrl.GetUserAreaDouble(12);
                DivideAry[0] = DrawObjCtrl.GetUserAreaInt(24);
                DivideAry[1] = DrawObjCtrl.GetUserAreaInt(28);

                frmMainFrame CadForm1 = CmdManager.MainFrame;

                // When both distances are about zero, the call only sets up the scale: it rebuilds
                // the status text from the stored values, or writes the default 1/1 on both axes
                // when the stored X scale is not positive.
                if (Dist1 < 0.00001 && Dist2 < 0.00001)
                {
                    if (ScaleAry[0] > 0)
                    {
                        // 初期化
                        for (int iLoop = 0; iLoop < 2; iLoop++)
                        {
                            newValue = ScaleAry[iLoop];
                            // Values below 1 are shown by their reciprocal. Example: 0.5 gives 10
                            // / 5 = 2, shown as "1/2" or "2/1" by the flag.
                            if (newValue < 1.0)
                            {
                                newValue = 10.0 / (newValue * 10.0);
                            }
                            curSlaceState = CommonFunc.FormatNumberString(newValue, 1);
                            // Formatting to one decimal and parsing again rounds the value to one
                            // decimal place.
                            newValue = double.Parse(curSlaceState);
                            if (DivideAry[iLoop] == 0)
                            {
                                ScaleStr[iLoop] = "1/" + newValue.ToString();
                            }
                            else
                            {
                                ScaleStr[iLoop] = newValue.ToString() + "/1";
                            }
                        }
                    }
                    else
                    {
                        // 初期値
                        ScaleAry[0] = 1.0;
                        ScaleAry[1] = 1.0;
                        DivideAry[0] = 0;
                        DivideAry[1] = 0;
                        ScaleStr[0] = "1/1";
                        ScaleStr[1] = "1/1";

                    }
                    DrawObjCtrl.SetUserAreaDouble(4, ScaleAry[0]);
                    DrawObjCtrl.SetUserAreaDouble(12, ScaleAry[1]);
                    DrawObjCtrl.SetUserAreaInt(24, (short)DivideAry[0]);
                    DrawObjCtrl.SetUserAreaInt(28, (short)DivideAry[1]);
                    CadForm1.DispScaleStatus("X=" + ScaleStr[0] + " : Y=" + ScaleStr[1]);
                    return;
                }
                else
                {
                    // For a measurement, the current status text "X=a : Y=b" is stripped of its
                    // labels and split at ':' so that the axis left unchanged keeps its displayed
                    // text; the parts keep their spaces.
                    curSlaceState = CadForm1.GetScaleState();
                    curSlaceState = curSlaceState.Replace("X=", "");
                    curSlaceState = curSlaceState.Replace("Y=", "");
                    if (curSlaceState.Length > 0)
                    {
                        ScaleStr = curSlaceState.Split(':');
                    }
                }
                // The measured direction is folded so that opposite directions give the same
                // angle; values between 135 and 180 are then treated as horizontal.
                double reqAngle = DrawObjCtrl.GetVectAngle(posX2 - posX1, posY2 - posY1);
                if (reqAngle >= 180.0)
                {
                    reqAngle -= 180.0;
                }

                if (System.Math.Abs(reqAngle - 180.0) < 45.0)
                {
                    reqAngle = 0.0;
                }

                int reqIndex = 0;
                double oldScaleValue = 0;
                // The new scale is the old one times the ratio of the entered distance to the
                // measured one. Example: old 1, Dist1 100 and Dist2 200 give 2.
                newValue = Dist2 / Dist1;
                // The Y axis is chosen when the angle is closer to 90 than to 0, which for angles
                // up to 135 means above 45. Example: 30 selects X, because |30 - 90| = 60 is not
                // below 30; 60 selects Y.
                if (System.Math.Abs(reqAngle - 90.0) < reqAngle)
                {
                    newValue *= ScaleAry[1];
                    oldScaleValue = ScaleAry[1];
                    ScaleAry[1] = newValue;
                    reqIndex = 1;
                }
                else
                {
                    newValue *= ScaleAry[0];
                    oldScaleValue = ScaleAry[0];
                    ScaleAry[0] = newValue;
                    reqIndex = 0;
                }
                curSlaceState = CommonFunc.FormatNumberString(newValue, 1);
                newValue = double.Parse(curSlaceState);
                // A rounded result below 1 is replaced by the reciprocal of the unrounded stored
                // value, rounded again to one decimal.
                if (newValue < 1.0)
                {
                    newValue = 10.0 / (ScaleAry[reqIndex] * 10.0);
                    curSlaceState = CommonFunc.FormatNumberString(newValue, 1);
                    newValue = double.Parse(curSlaceState);
                }
                // The flag and text depend on whether Dist2 exceeds Dist1 divided by the old
                // scale. In the example, 100 / 1 < 200 gives "1/2" and flag 0; otherwise "n/1" and
                // flag 1.
                if ((Dist1 / oldScaleValue) < Dist2)
                {
                    ScaleStr[reqIndex] = "1/" + newValue.ToString();
                    DivideAry[reqIndex] = 0;
                }
                else
                {
                    ScaleStr[reqIndex] = newValue.ToString() + "/1";
                    DivideAry[reqIndex] = 1;
                }
                // Fast copies the result to the other axis, so one measurement sets both X and Y.
                if ( Fast == true)
                {
                    ScaleStr[System.Math.Abs(reqIndex - 1)] = ScaleStr[reqIndex];
                    ScaleAry[System.Math.Abs(reqIndex - 1)] = ScaleAry[reqIndex];
                    DivideAry[System.Math.Abs(reqIndex - 1)] = DivideAry[reqIndex];
                }
                // The scales and flags are written back to the same user-area slots they were read
                // from, and the status bar is updated to match.
                DrawObjCtrl.SetUserAreaDouble(4, ScaleAry[0]);
                DrawObjCtrl.SetUserAreaDouble(12, ScaleAry[1]);
                DrawObjCtrl.SetUserAreaInt(24, (short)DivideAry[0]);
                DrawObjCtrl.SetUserAreaInt(28, (short)DivideAry[1]);
                CadForm1.DispScaleStatus("X=" + ScaleStr[0] + " : Y=" + ScaleStr[1]);
            }
            catch
            {
                throw;
            }
        }

        // 品番コードをチェックして、種類を判定する
        public static int GetPartCodeType(string PartCode)
        {
            int retType = 0;        // 1:併用金具 2:自重受金物 3:戸先見付金物 4:召合せ見付金物 5:枠相見付金物
            try
            {
                int dataCnt = 0;
                string[] inData = null;
                List<string> codeList = new List<string>();
                List<string> partList = new List<string>();
                string[] sp = null;
                // Five master tables are scanned in the order I, J, E, G, K; field 0 of each
                // record with at least three fields is stored as its table key and field 1 as its
                // part code.
                GetFNMasterData('I', ref dataCnt, ref inData);		// 併用金具マスタ読込
                for (int iLoop = 0; iLoop < dataCnt; iLoop++)
                {
                    sp = inData[iLoop].Split('\t');
                    if (sp.Length > 2)
                    {
                        codeList.Add(sp[0]);
                        partList.Add(sp[1]);
                    }
                }
                // GetFNMasterData resets dataCnt and inData on each call, so reusing them for the
                // next table is fine.
                GetFNMasterData('J', ref dataCnt, ref inData);		// 自重受け金物マスタ読込
                for (int iLoop = 0; iLoop < dataCnt; iLoop++)
                {
                    sp = inData[iLoop].Split('\t');
                    if (sp.Length > 2)
                    {
                        codeList.Add(sp[0]);
                        partList.Add(sp[1]);
                    }
                }
                GetFNMasterData('E', ref dataCnt, ref inData);		// 戸先見付金物マスタ読込
                for (int iLoop = 0; iLoop < dataCnt; iLoop++)
                {
                    sp = inData[iLoop].Split('\t');
                    if (sp.Length > 2)
                    {
                        codeList.Add(sp[0]);
                        partList.Add(sp[1]);
                    }
                }
                GetFNMasterData('G', ref dataCnt, ref inData);		// 召合せ見付金物マスタ読込
                for (int iLoop = 0; iLoop < dataCnt; iLoop++)
                {
                    sp = inData[iLoop].Split('\t');
                    if (sp.Length > 2)
                    {
                        codeList.Add(sp[0]);
                        partList.Add(sp[1]);
                    }
                }
                GetFNMasterData('K', ref dataCnt, ref inData);		// 枠相見付金物マスタ読込
                for (int iLoop = 0; iLoop < dataCnt; iLoop++)
                {
                    sp = inData[iLoop].Split('\t');
                    if (sp.Length > 2)
                    {
                        codeList.Add(sp[0]);
                        partList.Add(sp[1]);
                    }
                }

                string foundType = "";
                // The first record with the part code decides the result, so a code found in
                // several tables is reported for the earliest table in the I, J, E, G, K order.
                for (int iLoop = 0; iLoop < partList.Count; iLoop++)
                {
                    if (partList[iLoop] == PartCode)
                    {
                        foundType = codeList[iLoop];
                        break;
                    }
                }
                // 0 is returned when the code is in none of the tables.
                if (foundType.Length == 0)
                {
                    return 0;
                }
                // Field 0 must be exactly the single table letter for a type from 1 to 5 to be
                // returned; any other value leaves the result at 0.
                if (foundType == 'I'.ToString())
                {
                    retType = 1;
                }
                else if (foundType == 'J'.ToString())
                {
                    retType = 2;
                }
                else if (foundType == 'E'.ToString())
                {
                    retType = 3;
                }
                else if (foundType == 'G'.ToString())
                {
                    retType = 4;
                }
                else if (foundType == 'K'.ToString())
                {
                    retType = 5;
                }
            }
            catch
            {
                throw;
            }
            return retType;
        }

        // 品番コードと厚粘着転写印刷シートコードから該当する選択リスト情報を元に部位情報を取得する
        public static string[] GetGatherInfo(string PartCode, string CoverCode)
        {
            string[] retArray = null;
            int dataCnt = 0;
            List<string> retList = new List<string>();
            string[] inArray = null;
            CommonFunc.GetFNMasterData('B', ref dataCnt, ref inArray);		// 選択リストマスタ読込
            for (int iLoop = 0; iLoop < dataCnt; iLoop++)
            {
                string[] sp = inArray[iLoop].Split('\t');
                // Records with fewer than three fields are skipped; the result is an empty array,
                // not null, when nothing matches.
                if ((sp.Length > 2) && (sp[1] == PartCode) && (sp[2] == CoverCode))
                {
                    retList.Add(inArray[iLoop]);
                }
            }
            retArray = retList.ToArray();
            return retArray;
        }

        // 名称の座標を取得
        public static bool GetRoomNamePos(DrawObjController DrawObjCtrl, RoomObject RoomObj, ref double posX, ref double posY)
        {
            bool isFind = false;
            int elmCount = 0;
            int[] elmNoList = null;
            // 要素数取得
            ObjectGroup.GetGroupElm(DrawObjCtrl, RoomObj.GroupName, ref elmCount, ref elmNoList);
            for (int iLoop = 0; iLoop < elmCount; iLoop++)
            {
                DrawElement DrawElm = DrawObjCtrl.DrawElement(elmNoList[iLoop]);
                if (DrawElm.Type == ELEMENT.TYPE_TEXTSTRING)
                {
                    // Position buffers for up to 10 points are handed to GetTextStringData, and
                    // only the first point is used as the name position.
                    double[] PosX = new double[10];
                    double[] PosY = new double[10];
                    string roomName = "";
                    int fontNo = 0;
                    int arySize = 10;
                    DrawElm.GetTextStringData(ref fontNo, arySize, PosX, PosY, ref roomName);
                    // The first text element whose string equals the room name gives the position;
                    // when none matches, false is returned and posX and posY are left as passed.
                    if (roomName == RoomObj.RoomName)
                    {
                        posX = PosX[0];
                        posY = PosY[0];
                        isFind = true;
                    }
                }
                DrawElm = null;
                if (isFind == true)
                {
                    break;
                }
            }

            return isFind;
        }

        // 仕上マスタより仕上名称を取得
        public static string GetFinishKbnName(int FinishKbn)
        {
            string retStr = "";
            int dataCnt = 0;
            string[] inData = null;
            CommonFunc.GetFNMasterData('D', ref dataCnt, ref inData);		// 仕上マスタ読込
            for (int iLoop = 0; iLoop < dataCnt; iLoop++)
            {
                string[] sp = inData[iLoop].Split('\t');
                // Like GetFNCoverName, but the name is trimmed, and a non-numeric field 1 throws
                // straight to the caller, since there is no try block here.
                if ((sp.Length == 3) && (int.Parse(sp[1]) == FinishKbn))
                {
                    retStr = sp[2].Trim();
                    break;
                }
            }
            return retStr;
        }

        // 付属品リストマスタより付属品名称を取得
        public static string GetFNPartName(string PartCode)
        {
            string retStr = "";
            int dataCnt = 0;
            string[] inData = null;
            // 付属品リストマスタ読込
            CommonFunc.GetFNMasterData('A', ref dataCnt, ref inData);
            for (int iLoop = 0; iLoop < dataCnt; iLoop++)
            {
                string[] sp = inData[iLoop].Split('\t');
                // There is no break, so a later matching record overwrites an earlier one and the
                // last match is returned.
                if ((sp.Length == 3) && (PartCode == sp[1]))
                {
                    retStr = sp[2];
                }
            }
            return retStr;
        }

        // ハッチ枠線の要素を取得する
        // HatchElm = ハッチ図形
        public static void GetHatchOutLineElm(DrawObjController DrawObjCtrl, int HatchElm, ref int OutLineCnt, ref int[] OutLineElm)
        {
            // The outputs are reset first; the result lists newly added elements, not the hatch's
            // own components.
            OutLineCnt = 0;
            OutLineElm = null;
            // 構成図形の取得
            DrawElements Elements = DrawObjCtrl.DrawElement(HatchElm).CompElements();
            DrawElement DrawElm = null;
            List<int> elmList = new List<int>();
            int colorNo = 0;
            int lineType = 0;
            int lineWeight = 0;
            int layerNo = 0;
            double lineWeight2 = 0;
            int retElm = 0;
            for (int iLoop = 0; iLoop < Elements.Count; iLoop++)
            {
                DrawElm = Elements[iLoop];
                DrawElm.GetAttr(ref colorNo, ref lineType, ref lineWeight, ref lineWeight2, ref layerNo);
                // Only hidden components on layers 0 and 1 are taken as outline pieces; visible
                // ones and other layers are skipped.
                if ((layerNo == 0) || (layerNo == 1))
                {
                    if (DrawElm.Visible == false)
                    {
                        if (DrawElm.Type == ELEMENT.TYPE_LINE)
                        {
                            double[] elmPos = new double[4];
                            DrawElm.GetLineData(ref elmPos[0], ref elmPos[1], ref elmPos[2], ref elmPos[3]);
                            // A visible copy of each hidden line is added to the drawing, and its
                            // new number is kept only when AddLine returns a positive number.
                            retElm = DrawObjCtrl.AddLine(elmPos[0], elmPos[1], elmPos[2], elmPos[3]);
                            if (retElm > 0)
                            {
                                elmList.Add(retElm);
                            }
                        }
                        else if (DrawElm.Type == ELEMENT.TYPE_ARC)
                        {
                            double Cx = 0, Cy = 0, R = 0, sAngle = 0, eAngle = 0;
                            DrawElm.GetArcData(ref Cx, ref Cy, ref R, ref sAngle, ref eAngle);
                            // Arcs are copied the same way through AddArc2; element types other
                            // than lines and arcs are ignored.
                            retElm = DrawObjCtrl.AddArc2(Cx, Cy, R, sAngle, eAngle);
                            if (retElm > 0)
                            {
                                elmList.Add(retElm);
                            }
                        }
                    }
                }
                DrawElm = null;
            }
            Elements = null;
            OutLineCnt = elmList.Count;
            OutLineElm = elmList.ToArray();
        }

        // ハッチング表示状態を取得
        public static bool GetRoomHatchDispState(DrawObjController DrawObjCtrl)
        {
            bool retBool = false;
            int[] setItems = new int[1];
            // The mask is cleared and then set with two conditions so that MaskedElements returns
            // only matching elements.
            DrawObjCtrl.ClearElementMask();
            setItems[0] = 15;
            DrawObjCtrl.SetElementMask(1, 1, setItems);
            setItems[0] = 100;
            DrawObjCtrl.SetElementMask(2, 1, setItems);
            DrawElements elm = DrawObjCtrl.MaskedElements();
            DrawElement DrawElm = null;
            // The visibility of the first matching element stands for the whole hatch state; with
            // no match the result is false.
            if ( elm.Count > 0)
            {
                DrawElm = elm[0];
                retBool = DrawElm.Visible;
                DrawElm = null;
            }
            elm = null;
            return retBool;
        }

        // 担当者コンボボックスの初期化
        public static void InitChargeParsonComboList(ComboBox parsonCtrl)
        {
            parsonCtrl.Items.Clear();
            // A blank first item allows no selection; only 'M' records with exactly two fields add
            // their field 1.
            parsonCtrl.Items.Add("");
            int dataCnt = 0;
            string[] inData = null;
            CommonFunc.GetFNMasterData('M', ref dataCnt, ref inData);		// 担当者マスタ読込
            for (int iLoop = 0; iLoop < dataCnt; iLoop++)
            {
                string[] sp = inData[iLoop].Split('\t');
                if (sp.Length == 2)
                {
                    parsonCtrl.Items.Add(sp[1]);
                }
            }
        }

        // 居室名コンボボックスの初期化
        public static void InitRoomTypeComboList(ComboBox roomTypeCtrl)
        {
            roomTypeCtrl.Items.Clear();
            roomTypeCtrl.Items.Add("");
            int dataCnt = 0;
            string[] inData = null;
            CommonFunc.GetFNMasterData('L', ref dataCnt, ref inData);		// 居室名マスタ読込
            for (int iLoop = 0; iLoop < dataCnt; iLoop++)
            {
                string[] sp = inData[iLoop].Split('\t');
                // Only 'L' records with exactly four fields are used, and their field 3 is shown.
                if (sp.Length == 4)
                {
                    roomTypeCtrl.Items.Add(sp[3]);
                }
            }
        }

        // 計算根拠情報を出力する
        public static void OutputCalcInf(string CalcStr, bool SHOTOut = false)
        {
            // Nothing is written when GlobalVar.RefModeFlg is set.
            if ( GlobalVar.RefModeFlg == true)
            {
                return;
            }
            string filePath = "";

            // SHOTOut picks the second output folder; both write a file named FNCALC.TXT.
            if ( SHOTOut == false)
            {
                filePath = GlobalVar.OutputXMLPath;
            }
            else
            {
                filePath = GlobalVar.OutputXMLPath2;
            }
            filePath += "\\" + "FNCALC.TXT";
            Encoding sjisEnc = Encoding.GetEncoding("Shift-JIS");
            // The false flag overwrites any earlier file, so only the last calculation text is
            // kept, encoded in Shift-JIS.
            using (StreamWriter sw = new StreamWriter(filePath, false, sjisEnc))
            {
                sw.Write(CalcStr);
                sw.Close();
            }
        }
    }
}
