/*
 * Builds IFC space records and the finishing parts that belong to them from CAD drawings, working
 * through one floor entry at a time. For each floor it loads that floor's drawing into the shared
 * _DrawCtrl, but only when the file name changes. It then keeps the masked elements whose group is
 * a room tied to that floor. Each room becomes an IfcSpace with an extruded solid, placed at the
 * room polygon's gravity point and raised by the heights of the floor entries listed before its
 * floor. The room's gathered groups become ceilings, floorings, beams, walls, skirts, edges and
 * columns in ifcGathers, with a matching entry in ifcGatherType, while openings, windows, doors
 * and fill relations go to the other ref lists. Wall, skirt and edge profiles come from a
 * temporary strip polygon that is added to the drawing and later deleted, and every entity and
 * solid takes the next value of the shared _id counter.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Controls;
using System.Xml.Serialization;
using Microsoft.Win32;
namespace K_FN_CAD_CLIENT
{
	public partial class ConverterIFC
	{
		/// <summary>
		/// Appends to every ref list and never clears any of them, so results land after whatever
		/// the caller already put there. ifcGathers and ifcGatherType are always added to together,
		/// one Add each, so entry i of ifcGatherType names the kind of entry i of ifcGathers. Every
		/// path that reaches the end returns true, so the result says nothing about whether any
		/// space was found. Element numbers come from whichever drawing is loaded at the time, so
		/// they are only meaningful inside the current floor's pass.
		/// </summary>
		private bool setSpaceData(
				IfcOwnerHistory ifcOwner,
				IfcGeometricRepresentationContext ContextOfItems,
				ref List<IfcSpace> ifcSpaces,
				ref List<Object> ifcGathers,
				ref List<ConverterIFC.SPACE_GATHER_TYPE> ifcGatherType,
				ref List<IfcOpeningElement> ifcFOpens,
				ref List<IfcOpeningElement> ifcCOpens,
				ref List<IfcOpeningElement> ifcWOpens,
				ref List<IfcSpaceWindow> ifcSpcWins,
				ref List<IfcSpaceDoor> ifcSpcDrs,
				ref List<IfcRelFillsElement> ifcRelFills )
		{
			// iWkGrp carries the mask value for SetElementMask, and only slot 0 is ever set. dWk1
			// is a low/high pair: for beams and walls it holds the smallest and largest Y values,
			// and for skirts and edges only slot 1 is used, holding the depth.
			int[]iWkGrp = new int[2];
			double[]dWk1 = new double[2];

			DrawElements pDrawElmAry;
			string pWkGroup = "";
			int GrpNo = 0, mElmNo;
			// x_ary, y_ary and pointTypeAry are scratch arrays that every polygon, line or arc
			// read refills. Later steps read whatever the most recent fill left in them, so the
			// order of these reads matters whenever code is moved.
			double[]x_ary = null;
			double[]y_ary = null;
			int[]pointTypeAry = null;
			// px_ary, py_ary and flagAry hold the five-point closed strip built for each wall,
			// skirt or edge segment before it is added to the drawing as a temporary polygon.
			double[]px_ary = null;
			double[]py_ary = null;
			int[]flagAry = null;
			double d1;
			double[]dDir = new double[2];
			double[]kPos = new double[2];
			// fPos holds the current wall segment as x1, y1, x2, y2, which GetFitsPartOnWallLine
			// uses to find the opening groups that lie on that segment.
			double[]fPos = new double[4];
			// Name of the drawing currently loaded in _DrawCtrl. It starts empty, so the first
			// floor always forces a load.
			string dwFile = "";
			double z1;
			int floorNo;
			// Only slots 2 and 3 are used: the plan offset in X and Y that moves the current floor
			// into the coordinates of the first floor entry.
			double[]dFlrPos = new double[4];
			// sFitsGroupAry receives the room's gathered groups, and sOpenGroupAry receives the
			// opening groups found on a wall segment.
			string[]sFitsGroupAry = null;;
			string[]sOpenGroupAry = null;
			// Floor entries that share a cFileName reuse the drawing that is already loaded, so
			// the scan below sees every room in that file and keeps only those whose IFC floor
			// name matches this entry.
			for ( int fc = 0; fc < _ifcFloorAry.Length; fc++ )
			{
				// The drawing is reloaded only when the file name differs from the one loaded
				// last, which avoids clearing and reloading for consecutive floors that come from
				// the same file.
				if ( dwFile == "" ||
						 dwFile != _ifcFloorAry[fc].cFileName )
				{
					_DrawCtrl.Clear();
					_DrawCtrl.LoadFile(_ifcFloorAry[fc].cFilePath);
					dwFile = _ifcFloorAry[fc].cFileName;
				}
				// The mask is cleared before it is set, so a filter left from an earlier floor
				// cannot add to or narrow this one.
				_DrawCtrl.ClearElementMask();
				iWkGrp[0] = 16;
				_DrawCtrl.SetElementMask(1, 1, iWkGrp);
				DrawElements pMaskElmAry = _DrawCtrl.MaskedElements();
				// Each masked element's group string is read into pWkGroup, and the object type
				// taken from that string decides whether the element stands for a room.
				for (int i = 0; i < pMaskElmAry.Count; i++ )
				{
					pMaskElmAry[i].GetGroupData(ref pWkGroup);
					// floorNo holds an object type here, not a floor number, and it is reused for
					// the same purpose inside the gathered-group loop. Type 1 is handled as a
					// room.
					floorNo = ObjectGroup.GetObjectType(pWkGroup);
					if ( floorNo == 1 )
					{
						// mElmNo is the room's own element, and the room's polygon and swept area
						// are both read from it.
						mElmNo = ObjectGroup.GetGroupElmNo(_DrawCtrl, pWkGroup);
						RoomObject newRomeObj = new RoomObject(_DrawCtrl);
						// A room becomes a space only if its data loads, its IFC floor name is
						// non-empty, and that name matches the current floor entry. Rooms with no
						// floor name are skipped on every floor.
						if (newRomeObj.LoadData(mElmNo) &&
								newRomeObj.IFCFloorName.Length > 0 &&
								newRomeObj.IFCFloorName == _ifcFloorAry[fc].cFloorName )
						{
							IfcSpace newSpace = new IfcSpace();
							newSpace.Group = pWkGroup;
							// _id is pre-incremented for every entity and every solid, so each
							// object built in this method gets a distinct number, following on
							// from any numbers already issued.
							newSpace.nID = ++_id;
							// The space's floor number comes from the floor entry, while every
							// part built below takes newRomeObj.IFCFloor instead.
							newSpace.nFloor = (short)_ifcFloorAry[fc].nFloor;
							newSpace.lSpartID = newRomeObj.RoomID;
							newSpace.GlobalId = CreateCompressedGuidString();
							newSpace.OwnerHistory = ifcOwner;
							newSpace.Name = ConvertIfcText(newRomeObj.RoomName);
							newSpace.ObjectType = "";
							newSpace.ObjectPlacement = newIfcLocalPlacement();
							newSpace.Representation = newIfcProductDefinitionShape();
							// The space's shape is given only through ItemsSp (set further down),
							// with Items cleared, which is the same pattern every part below
							// follows.
							newSpace.Representation.Representations.RepresentationType = "SweptSolid";
							newSpace.Tag = "";

							IfcExtrudedAreaSolid IfcdefinitionAreaSolid = new IfcExtrudedAreaSolid();
							IfcdefinitionAreaSolid.nID = ++_id;
							IfcdefinitionAreaSolid.Position = newIfcAxis2Placement3D();
							IfcdefinitionAreaSolid.ExtrudedDirection = newIfcDirection();
							// The space's solid is extruded by the room's ceiling height, so it
							// runs from floor level up to the ceiling.
							IfcdefinitionAreaSolid.Depth = newRomeObj.CeilingHeight.ToString();
							// z1 and the plan offset are reset for every room because they are
							// built up again from the floor list below.
							z1 = 0;
							dFlrPos[2] = 0;
							dFlrPos[3] = 0;
							// z1 adds up the floor heights of every entry before the one whose
							// name matches the room's IFC floor name. For example, heights 3000
							// and 2800 followed by the matching entry give z1 = 5800. If no entry
							// matches, z1 ends up as the sum of all heights and the offsets stay
							// at 0.
							for (int hc = 0; hc < _ifcFloorAry.Length; hc++)
							{
								if ( newRomeObj.IFCFloorName == _ifcFloorAry[hc].cFloorName )
								{
									// The offset is the first entry's base point minus the
									// matching entry's base point. For example, dBaseX values of
									// 1000 and 400 give dFlrPos[2] = 600, which is added to every
									// X placed on that floor.
									dFlrPos[2] = _ifcFloorAry[0].dBaseX - _ifcFloorAry[hc].dBaseX;
									dFlrPos[3] = _ifcFloorAry[0].dBaseY - _ifcFloorAry[hc].dBaseY;
									break;
								}
								z1 += _ifcFloorAry[hc].dFloorHeight;
							}

							// The new property block is attached to the space before it is filled,
							// so the writes to SpaceAry below show up on the space.
							IfcSpaceProperties.SPACE_DATA ifcSpaceProperes = new IfcSpaceProperties.SPACE_DATA();
							newSpace.ifcSpaceProperes = ifcSpaceProperes;

							// The five gather references start as null so that the first part of
							// each kind found below can claim its slot. Any kind that is still
							// null after the loop gets a blank block instead.
							newSpace.ifcSpGatherFloor = null;
							newSpace.ifcSpGatherCeiling = null;
							newSpace.ifcSpGatherWall = null;
							newSpace.ifcSpGatherSkirt = null;
							newSpace.ifcSpGatherEdge = null;

							// sJpTxt stays empty unless the room has area type 0 and in-room type
							// 1. Only then is Type parsed as an integer and looked up; otherwise
							// that property slot is written as an empty string.
							string sFnCode = CommonFunc.GetFNCoverName(newRomeObj.CoverType);
							int nTreat = 0;
							string sRoomName = "";
							string sJpTxt = "";
							if ( newRomeObj.AreaType == 0 &&
									 newRomeObj.InRoomType == 1 )
							{
								CommonFunc.GetRoomTypeInfo(int.Parse(newRomeObj.Type), ref nTreat, ref sRoomName, ref sJpTxt);
							}
							// SpaceAry is filled in a fixed slot order (cover name, start floor,
							// looked-up text, room number, room name, part count, place name,
							// person name, memo), so the writer that reads it depends on that
							// order.
							ifcSpaceProperes.SpaceAry[0] = sFnCode;
							ifcSpaceProperes.SpaceAry[1] = newRomeObj.StartFloor;
							ifcSpaceProperes.SpaceAry[2] = sJpTxt;
							ifcSpaceProperes.SpaceAry[3] = newRomeObj.RoomNo.ToString();;
							ifcSpaceProperes.SpaceAry[4] = newRomeObj.RoomName;
							ifcSpaceProperes.SpaceAry[5] = newRomeObj.PartCount.ToString();
							ifcSpaceProperes.SpaceAry[6] = newRomeObj.PlaceName;
							ifcSpaceProperes.SpaceAry[7] = newRomeObj.ParsonName;
							ifcSpaceProperes.SpaceAry[8] = newRomeObj.Memo;

							// The room polygon is read into the shared scratch arrays, and its
							// gravity point becomes the solid's location once the floor offset is
							// added. The Z value is the accumulated floor height plus the room's
							// IFCSLOffset.
							kPos = new double[2];
							CommonFunc.GetGroupElmPolyPos(_DrawCtrl, mElmNo, ref x_ary, ref y_ary, ref pointTypeAry);
							_DrawCtrl.GetGravPointPoly( x_ary.Length, x_ary, y_ary, ref kPos[0], ref kPos[1] );
							IfcdefinitionAreaSolid.Position.Location.Coordinates =
								"(" + CDblStr(dFlrPos[2] + kPos[0]) + "," + CDblStr(dFlrPos[3] + kPos[1])  + "," + CDblStr(z1 + newRomeObj.IFCSLOffset) + ")";
						

							// The space's profile comes from the room's own element, matching the
							// polygon used for its placement.
							IfcdefinitionAreaSolid.SweptArea = getSweptAreaDataSpace(mElmNo);
							newSpace.Representation.Representations.Items = null;
							newSpace.Representation.Representations.ItemsSp = IfcdefinitionAreaSolid;

							// sFitsGroupAry is reset to null before the call, so a room with no
							// gathered groups leaves it null and the part loop is skipped
							// entirely.
							sFitsGroupAry = null;
							ObjectGroup.GetGatherGroup(_DrawCtrl, pWkGroup, ref sFitsGroupAry);
							if( sFitsGroupAry != null )
							{
								for (int j = 0; j < sFitsGroupAry.Length; j++ )
								{
									string sPartCode = "";
									string sCoverCode = "";
									int nNo = 0;
									// nNo is the element of the gathered group itself, and
									// profiles for ceilings, floors and columns are read from it.
									// The object type of that group chooses the branch: 2 is
									// loaded as an AreaObject, 3 as a LengObject, and 7 as a
									// PillarObject.
									nNo = ObjectGroup.GetGroupElmNo(_DrawCtrl, sFitsGroupAry[j]);
									floorNo = ObjectGroup.GetObjectType(sFitsGroupAry[j]);
									switch (floorNo)
									{
										case 2:
											AreaObject newAreaObj = new AreaObject(_DrawCtrl);
											newAreaObj.LoadData(nNo);
											sPartCode = newAreaObj.PartCode;
											sCoverCode = newAreaObj.CoverCode;
											// Area objects are tested as ceiling first, then
											// floor, then beam. The first test that matches wins,
											// and an area object that passes none of the tests
											// produces nothing.
											if (ObjectGroup.IsCeilingObject(sPartCode))
											{
												string[] gatherMat = null;
												// Each row of gatherMat is a tab-separated record.
												// Fields 4 and 5 are joined into one text, fields 6
												// and 7 into another, and the two are joined with an
												// ideographic space to form the part's name. The
												// name is taken from row 0.
												gatherMat = CommonFunc.GetGatherInfo(sPartCode, sCoverCode);

												string[] matStr1 = gatherMat[0].Split('\t');

												IfcSpaceCeiling IfcCeiling = new IfcSpaceCeiling();
												IfcCeiling.cOwnerGroup = pWkGroup;
												IfcCeiling.nID = ++_id;
												IfcCeiling.nFloor = (short)newRomeObj.IFCFloor;
												IfcCeiling.lSpartID = newRomeObj.RoomID;
												IfcCeiling.GlobalId = CreateCompressedGuidString();
												IfcCeiling.OwnerHistory = ifcOwner;
												IfcCeiling.Name = ConvertIfcText(matStr1[4] + matStr1[5] + "　" + matStr1[6] + matStr1[7]);
												IfcCeiling.ObjectType = "";
												IfcCeiling.ObjectPlacement = newIfcLocalPlacement();
												IfcCeiling.Representation = newIfcProductDefinitionShape();
												IfcCeiling.Representation.Representations.RepresentationType = "SweptSolid";
												IfcCeiling.Tag = "";
												// cOwnerGroup ties the part to its room's group,
												// while cGroup records the gathered group it came
												// from.
												IfcCeiling.cGroup = sFitsGroupAry[j];

												IfcdefinitionAreaSolid = new IfcExtrudedAreaSolid();
												IfcdefinitionAreaSolid.nID = ++_id;
												IfcdefinitionAreaSolid.Position = newIfcAxis2Placement3D();
												IfcdefinitionAreaSolid.ExtrudedDirection = newIfcDirection();
												// A ceiling is a fixed solid of depth 5, extruded
												// from the ceiling height, which is the Z value set
												// below.
												IfcdefinitionAreaSolid.Depth = "5";
												kPos = new double[2];
												// The placement point is taken from the room polygon
												// (mElmNo), so it matches the space's own location,
												// while the profile further down comes from the area
												// object's element (nNo).
												CommonFunc.GetGroupElmPolyPos(_DrawCtrl, mElmNo, ref x_ary, ref y_ary, ref pointTypeAry);
												_DrawCtrl.GetGravPointPoly(x_ary.Length, x_ary, y_ary, ref kPos[0], ref kPos[1]);
												// Z is the floor's base height plus the room's
												// ceiling height plus IFCSLOffset. For example, z1 =
												// 5800, a ceiling height of 2400 and an offset of 0
												// give 8200.
												IfcdefinitionAreaSolid.Position.Location.Coordinates =
													"(" + CDblStr(dFlrPos[2] + kPos[0]) + "," + CDblStr(dFlrPos[3] + kPos[1])  + "," + CDblStr(z1 + newRomeObj.CeilingHeight + newRomeObj.IFCSLOffset)  + ")";
										
												IfcdefinitionAreaSolid.SweptArea = getSweptAreaDataSpace(nNo);
												IfcCeiling.Representation.Representations.Items = null;
												IfcCeiling.Representation.Representations.ItemsSp = IfcdefinitionAreaSolid;


												// The ceiling's property block has 12 slots, three
												// for each of up to four gatherMat rows: the fields
												// 4+5 text, the fields 6+7 text, and both joined.
												// Every slot is first set to empty, so with two
												// rows, slots 0 to 5 are filled and 6 to 11 stay
												// empty. Rows after the fourth are ignored.
												IfcCeiling.ifcSpGatherCeiling = new IfcSpaceGatherProperties.GATHER_CEILING_DATA();
												for ( int k = 0; k < 12; k++ )
												{
													IfcCeiling.ifcSpGatherCeiling.CeilingGatherAry[k] = "";
												}
												if (gatherMat.Length > 0)
												{
													matStr1 = gatherMat[0].Split('\t');
													IfcCeiling.ifcSpGatherCeiling.CeilingGatherAry[0] = matStr1[4] + matStr1[5];
													IfcCeiling.ifcSpGatherCeiling.CeilingGatherAry[1] = matStr1[6] + matStr1[7];
													IfcCeiling.ifcSpGatherCeiling.CeilingGatherAry[2] = matStr1[4] + matStr1[5] + "　" + matStr1[6] + matStr1[7];
												}
												if (gatherMat.Length > 1)
												{
													matStr1 = gatherMat[1].Split('\t');
													IfcCeiling.ifcSpGatherCeiling.CeilingGatherAry[3] = matStr1[4] + matStr1[5];
													IfcCeiling.ifcSpGatherCeiling.CeilingGatherAry[4] = matStr1[6] + matStr1[7];
													IfcCeiling.ifcSpGatherCeiling.CeilingGatherAry[5] = matStr1[4] + matStr1[5] + "　" + matStr1[6] + matStr1[7];
												}
												if (gatherMat.Length > 2)
												{
													matStr1 = gatherMat[2].Split('\t');
													IfcCeiling.ifcSpGatherCeiling.CeilingGatherAry[6] = matStr1[4] + matStr1[5];
													IfcCeiling.ifcSpGatherCeiling.CeilingGatherAry[7] = matStr1[6] + matStr1[7];
													IfcCeiling.ifcSpGatherCeiling.CeilingGatherAry[8] = matStr1[4] + matStr1[5] + "　" + matStr1[6] + matStr1[7];
												}
												if (gatherMat.Length > 3)
												{
													matStr1 = gatherMat[3].Split('\t');
													IfcCeiling.ifcSpGatherCeiling.CeilingGatherAry[9] = matStr1[4] + matStr1[5];
													IfcCeiling.ifcSpGatherCeiling.CeilingGatherAry[10] = matStr1[6] + matStr1[7];
													IfcCeiling.ifcSpGatherCeiling.CeilingGatherAry[11] = matStr1[4] + matStr1[5] + "　" + matStr1[6] + matStr1[7];
												}

												// Only the first ceiling of a room is linked to the
												// space's ceiling slot. Later ceilings are still
												// added to ifcGathers, but the space keeps pointing
												// at the first one's data.
												ifcGathers.Add(IfcCeiling);
												ifcGatherType.Add(ConverterIFC.SPACE_GATHER_TYPE.CEILING);

												if (newSpace.ifcSpGatherCeiling == null)
												{
													newSpace.ifcSpGatherCeiling = IfcCeiling.ifcSpGatherCeiling;
												}

												// Ceiling openings are placed with the same plan
												// offset and at the ceiling's Z value, and they are
												// appended directly to ifcCOpens.
												setCOpenData(ifcOwner, ContextOfItems, IfcCeiling, dFlrPos[2], dFlrPos[3], z1 + newRomeObj.CeilingHeight + newRomeObj.IFCSLOffset, ref ifcCOpens);
											}
											else if (ObjectGroup.IsFloorObject(sPartCode))
											{
												string[] gatherMat = null;
												gatherMat = CommonFunc.GetGatherInfo(sPartCode, sCoverCode);

												string[] matStr1 = gatherMat[0].Split('\t');
												

												// A flooring is built like a ceiling, except that
												// its solid starts at floor level, z1 plus
												// IFCSLOffset, and its data goes to the floor gather
												// slots.
												IfcSpaceFlooring IfcFlooring = new IfcSpaceFlooring();
												IfcFlooring.cOwnerGroup = pWkGroup;
												IfcFlooring.nID = ++_id;
												IfcFlooring.nFloor = (short)newRomeObj.IFCFloor;
												IfcFlooring.lSpartID = newRomeObj.RoomID;
												IfcFlooring.GlobalId = CreateCompressedGuidString();
												IfcFlooring.OwnerHistory = ifcOwner;
												IfcFlooring.Name = ConvertIfcText(matStr1[4] + matStr1[5] + "　" + matStr1[6] + matStr1[7]);
												IfcFlooring.ObjectType = "";
												IfcFlooring.ObjectPlacement = newIfcLocalPlacement();
												IfcFlooring.Representation = newIfcProductDefinitionShape();
												IfcFlooring.Representation.Representations.RepresentationType = "SweptSolid";
												IfcFlooring.Tag = "";
												IfcFlooring.cGroup = sFitsGroupAry[j];

												IfcdefinitionAreaSolid = new IfcExtrudedAreaSolid();
												IfcdefinitionAreaSolid.nID = ++_id;
												IfcdefinitionAreaSolid.Position = newIfcAxis2Placement3D();
												IfcdefinitionAreaSolid.ExtrudedDirection = newIfcDirection();
												IfcdefinitionAreaSolid.Depth = "5";
												kPos = new double[2];
												CommonFunc.GetGroupElmPolyPos(_DrawCtrl, mElmNo, ref x_ary, ref y_ary, ref pointTypeAry);
												_DrawCtrl.GetGravPointPoly(x_ary.Length, x_ary, y_ary, ref kPos[0], ref kPos[1]);
												IfcdefinitionAreaSolid.Position.Location.Coordinates =
													"(" + CDblStr(dFlrPos[2] + kPos[0]) + "," + CDblStr(dFlrPos[3] + kPos[1])  + "," + CDblStr(z1 + newRomeObj.IFCSLOffset)  + ")";

												IfcdefinitionAreaSolid.SweptArea = getSweptAreaDataSpace(nNo);
												IfcFlooring.Representation.Representations.Items = null;
												IfcFlooring.Representation.Representations.ItemsSp = IfcdefinitionAreaSolid;

												// Same 12-slot layout as the ceiling block: three
												// texts for each of up to four rows, with unused
												// slots left empty.
												IfcFlooring.ifcSpGatherFloor = new IfcSpaceGatherProperties.GATHER_FLOOR_DATA();
												for ( int k = 0; k < 12; k++ )
												{
													IfcFlooring.ifcSpGatherFloor.FloorGatherAry[k] = "";
												}
												if (gatherMat.Length > 0)
												{
													matStr1 = gatherMat[0].Split('\t');
													IfcFlooring.ifcSpGatherFloor.FloorGatherAry[0] = matStr1[4] + matStr1[5];
													IfcFlooring.ifcSpGatherFloor.FloorGatherAry[1] = matStr1[6] + matStr1[7];
													IfcFlooring.ifcSpGatherFloor.FloorGatherAry[2] = matStr1[4] + matStr1[5] + "　" + matStr1[6] + matStr1[7];
												}
												if (gatherMat.Length > 1)
												{
													matStr1 = gatherMat[1].Split('\t');
													IfcFlooring.ifcSpGatherFloor.FloorGatherAry[3] = matStr1[4] + matStr1[5];
													IfcFlooring.ifcSpGatherFloor.FloorGatherAry[4] = matStr1[6] + matStr1[7];
													IfcFlooring.ifcSpGatherFloor.FloorGatherAry[5] = matStr1[4] + matStr1[5] + "　" + matStr1[6] + matStr1[7];
												}
												if (gatherMat.Length > 2)
												{
													matStr1 = gatherMat[2].Split('\t');
													IfcFlooring.ifcSpGatherFloor.FloorGatherAry[6] = matStr1[4] + matStr1[5];
													IfcFlooring.ifcSpGatherFloor.FloorGatherAry[7] = matStr1[6] + matStr1[7];
													IfcFlooring.ifcSpGatherFloor.FloorGatherAry[8] = matStr1[4] + matStr1[5] + "　" + matStr1[6] + matStr1[7];
												}
												if (gatherMat.Length > 3)
												{
													matStr1 = gatherMat[3].Split('\t');
													IfcFlooring.ifcSpGatherFloor.FloorGatherAry[9] = matStr1[4] + matStr1[5];
													IfcFlooring.ifcSpGatherFloor.FloorGatherAry[10] = matStr1[6] + matStr1[7];
													IfcFlooring.ifcSpGatherFloor.FloorGatherAry[11] = matStr1[4] + matStr1[5] + "　" + matStr1[6] + matStr1[7];
												}

												ifcGathers.Add(IfcFlooring);
												ifcGatherType.Add(ConverterIFC.SPACE_GATHER_TYPE.FLOOR);

												// The first flooring found fills the space's floor
												// slot, and later ones leave it unchanged.
												if (newSpace.ifcSpGatherFloor == null)
												{
													newSpace.ifcSpGatherFloor = IfcFlooring.ifcSpGatherFloor;
												}

												// Floor openings are placed at floor level, z1 plus
												// IFCSLOffset, and go into ifcFOpens.
												setFOpenData(ifcOwner, ContextOfItems, IfcFlooring, dFlrPos[2], dFlrPos[3], z1 + newRomeObj.IFCSLOffset, ref ifcFOpens);

											}
											else if (ObjectGroup.IsBeamObject(_DrawCtrl, sFitsGroupAry[j]))
											{
												string[] gatherMat = null;
												gatherMat = CommonFunc.GetGatherInfo(sPartCode, sCoverCode);

												string[] matStr1 = gatherMat[0].Split('\t');
												

												IfcSpaceBeam IfcBeam = new IfcSpaceBeam();
												IfcBeam.cOwnerGroup = pWkGroup;
												IfcBeam.nID = ++_id;
												IfcBeam.nFloor = (short)newRomeObj.IFCFloor;
												IfcBeam.lSpartID = newRomeObj.RoomID;
												IfcBeam.GlobalId = CreateCompressedGuidString();
												IfcBeam.OwnerHistory = ifcOwner;
												IfcBeam.Name = ConvertIfcText(matStr1[4] + matStr1[5] + "　" + matStr1[6] + matStr1[7]);
												IfcBeam.ObjectType = "";
												IfcBeam.ObjectPlacement = newIfcLocalPlacement();
												IfcBeam.Representation = newIfcProductDefinitionShape();
												IfcBeam.Representation.Representations.RepresentationType = "SweptSolid";
												IfcBeam.Tag = "";

												IfcdefinitionAreaSolid = new IfcExtrudedAreaSolid();
												IfcdefinitionAreaSolid.nID = ++_id;
												IfcdefinitionAreaSolid.Position = newIfcAxis2Placement3D();
												IfcdefinitionAreaSolid.ExtrudedDirection = newIfcDirection();
												// When the area object has Y points, its smallest
												// and largest Y become the beam's bottom and top.
												// For example, Y values 2400, 2100 and 2400 give
												// dWk1 = {2100, 2400}, so the depth is 300 and the
												// solid starts 2100 above floor level.
												if (newAreaObj.PointYAry.Length > 0)
												{
													dWk1[0] = newAreaObj.PointYAry[0];
													dWk1[1] = newAreaObj.PointYAry[0];
													for (int k = 1; k < newAreaObj.PointYAry.Length; k++)
													{
														if (dWk1[0] > newAreaObj.PointYAry[k])
														{
															dWk1[0] = newAreaObj.PointYAry[k];
														}
														if (dWk1[1] < newAreaObj.PointYAry[k])
														{
															dWk1[1] = newAreaObj.PointYAry[k];
														}
													}
												}
												else
												{
													// Without Y points, the part of FormulaArea before
													// the first '*' is stripped of parentheses and split
													// on '+'. The first numbers that parse, up to two,
													// are scaled by 1000. For example, "(0.3+0.5)*4"
													// gives 300 and 500, and the beam then runs from
													// ceiling height minus 300 up to ceiling height.
													// Only the first value is used.
													string sFormula = newAreaObj.FormulaArea;
													int nPos = 0;
													nPos = sFormula.IndexOf('*');
													sFormula = sFormula.Substring( 0, nPos );
													sFormula = sFormula.Replace("(", "");
													sFormula = sFormula.Replace(")", "");
													string[] sAlArr = sFormula.Split('+');
													List<double> alSize = new List<double>();
													double dCnv = 0;
													for (int k = 0; k < sAlArr.Length; k++)
													{
														if (double.TryParse(sAlArr[k], out dCnv))
														{
															alSize.Add(dCnv * 1000);
															if (alSize.Count == 2)
															{
																break;
															}
														}
													}
													dWk1[0] = newRomeObj.CeilingHeight - alSize[0];
													dWk1[1] = newRomeObj.CeilingHeight;
												}
												// The extrusion depth is top minus bottom, which is
												// positive whenever the two bounds differ.
												IfcdefinitionAreaSolid.Depth = CDblStr(dWk1[1] - dWk1[0]).ToString();
												// GetPolyData is called twice for the first polygon
												// in the beam's group: first with a count of 0 to
												// learn the point count in GrpNo, then again into
												// arrays of that size. Only that first polygon gives
												// both the profile and the placement points.
												pDrawElmAry = _DrawCtrl.GroupElements(sFitsGroupAry[j]);
												for (int k = 0; k < pDrawElmAry.Count; k++)
												{
													if ( pDrawElmAry[k].Type == ELEMENT.TYPE_POLY )
													{
														pDrawElmAry[k].GetPolyData(ref GrpNo, 0, x_ary, y_ary);
														x_ary = new double[GrpNo];
														y_ary = new double[GrpNo];
														pDrawElmAry[k].GetPolyData(ref GrpNo, GrpNo, x_ary, y_ary);
														IfcdefinitionAreaSolid.SweptArea = getSweptAreaData2pSpart(pDrawElmAry[k].ElmNo);
														break;
													}
												}
												pDrawElmAry = null;
												kPos = new double[2];
												// The beam's gravity point uses the GrpNo points
												// just read from its own polygon, not the room
												// polygon.
												_DrawCtrl.GetGravPointPoly( GrpNo, x_ary, y_ary, ref kPos[0], ref kPos[1] );
												// The beam's base Z is the floor height plus its
												// bottom bound plus IFCSLOffset, so with z1 = 5800
												// and a bottom of 2100 it starts at 7900.
												IfcdefinitionAreaSolid.Position.Location.Coordinates =
													"(" + CDblStr(dFlrPos[2] + kPos[0]) + "," + CDblStr(dFlrPos[3] + kPos[1])  + "," + CDblStr(z1 + dWk1[0] + newRomeObj.IFCSLOffset)  + ")";

					
												IfcBeam.Representation.Representations.Items = null;
												IfcBeam.Representation.Representations.ItemsSp = IfcdefinitionAreaSolid;

												// Beams carry no gather property block and never
												// fill any of the space's gather slots.
												ifcGathers.Add(IfcBeam);
												ifcGatherType.Add(ConverterIFC.SPACE_GATHER_TYPE.BEAM);
											}
										break;
									case 3:
										LengObject newLengObj = new LengObject(_DrawCtrl);
										newLengObj.LoadData(nNo);
										sPartCode = newLengObj.PartCode;
										sCoverCode = newLengObj.CoverCode;
										// Length objects are tested as wall, then skirt, then
										// edge. Each of these branches breaks the group's line and
										// arc elements into straight segments and builds one part
										// for each segment.
										if (ObjectGroup.IsWallObject(sPartCode))
										{
											string[] gatherMat = null;
											gatherMat = CommonFunc.GetGatherInfo(sPartCode, sCoverCode);
											string[] matStr1 = gatherMat[0].Split('\t');
											
											int elmCnt = 0;
											int[] elmAry = null;
											// elmCnt and elmAry receive the element numbers in the
											// wall's group. Elements that are neither lines nor
											// arcs are skipped by the continue below.
											ObjectGroup.GetGroupElm(_DrawCtrl, sFitsGroupAry[j], ref elmCnt, ref elmAry);
											for (int k = 0; k < elmCnt; k++)
											{
												DrawElement pWkElm = _DrawCtrl.DrawElement(elmAry[k]);
												// A line becomes exactly two points. pointTypeAry is
												// new and zero-filled, so its single segment takes
												// the strip path below.
												if (pWkElm.Type == ELEMENT.TYPE_LINE)
												{
													x_ary = new double[2];
													y_ary = new double[2];
													pointTypeAry = new int[2];
													pWkElm.GetLineData(ref x_ary[0], ref y_ary[0], ref x_ary[1], ref y_ary[1]);
												}
												else if (pWkElm.Type == ELEMENT.TYPE_ARC)
												{
													//円弧データ取得
													double[]arcAry = new double[5];
													// The values in slots 3 and 4 are treated as angles.
													// Points are taken at the start angle, at the end
													// angle, and halfway between, so that the divided
													// arc passes through all three.
													pWkElm.GetArcData(ref arcAry[0], ref arcAry[1], ref arcAry[2], ref arcAry[3], ref arcAry[4]);
													int nArkPointCnt = 0;
													double[]refData_x = new double[3];
													double[]refData_y = new double[3];
													_DrawCtrl.GetAngPos(arcAry[0], arcAry[1], arcAry[3], arcAry[2], ref refData_x[0], ref refData_y[0]);
													_DrawCtrl.GetAngPos(arcAry[0], arcAry[1], arcAry[4], arcAry[2], ref refData_x[2], ref refData_y[2]);
													// When the start angle is greater than the end
													// angle, the arc crosses zero, so 360 is added to
													// the end. For example, 350 to 10 becomes 350 to
													// 370, giving dWk = 20 and a midpoint at 360.
													if (arcAry[3] > arcAry[4])
													{
														arcAry[4] = arcAry[4] + 360;
													}
													double dWk = arcAry[4] - arcAry[3];
													_DrawCtrl.GetAngPos(arcAry[0], arcAry[1], arcAry[3] + (dWk / 2), arcAry[2], ref refData_x[1], ref refData_y[1]);
													// The three points are turned into a run of division
													// points in x_ary and y_ary, replacing whatever the
													// scratch arrays held before.
													IGeometry.GetArcVidPoints(refData_x[0], refData_y[0], refData_x[1], refData_y[1], refData_x[2], refData_y[2], ref nArkPointCnt, ref x_ary, ref y_ary);
													pointTypeAry = new int[x_ary.Length];		//分割点の間は直線
												}
												else
												{
													continue;
												}
												// A run of n points gives n−1 segments, and each
												// segment becomes a separate wall entity with its
												// own solid and property block.
												for (int l = 0; l < x_ary.Length - 1; l++)
												{
													matStr1 = gatherMat[0].Split('\t');
													
													IfcSpaceWall IfcWall = new IfcSpaceWall();
													IfcWall.cOwnerGroup = pWkGroup;
													IfcWall.nID = ++_id;
													IfcWall.nFloor = (short)newRomeObj.IFCFloor;
													IfcWall.lSpartID = newRomeObj.RoomID;
													IfcWall.GlobalId = CreateCompressedGuidString();
													IfcWall.OwnerHistory = ifcOwner;
													IfcWall.Name = ConvertIfcText(matStr1[4] + matStr1[5] + "　" + matStr1[6] + matStr1[7]);
													IfcWall.ObjectType = "";
													IfcWall.ObjectPlacement = newIfcLocalPlacement();
													IfcWall.Representation = newIfcProductDefinitionShape();
													IfcWall.Representation.Representations.RepresentationType = "SweptSolid";
													IfcWall.Tag = "";
													IfcWall.cGroup = sFitsGroupAry[j];

													IfcdefinitionAreaSolid = new IfcExtrudedAreaSolid();
													IfcdefinitionAreaSolid.nID = ++_id;
													IfcdefinitionAreaSolid.Position = newIfcAxis2Placement3D();
													IfcdefinitionAreaSolid.ExtrudedDirection = newIfcDirection();
													// The wall's height range is the smallest and
													// largest Y of the length object. Because it does
													// not depend on the segment, every segment of the
													// group gets the same depth.
													dWk1[0] = newLengObj.PointYAry[0];
													dWk1[1] = newLengObj.PointYAry[0];
													for (int m = 1; m < newLengObj.PointYAry.Length; m++)
													{
														if (dWk1[0] > newLengObj.PointYAry[m])
														{
															dWk1[0] = newLengObj.PointYAry[m];
														}
														if (dWk1[1] < newLengObj.PointYAry[m])
														{
															dWk1[1] = newLengObj.PointYAry[m];
														}
													}
													IfcdefinitionAreaSolid.Depth = CDblStr(dWk1[1] - dWk1[0]).ToString();
													// Both arrays built above are zero-filled, so every
													// segment here takes this path. The strip reuses
													// px_ary, py_ary and flagAry, which were declared
													// outside the loops.
													if (pointTypeAry[l] == 0 &&
															pointTypeAry[l + 1] == 0)
													{
														px_ary = new double[5];
														py_ary = new double[5];
														flagAry = new int[5];
														d1 = _DrawCtrl.Get2PDist(x_ary[l], y_ary[l], x_ary[l + 1], y_ary[l + 1]);
														// dDir is the segment's unit direction, and the four
														// corners sit one unit to each side of it, with the
														// first corner repeated to close the strip. For
														// example, (0,0) to (100,0) gives dDir = (1,0) and
														// corners (0,1), (100,1), (100,−1), (0,−1), then
														// (0,1) again.
														dDir[0] = (x_ary[l + 1] - x_ary[l]) / d1;
														dDir[1] = (y_ary[l + 1] - y_ary[l]) / d1;
														px_ary[0] = x_ary[l] - dDir[1];
														py_ary[0] = y_ary[l] + dDir[0];
														px_ary[1] = x_ary[l + 1] - dDir[1];
														py_ary[1] = y_ary[l + 1] + dDir[0];
														px_ary[2] = x_ary[l + 1] + dDir[1];
														py_ary[2] = y_ary[l + 1] - dDir[0];
														px_ary[3] = x_ary[l] + dDir[1];
														py_ary[3] = y_ary[l] - dDir[0];
														px_ary[4] = x_ary[l] - dDir[1];
														py_ary[4] = y_ary[l] + dDir[0];

														flagAry[0] = 0;
														flagAry[1] = 0;
														flagAry[2] = 0;
														flagAry[3] = 0;
														flagAry[4] = 0;
													}
													kPos = new double[2];
													// The strip is added to the drawing as a temporary
													// polygon. A result above zero is treated as the new
													// element's number; otherwise this segment adds
													// nothing to any list.
													int pWkElmNo = _DrawCtrl.AddPolyEx(px_ary.Length, px_ary, py_ary, flagAry);
													if (pWkElmNo > 0)
													{
														int[] elmAry_Wk = new int[1];
														elmAry_Wk[0] = pWkElmNo;
														// Location is the gravity point of the temporary
														// strip. Z is floor height plus the wall's lowest Y
														// plus IFCSLOffset plus the room's skirt height,
														// which puts the wall's base above the skirt.
														_DrawCtrl.GetGravPointElm(1, elmAry_Wk, ref kPos[0], ref kPos[1]);
														IfcdefinitionAreaSolid.Position.Location.Coordinates =
															"(" + CDblStr(dFlrPos[2] + kPos[0]) + "," + CDblStr(dFlrPos[3] + kPos[1])  + "," + CDblStr(z1 + dWk1[0] + newRomeObj.IFCSLOffset + newRomeObj.SkirtHeight)  + ")";
															// SetGroup's result replaces pWkElmNo, and that
															// returned number is the one used for the profile
															// and for the later Delete.
															pWkElmNo = _DrawCtrl.SetGroup(pWkElmNo, newLengObj.GroupName);
														IfcdefinitionAreaSolid.SweptArea = getSweptAreaData2pSpart(pWkElmNo);
														IfcWall.Representation.Representations.Items = null;
														IfcWall.Representation.Representations.ItemsSp = IfcdefinitionAreaSolid;

														IfcWall.ifcSpGatherWall = new IfcSpaceGatherProperties.GATHER_WALL_DATA();
														for ( int m = 0; m < 12; m++ )
														{
															IfcWall.ifcSpGatherWall.WallGatherAry[m] = "";
														}
														if (gatherMat.Length > 0)
														{
															matStr1 = gatherMat[0].Split('\t');
															IfcWall.ifcSpGatherWall.WallGatherAry[0] = matStr1[4] + matStr1[5];
															IfcWall.ifcSpGatherWall.WallGatherAry[1] = matStr1[6] + matStr1[7];
															IfcWall.ifcSpGatherWall.WallGatherAry[2] = matStr1[4] + matStr1[5] + "　" + matStr1[6] + matStr1[7];
														}
														if (gatherMat.Length > 1)
														{
															matStr1 = gatherMat[1].Split('\t');
															IfcWall.ifcSpGatherWall.WallGatherAry[3] = matStr1[4] + matStr1[5];
															IfcWall.ifcSpGatherWall.WallGatherAry[4] = matStr1[6] + matStr1[7];
															IfcWall.ifcSpGatherWall.WallGatherAry[5] = matStr1[4] + matStr1[5] + "　" + matStr1[6] + matStr1[7];
														}
														if (gatherMat.Length > 2)
														{
															matStr1 = gatherMat[2].Split('\t');
															IfcWall.ifcSpGatherWall.WallGatherAry[6] = matStr1[4] + matStr1[5];
															IfcWall.ifcSpGatherWall.WallGatherAry[7] = matStr1[6] + matStr1[7];
															IfcWall.ifcSpGatherWall.WallGatherAry[8] = matStr1[4] + matStr1[5] + "　" + matStr1[6] + matStr1[7];
														}
														if (gatherMat.Length > 3)
														{
															matStr1 = gatherMat[3].Split('\t');
															IfcWall.ifcSpGatherWall.WallGatherAry[9] = matStr1[4] + matStr1[5];
															IfcWall.ifcSpGatherWall.WallGatherAry[10] = matStr1[6] + matStr1[7];
															IfcWall.ifcSpGatherWall.WallGatherAry[11] = matStr1[4] + matStr1[5] + "　" + matStr1[6] + matStr1[7];
														}
														ifcGathers.Add(IfcWall);
														ifcGatherType.Add(ConverterIFC.SPACE_GATHER_TYPE.WALL);

														if (newSpace.ifcSpGatherWall == null)
														{
															newSpace.ifcSpGatherWall = IfcWall.ifcSpGatherWall;
														}
			
														// The temporary strip is deleted only after its
														// profile has been read, so deleting it earlier
														// would leave getSweptAreaData2pSpart with no
														// element to read.
														_DrawCtrl.Delete(pWkElmNo);

														// The segment's original endpoints, not the widened
														// strip, are passed to the opening search, together
														// with the length object's fitted groups.
														fPos[0] = x_ary[l];
														fPos[1] = y_ary[l];
														fPos[2] = x_ary[l + 1];
														fPos[3] = y_ary[l + 1];
														if (GetFitsPartOnWallLine(fPos, newLengObj.FitsGroupAry, ref sOpenGroupAry))
														{
															List<IfcOpeningElement> ifcWOpenWk = new List<IfcOpeningElement>();
															// Openings are first collected in a per-segment
															// list. They reach ifcWOpens only if both
															// setWOpenData and setWindowsData succeed, while
															// windows, doors and fill relations go straight into
															// their own ref lists.
															if (setWOpenData(ifcOwner, ContextOfItems, IfcWall, sOpenGroupAry, dFlrPos[2], dFlrPos[3], z1, ref ifcWOpenWk ) )
															{
																if ( setWindowsData(ifcOwner, ref ifcWOpenWk, ref ifcSpcWins, ref ifcSpcDrs, ref ifcRelFills) )
																{
																	for( int m = 0; m < ifcWOpenWk.Count; m++ )
																	{
																		ifcWOpens.Add(ifcWOpenWk[m]);
																	}
																}
															}
														}
													}
												}
											}
										}
										else if (ObjectGroup.IsWoodsObject(sPartCode))
										{
											// A skirt follows the same segment steps as a wall,
											// but its data goes to the skirt slots and it has no
											// opening search.
											string[] gatherMat = null;
											gatherMat = CommonFunc.GetGatherInfo(sPartCode, sCoverCode);
											string[] matStr1 = gatherMat[0].Split('\t');
											
											int elmCnt = 0;
											int[] elmAry = null;
											ObjectGroup.GetGroupElm(_DrawCtrl, sFitsGroupAry[j], ref elmCnt, ref elmAry);
											for (int k = 0; k < elmCnt; k++)
											{
												DrawElement pWkElm = _DrawCtrl.DrawElement(elmAry[k]);
												if (pWkElm.Type == ELEMENT.TYPE_LINE)
												{
													x_ary = new double[2];
													y_ary = new double[2];
													pointTypeAry = new int[2];
													pWkElm.GetLineData(ref x_ary[0], ref y_ary[0], ref x_ary[1], ref y_ary[1]);
												}
												else if (pWkElm.Type == ELEMENT.TYPE_ARC)
												{
													//円弧データ取得
													double[]arcAry = new double[5];
													pWkElm.GetArcData(ref arcAry[0], ref arcAry[1], ref arcAry[2], ref arcAry[3], ref arcAry[4]);
													int nArkPointCnt = 0;
													double[]refData_x = new double[3];
													double[]refData_y = new double[3];
													_DrawCtrl.GetAngPos(arcAry[0], arcAry[1], arcAry[3], arcAry[2], ref refData_x[0], ref refData_y[0]);
													_DrawCtrl.GetAngPos(arcAry[0], arcAry[1], arcAry[4], arcAry[2], ref refData_x[2], ref refData_y[2]);
													if (arcAry[3] > arcAry[4])
													{
														arcAry[4] = arcAry[4] + 360;
													}
													double dWk = arcAry[4] - arcAry[3];
													_DrawCtrl.GetAngPos(arcAry[0], arcAry[1], arcAry[3] + (dWk / 2), arcAry[2], ref refData_x[1], ref refData_y[1]);
													IGeometry.GetArcVidPoints(refData_x[0], refData_y[0], refData_x[1], refData_y[1], refData_x[2], refData_y[2], ref nArkPointCnt, ref x_ary, ref y_ary);
													pointTypeAry = new int[x_ary.Length];		//分割点の間は直線
												}
												else
												{
													continue;
												}
												for (int l = 0; l < x_ary.Length - 1; l++)
												{
													matStr1 = gatherMat[0].Split('\t');
													
													IfcSpaceSkirt IfcSkirt = new IfcSpaceSkirt();
													IfcSkirt.cOwnerGroup = pWkGroup;
													IfcSkirt.nID = ++_id;
													IfcSkirt.nFloor = (short)newRomeObj.IFCFloor;
													IfcSkirt.lSpartID = newRomeObj.RoomID;
													IfcSkirt.GlobalId = CreateCompressedGuidString();
													IfcSkirt.OwnerHistory = ifcOwner;
													IfcSkirt.Name = ConvertIfcText(matStr1[4] + matStr1[5] + "　" + matStr1[6] + matStr1[7]);
													IfcSkirt.ObjectType = "";
													IfcSkirt.ObjectPlacement = newIfcLocalPlacement();
													IfcSkirt.Representation = newIfcProductDefinitionShape();
													IfcSkirt.Representation.Representations.RepresentationType = "SweptSolid";
													IfcSkirt.Tag = "";
													IfcSkirt.cGroup = sFitsGroupAry[j];

													IfcdefinitionAreaSolid = new IfcExtrudedAreaSolid();
													IfcdefinitionAreaSolid.nID = ++_id;
													IfcdefinitionAreaSolid.Position = newIfcAxis2Placement3D();
													IfcdefinitionAreaSolid.ExtrudedDirection = newIfcDirection();
													// The skirt depth is 60 unless the room gives a
													// skirt height above zero, in which case that height
													// is used. The solid starts at floor level, so its
													// top is at the skirt height.
													dWk1[1] = 60;
													if ( newRomeObj.SkirtHeight > 0 )
													{
														dWk1[1] = newRomeObj.SkirtHeight;
													}
													IfcdefinitionAreaSolid.Depth = CDblStr(dWk1[1]).ToString();
													if (pointTypeAry[l] == 0 &&
															pointTypeAry[l + 1] == 0)
													{
														px_ary = new double[5];
														py_ary = new double[5];
														flagAry = new int[5];
														d1 = _DrawCtrl.Get2PDist(x_ary[l], y_ary[l], x_ary[l + 1], y_ary[l + 1]);
														dDir[0] = (x_ary[l + 1] - x_ary[l]) / d1;
														dDir[1] = (y_ary[l + 1] - y_ary[l]) / d1;
														px_ary[0] = x_ary[l] - dDir[1];
														py_ary[0] = y_ary[l] + dDir[0];
														px_ary[1] = x_ary[l + 1] - dDir[1];
														py_ary[1] = y_ary[l + 1] + dDir[0];
														px_ary[2] = x_ary[l + 1] + dDir[1];
														py_ary[2] = y_ary[l + 1] - dDir[0];
														px_ary[3] = x_ary[l] + dDir[1];
														py_ary[3] = y_ary[l] - dDir[0];
														px_ary[4] = x_ary[l] - dDir[1];
														py_ary[4] = y_ary[l] + dDir[0];

														flagAry[0] = 0;
														flagAry[1] = 0;
														flagAry[2] = 0;
														flagAry[3] = 0;
														flagAry[4] = 0;
													}
													kPos = new double[2];
													int pWkElmNo = _DrawCtrl.AddPolyEx(px_ary.Length, px_ary, py_ary, flagAry);
													if (pWkElmNo > 0)
													{

														int[] elmAry_Wk = new int[1];
														elmAry_Wk[0] = pWkElmNo;
														_DrawCtrl.GetGravPointElm(1, elmAry_Wk, ref kPos[0], ref kPos[1]);
														// Z for a skirt is floor height plus IFCSLOffset,
														// with no Y bound added, so every skirt sits on the
														// floor.
														IfcdefinitionAreaSolid.Position.Location.Coordinates =
															"(" + CDblStr(dFlrPos[2] + kPos[0]) + "," + CDblStr(dFlrPos[3] + kPos[1])  + "," + CDblStr(z1 + newRomeObj.IFCSLOffset)  + ")";
															pWkElmNo = _DrawCtrl.SetGroup(pWkElmNo, newLengObj.GroupName);
														IfcdefinitionAreaSolid.SweptArea = getSweptAreaData2pSpart(pWkElmNo);
														IfcSkirt.Representation.Representations.Items = null;
														IfcSkirt.Representation.Representations.ItemsSp = IfcdefinitionAreaSolid;

														IfcSkirt.ifcSpGatherSkirt = new IfcSpaceGatherProperties.GATHER_SKIRT_DATA();
														for ( int m = 0; m < 12; m++ )
														{
															IfcSkirt.ifcSpGatherSkirt.SkirtGatherAry[m] = "";
														}
														if (gatherMat.Length > 0)
														{
															matStr1 = gatherMat[0].Split('\t');
															IfcSkirt.ifcSpGatherSkirt.SkirtGatherAry[0] = matStr1[4] + matStr1[5];
															IfcSkirt.ifcSpGatherSkirt.SkirtGatherAry[1] = matStr1[6] + matStr1[7];
															IfcSkirt.ifcSpGatherSkirt.SkirtGatherAry[2] = matStr1[4] + matStr1[5] + "　" + matStr1[6] + matStr1[7];
														}
														if (gatherMat.Length > 1)
														{
															matStr1 = gatherMat[1].Split('\t');
															IfcSkirt.ifcSpGatherSkirt.SkirtGatherAry[3] = matStr1[4] + matStr1[5];
															IfcSkirt.ifcSpGatherSkirt.SkirtGatherAry[4] = matStr1[6] + matStr1[7];
															IfcSkirt.ifcSpGatherSkirt.SkirtGatherAry[5] = matStr1[4] + matStr1[5] + "　" + matStr1[6] + matStr1[7];
														}
														if (gatherMat.Length > 2)
														{
															matStr1 = gatherMat[2].Split('\t');
															IfcSkirt.ifcSpGatherSkirt.SkirtGatherAry[6] = matStr1[4] + matStr1[5];
															IfcSkirt.ifcSpGatherSkirt.SkirtGatherAry[7] = matStr1[6] + matStr1[7];
															IfcSkirt.ifcSpGatherSkirt.SkirtGatherAry[8] = matStr1[4] + matStr1[5] + "　" + matStr1[6] + matStr1[7];
														}
														if (gatherMat.Length > 3)
														{
															matStr1 = gatherMat[3].Split('\t');
															IfcSkirt.ifcSpGatherSkirt.SkirtGatherAry[9] = matStr1[4] + matStr1[5];
															IfcSkirt.ifcSpGatherSkirt.SkirtGatherAry[10] = matStr1[6] + matStr1[7];
															IfcSkirt.ifcSpGatherSkirt.SkirtGatherAry[11] = matStr1[4] + matStr1[5] + "　" + matStr1[6] + matStr1[7];
														}
														ifcGathers.Add(IfcSkirt);
														ifcGatherType.Add(ConverterIFC.SPACE_GATHER_TYPE.SKIRT);

														// The first skirt segment fills the space's skirt
														// slot, and later segments leave it unchanged.
														if (newSpace.ifcSpGatherSkirt == null)
														{
															newSpace.ifcSpGatherSkirt = IfcSkirt.ifcSpGatherSkirt;
														}

														// The temporary strip is removed once the skirt's
														// profile has been read, the same as for walls.
														_DrawCtrl.Delete(pWkElmNo);
													}
												}
											}
										}
										else if (ObjectGroup.IsEdgeObject(sPartCode))
										{
											// An edge is built segment by segment like a skirt,
											// but with a fixed depth and a placement tied to the
											// ceiling.
											string[] gatherMat = null;
											gatherMat = CommonFunc.GetGatherInfo(sPartCode, sCoverCode);
											string[] matStr1 = gatherMat[0].Split('\t');
											
											int elmCnt = 0;
											int[] elmAry = null;
											ObjectGroup.GetGroupElm(_DrawCtrl, sFitsGroupAry[j], ref elmCnt, ref elmAry);
											for (int k = 0; k < elmCnt; k++)
											{
												DrawElement pWkElm = _DrawCtrl.DrawElement(elmAry[k]);
												if (pWkElm.Type == ELEMENT.TYPE_LINE)
												{
													x_ary = new double[2];
													y_ary = new double[2];
													pointTypeAry = new int[2];
													pWkElm.GetLineData(ref x_ary[0], ref y_ary[0], ref x_ary[1], ref y_ary[1]);
												}
												else if (pWkElm.Type == ELEMENT.TYPE_ARC)
												{
													//円弧データ取得
													double[]arcAry = new double[5];
													pWkElm.GetArcData(ref arcAry[0], ref arcAry[1], ref arcAry[2], ref arcAry[3], ref arcAry[4]);
													int nArkPointCnt = 0;
													double[]refData_x = new double[3];
													double[]refData_y = new double[3];
													_DrawCtrl.GetAngPos(arcAry[0], arcAry[1], arcAry[3], arcAry[2], ref refData_x[0], ref refData_y[0]);
													_DrawCtrl.GetAngPos(arcAry[0], arcAry[1], arcAry[4], arcAry[2], ref refData_x[2], ref refData_y[2]);
													if (arcAry[3] > arcAry[4])
													{
														arcAry[4] = arcAry[4] + 360;
													}
													double dWk = arcAry[4] - arcAry[3];
													_DrawCtrl.GetAngPos(arcAry[0], arcAry[1], arcAry[3] + (dWk / 2), arcAry[2], ref refData_x[1], ref refData_y[1]);
													IGeometry.GetArcVidPoints(refData_x[0], refData_y[0], refData_x[1], refData_y[1], refData_x[2], refData_y[2], ref nArkPointCnt, ref x_ary, ref y_ary);
													pointTypeAry = new int[x_ary.Length];		//分割点の間は直線
												}
												else
												{
													continue;
												}
												for (int l = 0; l < x_ary.Length - 1; l++)
												{
													matStr1 = gatherMat[0].Split('\t');
													
													IfcSpaceEdge IfcEdge = new IfcSpaceEdge();
													IfcEdge.cOwnerGroup = pWkGroup;
													IfcEdge.nID = ++_id;
													IfcEdge.nFloor = (short)newRomeObj.IFCFloor;
													IfcEdge.lSpartID = newRomeObj.RoomID;
													IfcEdge.GlobalId = CreateCompressedGuidString();
													IfcEdge.OwnerHistory = ifcOwner;
													IfcEdge.Name = ConvertIfcText(matStr1[4] + matStr1[5] + "　" + matStr1[6] + matStr1[7]);
													IfcEdge.ObjectType = "";
													IfcEdge.ObjectPlacement = newIfcLocalPlacement();
													IfcEdge.Representation = newIfcProductDefinitionShape();
													IfcEdge.Representation.Representations.RepresentationType = "SweptSolid";
													IfcEdge.Tag = "";
													IfcEdge.cGroup = sFitsGroupAry[j];

													IfcdefinitionAreaSolid = new IfcExtrudedAreaSolid();
													IfcdefinitionAreaSolid.nID = ++_id;
													IfcdefinitionAreaSolid.Position = newIfcAxis2Placement3D();
													IfcdefinitionAreaSolid.ExtrudedDirection = newIfcDirection();
													// The edge has a fixed depth of 30, and its Z below
													// is ceiling height minus 30, so the solid's top
													// meets the ceiling. For example, z1 = 0, an offset
													// of 0 and a ceiling height of 2400 give a base at
													// 2370.
													dWk1[1] = 30;
													IfcdefinitionAreaSolid.Depth = CDblStr(dWk1[1]).ToString();
													if (pointTypeAry[l] == 0 &&
															pointTypeAry[l + 1] == 0)
													{
														px_ary = new double[5];
														py_ary = new double[5];
														flagAry = new int[5];
														d1 = _DrawCtrl.Get2PDist(x_ary[l], y_ary[l], x_ary[l + 1], y_ary[l + 1]);
														dDir[0] = (x_ary[l + 1] - x_ary[l]) / d1;
														dDir[1] = (y_ary[l + 1] - y_ary[l]) / d1;
														px_ary[0] = x_ary[l] - dDir[1];
														py_ary[0] = y_ary[l] + dDir[0];
														px_ary[1] = x_ary[l + 1] - dDir[1];
														py_ary[1] = y_ary[l + 1] + dDir[0];
														px_ary[2] = x_ary[l + 1] + dDir[1];
														py_ary[2] = y_ary[l + 1] - dDir[0];
														px_ary[3] = x_ary[l] + dDir[1];
														py_ary[3] = y_ary[l] - dDir[0];
														px_ary[4] = x_ary[l] - dDir[1];
														py_ary[4] = y_ary[l] + dDir[0];

														flagAry[0] = 0;
														flagAry[1] = 0;
														flagAry[2] = 0;
														flagAry[3] = 0;
														flagAry[4] = 0;
													}
													kPos = new double[2];
													int pWkElmNo = _DrawCtrl.AddPolyEx(px_ary.Length, px_ary, py_ary, flagAry);
													if (pWkElmNo > 0)
													{

														int[] elmAry_Wk = new int[1];
														elmAry_Wk[0] = pWkElmNo;
														_DrawCtrl.GetGravPointElm(1, elmAry_Wk, ref kPos[0], ref kPos[1]);
														IfcdefinitionAreaSolid.Position.Location.Coordinates =
															"(" + CDblStr(dFlrPos[2] + kPos[0]) + "," + CDblStr(dFlrPos[3] + kPos[1])  + "," + CDblStr(z1 + newRomeObj.IFCSLOffset + newRomeObj.CeilingHeight - 30)  + ")";
															pWkElmNo = _DrawCtrl.SetGroup(pWkElmNo, newLengObj.GroupName);
														IfcdefinitionAreaSolid.SweptArea = getSweptAreaData2pSpart(pWkElmNo);
														IfcEdge.Representation.Representations.Items = null;
														IfcEdge.Representation.Representations.ItemsSp = IfcdefinitionAreaSolid;

														IfcEdge.ifcSpGatherEdge = new IfcSpaceGatherProperties.GATHER_EDGE_DATA();
														for ( int m = 0; m < 12; m++ )
														{
															IfcEdge.ifcSpGatherEdge.EdgeGatherAry[m] = "";
														}
														if (gatherMat.Length > 0)
														{
															matStr1 = gatherMat[0].Split('\t');
															IfcEdge.ifcSpGatherEdge.EdgeGatherAry[0] = matStr1[4] + matStr1[5];
															IfcEdge.ifcSpGatherEdge.EdgeGatherAry[1] = matStr1[6] + matStr1[7];
															IfcEdge.ifcSpGatherEdge.EdgeGatherAry[2] = matStr1[4] + matStr1[5] + "　" + matStr1[6] + matStr1[7];
														}
														if (gatherMat.Length > 1)
														{
															matStr1 = gatherMat[1].Split('\t');
															IfcEdge.ifcSpGatherEdge.EdgeGatherAry[3] = matStr1[4] + matStr1[5];
															IfcEdge.ifcSpGatherEdge.EdgeGatherAry[4] = matStr1[6] + matStr1[7];
															IfcEdge.ifcSpGatherEdge.EdgeGatherAry[5] = matStr1[4] + matStr1[5] + "　" + matStr1[6] + matStr1[7];
														}
														if (gatherMat.Length > 2)
														{
															matStr1 = gatherMat[2].Split('\t');
															IfcEdge.ifcSpGatherEdge.EdgeGatherAry[6] = matStr1[4] + matStr1[5];
															IfcEdge.ifcSpGatherEdge.EdgeGatherAry[7] = matStr1[6] + matStr1[7];
															IfcEdge.ifcSpGatherEdge.EdgeGatherAry[8] = matStr1[4] + matStr1[5] + "　" + matStr1[6] + matStr1[7];
														}
														if (gatherMat.Length > 3)
														{
															matStr1 = gatherMat[3].Split('\t');
															IfcEdge.ifcSpGatherEdge.EdgeGatherAry[9] = matStr1[4] + matStr1[5];
															IfcEdge.ifcSpGatherEdge.EdgeGatherAry[10] = matStr1[6] + matStr1[7];
															IfcEdge.ifcSpGatherEdge.EdgeGatherAry[11] = matStr1[4] + matStr1[5] + "　" + matStr1[6] + matStr1[7];
														}
														ifcGathers.Add(IfcEdge);
														ifcGatherType.Add(ConverterIFC.SPACE_GATHER_TYPE.EDGE);

														// The first edge segment fills the space's edge
														// slot.
														if (newSpace.ifcSpGatherEdge == null)
														{
															newSpace.ifcSpGatherEdge = IfcEdge.ifcSpGatherEdge;
														}

														// The temporary strip is deleted after use, so the
														// loaded drawing is left without the extra polygon.
														_DrawCtrl.Delete(pWkElmNo);
													}
												}
											}
										}
										break;
									case 7:
										// A pillar becomes a column solid that runs the full
										// ceiling height from floor level. Its name is the fixed
										// text passed to ConvertIfcText, not data from the pillar.
										PillarObject newPillarObj = new PillarObject(_DrawCtrl);
										newPillarObj.LoadData(nNo);
										IfcSpaceColumn IfcColumn = new IfcSpaceColumn();
										IfcColumn.cOwnerGroup = pWkGroup;
										IfcColumn.nID = ++_id;
										IfcColumn.lSpartID = newRomeObj.RoomID;
										IfcColumn.nFloor = (short)newRomeObj.IFCFloor;
										IfcColumn.GlobalId = CreateCompressedGuidString();
										IfcColumn.OwnerHistory = ifcOwner;
										IfcColumn.Name = ConvertIfcText("中抜柱");
										IfcColumn.ObjectType = "";
										IfcColumn.ObjectPlacement = newIfcLocalPlacement();
										IfcColumn.Representation = newIfcProductDefinitionShape();
										IfcColumn.Representation.Representations.RepresentationType = "SweptSolid";
										IfcColumn.Tag = "";

										IfcdefinitionAreaSolid = new IfcExtrudedAreaSolid();
										IfcdefinitionAreaSolid.nID = ++_id;
										IfcdefinitionAreaSolid.Position = newIfcAxis2Placement3D();
										IfcdefinitionAreaSolid.ExtrudedDirection = newIfcDirection();
										IfcdefinitionAreaSolid.Depth = CDblStr(newRomeObj.CeilingHeight).ToString();

										// The pillar's own polygon gives both its placement
										// gravity point and its profile, so unlike ceilings and
										// floors, a column is placed at the pillar and not at the
										// room.
										CommonFunc.GetGroupElmPolyPos(_DrawCtrl, nNo, ref x_ary, ref y_ary, ref pointTypeAry);
										kPos = new double[2];
										GrpNo = x_ary.Length;
										_DrawCtrl.GetGravPointPoly( GrpNo, x_ary, y_ary, ref kPos[0], ref kPos[1] );
										IfcdefinitionAreaSolid.Position.Location.Coordinates =
											"(" + CDblStr(dFlrPos[2] + kPos[0]) + "," + CDblStr(dFlrPos[3] + kPos[1])  + "," + CDblStr(z1 + newRomeObj.IFCSLOffset)  + ")";


										IfcdefinitionAreaSolid.SweptArea = getSweptAreaDataSpace(nNo);
										IfcColumn.Representation.Representations.Items = null;
										IfcColumn.Representation.Representations.ItemsSp = IfcdefinitionAreaSolid;

										// Columns carry no gather property block and never fill
										// any of the space's gather slots.
										ifcGathers.Add(IfcColumn);
										ifcGatherType.Add(ConverterIFC.SPACE_GATHER_TYPE.COLUMN);
										break;
									}
								}
							}

							// Any gather kind the room did not have gets a fresh block of 12 empty
							// strings, so each of the space's five gather references is set by the
							// time it is added.
							if ( newSpace.ifcSpGatherFloor == null )
							{
								newSpace.ifcSpGatherFloor = new IfcSpaceGatherProperties.GATHER_FLOOR_DATA();
								for ( int k = 0; k < 12; k++ )
								{
									newSpace.ifcSpGatherFloor.FloorGatherAry[k] = "";
								}
							}
							if ( newSpace.ifcSpGatherCeiling == null )
							{
								newSpace.ifcSpGatherCeiling = new IfcSpaceGatherProperties.GATHER_CEILING_DATA();
								for ( int k = 0; k < 12; k++ )
								{
									newSpace.ifcSpGatherCeiling.CeilingGatherAry[k] = "";
								}
							}
							if ( newSpace.ifcSpGatherWall == null )
							{
								newSpace.ifcSpGatherWall = new IfcSpaceGatherProperties.GATHER_WALL_DATA();
								for ( int k = 0; k < 12; k++ )
								{
									newSpace.ifcSpGatherWall.WallGatherAry[k] = "";
								}
							}
							if ( newSpace.ifcSpGatherSkirt == null )
							{
								newSpace.ifcSpGatherSkirt = new IfcSpaceGatherProperties.GATHER_SKIRT_DATA();
								for ( int k = 0; k < 12; k++ )
								{
									newSpace.ifcSpGatherSkirt.SkirtGatherAry[k] = "";
								}
							}
							if ( newSpace.ifcSpGatherEdge == null )
							{
								newSpace.ifcSpGatherEdge = new IfcSpaceGatherProperties.GATHER_EDGE_DATA();
								for ( int k = 0; k < 12; k++ )
								{
									newSpace.ifcSpGatherEdge.EdgeGatherAry[k] = "";
								}
							}
							// The space is added only after all of its parts have been built, so
							// its parts sit in ifcGathers ahead of it in creation order, and each
							// part finds its space through cOwnerGroup.
							ifcSpaces.Add( newSpace );
						}
					}
				}
			}
			// true is returned even when no floor produced a space.
			return true;
		}
	}
}
