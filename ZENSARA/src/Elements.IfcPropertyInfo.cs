/*
 * Links parsed IFC entities to the property, quantity and material records that apply to them. It
 * walks the relation objects in the shared entity list and appends the referenced ids onto each
 * element's own id lists. Every lookup goes through ifcDataAryIndex, which turns an entity id into
 * a position in ifcDataAry, so both arrays must describe the same parse. setIfcPropertyInfo and
 * setIfcStylePropertyInfo find which leaf ids belong to which elements and hand each one to
 * setIfcPropertyInfoData or setIfcElementQuantityInfoData, which do the final dispatch by element
 * class. setIfcMaterialInfo attaches material ids in the same way. Element objects are changed in
 * place and the list that was passed in is returned.
 */
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;

namespace ZENSARA
{
    //파서 object
    public partial class Elements
    {
        // IFC PropertyInfo를 Element에 삽입
        private ArrayList setIfcPropertyInfo(ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            // Runs four passes over the same list in order: explicit property and quantity
            // relations, type relations, beam-to-beam-type name matching, and slab-to-slab-type
            // name matching. Any exception, such as an id that lies beyond the bounds of
            // ifcDataAryIndex or a cast that does not fit, is caught once at the bottom. It prints
            // its message and ends every remaining pass, so the list comes back holding only the
            // links made up to that point.
            try
            {
                // OfType skips null slots and entries of other classes, so only relation objects
                // are visited. The query is deferred, but the loop only changes objects already in
                // the list and never adds or removes entries, so enumeration stays valid.
                IEnumerable<IfcRelDefinesByProperties> relProperties = ifcDataAry.OfType<IfcRelDefinesByProperties>();

                // Each relation names one definition, either a property set or a quantity set,
                // plus the ids of the objects it applies to. The definition's leaf ids are
                // appended to every one of those objects.
                foreach (IfcRelDefinesByProperties relDefinesByProperty in relProperties)
                {
                    //RelatingPropertyDefinitionID에 대한 id 검색
                    if (ifcDataAry[ifcDataAryIndex[relDefinesByProperty.RelatingPropertyDefinitionID]] != null)
                    {
                        //ifcDataAry의 Element를 ifcData로 캐스트
                        IfcBaseData ifcData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[relDefinesByProperty.RelatingPropertyDefinitionID]];

                        // Only IfcPropertySet and IfcElementQuantity definitions are expanded. Any
                        // other definition class matches no case, so the relation is skipped
                        // without error.
                        switch ((IfcType)ifcData.Type)
                        {
                            //Property Set
                            case IfcType.IfcPropertySet:
                                // This is the same entry already read into ifcData, cast to its
                                // concrete class so that its member id array can be reached.
                                IfcPropertySet ifcPropertySet = (IfcPropertySet)ifcDataAry[ifcDataAryIndex[relDefinesByProperty.RelatingPropertyDefinitionID]];

                                // Members whose slot in the list is null are skipped rather than
                                // causing a failure, so a partly populated list still yields the
                                // members that are present.
                                foreach (int itemID in ifcPropertySet.HasPropertiesIDAry)
                                {
                                    if (ifcDataAry[ifcDataAryIndex[itemID]] != null)
                                    {
                                        ifcData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[itemID]];

                                        // Single values are linked directly. Complex properties
                                        // are opened one level, and only their single-value
                                        // children are linked, so the complex property's own id is
                                        // never attached to an element. Any other property kind is
                                        // ignored.
                                        switch ((IfcType)ifcData.Type)
                                        {
                                            //IfcComplexProperty
                                            case IfcType.IfcComplexProperty:
                                                IfcComplexProperty ifcComplexPropertyItem = (IfcComplexProperty)ifcDataAry[ifcDataAryIndex[itemID]];

                                                // Only one level of nesting is followed. A complex
                                                // property that sits inside another complex property
                                                // is not entered, because the inner check accepts
                                                // single values only.
                                                foreach (int ifcComplexPropertyID in ifcComplexPropertyItem.HasPropertiesIDAry)
                                                {
                                                    if (ifcDataAry[ifcDataAryIndex[ifcComplexPropertyID]] != null)
                                                    {
                                                        ifcData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[ifcComplexPropertyID]];
                                                        // ifcData is reused for each child here, so after
                                                        // this loop it no longer refers to the property set.
                                                        // The outer loop reloads it from the next member id
                                                        // before using it again.
                                                        if ((IfcType)ifcData.Type == IfcType.IfcPropertySingleValue)
                                                        {
                                                            // Passes the child's own id, not the complex
                                                            // property's id. Elements therefore end up holding
                                                            // leaf ids only.
                                                            setIfcPropertyInfoData(ifcComplexPropertyID, relDefinesByProperty.RelatedObjectIDAry, ifcDataAry, ifcDataAryIndex);
                                                        }
                                                    }
                                                }
                                                break;

                                            //IfcPropertySingleValue
                                            case IfcType.IfcPropertySingleValue:
                                                // For example, set #10 with members #11 and #12,
                                                // both single values, and related to beams #20 and
                                                // #21, adds 11 and 12 to the property id lists of
                                                // both beams, for four appends in all.
                                                setIfcPropertyInfoData(itemID, relDefinesByProperty.RelatedObjectIDAry, ifcDataAry, ifcDataAryIndex);
                                                break;
                                        }
                                    }
                                }
                                break;

                            //Quantity Set
                            case IfcType.IfcElementQuantity:

                                // Quantity sets are walked like property sets, but only area
                                // quantities are passed on. Every other quantity kind in the set
                                // is dropped.
                                IfcElementQuantity ifcElementQuantity = (IfcElementQuantity)ifcDataAry[ifcDataAryIndex[relDefinesByProperty.RelatingPropertyDefinitionID]];

                                foreach (int ifcQuantityAreaID in ifcElementQuantity.HasPropertiesIDAry)
                                {
                                    if (ifcDataAry[ifcDataAryIndex[ifcQuantityAreaID]] != null)
                                    {
                                        ifcData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[ifcQuantityAreaID]];

                                        switch ((IfcType)ifcData.Type)
                                        {
                                            case IfcType.IfcQuantityArea:
                                                // Area ids go to the element's quantity list, which
                                                // is kept apart from the property list filled by
                                                // setIfcPropertyInfoData.
                                                setIfcElementQuantityInfoData(ifcQuantityAreaID, relDefinesByProperty.RelatedObjectIDAry, ifcDataAry, ifcDataAryIndex);
                                                break;
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }

                // Second pass: type relations. Here the properties live on a shared type object
                // and are copied onto every instance that the relation lists, using the same
                // leaf-only rules as the first pass.
                IEnumerable<IfcRelDefinesByType> relTypes = ifcDataAry.OfType<IfcRelDefinesByType>();

                foreach (IfcRelDefinesByType relDefinesByType in relTypes)
                {
                    if (ifcDataAry[ifcDataAryIndex[relDefinesByType.RelatingTypeID]] != null)
                    {

                        // The relating type is looked up through the index just like a property
                        // definition. A null slot skips the relation.
                        IfcBaseData ifcData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[relDefinesByType.RelatingTypeID]];

                        // Only wall types and IfcTypeProduct are expanded here. Beam and slab
                        // types match no case and are linked later by name matching. Door and
                        // window styles are handled in setIfcStylePropertyInfo.
                        switch ((IfcType)ifcData.Type)
                        {
                            case IfcType.IfcWallType:

                                // Wall types use the same set, complex and single-value walk as
                                // the first pass. Their sets are listed in HasPropertySetsIDAry,
                                // and any quantity sets among them are ignored because only
                                // IfcPropertySet is matched below.
                                IfcWallType ifcWall = (IfcWallType)ifcDataAry[ifcDataAryIndex[relDefinesByType.RelatingTypeID]];

                                foreach (int itemID in ifcWall.HasPropertySetsIDAry)
                                {
                                    if (ifcDataAry[ifcDataAryIndex[itemID]] != null)
                                    {
                                        ifcData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[itemID]];
                                        switch ((IfcType)ifcData.Type)
                                        {
                                            case IfcType.IfcPropertySet:

                                                IfcPropertySet ifcPropertySet = (IfcPropertySet)ifcDataAry[ifcDataAryIndex[itemID]];

                                                // The related objects passed on come from the type
                                                // relation, not from the wall type, so every wall
                                                // instance of this type receives the same leaf ids.
                                                foreach (int ifcPropertyID in ifcPropertySet.HasPropertiesIDAry)
                                                {
                                                    if (ifcDataAry[ifcDataAryIndex[ifcPropertyID]] != null)
                                                    {
                                                        ifcData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[ifcPropertyID]];
                                                        switch ((IfcType)ifcData.Type)
                                                        {
                                                            case IfcType.IfcComplexProperty:
                                                                IfcComplexProperty ifcComplexPropertyItem = (IfcComplexProperty)ifcDataAry[ifcDataAryIndex[ifcPropertyID]];

                                                                foreach (int ifcComplexPropertyID in ifcComplexPropertyItem.HasPropertiesIDAry)
                                                                {
                                                                    if (ifcDataAry[ifcDataAryIndex[ifcComplexPropertyID]] != null)
                                                                    {
                                                                        ifcData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[ifcComplexPropertyID]];
                                                                        if ((IfcType)ifcData.Type == IfcType.IfcPropertySingleValue)
                                                                        {
                                                                            // The child id is linked to every object in the type
                                                                            // relation. The complex property's own id is not
                                                                            // linked.
                                                                            setIfcPropertyInfoData(ifcComplexPropertyID, relDefinesByType.RelatedObjectIDAry, ifcDataAry, ifcDataAryIndex);
                                                                        }
                                                                    }
                                                                }
                                                                break;
                                                            case IfcType.IfcPropertySingleValue:
                                                                setIfcPropertyInfoData(ifcPropertyID, relDefinesByType.RelatedObjectIDAry, ifcDataAry, ifcDataAryIndex);
                                                                break;
                                                        }
                                                    }
                                                }
                                                break;
                                        }
                                    }
                                }
                                break;
                            // This case does not use the index. It scans every IfcTypeProduct in
                            // the list and compares its GlobalId with RelatingTypeID, so it
                            // depends on GlobalId holding the same number as the entity id. Each
                            // matching type product then has both its property sets and its
                            // quantity sets expanded.
                            case IfcType.IfcTypeProduct:
                                IEnumerable<IfcTypeProduct> ifcTypeProducts = ifcDataAry.OfType<IfcTypeProduct>();

                                foreach (IfcTypeProduct ifcTypeProduct in ifcTypeProducts)
                                {
                                    // If several type products share that GlobalId, each of them
                                    // is expanded, because the scan does not stop at the first
                                    // match.
                                    if (relDefinesByType.RelatingTypeID == ifcTypeProduct.GlobalId)
                                    {
                                        // On a type product, RelatingPropertyDefinitionID holds
                                        // several definition ids. Each one is dispatched below by
                                        // its own class.
                                        foreach (int itemID in ifcTypeProduct.RelatingPropertyDefinitionID)
                                        {
                                            if (ifcDataAry[ifcDataAryIndex[itemID]] != null)
                                            {
                                                ifcData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[itemID]];
                                                switch ((IfcType)ifcData.Type)
                                                {
                                                    //Property Set
                                                    case IfcType.IfcPropertySet:
                                                        IfcPropertySet ifcPropertySet = (IfcPropertySet)ifcDataAry[ifcDataAryIndex[itemID]];

                                                        foreach (int ifcPropertyID in ifcPropertySet.HasPropertiesIDAry)
                                                        {
                                                            if (ifcDataAry[ifcDataAryIndex[ifcPropertyID]] != null)
                                                            {
                                                                ifcData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[ifcPropertyID]];

                                                                // The walk is the same as for wall types: single
                                                                // values are linked, complex properties give up
                                                                // their single-value children, and other kinds are
                                                                // skipped.
                                                                switch ((IfcType)ifcData.Type)
                                                                {
                                                                    case IfcType.IfcComplexProperty:
                                                                        IfcComplexProperty ifcComplexPropertyItem = (IfcComplexProperty)ifcDataAry[ifcDataAryIndex[ifcPropertyID]];

                                                                        foreach (int ifcComplexPropertyID in ifcComplexPropertyItem.HasPropertiesIDAry)
                                                                        {
                                                                            if (ifcDataAry[ifcDataAryIndex[ifcComplexPropertyID]] != null)
                                                                            {
                                                                                ifcData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[ifcComplexPropertyID]];
                                                                                if ((IfcType)ifcData.Type == IfcType.IfcPropertySingleValue)
                                                                                {
                                                                                    setIfcPropertyInfoData(ifcComplexPropertyID, relDefinesByType.RelatedObjectIDAry, ifcDataAry, ifcDataAryIndex);
                                                                                }
                                                                            }
                                                                        }
                                                                        break;
                                                                    case IfcType.IfcPropertySingleValue:
                                                                        setIfcPropertyInfoData(ifcPropertyID, relDefinesByType.RelatedObjectIDAry, ifcDataAry, ifcDataAryIndex);
                                                                        break;
                                                                }
                                                            }
                                                        }
                                                        break;
                                                    // Quantity sets attached to type products follow the
                                                    // same area-only rule as in the first pass and fill
                                                    // the quantity lists, not the property lists.
                                                    case IfcType.IfcElementQuantity: // Quantity Set
                                                        IfcElementQuantity ifcElementQuantity = (IfcElementQuantity)ifcDataAry[ifcDataAryIndex[itemID]];

                                                        foreach (int ifcElementQuantityID in ifcElementQuantity.HasPropertiesIDAry)
                                                        {
                                                            if (ifcDataAry[ifcDataAryIndex[ifcElementQuantityID]] != null)
                                                            {
                                                                ifcData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[ifcElementQuantityID]];
                                                                switch ((IfcType)ifcData.Type)
                                                                {
                                                                    case IfcType.IfcQuantityArea:
                                                                        setIfcElementQuantityInfoData(ifcElementQuantityID, relDefinesByType.RelatedObjectIDAry, ifcDataAry, ifcDataAryIndex);
                                                                        break;
                                                                }
                                                            }
                                                        }
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }

                // 속성
                List<IfcBeam> beams = new List<IfcBeam>();
                // 타입
                List<IfcBeamType> beamTypes = new List<IfcBeamType>();

                // Third pass: gathers every beam and beam type. Iterating ifcDataAryIndex yields
                // positions in ifcDataAry rather than entity ids, so each entry is read with
                // ifcDataAry[key] directly, without a second index lookup.
                foreach (int key in ifcDataAryIndex)
                {
                    if (ifcDataAry[key] != null)
                    {
                        // The cast assumes every non-null entry derives from IfcBaseData.
                        // Otherwise the exception ends the rest of the method.
                        IfcBaseData temObj = (IfcBaseData)ifcDataAry[key];
                        switch ((IfcType)temObj.Type)
                        {
                            case IfcType.IfcBeam:// 보 속성
                                beams.Add((IfcBeam)temObj);
                                break;
                            case IfcType.IfcBeamType:// 보 타입
                                beamTypes.Add((IfcBeamType)temObj);
                                break;
                        }
                    }
                }

                // Beams without an ObjectType string cannot be matched, so they keep only the
                // properties already linked by the earlier passes.
                foreach (IfcBeam beam in beams)
                {
                    if (beam.ObjectType != null)
                    {
                        //각 보의 타입명 길이
                        int beamLen = beam.ObjectType.Length;

                        // Tries each beam type in list order and stops at the first one that
                        // matches. When several types qualify, only the earliest one contributes
                        // properties.
                        foreach (IfcBeamType beamType in beamTypes)
                        {
                            // 보 객체의 타입이 타입 이름의 태그와 같은지 확인
                            string tag = ":" + beamType.Tag;

                            // 조건 비교 O/X
                            bool isFind = false;

                            //보 객체명 == 타입이름
                            if (beam.ObjectType == beamType.Name)
                            {
                                // The first test is an exact, case-sensitive match of the beam's
                                // ObjectType with the type Name.
                                isFind = true;
                            }
                            // Porfile:타입이름
                            else if (beamType.Name != null && beam.ObjectType.IndexOf(":" + beamType.Name) == (beam.ObjectType.Length - (beamType.Name.Length) - 1) && beam.ObjectType.Length > beamType.Name.Length)
                            {
                                // Second test: ObjectType ends with ':' followed by the type Name.
                                // For ObjectType "Profile:W12" and Name "W12", IndexOf(":W12") is
                                // 7 and 11 - 3 - 1 is also 7, so it matches. IndexOf finds the
                                // first occurrence, so if ":W12" also appears earlier in the
                                // string the two positions differ and this test fails.
                                isFind = true;
                            }
                            // Porfile:643
                            else if (beamLen > tag.Length && beam.ObjectType.Substring(beamLen - tag.Length) == tag)
                            {
                                // Third test: ObjectType ends with ':' followed by the type Tag.
                                // For Tag "643", tag is ":643" (4 characters). "Profile:643" has
                                // 11 characters, Substring(7) is ":643", and the types match.
                                // Requiring beamLen to be greater than tag.Length keeps the
                                // Substring start at 1 or more, so at least one character must
                                // come before the colon.
                                isFind = true;
                            }
                            if (isFind)
                            {
                                // Copies the members of the matched type's property sets onto the
                                // beam. Unlike the earlier passes, member ids are added without
                                // checking whether they are single values or complex properties.
                                // No check is made against ids already on the beam, so a property
                                // linked earlier can appear twice.
                                foreach (int beamTypePropertyId in beamType.HasPropertiesIDAry)
                                {

                                    // The class comparison uses GetType, so only entries whose
                                    // runtime class is exactly IfcPropertySet pass. The null test
                                    // comes first, and && short-circuits, so GetType is never
                                    // called on null.
                                    if (ifcDataAry[ifcDataAryIndex[beamTypePropertyId]] != null && ifcDataAry[ifcDataAryIndex[beamTypePropertyId]].GetType() == typeof(IfcPropertySet))
                                    {
                                        foreach (int beamTypePropertyId2 in ((IfcPropertySet)ifcDataAry[ifcDataAryIndex[beamTypePropertyId]]).HasPropertiesIDAry)
                                        {
                                            beam.PropertyIdAry.Add(beamTypePropertyId2);
                                        }
                                    }
                                }
                                // Leaves the type loop once a matching type has been applied.
                                break;
                            }
                        }
                    }
                }

                // 속성
                List<IfcSlab> Slabs = new List<IfcSlab>();
                // 타입
                List<IfcSlabType> SlabTypes = new List<IfcSlabType>();

                // Fourth pass: repeats the beam logic for slabs and slab types, with the same
                // three name tests and the same first-match rule.
                foreach (int key in ifcDataAryIndex)
                {
                    if (ifcDataAry[key] != null)
                    {
                        IfcBaseData temObj = (IfcBaseData)ifcDataAry[key];
                        switch ((IfcType)temObj.Type)
                        {
                            case IfcType.IfcSlab:// 슬래브 속성
                                Slabs.Add((IfcSlab)temObj);
                                break;
                            case IfcType.IfcSlabType:// 슬래브 타입
                                SlabTypes.Add((IfcSlabType)temObj);
                                break;
                        }
                    }
                }

                foreach (IfcSlab Slab in Slabs)
                {
                    // Slabs without an ObjectType are skipped, just as beams are.
                    if (Slab.ObjectType != null)
                    {
                        //각 슬래브의 타입명 길이
                        int SlabLen = Slab.ObjectType.Length;

                        // Types are tried in list order. The break below means only the first
                        // matching type is applied.
                        foreach (IfcSlabType SlabType in SlabTypes)
                        {
                            // 슬래브 객체의 타입이 타입 이름의 태그와 같은지 확인
                            string tag = ":" + SlabType.Tag;

                            // 조건 비교 O/X
                            bool isFind = false;

                            //슬래브 객체명 == 타입이름
                            if (Slab.ObjectType == SlabType.Name)
                            {
                                // The first test is an exact match of ObjectType with the slab
                                // type's Name.
                                isFind = true;
                            }
                            // Porfile:타입이름
                            else if (SlabType.Name != null && Slab.ObjectType.IndexOf(":" + SlabType.Name) == (Slab.ObjectType.Length - (SlabType.Name.Length) - 1) && Slab.ObjectType.Length > SlabType.Name.Length)
                            {
                                // This is the same suffix test as for beams. ObjectType "Floor:S1"
                                // with Name "S1" gives IndexOf(":S1") = 5 and 8 - 2 - 1 = 5, so it
                                // matches.
                                isFind = true;
                            }
                            // Porfile:643
                            else if (SlabLen > tag.Length && Slab.ObjectType.Substring(SlabLen - tag.Length) == tag)
                            {
                                // Tag test: Tag "7" gives tag ":7". "Floor:7" has 7 characters,
                                // which is more than 2, and Substring(5) is ":7", so it matches.
                                isFind = true;
                            }

                            if (isFind)
                            {
                                foreach (int SlabTypePropertyId in SlabType.HasPropertiesIDAry)
                                {

                                    // Only entries that are exactly IfcPropertySet are opened.
                                    // Null slots are ruled out before GetType is called.
                                    if (ifcDataAry[ifcDataAryIndex[SlabTypePropertyId]] != null && ifcDataAry[ifcDataAryIndex[SlabTypePropertyId]].GetType() == typeof(IfcPropertySet))
                                    {
                                        foreach (int SlabTypePropertyId2 in ((IfcPropertySet)ifcDataAry[ifcDataAryIndex[SlabTypePropertyId]]).HasPropertiesIDAry)
                                        {
                                            // Member ids are appended without filtering by
                                            // property kind and without a duplicate check.
                                            Slab.PropertyIdAry.Add(SlabTypePropertyId2);
                                        }
                                    }
                                }
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // DEBUG
                Console.WriteLine(ex.Message);
            }
            // Returns the same list object it was given. All changes were made to the element
            // objects it holds.
            return ifcDataAry;
        }

        // 스타일 정보 수정
        private ArrayList setIfcStylePropertyInfo(ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            // Copies property sets from door and window styles onto the doors and windows that a
            // type relation lists. Unlike the type pass in setIfcPropertyInfo, each related object
            // is checked for being a door or window before anything is linked, and only property
            // sets are followed, not quantity sets. One exception, caught below, ends the whole
            // pass.
            try
            {

                // Type relations are read again here, separately from setIfcPropertyInfo, so this
                // pass works on its own whatever order the two are called in.
                IEnumerable<IfcRelDefinesByType> relTypes = ifcDataAry.OfType<IfcRelDefinesByType>();
                foreach (IfcRelDefinesByType relDefinesByType in relTypes)
                {
                    // A RelatingTypeID of 0 is skipped before the index is read. Related ids of 0
                    // are skipped the same way further down.
                    if (relDefinesByType.RelatingTypeID != 0 && ifcDataAry[ifcDataAryIndex[relDefinesByType.RelatingTypeID]] != null)//10.10 , && 조건추가
                    {

                        IfcBaseData styleObj = (IfcBaseData)ifcDataAry[ifcDataAryIndex[relDefinesByType.RelatingTypeID]];
                        // Stays null for any style other than a door or window style, and a null
                        // value makes the relation be skipped.
                        int[] hasPropertySets = null;
                        switch ((IfcType)styleObj.Type)
                        {
                            case IfcType.IfcDoorStyle:
                                IfcDoorStyle doorStyle = (IfcDoorStyle)styleObj;
                                hasPropertySets = doorStyle.HasPropertySets;
                                break;
                            case IfcType.IfcWindowStyle:
                                IfcWindowStyle windowStyle = (IfcWindowStyle)styleObj;
                                hasPropertySets = windowStyle.HasPropertySets;
                                break;
                        }
                        if (hasPropertySets != null)
                        {
                            // Every related id is checked on its own. Objects other than doors and
                            // windows fall through the switch and get nothing.
                            foreach (int relatedObjectID in relDefinesByType.RelatedObjectIDAry)
                            {
                                if (relatedObjectID != 0 && ifcDataAry[ifcDataAryIndex[relatedObjectID]] != null)
                                {
                                    IfcBaseData dataObj = (IfcBaseData)ifcDataAry[ifcDataAryIndex[relatedObjectID]];
                                    switch ((IfcType)dataObj.Type)
                                    {
                                        case IfcType.IfcDoor:
                                        case IfcType.IfcWindow:
                                            // Wraps the one element in a one-entry array so that
                                            // setIfcPropertyInfoData, which loops over related
                                            // ids, links the property to this door or window only.
                                            // It relies on GlobalId being the id under which
                                            // ifcDataAryIndex finds the same object again.
                                            int[] tempIds = new int[1];
                                            tempIds[0] = dataObj.GlobalId;
                                            // The style's property sets are walked again for every
                                            // door or window, so each one gets its own copy of the
                                            // leaf ids.
                                            foreach (int propertyId in hasPropertySets)
                                            {
                                                if (ifcDataAry[ifcDataAryIndex[propertyId]] != null)
                                                {
                                                    IfcBaseData ifcData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[propertyId]];
                                                    // Only property sets are opened. Quantity sets and
                                                    // other definitions listed on the style are ignored.
                                                    switch ((IfcType)ifcData.Type)
                                                    {
                                                        case IfcType.IfcPropertySet:

                                                            IfcPropertySet ifcPropertySet = (IfcPropertySet)(ifcData);

                                                            foreach (int ifcPropertyID in ifcPropertySet.HasPropertiesIDAry)
                                                            {
                                                                if (ifcDataAry[ifcDataAryIndex[ifcPropertyID]] != null)
                                                                {
                                                                    IfcBaseData propObject = (IfcBaseData)ifcDataAry[ifcDataAryIndex[ifcPropertyID]];
                                                                    // Single values are linked directly. Complex
                                                                    // properties give up only their direct single-value
                                                                    // children, as in the other passes.
                                                                    switch ((IfcType)propObject.Type)
                                                                    {
                                                                        case IfcType.IfcComplexProperty:
                                                                            IfcComplexProperty ifcComplexPropertyItem = (IfcComplexProperty)(propObject);

                                                                            foreach (int ifcComplexPropertyID in ifcComplexPropertyItem.HasPropertiesIDAry)
                                                                            {
                                                                                if (ifcDataAry[ifcDataAryIndex[ifcComplexPropertyID]] != null)
                                                                                {
                                                                                    propObject = (IfcBaseData)ifcDataAry[ifcDataAryIndex[ifcComplexPropertyID]];
                                                                                    if ((IfcType)propObject.Type == IfcType.IfcPropertySingleValue)
                                                                                    {
                                                                                        // The child's id, not the complex property's id, is
                                                                                        // linked to this door or window.
                                                                                        setIfcPropertyInfoData(ifcComplexPropertyID, tempIds, ifcDataAry, ifcDataAryIndex);
                                                                                    }
                                                                                }
                                                                            }
                                                                            break;
                                                                        case IfcType.IfcPropertySingleValue:
                                                                            setIfcPropertyInfoData(ifcPropertyID, tempIds, ifcDataAry, ifcDataAryIndex);
                                                                            break;
                                                                    }
                                                                }
                                                            }
                                                            break;
                                                    }
                                                }
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // DEBUG
                Console.WriteLine(ex.Message);
            }
            // Returns the list it was given, with the door and window objects changed in place.
            return ifcDataAry;
        }

        /// <summary>
        /// Final step for property links. It appends one property id to the PropertyIdAry of each
        /// related object whose class is one of the fourteen listed below. Objects of any other
        /// class, and null slots, are passed over without a message.
        /// </summary>
        private void setIfcPropertyInfoData(int id, int[] relatedObjectIDAry, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
                foreach (int itemID in relatedObjectIDAry)
                {
            // The try sits inside the loop, so a bad id or cast on one related object prints a
            // message and the loop continues with the next object.
            try
            {
                    if (ifcDataAry[ifcDataAryIndex[itemID]] != null)
                    {
                        IfcBaseData objectDefinition = (IfcBaseData)ifcDataAry[ifcDataAryIndex[itemID]];

                        // Each case casts again from the list and appends to that class's own
                        // list. There is no duplicate check, so an id reached twice through
                        // different relations is stored twice.
                        switch ((IfcType)objectDefinition.Type)
                        {
                            //IfcBuilding
                            case IfcType.IfcBuilding:
                                IfcBuilding ifcBuilding = (IfcBuilding)ifcDataAry[ifcDataAryIndex[itemID]];
                                // For example, property #11 related to building #1 and storey #2
                                // is added once to each of their lists.
                                ifcBuilding.PropertyIdAry.Add(id);
                                break;

                            //IfcBuildingStorey
                            case IfcType.IfcBuildingStorey:
                                IfcBuildingStorey ifcBuildingStorey = (IfcBuildingStorey)ifcDataAry[ifcDataAryIndex[itemID]];
                                ifcBuildingStorey.PropertyIdAry.Add(id);
                                break;

                            //IfcSpace
                            case IfcType.IfcSpace:
                                IfcSpace ifcSpace = (IfcSpace)ifcDataAry[ifcDataAryIndex[itemID]];
                                ifcSpace.PropertyIdAry.Add(id);
                                break;

                            //IfcFooting
                            case IfcType.IfcFooting:
                                IfcFooting ifcFooting = (IfcFooting)ifcDataAry[ifcDataAryIndex[itemID]];
                                ifcFooting.PropertyIdAry.Add(id);
                                break;

                            //IfcColumn
                            case IfcType.IfcColumn:
                                IfcColumn ifcColumn = (IfcColumn)ifcDataAry[ifcDataAryIndex[itemID]];
                                ifcColumn.PropertyIdAry.Add(id);
                                break;

                            //IfcBeam
                            case IfcType.IfcBeam:
                                IfcBeam ifcBeam = (IfcBeam)ifcDataAry[ifcDataAryIndex[itemID]];
                                ifcBeam.PropertyIdAry.Add(id);
                                break;

                            //IfcWallStandardCase
                            case IfcType.IfcWallStandardCase:
                                IfcWallStandardCase iFcWallStandardCase = (IfcWallStandardCase)ifcDataAry[ifcDataAryIndex[itemID]];
                                iFcWallStandardCase.PropertyIdAry.Add(id);
                                break;

                            //IfcSlab
                            case IfcType.IfcSlab:
                                IfcSlab ifcSlab = (IfcSlab)ifcDataAry[ifcDataAryIndex[itemID]];
                                ifcSlab.PropertyIdAry.Add(id);
                                break;

                            //IfcStair
                            case IfcType.IfcStair:
                                IfcStair ifcStair = (IfcStair)ifcDataAry[ifcDataAryIndex[itemID]];
                                ifcStair.PropertyIdAry.Add(id);
                                break;

                            //IfcCovering
                            case IfcType.IfcCovering:
                                IfcCovering ifcCovering = (IfcCovering)ifcDataAry[ifcDataAryIndex[itemID]];
                                ifcCovering.PropertyIdAry.Add(id);
                                break;

                            //IfcCurtainWall
                            case IfcType.IfcCurtainWall:
                                IfcCurtainWall ifcCurtainWall = (IfcCurtainWall)ifcDataAry[ifcDataAryIndex[itemID]];
                                ifcCurtainWall.PropertyIdAry.Add(id);
                                break;

                            //IfcOpeningElement
                            case IfcType.IfcOpeningElement:
                                IfcOpeningElement ifcOpeningElement = (IfcOpeningElement)ifcDataAry[ifcDataAryIndex[itemID]];
                                ifcOpeningElement.PropertyIdAry.Add(id);
                                break;

                            //IfcDoor
                            case IfcType.IfcDoor:
                                IfcDoor ifcDoor = (IfcDoor)ifcDataAry[ifcDataAryIndex[itemID]];
                                ifcDoor.PropertyIdAry.Add(id);
                                break;

                            //IfcWindow
                            case IfcType.IfcWindow:
                                IfcWindow ifcWindow = (IfcWindow)ifcDataAry[ifcDataAryIndex[itemID]];
                                ifcWindow.PropertyIdAry.Add(id);
                                break;
                        }
                    }
            }
            catch (Exception ex)
            {
                // DEBUG
                Console.WriteLine(ex.Message);
            }
                }
        }

        /// <summary>
        /// Same dispatch as setIfcPropertyInfoData over the same fourteen classes, but it fills
        /// ElementQuantityIdAry. Callers in this file pass it area quantity ids only.
        /// </summary>
        private void setIfcElementQuantityInfoData(int id, int[] relatedObjectIDAry, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            // Here the try wraps the whole loop, so one failing related object stops the rest of
            // this call. setIfcPropertyInfoData, by contrast, carries on with the next object.
            try
            {
                foreach (int itemID in relatedObjectIDAry)
                {
                    if (ifcDataAry[ifcDataAryIndex[itemID]] != null)
                    {

                        IfcBaseData objectDefinition = (IfcBaseData)ifcDataAry[ifcDataAryIndex[itemID]];

                        // Objects of other classes match no case and get nothing. There is no
                        // duplicate check on the quantity list either.
                        switch ((IfcType)objectDefinition.Type)
                        {
                            //IfcBuilding
                            case IfcType.IfcBuilding:
                                IfcBuilding ifcBuilding = (IfcBuilding)ifcDataAry[ifcDataAryIndex[itemID]];
                                ifcBuilding.ElementQuantityIdAry.Add(id);
                                break;

                            //IfcBuildingStorey
                            case IfcType.IfcBuildingStorey:
                                IfcBuildingStorey ifcBuildingStorey = (IfcBuildingStorey)ifcDataAry[ifcDataAryIndex[itemID]];
                                ifcBuildingStorey.ElementQuantityIdAry.Add(id);
                                break;

                            //IfcSpace
                            case IfcType.IfcSpace:
                                IfcSpace ifcSpace = (IfcSpace)ifcDataAry[ifcDataAryIndex[itemID]];
                                ifcSpace.ElementQuantityIdAry.Add(id);
                                break;

                            //IfcFooting
                            case IfcType.IfcFooting:
                                IfcFooting ifcFooting = (IfcFooting)ifcDataAry[ifcDataAryIndex[itemID]];
                                ifcFooting.ElementQuantityIdAry.Add(id);
                                break;

                            //IfcColumn
                            case IfcType.IfcColumn:
                                IfcColumn ifcColumn = (IfcColumn)ifcDataAry[ifcDataAryIndex[itemID]];
                                ifcColumn.ElementQuantityIdAry.Add(id);
                                break;

                            //IfcBeam
                            case IfcType.IfcBeam:
                                IfcBeam ifcBeam = (IfcBeam)ifcDataAry[ifcDataAryIndex[itemID]];
                                ifcBeam.ElementQuantityIdAry.Add(id);
                                break;

                            //IfcWallStandardCase
                            case IfcType.IfcWallStandardCase:
                                IfcWallStandardCase iFcWallStandardCase = (IfcWallStandardCase)ifcDataAry[ifcDataAryIndex[itemID]];
                                iFcWallStandardCase.ElementQuantityIdAry.Add(id);
                                break;

                            //IfcSlab
                            case IfcType.IfcSlab:
                                IfcSlab ifcSlab = (IfcSlab)ifcDataAry[ifcDataAryIndex[itemID]];
                                ifcSlab.ElementQuantityIdAry.Add(id);
                                break;

                            //IfcStair
                            case IfcType.IfcStair:
                                IfcStair ifcStair = (IfcStair)ifcDataAry[ifcDataAryIndex[itemID]];
                                ifcStair.ElementQuantityIdAry.Add(id);
                                break;

                            //IfcCovering
                            case IfcType.IfcCovering:
                                IfcCovering ifcCovering = (IfcCovering)ifcDataAry[ifcDataAryIndex[itemID]];
                                ifcCovering.ElementQuantityIdAry.Add(id);
                                break;

                            //IfcCurtainWall
                            case IfcType.IfcCurtainWall:
                                IfcCurtainWall ifcCurtainWall = (IfcCurtainWall)ifcDataAry[ifcDataAryIndex[itemID]];
                                ifcCurtainWall.ElementQuantityIdAry.Add(id);
                                break;

                            //IfcOpeningElement
                            case IfcType.IfcOpeningElement:
                                IfcOpeningElement ifcOpeningElement = (IfcOpeningElement)ifcDataAry[ifcDataAryIndex[itemID]];
                                ifcOpeningElement.ElementQuantityIdAry.Add(id);
                                break;

                            //IfcDoor
                            case IfcType.IfcDoor:
                                IfcDoor ifcDoor = (IfcDoor)ifcDataAry[ifcDataAryIndex[itemID]];
                                ifcDoor.ElementQuantityIdAry.Add(id);
                                break;

                            //IfcWindow
                            case IfcType.IfcWindow:
                                IfcWindow ifcWindow = (IfcWindow)ifcDataAry[ifcDataAryIndex[itemID]];
                                ifcWindow.ElementQuantityIdAry.Add(id);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // DEBUG
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Attaches material ids to slabs, standard-case walls, beams, columns, coverings and
        /// curtain walls, using material association relations.
        /// </summary>
        private ArrayList setIfcMaterialInfo(ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            try
            {
                // The outer try only guards this query and the loop setup. Each relation has its
                // own try below.
                IEnumerable<IfcRelAssociatesMaterial> relatesMaterials = ifcDataAry.OfType<IfcRelAssociatesMaterial>();

                foreach (IfcRelAssociatesMaterial relatesMaterial in relatesMaterials)
                {
                    // Per-relation try: a failure on one relation prints its message and the loop
                    // moves on to the next relation instead of ending the method.
                    try
                    {
                    if (ifcDataAry[ifcDataAryIndex[relatesMaterial.RelatingMaterialID]] != null)
                    {

                        IfcBaseData tempMaterialObject = (IfcBaseData)ifcDataAry[ifcDataAryIndex[relatesMaterial.RelatingMaterialID]];
                        // A plain IfcMaterial adds the material's own id, while an
                        // IfcMaterialLayerSetUsage adds the layer set it points to.
                        // MaterialLayerSetIdAry can therefore hold ids of either kind. Any other
                        // material definition reaches the default case and is skipped.
                        switch ((IfcType)tempMaterialObject.Type)
                        {
                            default:
                                break;
                            case IfcType.IfcMaterial:
                                IfcMaterial ifcMaterial = (IfcMaterial)ifcDataAry[ifcDataAryIndex[relatesMaterial.RelatingMaterialID]];
                                foreach (int itemID in relatesMaterial.RelatedObjectIDAry)
                                {
                                    if (ifcDataAry[ifcDataAryIndex[itemID]] != null)
                                    {
                                        IfcBaseData tempObject = (IfcBaseData)ifcDataAry[ifcDataAryIndex[itemID]];
                                        // Only six element classes take materials. Everything
                                        // else, including doors, windows and spaces, reaches the
                                        // default case.
                                        switch ((IfcType)tempObject.Type)
                                        {
                                            default:
                                                break;
                                            case IfcType.IfcSlab:
                                                IfcSlab ifcSlab = (IfcSlab)ifcDataAry[ifcDataAryIndex[itemID]];
                                                // Stores RelatingMaterialID, the id of the material
                                                // entity itself, on the slab.
                                                ifcSlab.MaterialLayerSetIdAry.Add(relatesMaterial.RelatingMaterialID);
                                                break;
                                            case IfcType.IfcWallStandardCase:
                                                IfcWallStandardCase ifcWallStandardCase = (IfcWallStandardCase)ifcDataAry[ifcDataAryIndex[itemID]];
                                                ifcWallStandardCase.MaterialLayerSetIdAry.Add(relatesMaterial.RelatingMaterialID);
                                                break;
                                            case IfcType.IfcBeam:
                                                IfcBeam ifcBeam = (IfcBeam)ifcDataAry[ifcDataAryIndex[itemID]];
                                                ifcBeam.MaterialLayerSetIdAry.Add(relatesMaterial.RelatingMaterialID);
                                                break;
                                            case IfcType.IfcColumn:
                                                IfcColumn ifcColumn = (IfcColumn)ifcDataAry[ifcDataAryIndex[itemID]];
                                                ifcColumn.MaterialLayerSetIdAry.Add(relatesMaterial.RelatingMaterialID);
                                                break;
                                            case IfcType.IfcCovering:
                                                IfcCovering ifcCovering = (IfcCovering)ifcDataAry[ifcDataAryIndex[itemID]];
                                                ifcCovering.MaterialLayerSetIdAry.Add(relatesMaterial.RelatingMaterialID);
                                                break;
                                            case IfcType.IfcCurtainWall:
                                                IfcCurtainWall ifcCurtainWall = (IfcCurtainWall)ifcDataAry[ifcDataAryIndex[itemID]];
                                                ifcCurtainWall.MaterialLayerSetIdAry.Add(relatesMaterial.RelatingMaterialID);
                                                break;
                                        }
                                    }
                                }
                                break;
                            case IfcType.IfcMaterialLayerSetUsage:
                                // For example, a usage whose ForLayerSetID is 300, related to wall
                                // #40, puts 300 into the wall's list, not the usage's own id.
                                IfcMaterialLayerSetUsage ifcMaterialLayerSetUsage = (IfcMaterialLayerSetUsage)ifcDataAry[ifcDataAryIndex[relatesMaterial.RelatingMaterialID]];
                                foreach (int itemID in relatesMaterial.RelatedObjectIDAry)
                                {
                                    if (ifcDataAry[ifcDataAryIndex[itemID]] != null)
                                    {
                                        IfcBaseData tempObject = (IfcBaseData)ifcDataAry[ifcDataAryIndex[itemID]];
                                        switch ((IfcType)tempObject.Type)
                                        {
                                            default:
                                                break;
                                            case IfcType.IfcSlab:
                                                IfcSlab ifcSlab = (IfcSlab)ifcDataAry[ifcDataAryIndex[itemID]];
                                                // The same layer set id goes to every related object
                                                // in the relation, with no duplicate check.
                                                ifcSlab.MaterialLayerSetIdAry.Add(ifcMaterialLayerSetUsage.ForLayerSetID);
                                                break;
                                            case IfcType.IfcWallStandardCase:
                                                IfcWallStandardCase ifcWallStandardCase = (IfcWallStandardCase)ifcDataAry[ifcDataAryIndex[itemID]];
                                                ifcWallStandardCase.MaterialLayerSetIdAry.Add(ifcMaterialLayerSetUsage.ForLayerSetID);
                                                break;
                                            case IfcType.IfcBeam:
                                                IfcBeam ifcBeam = (IfcBeam)ifcDataAry[ifcDataAryIndex[itemID]];
                                                ifcBeam.MaterialLayerSetIdAry.Add(ifcMaterialLayerSetUsage.ForLayerSetID);
                                                break;
                                            case IfcType.IfcColumn:
                                                IfcColumn ifcColumn = (IfcColumn)ifcDataAry[ifcDataAryIndex[itemID]];
                                                ifcColumn.MaterialLayerSetIdAry.Add(ifcMaterialLayerSetUsage.ForLayerSetID);
                                                break;
                                            case IfcType.IfcCovering:
                                                IfcCovering ifcCovering = (IfcCovering)ifcDataAry[ifcDataAryIndex[itemID]];
                                                ifcCovering.MaterialLayerSetIdAry.Add(ifcMaterialLayerSetUsage.ForLayerSetID);
                                                break;
                                            case IfcType.IfcCurtainWall:
                                                IfcCurtainWall ifcCurtainWall = (IfcCurtainWall)ifcDataAry[ifcDataAryIndex[itemID]];
                                                ifcCurtainWall.MaterialLayerSetIdAry.Add(ifcMaterialLayerSetUsage.ForLayerSetID);
                                                break;
                                        }
                                    }
                                }
                                break;
                        }
                    }
                    }
                    catch (Exception ex)
                    {
                        // DEBUG
                        Console.WriteLine(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                // DEBUG
                Console.WriteLine(ex.Message);
            }
            // Returns the list it was given. A failing relation leaves its elements without that
            // material, while the other relations are still applied.
            return ifcDataAry;
        }
    }
}
