/*
 * Writes reinforcement and quantity data for walls, slabs, footings, columns and beams as IFC STEP
 * text lines, appending each line to a shared output list and its entity number to a shared ID
 * list. Each method numbers from one past the largest ID already listed and grows both lists in
 * step, so calls can be chained and each continues after the last. For each element it writes
 * single-value properties, then a property set naming their numbers, then a relationship linking
 * that set to the element's entity. An exception is written to the console and stops the rest of
 * that call, but lines already added remain.
 */
using System.Collections.Generic;
using System.Linq;

namespace K_FN_CAD_CLIENT
{
    public partial class ConverterIFC
    {
        #region 壁鉄筋拾出し情報
        /// <summary>
        /// [機　能] 壁鉄筋拾出し情報を出力する
        /// [引　数] ifcWall:壁リスト, cData:出力データ, nIDAry:出力済みID
        /// [戻り値] void
        /// </summary>
        private void TekkinOutPut(List<IfcWall> ifcWall, ref List<string> cData, ref List<int> nIDAry)
        {
            // Everything, including the first ID lookup, is inside this block. A failure anywhere
            // stops the loop over the remaining walls, and output already added is not removed.
            try
            {
                int nID = 0;
                // Max throws on an empty ID list, so at least one entity must already be listed;
                // otherwise the catch below reports it and nothing is emitted. The new number is
                // the largest plus one, so gaps are never reused: with IDs 1, 2 and 7 the first
                // new line is #8.
                nID = nIDAry.Max();
                nID++;

                string strMsg = "";
                // A wall with none of the three reinforcement objects writes nothing and uses no
                // numbers.
                for (var i = 0; i < ifcWall.Count(); i++)
                {
                    // Holds the comma-separated '#n' references for this wall's property set. It
                    // is rebuilt for each wall so references never carry over between walls.
                    string strPropertyARy = "";
                    //壁
                    if (ifcWall[i].IfcTekkinProperesWall != null)
                    {
                        // The branches are tested in the order wall, on-site wall, parapet, and
                        // only the first non-null one is written. Index x also reads the name and
                        // type tables, so those tables need at least as many entries as the value
                        // array; a shorter table throws and ends the call.
                        for (var x = 0; x < ifcWall[i].IfcTekkinProperesWall.WallTekkinAry.Count(); x++)
                        {
                            strMsg = "";
                            // Builds a line such as #101 =
                            // IFCPROPERTYSINGLEVALUE('SELVODOR_…',$,TYPE(value),$);. The type
                            // token from the table wraps the value and is also passed to
                            // ConvIfcStr together with the value.
                            strMsg = $"#{nID} = IFCPROPERTYSINGLEVALUE('{ConvertIfcText("SELVODOR_" + IfcTekkinProperties.WALLLIST_NAME.NAME[x])}',$,{IfcTekkinProperties.WALLLIST_TYPE.TYPE[x]}({ConvIfcStr(IfcTekkinProperties.WALLLIST_TYPE.TYPE[x], ifcWall[i].IfcTekkinProperesWall.WallTekkinAry[x])}),$);";

                            strPropertyARy += $"#{nID}";
                            // A comma follows every reference except the last: three values
                            // numbered 101, 102 and 103 give '#101,#102,#103'.
                            if (x < ifcWall[i].IfcTekkinProperesWall.WallTekkinAry.Count() - 1)
                            {
                                strPropertyARy += ",";
                            }

                            // The text and its number are added together, and the counter advances
                            // only afterwards. This keeps cData and nIDAry growing in step, and a
                            // later Max call will see this number.
                            cData.Add(strMsg);
                            nIDAry.Add(nID);
                            nID++;
                        }

                        // IfcPropertySet
                        strMsg = "";
                        // An empty reference string means the value array had no entries. In that
                        // case neither the set nor the relationship is written, and no numbers are
                        // used.
                        if (strPropertyARy.Length > 0)
                        {
                            // The set takes the next number, cites the wall's owner history entity
                            // by number and lists the collected references. Continuing the
                            // example, it becomes #104.
                            strMsg = $"#{nID} = IFCPROPERTYSET('{CreateCompressedGuidString()}',#{ifcWall[i].OwnerHistory.nID},'{ConvertIfcText("SELVODOR_リスト鉄筋")}',$,({strPropertyARy}));";
                            cData.Add(strMsg);
                            nIDAry.Add(nID);
                            // The relationship below finds this set as nID - 1, so this must be
                            // the only increment between the two lines. In the example,
                            // relationship #105 links the wall's own entity number to set #104.
                            nID++;

                            // IfcRelDefinesByProperties
                            strMsg = $"#{nID} = IFCRELDEFINESBYPROPERTIES('{CreateCompressedGuidString()}',#{ifcWall[i].OwnerHistory.nID},$,$,(#{ifcWall[i].nID}),#{nID - 1});";
                            cData.Add(strMsg);
                            nIDAry.Add(nID);
                            // nID is now one past the relationship and ready for the next wall.
                            nID++;
                        }
                    }
                    //現場打がね壁
                    else if (ifcWall[i].IfcTekkinProperesUWall != null)
                    {
                        // On-site wall data goes through the same sequence, using the UWALLLIST
                        // name and type tables in parallel with UWallTekkinAry.
                        for (var x = 0; x < ifcWall[i].IfcTekkinProperesUWall.UWallTekkinAry.Count(); x++)
                        {
                            strMsg = "";
                            strMsg = $"#{nID} = IFCPROPERTYSINGLEVALUE('{ConvertIfcText("SELVODOR_" + IfcTekkinProperties.UWALLLIST_NAME.NAME[x])}',$,{IfcTekkinProperties.UWALLLIST_TYPE.TYPE[x]}({ConvIfcStr(IfcTekkinProperties.UWALLLIST_TYPE.TYPE[x], ifcWall[i].IfcTekkinProperesUWall.UWallTekkinAry[x])}),$);";

                            // Same reference joining as the wall branch, with the comma dropped
                            // after the final entry.
                            strPropertyARy += $"#{nID}";
                            if (x < ifcWall[i].IfcTekkinProperesUWall.UWallTekkinAry.Count() - 1)
                            {
                                strPropertyARy += ",";
                            }

                            cData.Add(strMsg);
                            nIDAry.Add(nID);
                            nID++;
                        }

                        // IfcPropertySet
                        strMsg = "";
                        // An on-site wall whose value array is empty writes nothing more.
                        if (strPropertyARy.Length > 0)
                        {
                            // The set name is the same as for ordinary walls, so the two kinds
                            // differ only in the element each set is linked to.
                            strMsg = $"#{nID} = IFCPROPERTYSET('{CreateCompressedGuidString()}',#{ifcWall[i].OwnerHistory.nID},'{ConvertIfcText("SELVODOR_リスト鉄筋")}',$,({strPropertyARy}));";
                            cData.Add(strMsg);
                            nIDAry.Add(nID);
                            // The relationship below points back to this set through nID - 1, so
                            // no other number may be taken here.
                            nID++;

                            // IfcRelDefinesByProperties
                            strMsg = $"#{nID} = IFCRELDEFINESBYPROPERTIES('{CreateCompressedGuidString()}',#{ifcWall[i].OwnerHistory.nID},$,$,(#{ifcWall[i].nID}),#{nID - 1});";
                            cData.Add(strMsg);
                            nIDAry.Add(nID);
                            nID++;
                        }
                    }
                    //パラペット壁
                    else if (ifcWall[i].IfcTekkinProperesPara != null)
                    {
                        // Reached only when both wall objects above are null; uses the PARAPETLIST
                        // tables indexed alongside ParapetTekkinAry.
                        for (var x = 0; x < ifcWall[i].IfcTekkinProperesPara.ParapetTekkinAry.Count(); x++)
                        {
                            strMsg = "";
                            strMsg = $"#{nID} = IFCPROPERTYSINGLEVALUE('{ConvertIfcText("SELVODOR_" + IfcTekkinProperties.PARAPETLIST_NAME.NAME[x])}',$,{IfcTekkinProperties.PARAPETLIST_TYPE.TYPE[x]}({ConvIfcStr(IfcTekkinProperties.PARAPETLIST_TYPE.TYPE[x], ifcWall[i].IfcTekkinProperesPara.ParapetTekkinAry[x])}),$);";

                            strPropertyARy += $"#{nID}";
                            if (x < ifcWall[i].IfcTekkinProperesPara.ParapetTekkinAry.Count() - 1)
                            {
                                strPropertyARy += ",";
                            }

                            cData.Add(strMsg);
                            nIDAry.Add(nID);
                            nID++;
                        }

                        // IfcPropertySet
                        strMsg = "";
                        // As in the other branches, a parapet with no values gets no set and no
                        // relationship.
                        if (strPropertyARy.Length > 0)
                        {
                            strMsg = $"#{nID} = IFCPROPERTYSET('{CreateCompressedGuidString()}',#{ifcWall[i].OwnerHistory.nID},'{ConvertIfcText("SELVODOR_リスト鉄筋")}',$,({strPropertyARy}));";
                            cData.Add(strMsg);
                            nIDAry.Add(nID);
                            // nID - 1 in the next line is this parapet's set.
                            nID++;

                            // IfcRelDefinesByProperties
                            strMsg = $"#{nID} = IFCRELDEFINESBYPROPERTIES('{CreateCompressedGuidString()}',#{ifcWall[i].OwnerHistory.nID},$,$,(#{ifcWall[i].nID}),#{nID - 1});";
                            cData.Add(strMsg);
                            nIDAry.Add(nID);
                            // The number after the relationship becomes the start for the next
                            // element.
                            nID++;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The exception is only written to the console. The caller is not told, and cData
                // and nIDAry keep whatever was added before the failure.
                System.Console.WriteLine(ex);
            }
        }
        #endregion

        #region スラブ鉄筋拾出し情報
        /// <summary>
        /// [機　能] スラブ鉄筋拾出し情報を出力する
        /// [引　数] ifcSlab:スラブリスト, cData:出力データ, nIDAry:出力済みID
        /// [戻り値] void
        /// </summary>
        private void TekkinOutPut(List<IfcSlab> ifcSlab, ref List<string> cData, ref List<int> nIDAry)
        {
            // Same structure as the wall overload; the compiler chooses this overload when a slab
            // list is passed.
            try
            {
                int nID = 0;
                // Continues after the highest number in the shared list, including numbers added
                // by any earlier call such as the wall overload.
                nID = nIDAry.Max();
                nID++;

                string strMsg = "";
                // strPropertyARy is reset for each slab, just as it is for walls.
                for (var i = 0; i < ifcSlab.Count(); i++)
                {
                    string strPropertyARy = "";
                    // Slab data takes precedence: void data is written only when the slab object
                    // is null.
                    if (ifcSlab[i].IfcTekkinProperesSlab != null)
                    {
                        // The SLABLIST name and type tables are read at index x alongside
                        // SlabTekkinAry, so they must be at least as long as it.
                        for (var x = 0; x < ifcSlab[i].IfcTekkinProperesSlab.SlabTekkinAry.Count(); x++)
                        {
                            strMsg = "";
                            strMsg = $"#{nID} = IFCPROPERTYSINGLEVALUE('{ConvertIfcText("SELVODOR_" + IfcTekkinProperties.SLABLIST_NAME.NAME[x])}',$,{IfcTekkinProperties.SLABLIST_TYPE.TYPE[x]}({ConvIfcStr(IfcTekkinProperties.SLABLIST_TYPE.TYPE[x], ifcSlab[i].IfcTekkinProperesSlab.SlabTekkinAry[x])}),$);";

                            // References are joined as '#n,#n+1,…' with no trailing comma.
                            strPropertyARy += $"#{nID}";
                            if (x < ifcSlab[i].IfcTekkinProperesSlab.SlabTekkinAry.Count() - 1)
                            {
                                strPropertyARy += ",";
                            }

                            // Adding to both lists before incrementing keeps every listed number
                            // matched to one output line.
                            cData.Add(strMsg);
                            nIDAry.Add(nID);
                            nID++;
                        }

                        // IfcPropertySet
                        strMsg = "";
                        // Skipped when SlabTekkinAry has no entries, so an empty slab uses no
                        // numbers.
                        if (strPropertyARy.Length > 0)
                        {
                            strMsg = $"#{nID} = IFCPROPERTYSET('{CreateCompressedGuidString()}',#{ifcSlab[i].OwnerHistory.nID},'{ConvertIfcText("SELVODOR_リスト鉄筋")}',$,({strPropertyARy}));";
                            cData.Add(strMsg);
                            nIDAry.Add(nID);
                            // The relationship below refers to this set as nID - 1.
                            nID++;

                            // IfcRelDefinesByProperties
                            strMsg = $"#{nID} = IFCRELDEFINESBYPROPERTIES('{CreateCompressedGuidString()}',#{ifcSlab[i].OwnerHistory.nID},$,$,(#{ifcSlab[i].nID}),#{nID - 1});";
                            cData.Add(strMsg);
                            nIDAry.Add(nID);
                            nID++;
                        }
                    }
                    else if (ifcSlab[i].IfcTekkinProperesVoid != null)
                    {
                        // The VOIDLIST tables pair with VoidTekkinAry. The set written afterwards
                        // uses the same name as the slab reinforcement set.
                        for (var x = 0; x < ifcSlab[i].IfcTekkinProperesVoid.VoidTekkinAry.Count(); x++)
                        {
                            strMsg = "";
                            strMsg = $"#{nID} = IFCPROPERTYSINGLEVALUE('{ConvertIfcText("SELVODOR_" + IfcTekkinProperties.VOIDLIST_NAME.NAME[x])}',$,{IfcTekkinProperties.VOIDLIST_TYPE.TYPE[x]}({ConvIfcStr(IfcTekkinProperties.VOIDLIST_TYPE.TYPE[x], ifcSlab[i].IfcTekkinProperesVoid.VoidTekkinAry[x])}),$);";

                            strPropertyARy += $"#{nID}";
                            if (x < ifcSlab[i].IfcTekkinProperesVoid.VoidTekkinAry.Count() - 1)
                            {
                                strPropertyARy += ",";
                            }

                            cData.Add(strMsg);
                            nIDAry.Add(nID);
                            nID++;
                        }

                        // IfcPropertySet
                        strMsg = "";
                        // A void object with no values writes nothing further.
                        if (strPropertyARy.Length > 0)
                        {
                            strMsg = $"#{nID} = IFCPROPERTYSET('{CreateCompressedGuidString()}',#{ifcSlab[i].OwnerHistory.nID},'{ConvertIfcText("SELVODOR_リスト鉄筋")}',$,({strPropertyARy}));";
                            cData.Add(strMsg);
                            nIDAry.Add(nID);
                            // Keep the relationship directly after the set; nID - 1 depends on
                            // that order.
                            nID++;

                            // IfcRelDefinesByProperties
                            strMsg = $"#{nID} = IFCRELDEFINESBYPROPERTIES('{CreateCompressedGuidString()}',#{ifcSlab[i].OwnerHistory.nID},$,$,(#{ifcSlab[i].nID}),#{nID - 1});";
                            cData.Add(strMsg);
                            nIDAry.Add(nID);
                            nID++;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Output added before the failure stays in cData and nIDAry; later slabs are not
                // processed.
                System.Console.WriteLine(ex);
            }
        }
        #endregion

        #region 数量情報
        /// <summary>
        /// [機　能] 数量情報を出力する
        /// [引　数] ifcFooting:基礎リスト, cData:出力データ, nIDAry:出力済みID
        /// [戻り値] void
        /// </summary>
        private void CalcCountOutPut(List<IfcFooting> ifcFooting, ref List<string> cData, ref List<int> nIDAry)
        {
            // Quantity output for footings. The numbering, property set and relationship steps
            // match the reinforcement overloads, but each element can get up to three sets.
            try
            {
                int nID = 0;
                // If the ID list is empty, Max throws and the catch ends the call before any
                // footing is written.
                nID = nIDAry.Max();
                nID++;

                string strMsg = "";
                for (var i = 0; i < ifcFooting.Count(); i++)
                {
                    // Three groups are created fresh for each footing, so properties never carry
                    // over between elements.
                    List<CalcCountProperty.UdtSelvodorProperty> lstPropertyCon = new List<CalcCountProperty.UdtSelvodorProperty>();
                    List<CalcCountProperty.UdtSelvodorProperty> lstPropertyKgt = new List<CalcCountProperty.UdtSelvodorProperty>();
                    List<CalcCountProperty.UdtSelvodorProperty> lstPropertyTekkin = new List<CalcCountProperty.UdtSelvodorProperty>();
                    // コンクリート、型枠、鉄筋　それぞれのリストに分ける。
                    for (var j = 0; j < ifcFooting[i].IfcCalcCountProperties.Count(); j++)
                    {
                        // BUZAI_CD 1, 2 and 3 select concrete, formwork and reinforcement. Any
                        // other code matches no case, and that property is not written. Within
                        // each group, properties keep their order from IfcCalcCountProperties.
                        switch (ifcFooting[i].IfcCalcCountProperties[j].BUZAI_CD)
                        {
                            case 1:
                                lstPropertyCon.Add(ifcFooting[i].IfcCalcCountProperties[j]);
                                break;
                            case 2:
                                lstPropertyKgt.Add(ifcFooting[i].IfcCalcCountProperties[j]);
                                break;
                            case 3:
                                lstPropertyTekkin.Add(ifcFooting[i].IfcCalcCountProperties[j]);
                                break;
                        }
                    }
                    // IfcPropertySingleValue
                    string strPropertyARy = "";
                    // Example starting at #201 with two concrete and one formwork property: values
                    // #201 and #202, set #203, relationship #204, value #205, set #206,
                    // relationship #207. The next footing starts at #208.
                    for (var j = 0; j < lstPropertyCon.Count(); j++)
                    {
                        strMsg = "";
                        // Every quantity is written as IFCTEXT under the property's own name, with
                        // no SELVODOR_ prefix. The same type string is passed to ConvIfcStr.
                        strMsg = $"#{nID} = IFCPROPERTYSINGLEVALUE('{ConvertIfcText(lstPropertyCon[j].PROPERTY)}',$,IFCTEXT({ConvIfcStr("IFCTEXT", lstPropertyCon[j].VALUE)}),$);";
                        strPropertyARy += $"#{nID}";
                        if (j < lstPropertyCon.Count() - 1)
                        {
                            strPropertyARy += ",";
                        }
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        nID++;
                    }
                    // IfcPropertySet
                    strMsg = "";
                    // An empty group writes no set, so a footing with only reinforcement
                    // quantities gets one set and one relationship.
                    if (strPropertyARy.Length > 0)
                    {
                        // The set name tells the groups apart; this one holds concrete quantities.
                        strMsg = $"#{nID} = IFCPROPERTYSET('{CreateCompressedGuidString()}',#{ifcFooting[i].OwnerHistory.nID},'{ConvertIfcText("SELVODOR_コンクリート数量")}',$,({strPropertyARy}));";
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        // The relationship below uses nID - 1 to point at this concrete set.
                        nID++;

                        // IfcRelDefinesByProperties
                        strMsg = $"#{nID} = IFCRELDEFINESBYPROPERTIES('{CreateCompressedGuidString()}',#{ifcFooting[i].OwnerHistory.nID},$,$,(#{ifcFooting[i].nID}),#{nID - 1});";
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        nID++;
                    }

                    // IfcPropertySingleValue
                    strPropertyARy = "";
                    for (var j = 0; j < lstPropertyKgt.Count(); j++)
                    {
                        strMsg = "";
                        strMsg = $"#{nID} = IFCPROPERTYSINGLEVALUE('{ConvertIfcText(lstPropertyKgt[j].PROPERTY)}',$,IFCTEXT({ConvIfcStr("IFCTEXT", lstPropertyKgt[j].VALUE)}),$);";
                        strPropertyARy += $"#{nID}";
                        if (j < lstPropertyKgt.Count() - 1)
                        {
                            strPropertyARy += ",";
                        }
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        nID++;
                    }
                    // IfcPropertySet
                    strMsg = "";
                    // Skipped when no property had code 2.
                    if (strPropertyARy.Length > 0)
                    {
                        strMsg = $"#{nID} = IFCPROPERTYSET('{CreateCompressedGuidString()}',#{ifcFooting[i].OwnerHistory.nID},'{ConvertIfcText("SELVODOR_型枠数量")}',$,({strPropertyARy}));";
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        // nID - 1 below is the formwork set, which was just numbered.
                        nID++;

                        // IfcRelDefinesByProperties
                        strMsg = $"#{nID} = IFCRELDEFINESBYPROPERTIES('{CreateCompressedGuidString()}',#{ifcFooting[i].OwnerHistory.nID},$,$,(#{ifcFooting[i].nID}),#{nID - 1});";
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        nID++;
                    }

                    // IfcPropertySingleValue
                    strPropertyARy = "";
                    for (var j = 0; j < lstPropertyTekkin.Count(); j++)
                    {
                        strMsg = "";
                        strMsg = $"#{nID} = IFCPROPERTYSINGLEVALUE('{ConvertIfcText(lstPropertyTekkin[j].PROPERTY)}',$,IFCTEXT({ConvIfcStr("IFCTEXT", lstPropertyTekkin[j].VALUE)}),$);";
                        strPropertyARy += $"#{nID}";
                        if (j < lstPropertyTekkin.Count() - 1)
                        {
                            strPropertyARy += ",";
                        }
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        nID++;
                    }
                    // IfcPropertySet
                    strMsg = "";
                    // Skipped when no property had code 3.
                    if (strPropertyARy.Length > 0)
                    {
                        strMsg = $"#{nID} = IFCPROPERTYSET('{CreateCompressedGuidString()}',#{ifcFooting[i].OwnerHistory.nID},'{ConvertIfcText("SELVODOR_鉄筋数量")}',$,({strPropertyARy}));";
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        // The reinforcement set's number is read back as nID - 1 in the
                        // relationship below.
                        nID++;

                        // IfcRelDefinesByProperties
                        strMsg = $"#{nID} = IFCRELDEFINESBYPROPERTIES('{CreateCompressedGuidString()}',#{ifcFooting[i].OwnerHistory.nID},$,$,(#{ifcFooting[i].nID}),#{nID - 1});";
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        // The next footing starts right after this relationship, or after the last
                        // set written if later groups were empty.
                        nID++;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // A failure partway through one footing can leave only some of its groups written.
                System.Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// [機　能] 数量情報を出力する
        /// [引　数] ifcColumn:柱リスト, cData:出力データ, nIDAry:出力済みID
        /// [戻り値] void
        /// </summary>
        private void CalcCountOutPut(List<IfcColumn> ifcColumn, ref List<string> cData, ref List<int> nIDAry)
        {
            // Same steps as the footing overload, applied to columns.
            try
            {
                int nID = 0;
                // Numbering continues from the shared list, so calling this after the footing
                // overload gives columns the numbers after the footings' numbers.
                nID = nIDAry.Max();
                nID++;

                string strMsg = "";
                // Each column gets its own three groups and its own reference strings.
                for (var i = 0; i < ifcColumn.Count(); i++)
                {
                    List<CalcCountProperty.UdtSelvodorProperty> lstPropertyCon = new List<CalcCountProperty.UdtSelvodorProperty>();
                    List<CalcCountProperty.UdtSelvodorProperty> lstPropertyKgt = new List<CalcCountProperty.UdtSelvodorProperty>();
                    List<CalcCountProperty.UdtSelvodorProperty> lstPropertyTekkin = new List<CalcCountProperty.UdtSelvodorProperty>();
                    // コンクリート、型枠、鉄筋　それぞれのリストに分ける。
                    for (var j = 0; j < ifcColumn[i].IfcCalcCountProperties.Count(); j++)
                    {
                        // Codes other than 1, 2 and 3 are ignored, as for footings.
                        switch (ifcColumn[i].IfcCalcCountProperties[j].BUZAI_CD)
                        {
                            case 1:
                                lstPropertyCon.Add(ifcColumn[i].IfcCalcCountProperties[j]);
                                break;
                            case 2:
                                lstPropertyKgt.Add(ifcColumn[i].IfcCalcCountProperties[j]);
                                break;
                            case 3:
                                lstPropertyTekkin.Add(ifcColumn[i].IfcCalcCountProperties[j]);
                                break;
                        }
                    }
                    // IfcPropertySingleValue
                    string strPropertyARy = "";
                    for (var j = 0; j < lstPropertyCon.Count(); j++)
                    {
                        strMsg = "";
                        // The value is always wrapped as IFCTEXT, whatever the property holds.
                        strMsg = $"#{nID} = IFCPROPERTYSINGLEVALUE('{ConvertIfcText(lstPropertyCon[j].PROPERTY)}',$,IFCTEXT({ConvIfcStr("IFCTEXT", lstPropertyCon[j].VALUE)}),$);";
                        strPropertyARy += $"#{nID}";
                        if (j < lstPropertyCon.Count() - 1) { strPropertyARy += ","; }
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        nID++;
                    }
                    // IfcPropertySet
                    strMsg = "";
                    // No concrete quantities means no concrete set for this column.
                    if (strPropertyARy.Length > 0)
                    {
                        strMsg = $"#{nID} = IFCPROPERTYSET('{CreateCompressedGuidString()}',#{ifcColumn[i].OwnerHistory.nID},'{ConvertIfcText("SELVODOR_コンクリート数量")}',$,({strPropertyARy}));";
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        // The relationship below links the column's entity to set nID - 1.
                        nID++;

                        // IfcRelDefinesByProperties
                        strMsg = $"#{nID} = IFCRELDEFINESBYPROPERTIES('{CreateCompressedGuidString()}',#{ifcColumn[i].OwnerHistory.nID},$,$,(#{ifcColumn[i].nID}),#{nID - 1});";
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        nID++;
                    }

                    // IfcPropertySingleValue
                    strPropertyARy = "";
                    for (var j = 0; j < lstPropertyKgt.Count(); j++)
                    {
                        strMsg = "";
                        strMsg = $"#{nID} = IFCPROPERTYSINGLEVALUE('{ConvertIfcText(lstPropertyKgt[j].PROPERTY)}',$,IFCTEXT({ConvIfcStr("IFCTEXT", lstPropertyKgt[j].VALUE)}),$);";
                        strPropertyARy += $"#{nID}";
                        if (j < lstPropertyKgt.Count() - 1) { strPropertyARy += ","; }
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        nID++;
                    }
                    // IfcPropertySet
                    strMsg = "";
                    // Written only when at least one formwork quantity exists.
                    if (strPropertyARy.Length > 0)
                    {
                        strMsg = $"#{nID} = IFCPROPERTYSET('{CreateCompressedGuidString()}',#{ifcColumn[i].OwnerHistory.nID},'{ConvertIfcText("SELVODOR_型枠数量")}',$,({strPropertyARy}));";
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        nID++;

                        // IfcRelDefinesByProperties
                        strMsg = $"#{nID} = IFCRELDEFINESBYPROPERTIES('{CreateCompressedGuidString()}',#{ifcColumn[i].OwnerHistory.nID},$,$,(#{ifcColumn[i].nID}),#{nID - 1});";
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        nID++;
                    }

                    // IfcPropertySingleValue
                    strPropertyARy = "";
                    // The reinforcement group is written last, after concrete and formwork.
                    for (var j = 0; j < lstPropertyTekkin.Count(); j++)
                    {
                        strMsg = "";
                        strMsg = $"#{nID} = IFCPROPERTYSINGLEVALUE('{ConvertIfcText(lstPropertyTekkin[j].PROPERTY)}',$,IFCTEXT({ConvIfcStr("IFCTEXT", lstPropertyTekkin[j].VALUE)}),$);";
                        strPropertyARy += $"#{nID}";
                        if (j < lstPropertyTekkin.Count() - 1) { strPropertyARy += ","; }
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        nID++;
                    }
                    // IfcPropertySet
                    strMsg = "";
                    // Skipped when the reinforcement group is empty.
                    if (strPropertyARy.Length > 0)
                    {
                        strMsg = $"#{nID} = IFCPROPERTYSET('{CreateCompressedGuidString()}',#{ifcColumn[i].OwnerHistory.nID},'{ConvertIfcText("SELVODOR_鉄筋数量")}',$,({strPropertyARy}));";
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        nID++;

                        // IfcRelDefinesByProperties
                        strMsg = $"#{nID} = IFCRELDEFINESBYPROPERTIES('{CreateCompressedGuidString()}',#{ifcColumn[i].OwnerHistory.nID},$,$,(#{ifcColumn[i].nID}),#{nID - 1});";
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        // nID now points past this column's last line.
                        nID++;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Columns after the failing one are not written; earlier output stays.
                System.Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// [機　能] 数量情報を出力する
        /// [引　数] ifcBeam:梁リスト, cData:出力データ, nIDAry:出力済みID
        /// [戻り値] void
        /// </summary>
        private void CalcCountOutPut(List<IfcBeam> ifcBeam, ref List<string> cData, ref List<int> nIDAry)
        {
            // Beam version of the quantity output, with the same grouping, order and numbering as
            // the footing and column overloads.
            try
            {
                int nID = 0;
                // The starting number depends on everything already in nIDAry, so the order of
                // calls decides which element gets which numbers.
                nID = nIDAry.Max();
                nID++;

                string strMsg = "";
                for (var i = 0; i < ifcBeam.Count(); i++)
                {
                    List<CalcCountProperty.UdtSelvodorProperty> lstPropertyCon = new List<CalcCountProperty.UdtSelvodorProperty>();
                    List<CalcCountProperty.UdtSelvodorProperty> lstPropertyKgt = new List<CalcCountProperty.UdtSelvodorProperty>();
                    List<CalcCountProperty.UdtSelvodorProperty> lstPropertyTekkin = new List<CalcCountProperty.UdtSelvodorProperty>();
                    // コンクリート、型枠、鉄筋　それぞれのリストに分ける。
                    for (var j = 0; j < ifcBeam[i].IfcCalcCountProperties.Count(); j++)
                    {
                        // Codes 1, 2 and 3 split this beam's quantities into concrete, formwork
                        // and reinforcement; other codes are dropped.
                        switch (ifcBeam[i].IfcCalcCountProperties[j].BUZAI_CD)
                        {
                            case 1:
                                lstPropertyCon.Add(ifcBeam[i].IfcCalcCountProperties[j]);
                                break;
                            case 2:
                                lstPropertyKgt.Add(ifcBeam[i].IfcCalcCountProperties[j]);
                                break;
                            case 3:
                                lstPropertyTekkin.Add(ifcBeam[i].IfcCalcCountProperties[j]);
                                break;
                        }
                    }
                    // IfcPropertySingleValue
                    string strPropertyARy = "";
                    for (var j = 0; j < lstPropertyCon.Count(); j++)
                    {
                        strMsg = "";
                        // The property name goes through ConvertIfcText and the value through
                        // ConvIfcStr with "IFCTEXT".
                        strMsg = $"#{nID} = IFCPROPERTYSINGLEVALUE('{ConvertIfcText(lstPropertyCon[j].PROPERTY)}',$,IFCTEXT({ConvIfcStr("IFCTEXT", lstPropertyCon[j].VALUE)}),$);";
                        strPropertyARy += $"#{nID}";
                        if (j < lstPropertyCon.Count() - 1) { strPropertyARy += ","; }
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        nID++;
                    }
                    // IfcPropertySet
                    strMsg = "";
                    // The concrete set and relationship are written only when the concrete group
                    // has entries.
                    if (strPropertyARy.Length > 0)
                    {
                        strMsg = $"#{nID} = IFCPROPERTYSET('{CreateCompressedGuidString()}',#{ifcBeam[i].OwnerHistory.nID},'{ConvertIfcText("SELVODOR_コンクリート数量")}',$,({strPropertyARy}));";
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        nID++;

                        // IfcRelDefinesByProperties
                        strMsg = $"#{nID} = IFCRELDEFINESBYPROPERTIES('{CreateCompressedGuidString()}',#{ifcBeam[i].OwnerHistory.nID},$,$,(#{ifcBeam[i].nID}),#{nID - 1});";
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        // Each relationship uses one number, so a beam with all three groups uses
                        // its value count plus six numbers.
                        nID++;
                    }

                    // IfcPropertySingleValue
                    strPropertyARy = "";
                    // Formwork values get the numbers right after the concrete relationship.
                    for (var j = 0; j < lstPropertyKgt.Count(); j++)
                    {
                        strMsg = "";
                        strMsg = $"#{nID} = IFCPROPERTYSINGLEVALUE('{ConvertIfcText(lstPropertyKgt[j].PROPERTY)}',$,IFCTEXT({ConvIfcStr("IFCTEXT", lstPropertyKgt[j].VALUE)}),$);";
                        strPropertyARy += $"#{nID}";
                        if (j < lstPropertyKgt.Count() - 1) { strPropertyARy += ","; }
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        nID++;
                    }
                    // IfcPropertySet
                    strMsg = "";
                    // Skipped when no formwork quantities exist.
                    if (strPropertyARy.Length > 0)
                    {
                        strMsg = $"#{nID} = IFCPROPERTYSET('{CreateCompressedGuidString()}',#{ifcBeam[i].OwnerHistory.nID},'{ConvertIfcText("SELVODOR_型枠数量")}',$,({strPropertyARy}));";
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        nID++;

                        // IfcRelDefinesByProperties
                        strMsg = $"#{nID} = IFCRELDEFINESBYPROPERTIES('{CreateCompressedGuidString()}',#{ifcBeam[i].OwnerHistory.nID},$,$,(#{ifcBeam[i].nID}),#{nID - 1});";
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        nID++;
                    }

                    // IfcPropertySingleValue
                    strPropertyARy = "";
                    // Reinforcement values follow, using a freshly cleared reference string.
                    for (var j = 0; j < lstPropertyTekkin.Count(); j++)
                    {
                        strMsg = "";
                        strMsg = $"#{nID} = IFCPROPERTYSINGLEVALUE('{ConvertIfcText(lstPropertyTekkin[j].PROPERTY)}',$,IFCTEXT({ConvIfcStr("IFCTEXT", lstPropertyTekkin[j].VALUE)}),$);";
                        strPropertyARy += $"#{nID}";
                        if (j < lstPropertyTekkin.Count() - 1) { strPropertyARy += ","; }
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        nID++;
                    }
                    // IfcPropertySet
                    strMsg = "";
                    // Skipped when the reinforcement group is empty.
                    if (strPropertyARy.Length > 0)
                    {
                        strMsg = $"#{nID} = IFCPROPERTYSET('{CreateCompressedGuidString()}',#{ifcBeam[i].OwnerHistory.nID},'{ConvertIfcText("SELVODOR_鉄筋数量")}',$,({strPropertyARy}));";
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        nID++;

                        // IfcRelDefinesByProperties
                        strMsg = $"#{nID} = IFCRELDEFINESBYPROPERTIES('{CreateCompressedGuidString()}',#{ifcBeam[i].OwnerHistory.nID},$,$,(#{ifcBeam[i].nID}),#{nID - 1});";
                        cData.Add(strMsg);
                        nIDAry.Add(nID);
                        // After the last beam, nIDAry's largest entry is the last number written
                        // here, ready for the next call.
                        nID++;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The exception is written to the console only; nothing is returned to the caller.
                System.Console.WriteLine(ex);
            }
        }
        #endregion
    }
}
