/*
 * Reads an ST-Bridge style XML file and appends one record to the shared stbLoadData._stbSteelData
 * list for each steel section element found under StbModel, then StbSections, then StbSecSteel.
 * getStbSteel first tries an XDocument whose root is ST_BRIDGE. Otherwise it reloads the file
 * through XmlDocument and strips namespaces with xmlIO.RemoveAllNamespaces. Each record is a
 * string array: slot 0 holds the element tag, slots 1 and 2 hold name and type, and the other
 * slots hold dimension attributes at positions mostly shared across section kinds. Any exception
 * stops the read and the method returns false.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;

namespace JALTATOR
{
    /// <summary>
    /// Keeps no state of its own; every record it builds goes into the shared steel list held by
    /// stbLoadData.
    /// </summary>
    class stbSteel : stbBaseData
    {
        #region ======== Constants ========
        /// <summary>
        /// Attribute names read from each section element; the lookup is case-sensitive, so "R" and
        /// "r" are different attributes and land in different slots.
        /// </summary>
        private const string ATTRNAME_NAME = "name";
        private const string ATTRNAME_TYPE = "type";
        private const string ATTRNAME_A = "A";
        private const string ATTRNAME_B = "B";
        private const string ATTRNAME_C = "C";
        private const string ATTRNAME_D = "D";
        private const string ATTRNAME_H = "H";
        /// <summary>
        /// "R" is written to slot 14 (Roll-BOX and Roll-Bar), while "r" on the next line is written
        /// to slot 11 (Roll-H and Roll-T).
        /// </summary>
        private const string ATTRNAME_R = "R";
        private const string ATTRNAME_r = "r";
        /// <summary>
        /// The constant names are upper case but the values are lower-case "r1" and "r2", and the
        /// values are what the XML lookup uses.
        /// </summary>
        private const string ATTRNAME_R1 = "r1";
        private const string ATTRNAME_R2 = "r2";
        private const string ATTRNAME_SIDE = "side";
        private const string ATTRNAME_T = "t";
        private const string ATTRNAME_T1 = "t1";
        private const string ATTRNAME_T2 = "t2";
        #endregion

        #region ======== 保有データ取得 ========
        /// <summary>
        /// Returns true once the whole file has been walked, even when no section matched, and
        /// false only when an exception was caught; records are appended to whatever the list
        /// already holds, so reading the same file twice adds every section twice.
        /// </summary>
        public bool getStbSteel(string stbFilePath)
        {
            bool bRes = false;

            try
            {
                // 全体のXmlを読み込んで規定のデータ群だけを抽出する
                // 方法１
                XDocument stb = XDocument.Load(stbFilePath);
                // Element with a plain name matches only a root called ST_BRIDGE in no namespace,
                // so a namespaced root or a differently named root gives null and leads to the
                // second path.
                XElement stbModel = stb.Element("ST_BRIDGE");

                // 方法２（ST_BRIDGEがない場合がある為）
                if (stbModel == null)
                {
                    // Second path: namespaces are removed from the raw text so the unqualified
                    // names used below can match, and stbModel then holds the document root
                    // itself, whatever its name.
                    XmlDocument stb1 = new XmlDocument();
                    stb1.Load(stbFilePath);
                    stbModel = XElement.Parse(stb1.InnerXml);
                    string outxml = xmlIO.RemoveAllNamespaces(stb1.InnerXml);
                    stbModel = XElement.Parse(outxml);
                    stb1 = null;
                }

                // 鋼材断面データ取得
                if (stbModel != null)
                {
                    // Only direct children are searched at each level (root, StbModel,
                    // StbSections, StbSecSteel, section element); elements nested any other way
                    // are not read.
                    IEnumerable<XElement> stbModelElements = stbModel.Elements("StbModel");

                    if (stbModelElements != null)
                    {
                        IEnumerable<XElement> stbSteelSections = stbModelElements.Elements("StbSections");

                        // Each StbSecSteel is processed one kind at a time, so output order
                        // follows the order of these loops, not document order: children Roll-H
                        // "H1", Roll-BOX "B1", Roll-H "H2" give records H1, H2, B1.
                        foreach (XElement items in stbSteelSections.Elements("StbSecSteel"))
                        {
                            foreach (XElement eles in items.Elements("StbSecRoll-H"))
                            {
                                // Init runs before any slot is written; slots a kind does not set
                                // keep whatever Init left in them.
                                stbLoadData.stbSteelData data = new stbLoadData.stbSteelData();
                                data.Init();
                                // The tag stored in slot 0 is what tells later readers of the
                                // record which of the other slots were filled for this kind.
                                data._data[0] = "StbSecRoll-H";
                                data._data[1] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_NAME);
                                data._data[2] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_TYPE);
                                // Roll-H layout: A to slot 4, B to 5, t1 to 9, t2 to 10, r to 11.
                                data._data[4] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_A);
                                data._data[5] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_B);
                                data._data[9] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_T1);
                                data._data[10] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_T2);
                                data._data[11] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_r);
                                stbLoadData._stbSteelData.Add(data);
                            }
                            // Build-H uses the same slots as Roll-H except that no r is read, so
                            // slot 11 is left as Init set it.
                            foreach (XElement eles in items.Elements("StbSecBuild-H"))
                            {
                                stbLoadData.stbSteelData data = new stbLoadData.stbSteelData();
                                data.Init();
                                data._data[0] = "StbSecBuild-H";
                                data._data[1] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_NAME);
                                data._data[2] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_TYPE);
                                data._data[4] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_A);
                                data._data[5] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_B);
                                data._data[9] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_T1);
                                data._data[10] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_T2);
                                stbLoadData._stbSteelData.Add(data);
                            }
                            // Roll-BOX takes a single t in slot 8 instead of t1/t2, plus R in slot
                            // 14.
                            foreach (XElement eles in items.Elements("StbSecRoll-BOX"))
                            {
                                stbLoadData.stbSteelData data = new stbLoadData.stbSteelData();
                                data.Init();
                                data._data[0] = "StbSecRoll-BOX";
                                data._data[1] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_NAME);
                                data._data[2] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_TYPE);
                                data._data[4] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_A);
                                data._data[5] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_B);
                                data._data[8] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_T);
                                data._data[14] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_R);
                                stbLoadData._stbSteelData.Add(data);
                            }
                            // Build-BOX uses t1/t2 in slots 9 and 10 like the H shapes, not the
                            // single t of Roll-BOX.
                            foreach (XElement eles in items.Elements("StbSecBuild-BOX"))
                            {
                                stbLoadData.stbSteelData data = new stbLoadData.stbSteelData();
                                data.Init();
                                data._data[0] = "StbSecBuild-BOX";
                                data._data[1] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_NAME);
                                data._data[2] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_TYPE);
                                data._data[4] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_A);
                                data._data[5] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_B);
                                data._data[9] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_T1);
                                data._data[10] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_T2);
                                stbLoadData._stbSteelData.Add(data);
                            }
                            // Pipe has no A or B; its D value is copied into slots 4, 5 and 7, so
                            // D="216.3" puts 216.3 in all three, and t goes to slot 8.
                            foreach (XElement eles in items.Elements("StbSecPipe"))
                            {
                                stbLoadData.stbSteelData data = new stbLoadData.stbSteelData();
                                data.Init();
                                data._data[0] = "StbSecPipe";
                                data._data[1] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_NAME);
                                data._data[2] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_TYPE);
                                data._data[4] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_D);
                                data._data[5] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_D);
                                data._data[7] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_D);
                                data._data[8] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_T);
                                stbLoadData._stbSteelData.Add(data);
                            }
                            // Roll-T fills exactly the same slots as Roll-H.
                            foreach (XElement eles in items.Elements("StbSecRoll-T"))
                            {
                                stbLoadData.stbSteelData data = new stbLoadData.stbSteelData();
                                data.Init();
                                data._data[0] = "StbSecRoll-T";
                                data._data[1] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_NAME);
                                data._data[2] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_TYPE);
                                data._data[4] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_A);
                                data._data[5] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_B);
                                data._data[9] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_T1);
                                data._data[10] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_T2);
                                data._data[11] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_r);
                                stbLoadData._stbSteelData.Add(data);
                            }
                            // Roll-C adds r1 and r2 in slots 12 and 13 and side in slot 15 on top
                            // of the A, B, t1, t2 layout.
                            foreach (XElement eles in items.Elements("StbSecRoll-C"))
                            {
                                stbLoadData.stbSteelData data = new stbLoadData.stbSteelData();
                                data.Init();
                                data._data[0] = "StbSecRoll-C";
                                data._data[1] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_NAME);
                                data._data[2] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_TYPE);
                                data._data[4] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_A);
                                data._data[5] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_B);
                                data._data[9] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_T1);
                                data._data[10] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_T2);
                                data._data[12] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_R1);
                                data._data[13] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_R2);
                                data._data[15] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_SIDE);
                                stbLoadData._stbSteelData.Add(data);
                            }
                            // Roll-L fills the same slots as Roll-C.
                            foreach (XElement eles in items.Elements("StbSecRoll-L"))
                            {
                                stbLoadData.stbSteelData data = new stbLoadData.stbSteelData();
                                data.Init();
                                data._data[0] = "StbSecRoll-L";
                                data._data[1] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_NAME);
                                data._data[2] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_TYPE);
                                data._data[4] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_A);
                                data._data[5] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_B);
                                data._data[9] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_T1);
                                data._data[10] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_T2);
                                data._data[12] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_R1);
                                data._data[13] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_R2);
                                data._data[15] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_SIDE);
                                stbLoadData._stbSteelData.Add(data);
                            }
                            // LipC is the only kind using slot 3 (H) and slot 6 (C); it fills A
                            // but not B, and a single t in slot 8.
                            foreach (XElement eles in items.Elements("StbSecRoll-LipC"))
                            {
                                stbLoadData.stbSteelData data = new stbLoadData.stbSteelData();
                                data.Init();
                                data._data[0] = "StbSecRoll-LipC";
                                data._data[1] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_NAME);
                                data._data[2] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_TYPE);
                                data._data[3] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_H);
                                data._data[4] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_A);
                                data._data[6] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_C);
                                data._data[8] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_T);
                                data._data[15] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_SIDE);
                                stbLoadData._stbSteelData.Add(data);
                            }
                            // FB fills only B in slot 5 and t in slot 8.
                            foreach (XElement eles in items.Elements("StbSecRoll-FB"))
                            {
                                stbLoadData.stbSteelData data = new stbLoadData.stbSteelData();
                                data.Init();
                                data._data[0] = "StbSecRoll-FB";
                                data._data[1] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_NAME);
                                data._data[2] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_TYPE);
                                data._data[5] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_B);
                                data._data[8] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_T);
                                stbLoadData._stbSteelData.Add(data);
                            }
                            // Bar carries only R, in slot 14, the same slot Roll-BOX uses for R.
                            foreach (XElement eles in items.Elements("StbSecRoll-Bar"))
                            {
                                stbLoadData.stbSteelData data = new stbLoadData.stbSteelData();
                                data.Init();
                                data._data[0] = "StbSecRoll-Bar";
                                data._data[1] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_NAME);
                                data._data[2] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_TYPE);
                                data._data[14] = stbCommonFunc.GetXMLAttribute(eles, ATTRNAME_R);
                                stbLoadData._stbSteelData.Add(data);
                            }
                        }
                    }
                }
                // Reached only when nothing threw, regardless of how many records were added.
                bRes = true;
            }
            catch (Exception e)
            {
                // The message goes to the console and false is returned; records appended before
                // the failure remain in the list.
                System.Console.WriteLine(e.Message.ToString());
            }

            return bRes;
        }
        #endregion
    }
}
