/*
 * Appends IFC STEP text lines to cData that attach extra property sets to rooms, room finishes and
 * openings. Each method reads the highest number in nIDAry, numbers its new entities upward from
 * there, and adds every new number back to nIDAry. Later calls therefore keep counting from where
 * earlier ones stopped, and calls must not interleave. Each element yields one
 * IFCPROPERTYSINGLEVALUE per value, then one IFCPROPERTYSET that lists them, then one
 * IFCRELDEFINESBYPROPERTIES that links the set to the element. Property names and types come from
 * static NAME/TYPE arrays indexed in step with the element's value array.
 */
using System;
using System.Collections.Generic;
using System.Linq;

//**** IFCモデルエクスポート仕様

namespace K_FN_CAD_CLIENT
{
    public partial class ConverterIFC
    {

        //＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝
        //  SELVODOR 属性追加
        //==========================================================================================
        //  室情報
        #region "  室情報「IfcPropertySets」出力制御処理  "
        private void SpacePropertiesOutPut(List<IfcSpace> ifcSps, ref List<string> cData, ref List<int> nIDAry)
        {
            // Emits, for each space that has room properties, one single value per room value and
            // then one per floor, ceiling, wall, skirt and edge gather value that is present. All
            // of them go into a single "SELVODOR_部屋情報" set for that space. If an exception is
            // printed and rethrown, lines already added stay in cData and nIDAry.
            try
            {
                int nID = 0;
                // Max throws InvalidOperationException on an empty list, so at least one entity
                // number must already be registered. Starting at max+1 avoids reusing a number: a
                // max of 120 makes the first new entity #121.
                nID = nIDAry.Max();
                nID++;

                string cWork = "";
                // pSetAry is reset for each space, but nID keeps running across spaces, so numbers
                // never repeat within a call.
                for (int i = 0; i < ifcSps.Count(); i++)
                {
                    string pSetAry = "";

                    // When the room properties are null, the space writes nothing, and the gather
                    // blocks below are skipped too because they are nested inside this block.
                    if (ifcSps[i].ifcSpaceProperes != null)
                    //室属性が取得された時は、属性を出力する
                    {
                        //室属性《IFCSINGLEVALUE》
                        for (int j = 0; j < ifcSps[i].ifcSpaceProperes.SpaceAry.Count(); j++)
                        {
                            // Value j is paired with NAME[j] and TYPE[j], so the value array must
                            // not be longer than those static arrays or indexing throws. TYPE[j]
                            // wraps the converted value, and the description and unit fields stay
                            // $.
                            cWork = "";
                            //IFCSINGLEVALUE
                            cWork = "#" + nID + " = IFCPROPERTYSINGLEVALUE('" + ConvertIfcText(IfcSpaceProperties.SPACELIST_NAME.NAME[j]) + "',$,"
                                + IfcSpaceProperties.SPACELIST_TYPE.TYPE[j] + "(" + ConvIfcStr(IfcSpaceProperties.SPACELIST_TYPE.TYPE[j], ifcSps[i].ifcSpaceProperes.SpaceAry[j]) + "),$);";
                            // Each new number is collected so that the property set written after
                            // the loops can reference it.
                            pSetAry += "#" + nID;               //pset用リストに登録
                            // A comma goes between entries but not after the last, so three room
                            // values give "#121,#122,#123".
                            if (j < ifcSps[i].ifcSpaceProperes.SpaceAry.Count() - 1)
                            {
                                pSetAry += ",";
                            }
                            // The line and its number are added together, which keeps nIDAry.Max
                            // in later calls in step with what cData actually holds.
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                        }

                        // Floor gather values join the same pSetAry as the room values instead of
                        // forming a separate set.
                        if (ifcSps[i].ifcSpGatherFloor != null)
                        //室属性《IFCSINGLEVALUE》
                        {
                            for (int j = 0; j < ifcSps[i].ifcSpGatherFloor.FloorGatherAry.Count(); j++)
                            {
                                cWork = "";
                                cWork = "#" + nID + " = IFCPROPERTYSINGLEVALUE('" + ConvertIfcText(IfcSpaceGatherProperties.GATHER_FLOORLIST_NAME.NAME[j]) + "',$,"
                                    + IfcSpaceGatherProperties.GATHER_FLOORLIST_TYPE.TYPE[j] + "(" + ConvIfcStr(IfcSpaceGatherProperties.GATHER_FLOORLIST_TYPE.TYPE[j], ifcSps[i].ifcSpGatherFloor.FloorGatherAry[j]) + "),$);";
                                // The comma is written before each gather entry because the room
                                // loop leaves no trailing comma: "#121,#122" becomes
                                // "#121,#122,#123".
                                pSetAry += ",";
                                pSetAry += "#" + nID;               //pset用リストに登録
                                cData.Add(cWork);
                                nIDAry.Add(nID);
                                nID++;
                            }
                        }
                        // Ceiling values follow the same leading-comma pattern, each paired with
                        // its own static name and type tables.
                        if (ifcSps[i].ifcSpGatherCeiling != null)
                        //室属性《IFCSINGLEVALUE》
                        {
                            for (int j = 0; j < ifcSps[i].ifcSpGatherCeiling.CeilingGatherAry.Count(); j++)
                            {
                                cWork = "";
                                cWork = "#" + nID + " = IFCPROPERTYSINGLEVALUE('" + ConvertIfcText(IfcSpaceGatherProperties.GATHER_CEILINGLIST_NAME.NAME[j]) + "',$,"
                                    + IfcSpaceGatherProperties.GATHER_CEILINGLIST_TYPE.TYPE[j] + "(" + ConvIfcStr(IfcSpaceGatherProperties.GATHER_CEILINGLIST_TYPE.TYPE[j], ifcSps[i].ifcSpGatherCeiling.CeilingGatherAry[j]) + "),$);";
                                pSetAry += ",";
                                pSetAry += "#" + nID;               //pset用リストに登録
                                cData.Add(cWork);
                                nIDAry.Add(nID);
                                nID++;
                            }
                        }
                        // Wall values are appended after any floor and ceiling entries, so the
                        // order inside the set follows the order of these blocks.
                        if (ifcSps[i].ifcSpGatherWall != null)
                        //室属性《IFCSINGLEVALUE》
                        {
                            for (int j = 0; j < ifcSps[i].ifcSpGatherWall.WallGatherAry.Count(); j++)
                            {
                                cWork = "";
                                cWork = "#" + nID + " = IFCPROPERTYSINGLEVALUE('" + ConvertIfcText(IfcSpaceGatherProperties.GATHER_WALLLIST_NAME.NAME[j]) + "',$,"
                                    + IfcSpaceGatherProperties.GATHER_WALLLIST_TYPE.TYPE[j] + "(" + ConvIfcStr(IfcSpaceGatherProperties.GATHER_WALLLIST_TYPE.TYPE[j], ifcSps[i].ifcSpGatherWall.WallGatherAry[j]) + "),$);";
                                pSetAry += ",";
                                pSetAry += "#" + nID;               //pset用リストに登録
                                cData.Add(cWork);
                                nIDAry.Add(nID);
                                nID++;
                            }
                        }
                        // Skirt values use the skirt name and type tables, indexed by the same j
                        // as the values.
                        if (ifcSps[i].ifcSpGatherSkirt != null)
                        //室属性《IFCSINGLEVALUE》
                        {
                            for (int j = 0; j < ifcSps[i].ifcSpGatherSkirt.SkirtGatherAry.Count(); j++)
                            {
                                cWork = "";
                                cWork = "#" + nID + " = IFCPROPERTYSINGLEVALUE('" + ConvertIfcText(IfcSpaceGatherProperties.GATHER_SKIRTLIST_NAME.NAME[j]) + "',$,"
                                    + IfcSpaceGatherProperties.GATHER_SKIRTLIST_TYPE.TYPE[j] + "(" + ConvIfcStr(IfcSpaceGatherProperties.GATHER_SKIRTLIST_TYPE.TYPE[j], ifcSps[i].ifcSpGatherSkirt.SkirtGatherAry[j]) + "),$);";
                                pSetAry += ",";
                                pSetAry += "#" + nID;               //pset用リストに登録
                                cData.Add(cWork);
                                nIDAry.Add(nID);
                                nID++;
                            }
                        }
                        // Edge values are the last block, so their entries close the reference
                        // list.
                        if (ifcSps[i].ifcSpGatherEdge != null)
                        //室属性《IFCSINGLEVALUE》
                        {
                            for (int j = 0; j < ifcSps[i].ifcSpGatherEdge.EdgeGatherAry.Count(); j++)
                            {
                                cWork = "";
                                cWork = "#" + nID + " = IFCPROPERTYSINGLEVALUE('" + ConvertIfcText(IfcSpaceGatherProperties.GATHER_EDGELIST_NAME.NAME[j]) + "',$,"
                                    + IfcSpaceGatherProperties.GATHER_EDGELIST_TYPE.TYPE[j] + "(" + ConvIfcStr(IfcSpaceGatherProperties.GATHER_EDGELIST_TYPE.TYPE[j], ifcSps[i].ifcSpGatherEdge.EdgeGatherAry[j]) + "),$);";
                                pSetAry += ",";
                                pSetAry += "#" + nID;               //pset用リストに登録
                                cData.Add(cWork);
                                nIDAry.Add(nID);
                                nID++;
                            }
                        }
                        cWork = "";
                        // An empty pSetAry means no single values were written. In that case no
                        // set or relation is emitted and no entity numbers are used.
                        if (pSetAry.Length > 0)
                        {
                            // The set gets a fresh compressed GUID, points to the space's
                            // owner-history entity, leaves its description as $, and lists every
                            // collected property reference in parentheses.
                            cWork = "#" + nID + " = IFCPROPERTYSET('" + CreateCompressedGuidString() + "',#" + ifcSps[i].OwnerHistory.nID + ",'"
                                + ConvertIfcText("SELVODOR_部屋情報") + "',$,(" + pSetAry + "));";
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                            // The relation lists only this space as the related object and names
                            // nID-1 as the set, which is the set line just written. For example,
                            // properties #121–#123 give set #124 and relation #125, which refers
                            // to (#space),#124, and the next space starts at #126.
                            cWork = "#" + nID + " = IFCRELDEFINESBYPROPERTIES('" + CreateCompressedGuidString() + "',#" + ifcSps[i].OwnerHistory.nID + ",$,$,(#" + ifcSps[i].nID + "),#" + (nID - 1).ToString() + ");"; ;
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is printed and then rethrown, so the caller still sees the
                // failure.
                Console.WriteLine(ex);
                throw;
            }

        }
        #endregion

        #region "  室情報床「IfcPropertySets」出力制御処理  "
        /// <summary>
        /// Floor overload: for each floor-finish element with gather data, writes its floor values
        /// into a "SELVODOR_仕上情報" set and links that set to the element. The compiler picks this
        /// overload by the list's element type.
        /// </summary>
        private void GatherPropertiesOutPut(List<IfcSpaceFlooring> ifcSpFlrs, ref List<string> cData, ref List<int> nIDAry)
        {
            try
            {
                int nID = 0;
                // Numbering continues from the highest registered number; an empty nIDAry makes
                // Max throw.
                nID = nIDAry.Max();
                nID++;

                string cWork = "";
                for (int i = 0; i < ifcSpFlrs.Count(); i++)
                {
                    string pSetAry = "";

                    // Elements without floor gather data add nothing to cData and use no numbers.
                    if (ifcSpFlrs[i].ifcSpGatherFloor != null)
                        //室属性《IFCSINGLEVALUE》
                    {
                        // The floor name and type tables must have at least as many entries as
                        // FloorGatherAry, because all three are indexed by j.
                        for (int j = 0; j < ifcSpFlrs[i].ifcSpGatherFloor.FloorGatherAry.Count(); j++)
                        {
                            cWork = "";
                            cWork = "#" + nID + " = IFCPROPERTYSINGLEVALUE('" + ConvertIfcText(IfcSpaceGatherProperties.GATHER_FLOORLIST_NAME.NAME[j]) + "',$,"
                                + IfcSpaceGatherProperties.GATHER_FLOORLIST_TYPE.TYPE[j] + "(" + ConvIfcStr(IfcSpaceGatherProperties.GATHER_FLOORLIST_TYPE.TYPE[j], ifcSpFlrs[i].ifcSpGatherFloor.FloorGatherAry[j]) + "),$);";
                            pSetAry += "#" + nID;               //pset用リストに登録
                            // Commas go only between entries, so one value gives just "#n".
                            if (j < ifcSpFlrs[i].ifcSpGatherFloor.FloorGatherAry.Count() - 1)
                            {
                                pSetAry += ",";
                            }
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                        }

                        cWork = "";
                        // An empty FloorGatherAry leaves pSetAry empty, so no set or relation is
                        // written for that element.
                        if (pSetAry.Length > 0)
                        {
                            cWork = "#" + nID + " = IFCPROPERTYSET('" + CreateCompressedGuidString() + "',#" + ifcSpFlrs[i].OwnerHistory.nID + ",'" + ConvertIfcText("SELVODOR_" + "仕上情報") + "',$,(" + pSetAry + "));";
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                            // nID-1 is the set written just above, and the related-object list
                            // holds only this element's own number.
                            cWork = "#" + nID + " = IFCRELDEFINESBYPROPERTIES('" + CreateCompressedGuidString() + "',#" + ifcSpFlrs[i].OwnerHistory.nID + ",$,$,(#" + ifcSpFlrs[i].nID + "),#" + (nID - 1).ToString() + ");"; ;
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Lines already added before the failure remain; the exception goes on to the
                // caller after being printed.
                Console.WriteLine(ex);
                throw;
            }

        }
        #endregion

        #region "  室情報天井「IfcPropertySets」出力制御処理  "
        /// <summary>
        /// Ceiling overload: same sequence as the floor overload, but it reads CeilingGatherAry
        /// with the ceiling name and type tables, and the set is also named "SELVODOR_仕上情報".
        /// </summary>
        private void GatherPropertiesOutPut(List<IfcSpaceCeiling> ifcSpCls, ref List<string> cData, ref List<int> nIDAry)
        {
            try
            {
                int nID = 0;
                // Like every method here, it depends on earlier calls having added their numbers
                // to nIDAry.
                nID = nIDAry.Max();
                nID++;

                string cWork = "";
                for (int i = 0; i < ifcSpCls.Count(); i++)
                {
                    string pSetAry = "";

                    // A null ceiling gather skips the element entirely.
                    if (ifcSpCls[i].ifcSpGatherCeiling != null)
                        //室属性《IFCSINGLEVALUE》
                    {
                        for (int j = 0; j < ifcSpCls[i].ifcSpGatherCeiling.CeilingGatherAry.Count(); j++)
                        {
                            cWork = "";
                            cWork = "#" + nID + " = IFCPROPERTYSINGLEVALUE('" + ConvertIfcText(IfcSpaceGatherProperties.GATHER_CEILINGLIST_NAME.NAME[j]) + "',$,"
                                + IfcSpaceGatherProperties.GATHER_CEILINGLIST_TYPE.TYPE[j] + "(" + ConvIfcStr(IfcSpaceGatherProperties.GATHER_CEILINGLIST_TYPE.TYPE[j], ifcSpCls[i].ifcSpGatherCeiling.CeilingGatherAry[j]) + "),$);";
                            pSetAry += "#" + nID;               //pset用リストに登録
                            // With two values the list reads "#n,#n+1".
                            if (j < ifcSpCls[i].ifcSpGatherCeiling.CeilingGatherAry.Count() - 1)
                            {
                                pSetAry += ",";
                            }
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                        }
                        cWork = "";
                        // The set and relation are written only when at least one single value
                        // was.
                        if (pSetAry.Length > 0)
                        {
                            cWork = "#" + nID + " = IFCPROPERTYSET('" + CreateCompressedGuidString() + "',#" + ifcSpCls[i].OwnerHistory.nID + ",'" + ConvertIfcText("SELVODOR_" + "仕上情報") + "',$,(" + pSetAry + "));";
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                            // Each element gets its own relation; sets are never shared between
                            // elements.
                            cWork = "#" + nID + " = IFCRELDEFINESBYPROPERTIES('" + CreateCompressedGuidString() + "',#" + ifcSpCls[i].OwnerHistory.nID + ",$,$,(#" + ifcSpCls[i].nID + "),#" + (nID - 1).ToString() + ");"; ;
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Print, then rethrow.
                Console.WriteLine(ex);
                throw;
            }

        }
        #endregion

        #region "  室情報壁「IfcPropertySets」出力制御処理  "
        /// <summary>
        /// Wall overload: emits each wall-finish element's WallGatherAry values as single values in
        /// a "SELVODOR_仕上情報" set linked to that element.
        /// </summary>
        private void GatherPropertiesOutPut(List<IfcSpaceWall> ifcSpWls, ref List<string> cData, ref List<int> nIDAry)
        {
            try
            {
                int nID = 0;
                // The first entity written here is one above the current maximum in nIDAry.
                nID = nIDAry.Max();
                nID++;

                string cWork = "";
                for (int i = 0; i < ifcSpWls.Count(); i++)
                {
                    string pSetAry = "";

                    // Elements whose wall gather data is null are passed over.
                    if (ifcSpWls[i].ifcSpGatherWall != null)
                        //室属性《IFCSINGLEVALUE》
                    {
                        for (int j = 0; j < ifcSpWls[i].ifcSpGatherWall.WallGatherAry.Count(); j++)
                        {
                            cWork = "";
                            cWork = "#" + nID + " = IFCPROPERTYSINGLEVALUE('" + ConvertIfcText(IfcSpaceGatherProperties.GATHER_WALLLIST_NAME.NAME[j]) + "',$,"
                                + IfcSpaceGatherProperties.GATHER_WALLLIST_TYPE.TYPE[j] + "(" + ConvIfcStr(IfcSpaceGatherProperties.GATHER_WALLLIST_TYPE.TYPE[j], ifcSpWls[i].ifcSpGatherWall.WallGatherAry[j]) + "),$);";
                            pSetAry += "#" + nID;               //pset用リストに登録
                            // No comma after the last entry, which keeps the IFC list well formed.
                            if (j < ifcSpWls[i].ifcSpGatherWall.WallGatherAry.Count() - 1)
                            {
                                pSetAry += ",";
                            }
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                        }
                        cWork = "";
                        // Three numbers are used per value-carrying element beyond its values: one
                        // for the set, one for the relation, and the next element starts after
                        // those.
                        if (pSetAry.Length > 0)
                        {
                            cWork = "#" + nID + " = IFCPROPERTYSET('" + CreateCompressedGuidString() + "',#" + ifcSpWls[i].OwnerHistory.nID + ",'" + ConvertIfcText("SELVODOR_" + "仕上情報") + "',$,(" + pSetAry + "));";
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                            // The relation points back to the set through nID-1, after nID was
                            // advanced past the set.
                            cWork = "#" + nID + " = IFCRELDEFINESBYPROPERTIES('" + CreateCompressedGuidString() + "',#" + ifcSpWls[i].OwnerHistory.nID + ",$,$,(#" + ifcSpWls[i].nID + "),#" + (nID - 1).ToString() + ");"; ;
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is printed and rethrown unchanged.
                Console.WriteLine(ex);
                throw;
            }

        }
        #endregion

        #region "  室情報幅木「IfcPropertySets」出力制御処理  "
        /// <summary>
        /// Skirt overload: the same pattern applied to SkirtGatherAry with the skirt name and type
        /// tables.
        /// </summary>
        private void GatherPropertiesOutPut(List<IfcSpaceSkirt> ifcSpSkts, ref List<string> cData, ref List<int> nIDAry)
        {
            try
            {
                int nID = 0;
                // An empty nIDAry makes Max throw before anything is written.
                nID = nIDAry.Max();
                nID++;

                string cWork = "";
                for (int i = 0; i < ifcSpSkts.Count(); i++)
                {
                    string pSetAry = "";

                    // Null skirt gather data means no output for that element.
                    if (ifcSpSkts[i].ifcSpGatherSkirt != null)
                        //室属性《IFCSINGLEVALUE》
                    {
                        for (int j = 0; j < ifcSpSkts[i].ifcSpGatherSkirt.SkirtGatherAry.Count(); j++)
                        {
                            cWork = "";
                            cWork = "#" + nID + " = IFCPROPERTYSINGLEVALUE('" + ConvertIfcText(IfcSpaceGatherProperties.GATHER_SKIRTLIST_NAME.NAME[j]) + "',$,"
                                + IfcSpaceGatherProperties.GATHER_SKIRTLIST_TYPE.TYPE[j] + "(" + ConvIfcStr(IfcSpaceGatherProperties.GATHER_SKIRTLIST_TYPE.TYPE[j], ifcSpSkts[i].ifcSpGatherSkirt.SkirtGatherAry[j]) + "),$);";
                            pSetAry += "#" + nID;               //pset用リストに登録
                            // The separator is added only before index Count()-1 is reached, so
                            // the final entry has no comma after it.
                            if (j < ifcSpSkts[i].ifcSpGatherSkirt.SkirtGatherAry.Count() - 1)
                            {
                                pSetAry += ",";
                            }
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                        }
                        cWork = "";
                        // The check guards against an empty value array producing a set with an
                        // empty reference list.
                        if (pSetAry.Length > 0)
                        {
                            cWork = "#" + nID + " = IFCPROPERTYSET('" + CreateCompressedGuidString() + "',#" + ifcSpSkts[i].OwnerHistory.nID + ",'" + ConvertIfcText("SELVODOR_" + "仕上情報") + "',$,(" + pSetAry + "));";
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                            // The element's own nID goes in the related-objects list, and its
                            // owner history matches the one used for the set.
                            cWork = "#" + nID + " = IFCRELDEFINESBYPROPERTIES('" + CreateCompressedGuidString() + "',#" + ifcSpSkts[i].OwnerHistory.nID + ",$,$,(#" + ifcSpSkts[i].nID + "),#" + (nID - 1).ToString() + ");"; ;
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Print and rethrow.
                Console.WriteLine(ex);
                throw;
            }

        }
        #endregion

        #region "  室情報見切「IfcPropertySets」出力制御処理  "
        /// <summary>
        /// Edge overload: writes EdgeGatherAry values through the edge name and type tables into a
        /// "SELVODOR_仕上情報" set per element.
        /// </summary>
        private void GatherPropertiesOutPut(List<IfcSpaceEdge> ifcSpEdgs, ref List<string> cData, ref List<int> nIDAry)
        {
            try
            {
                int nID = 0;
                // Continues numbering after the largest registered entity.
                nID = nIDAry.Max();
                nID++;

                string cWork = "";
                for (int i = 0; i < ifcSpEdgs.Count(); i++)
                {
                    string pSetAry = "";

                    // Elements without edge gather data are skipped.
                    if (ifcSpEdgs[i].ifcSpGatherEdge != null)
                        //室属性《IFCSINGLEVALUE》
                    {
                        for (int j = 0; j < ifcSpEdgs[i].ifcSpGatherEdge.EdgeGatherAry.Count(); j++)
                        {
                            cWork = "";
                            cWork = "#" + nID + " = IFCPROPERTYSINGLEVALUE('" + ConvertIfcText(IfcSpaceGatherProperties.GATHER_EDGELIST_NAME.NAME[j]) + "',$,"
                                + IfcSpaceGatherProperties.GATHER_EDGELIST_TYPE.TYPE[j] + "(" + ConvIfcStr(IfcSpaceGatherProperties.GATHER_EDGELIST_TYPE.TYPE[j], ifcSpEdgs[i].ifcSpGatherEdge.EdgeGatherAry[j]) + "),$);";
                            pSetAry += "#" + nID;               //pset用リストに登録
                            // Entries are joined by commas without a trailing one.
                            if (j < ifcSpEdgs[i].ifcSpGatherEdge.EdgeGatherAry.Count() - 1)
                            {
                                pSetAry += ",";
                            }
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                        }
                        cWork = "";
                        // The set and relation lines are written only for elements that produced
                        // values.
                        if (pSetAry.Length > 0)
                        {
                            cWork = "#" + nID + " = IFCPROPERTYSET('" + CreateCompressedGuidString() + "',#" + ifcSpEdgs[i].OwnerHistory.nID + ",'" + ConvertIfcText("SELVODOR_" + "仕上情報") + "',$,(" + pSetAry + "));";
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                            // The relation links the element to the set numbered nID-1.
                            cWork = "#" + nID + " = IFCRELDEFINESBYPROPERTIES('" + CreateCompressedGuidString() + "',#" + ifcSpEdgs[i].OwnerHistory.nID + ",$,$,(#" + ifcSpEdgs[i].nID + "),#" + (nID - 1).ToString() + ");"; ;
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Partial output stays in the lists when this rethrows.
                Console.WriteLine(ex);
                throw;
            }

        }
        #endregion

        //  開口情報
        #region "  開口情報窓「IfcPropertySets」出力制御処理  "
        private void FitsPropertiesOutPut(List<IfcSpaceWindow> ifcSpWins, ref List<string> cData, ref List<int> nIDAry)
        {
            // Window overload of FitsPropertiesOutPut: each window with fittings data gets its
            // SpaceFitsAry values as single values in a "SELVODOR_建具情報" set, linked to the window.
            try
            {
                int nID = 0;
                // Numbering starts one past the current maximum, so it follows any entities
                // emitted earlier.
                nID = nIDAry.Max();
                nID++;

                string cWork = "";
                for (int i = 0; i < ifcSpWins.Count(); i++)
                {
                    string pSetAry = "";
                    // A null ifcSpFits means the window produces no lines.
                    if (ifcSpWins[i].ifcSpFits != null)
                    //室属性《IFCSINGLEVALUE》
                    {
                        // Windows, doors and openings all use the same SPACEFITSLIST name and type
                        // tables, so value j has the same meaning for each kind.
                        for (int j = 0; j < ifcSpWins[i].ifcSpFits.SpaceFitsAry.Count(); j++)
                        {
                            cWork = "";
                            cWork = "#" + nID + " = IFCPROPERTYSINGLEVALUE('" + ConvertIfcText(IfcSpaceFitsProperties.SPACEFITSLIST_NAME.NAME[j]) + "',$,"
                                + IfcSpaceFitsProperties.SPACEFITSLIST_TYPE.TYPE[j] + "(" + ConvIfcStr(IfcSpaceFitsProperties.SPACEFITSLIST_TYPE.TYPE[j], ifcSpWins[i].ifcSpFits.SpaceFitsAry[j]) + "),$);";
                            pSetAry += "#" + nID;               //pset用リストに登録
                            // Commas separate the entries, with none after the last one.
                            if (j < ifcSpWins[i].ifcSpFits.SpaceFitsAry.Count() - 1)
                            {
                                pSetAry += ",";
                            }
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                        }
                        cWork = "";
                        // No values means no set and no relation.
                        if (pSetAry.Length > 0)
                        {
                            // The set name differs from the finish and room sets, so fitting
                            // properties form their own group.
                            cWork = "#" + nID + " = IFCPROPERTYSET('" + CreateCompressedGuidString() + "',#" + ifcSpWins[i].OwnerHistory.nID + ",'" + ConvertIfcText("SELVODOR_" + "建具情報") + "',$,(" + pSetAry + "));";
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                            // nID-1 refers to the set on the previous line.
                            cWork = "#" + nID + " = IFCRELDEFINESBYPROPERTIES('" + CreateCompressedGuidString() + "',#" + ifcSpWins[i].OwnerHistory.nID + ",$,$,(#" + ifcSpWins[i].nID + "),#" + (nID - 1).ToString() + ");"; ;
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is printed and rethrown.
                Console.WriteLine(ex);
                throw;
            }

        }

        #endregion

        #region "  開口情報扉「IfcPropertySets」出力制御処理  "
        /// <summary>
        /// Door overload: identical to the window overload except for the element type, producing a
        /// "SELVODOR_建具情報" set per door that has fittings data.
        /// </summary>
        private void FitsPropertiesOutPut(List<IfcSpaceDoor> ifcSpDors, ref List<string> cData, ref List<int> nIDAry)
        {
            try
            {
                int nID = 0;
                // Requires a non-empty nIDAry; numbering continues from its maximum.
                nID = nIDAry.Max();
                nID++;

                string cWork = "";
                for (int i = 0; i < ifcSpDors.Count(); i++)
                {
                    string pSetAry = "";
                    // Doors without fittings data are skipped.
                    if (ifcSpDors[i].ifcSpFits != null)
                    //室属性《IFCSINGLEVALUE》
                    {
                        for (int j = 0; j < ifcSpDors[i].ifcSpFits.SpaceFitsAry.Count(); j++)
                        {
                            cWork = "";
                            cWork = "#" + nID + " = IFCPROPERTYSINGLEVALUE('" + ConvertIfcText(IfcSpaceFitsProperties.SPACEFITSLIST_NAME.NAME[j]) + "',$,"
                                + IfcSpaceFitsProperties.SPACEFITSLIST_TYPE.TYPE[j] + "(" + ConvIfcStr(IfcSpaceFitsProperties.SPACEFITSLIST_TYPE.TYPE[j], ifcSpDors[i].ifcSpFits.SpaceFitsAry[j]) + "),$);";
                            pSetAry += "#" + nID;               //pset用リストに登録
                            // The list for two values is "#n,#n+1".
                            if (j < ifcSpDors[i].ifcSpFits.SpaceFitsAry.Count() - 1)
                            {
                                pSetAry += ",";
                            }
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                        }
                        cWork = "";
                        // Only a non-empty list produces a set and its relation.
                        if (pSetAry.Length > 0)
                        {
                            cWork = "#" + nID + " = IFCPROPERTYSET('" + CreateCompressedGuidString() + "',#" + ifcSpDors[i].OwnerHistory.nID + ",'" + ConvertIfcText("SELVODOR_" + "建具情報") + "',$,(" + pSetAry + "));";
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                            // Links only this door to the set just written.
                            cWork = "#" + nID + " = IFCRELDEFINESBYPROPERTIES('" + CreateCompressedGuidString() + "',#" + ifcSpDors[i].OwnerHistory.nID + ",$,$,(#" + ifcSpDors[i].nID + "),#" + (nID - 1).ToString() + ");"; ;
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Print, then rethrow.
                Console.WriteLine(ex);
                throw;
            }

        }

        #endregion

        #region "  開口情報開口「IfcPropertySets」出力制御処理  "
        /// <summary>
        /// Opening overload: the same fittings output, applied to opening elements that carry
        /// ifcSpFits.
        /// </summary>
        private void FitsPropertiesOutPut(List<IfcOpeningElement> ifcWlOpen, ref List<string> cData, ref List<int> nIDAry)
        {
            try
            {
                int nID = 0;
                // The first new number is max+1 of everything registered so far.
                nID = nIDAry.Max();
                nID++;

                string cWork = "";
                for (int i = 0; i < ifcWlOpen.Count(); i++)
                {
                    string pSetAry = "";
                    // Openings without fittings data write nothing.
                    if (ifcWlOpen[i].ifcSpFits != null)
                    //室属性《IFCSINGLEVALUE》
                    {
                        for (int j = 0; j < ifcWlOpen[i].ifcSpFits.SpaceFitsAry.Count(); j++)
                        {
                            cWork = "";
                            cWork = "#" + nID + " = IFCPROPERTYSINGLEVALUE('" + ConvertIfcText(IfcSpaceFitsProperties.SPACEFITSLIST_NAME.NAME[j]) + "',$,"
                                + IfcSpaceFitsProperties.SPACEFITSLIST_TYPE.TYPE[j] + "(" + ConvIfcStr(IfcSpaceFitsProperties.SPACEFITSLIST_TYPE.TYPE[j], ifcWlOpen[i].ifcSpFits.SpaceFitsAry[j]) + "),$);";
                            pSetAry += "#" + nID;               //pset用リストに登録
                            // The separator logic matches the window and door overloads.
                            if (j < ifcWlOpen[i].ifcSpFits.SpaceFitsAry.Count() - 1)
                            {
                                pSetAry += ",";
                            }
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                        }
                        cWork = "";
                        // The set and relation are written only when values exist.
                        if (pSetAry.Length > 0)
                        {
                            cWork = "#" + nID + " = IFCPROPERTYSET('" + CreateCompressedGuidString() + "',#" + ifcWlOpen[i].OwnerHistory.nID + ",'" + ConvertIfcText("SELVODOR_" + "建具情報") + "',$,(" + pSetAry + "));";
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                            // The relation's set reference is nID-1 because nID was advanced after
                            // the set was added.
                            cWork = "#" + nID + " = IFCRELDEFINESBYPROPERTIES('" + CreateCompressedGuidString() + "',#" + ifcWlOpen[i].OwnerHistory.nID + ",$,$,(#" + ifcWlOpen[i].nID + "),#" + (nID - 1).ToString() + ");"; ;
                            cData.Add(cWork);
                            nIDAry.Add(nID);
                            nID++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is printed and rethrown to the caller.
                Console.WriteLine(ex);
                throw;
            }

        }

        #endregion


        //＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝＝



    }
}
