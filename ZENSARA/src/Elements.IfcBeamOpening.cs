/*
 * Builds an Opening record for one IFC opening element cut into a beam, looked up by index in the
 * parsed IFC entity list. It resolves the opening's placement, shifts it by the beam's base point
 * when the two differ, and reads the swept-solid profile to get the opening's width and height. It
 * then derives a two-point line, averaged center points and a position code from 1 to 9 that tells
 * which beam ends and which faces the opening touches. Finally it sets the floor elevation from
 * the beam's ID and passes the record to the property file reader to fill in attributes.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Runtime;

namespace ZENSARA
{
    public partial class Elements
    {
        /// <summary>
        /// 開口座標取得
        /// </summary>
        private Opening getIfcBeamOpeningData(int openingID, ArrayList ifcDataAry, int[] ifcDataAryIndex, PropertyIni propertyIniFile, PointDir beamBasePoint, Beam beamData)
        {
            // Created before the try so that a caller always gets an object back, either empty or
            // partly filled, even when a later step throws.
            Opening _opening = new Opening();
            try
            {
                // A null slot for this ID skips all work, so the method returns a blank Opening.
                if (ifcDataAry[ifcDataAryIndex[openingID]] != null)
                {
                    // The cast throws if the slot holds another entity type; the catch below
                    // absorbs that.
                    IfcOpeningElement IfcOpening = (IfcOpeningElement)ifcDataAry[ifcDataAryIndex[openingID]];
                    _opening.ID = "#" + IfcOpening.GlobalId.ToString();
                    _opening.IfcTypeName = "IfcOpeningElement";
                    _opening.Name = "";

                    PointDir _originSchedule = new PointDir();
                    _originSchedule = getIfcUseDataPoint(IfcOpening.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, _originSchedule);

                    // Keeps a copy of the raw placement before Y is cleared and the beam offset is
                    // added, because the swept-solid points below are shifted by these original
                    // coordinates.
                    PointDir _originScheduleOrg = (PointDir)DeepCopyUtils.DeepCopy(_originSchedule);
                    _originSchedule.Y = 0;
                    // When the opening has its own placement rather than the beam's base point,
                    // the beam's base coordinates are added and the beam's axes are adopted, so
                    // later local-to-world conversions use the beam frame.
                    if (_originSchedule.ID != beamBasePoint.ID)
                    {
                        Point tempPoint = _originSchedule;
                        tempPoint = getLocal2WorldPoint(tempPoint, beamBasePoint.Axis, beamBasePoint.RefDirection, false);
                        _originSchedule.X += beamBasePoint.X;
                        _originSchedule.Y += beamBasePoint.Y;
                        _originSchedule.Z += beamBasePoint.Z;
                        _originSchedule.Axis = beamBasePoint.Axis;
                        _originSchedule.RefDirection = beamBasePoint.RefDirection;
                    }

                    IfcUseData _openingResult = new IfcUseData();
                    // Reads the opening's representation geometry relative to the adjusted
                    // placement; the result may carry a bounding box, a polyline, a swept solid,
                    // or several of these.
                    _openingResult = getIfcUseData(3,
                                                                IfcOpening.RepresentationID, ifcDataAry, ifcDataAryIndex, _originSchedule, _openingResult);

                    //Min/Max Get
                    double maxX = 0, minX = 0, maxZ = 0, minZ = 0;
                    // Scans the profile points for the X and Z extents; the first point seeds all
                    // four values. If the array is empty, every extent stays 0.
                    for (int i = 0; i < _openingResult.SweptSolid.CordinatesPoly.PointAry.Length; i++)
                    {
                        if (i == 0)
                        {
                            maxX = _openingResult.SweptSolid.CordinatesPoly.PointAry[i].X;
                            minX = _openingResult.SweptSolid.CordinatesPoly.PointAry[i].X;
                            maxZ = _openingResult.SweptSolid.CordinatesPoly.PointAry[i].Z;
                            minZ = _openingResult.SweptSolid.CordinatesPoly.PointAry[i].Z;
                        }
                        else
                        {
                            if (_openingResult.SweptSolid.CordinatesPoly.PointAry[i].X > maxX)
                            {
                                maxX = _openingResult.SweptSolid.CordinatesPoly.PointAry[i].X;
                            }
                            if (_openingResult.SweptSolid.CordinatesPoly.PointAry[i].X < minX)
                            {
                                minX = _openingResult.SweptSolid.CordinatesPoly.PointAry[i].X;
                            }
                            if (_openingResult.SweptSolid.CordinatesPoly.PointAry[i].Z > maxZ)
                            {
                                maxZ = _openingResult.SweptSolid.CordinatesPoly.PointAry[i].Z;
                            }
                            if (_openingResult.SweptSolid.CordinatesPoly.PointAry[i].Z < minZ)
                            {
                                minZ = _openingResult.SweptSolid.CordinatesPoly.PointAry[i].Z;
                            }
                        }
                    }

                    // Absolute extents, e.g. X from -200 to 300 gives a width of 500.
                    _opening.Width = Math.Abs(maxX - minX);
                    _opening.Height = Math.Abs(maxZ - minZ);

                    // The opening's line is taken from the bounding box if present, else from the
                    // returned polyline, else built from the profile extents.
                    if (_openingResult.BoundingBox != null)
                    {
                        PolyPoints _cordinatesPoly = new PolyPoints();
                        _cordinatesPoly.PointAry = new Point[2];

                        Point tempPoint1 = new Point();
                        tempPoint1.X = _openingResult.BoundingBox.BasePoint.X;
                        tempPoint1.Y = 0;
                        tempPoint1.Z = _openingResult.BoundingBox.BasePoint.Z;
                        // Each corner is rotated from the placement's local frame to world axes,
                        // then translated by the placement origin; the second corner lies XDim
                        // further along local X at the same base Z.
                        tempPoint1 = getLocal2WorldPoint(tempPoint1, _originSchedule.Axis, _originSchedule.RefDirection, false);
                        tempPoint1.X += _originSchedule.X;
                        tempPoint1.Y += _originSchedule.Y;
                        tempPoint1.Z += _originSchedule.Z;
                        Point tempPoint2 = new Point();
                        tempPoint2.X = _openingResult.BoundingBox.BasePoint.X + _openingResult.BoundingBox.XDim;
                        tempPoint2.Y = 0;
                        tempPoint2.Z = _openingResult.BoundingBox.BasePoint.Z;
                        tempPoint2 = getLocal2WorldPoint(tempPoint2, _originSchedule.Axis, _originSchedule.RefDirection, false);
                        tempPoint2.X += _originSchedule.X;
                        tempPoint2.Y += _originSchedule.Y;
                        tempPoint2.Z += _originSchedule.Z;
                        _cordinatesPoly.PointAry[0] = tempPoint1;
                        _cordinatesPoly.PointAry[1] = tempPoint2;
                        _opening.CordinatesPoly = _cordinatesPoly;
                    }
                    else if (_openingResult.CordinatesPoly != null)
                    {
                        _opening.CordinatesPoly = _openingResult.CordinatesPoly;
                    }
                    else
                    {
                        PolyPoints _cordinatesPoly = new PolyPoints();
                        _cordinatesPoly.PointAry = new Point[2];

                        Point tempPoint1 = new Point();
                        tempPoint1.X = 0;
                        tempPoint1.Y = 0;
                        tempPoint1.Z = minZ;
                        tempPoint1 = getLocal2WorldPoint(tempPoint1, _originSchedule.Axis, _originSchedule.RefDirection, false);
                        tempPoint1.X += _originSchedule.X;
                        tempPoint1.Y += _originSchedule.Y;
                        tempPoint1.Z += _originSchedule.Z;
                        Point tempPoint2 = new Point();
                        // The sign follows the side of the origin on which the X range's midpoint
                        // lies, e.g. minX -100 and maxX 300 sum to 200, so the second point sits
                        // at +400.
                        if ((maxX + minX) > 0)
                        {
                            tempPoint2.X = _opening.Width;
                        }
                        else
                        {
                            tempPoint2.X = -_opening.Width;
                        }
                        tempPoint2.Y = 0;
                        tempPoint2.Z = minZ;
                        tempPoint2 = getLocal2WorldPoint(tempPoint2, _originSchedule.Axis, _originSchedule.RefDirection, false);
                        tempPoint2.X += _originSchedule.X;
                        tempPoint2.Y += _originSchedule.Y;
                        tempPoint2.Z += _originSchedule.Z;
                        _cordinatesPoly.PointAry[0] = tempPoint1;
                        _cordinatesPoly.PointAry[1] = tempPoint2;
                        _opening.CordinatesPoly = _cordinatesPoly;
                    }

                    // Moves the lowest profile Z by the placement's Z so that it can be compared
                    // with the beam height in the face test below.
                    minZ += _originSchedule.Z;
                    _opening.SweptSolid = _openingResult.SweptSolid;
                    // Shifts every swept-solid point by the raw placement kept earlier, whose Y
                    // was not cleared and which has no beam offset.
                    for (int i = 0; i < _opening.SweptSolid.CordinatesPoly.PointAry.Length; i ++)
                    {
                        _opening.SweptSolid.CordinatesPoly.PointAry[i].X += _originScheduleOrg.X;
                        _opening.SweptSolid.CordinatesPoly.PointAry[i].Y += _originScheduleOrg.Y;
                        _opening.SweptSolid.CordinatesPoly.PointAry[i].Z += _originScheduleOrg.Z;
                    }

                    Point _centerPoint = new Point();
                    // The last point is left out of the average, e.g. with five points where the
                    // fifth repeats the first, only the four distinct corners are averaged.
                    int len = _opening.SweptSolid.CordinatesPoly.PointAry.Length - 1;
                    for (int j = 0; j < len; j++)
                    {
                        _centerPoint.X += _opening.SweptSolid.CordinatesPoly.PointAry[j].X;
                        _centerPoint.Y += _opening.SweptSolid.CordinatesPoly.PointAry[j].Y;
                        _centerPoint.Z += _opening.SweptSolid.CordinatesPoly.PointAry[j].Z;
                    }
                    _centerPoint.X /= len;
                    _centerPoint.Y /= len;
                    _centerPoint.Z /= len;
                    _opening.SweptSolid.CenterPoint = _centerPoint;
                    _centerPoint = new Point();
                    // Unlike the solid, all points of the line are averaged, so a two-point line
                    // gives its midpoint.
                    for (int j = 0; j < _opening.CordinatesPoly.PointAry.Length; j++)
                    {
                        _centerPoint.X += _opening.CordinatesPoly.PointAry[j].X;
                        _centerPoint.Y += _opening.CordinatesPoly.PointAry[j].Y;
                        _centerPoint.Z += _opening.CordinatesPoly.PointAry[j].Z;
                    }
                    _centerPoint.X /= _opening.CordinatesPoly.PointAry.Length;
                    _centerPoint.Y /= _opening.CordinatesPoly.PointAry.Length;
                    _centerPoint.Z /= _opening.CordinatesPoly.PointAry.Length;
                    _opening.CenterPoint = _centerPoint;

                    // The opening takes the beam's thickness, not a value from its own geometry.
                    _opening.Thick = beamData.Thick;

                    // The 0 is a fallback only; every path through the switches below replaces it
                    // with a value from 1 to 9.
                    _opening.OpeningPosition = 0;//（組み合わせ指定不可の為、値が取れない可能性が有る）
                    int ii = 0;
                    int jj = 0;

                    // Plan distances in X and Y between the beam's start point and the opening's
                    // first point (d1) and between the beam's end point and the opening's second
                    // point (d2); 100 units is the "touching" tolerance.
                    double d1 = CADCalc.MtDist(beamData.CordinatesPoly.PointAry[0].X, beamData.CordinatesPoly.PointAry[0].Y, _opening.CordinatesPoly.PointAry[0].X, _opening.CordinatesPoly.PointAry[0].Y);
                    double d2 = CADCalc.MtDist(beamData.CordinatesPoly.PointAry[1].X, beamData.CordinatesPoly.PointAry[1].Y, _opening.CordinatesPoly.PointAry[1].X, _opening.CordinatesPoly.PointAry[1].Y);
                    // ii is 1 when only the start is close, 3 when only the end is close, and 2
                    // when both or neither are close.
                    if (d1 < 100 && d2 < 100)
                    {
                        ii = 2; //両方離れていない
                    }
                    else if (d1 < 100)
                    {
                        ii = 1;     //先頭だけ離れていない
                    }
                    else if (d2 < 100)
                    {
                        ii = 3;     //末尾だけ離れていない
                    }
                    else
                    {
                        ii = 2; //両方離れている
                    }
                    // jj uses the same scheme vertically: 1 when only the bottom is within 100 of
                    // zero, 3 when only the top is within 100 of the beam height, 2 when both or
                    // neither.
                    if (minZ < 100 && Math.Abs(beamData.Height - (minZ + _opening.Height)) < 100)
                    {
                        jj = 2; //上下離れていない
                    }
                    else if (minZ < 100)
                    {
                        jj = 1;     //下だけ離れていない
                    }
                    else if (Math.Abs(beamData.Height - (minZ + _opening.Height)) < 100)
                    {
                        jj = 3;     //上だけ離れていない
                    }
                    else
                    {
                        jj = 2; //上下離れている
                    }

                    // The nested switch works out to 3 * (3 - jj) + ii, e.g. start close (ii 1)
                    // and bottom close (jj 1) give 7, while end close (ii 3) and top close (jj 3)
                    // give 3.
                    switch (ii)
                    {
                        case 1:
                            switch (jj)
                            {
                                case 1:
                                    _opening.OpeningPosition = 7;
                                    break;
                                case 2:
                                    _opening.OpeningPosition = 4;
                                    break;
                                default:
                                    _opening.OpeningPosition = 1;
                                    break;
                            }
                            break;
                        case 2:
                            switch (jj)
                            {
                                case 1:
                                    _opening.OpeningPosition = 8;
                                    break;
                                case 2:
                                    _opening.OpeningPosition = 5;
                                    break;
                                default:
                                    _opening.OpeningPosition = 2;
                                    break;
                            }
                            break;
                        default:
                            switch (jj)
                            {
                                case 1:
                                    _opening.OpeningPosition = 9;
                                    break;
                                case 2:
                                    _opening.OpeningPosition = 6;
                                    break;
                                default:
                                    _opening.OpeningPosition = 3;
                                    break;
                            }
                            break;
                    }

					// The floor index is the beam ID after its first character, e.g. a tail of "3"
					// selects floor 3. A non-numeric tail throws, which the catch absorbs, and an
					// index out of range leaves BaseElevation unchanged.
					int floorNo = Int32.Parse(beamData.ID.Substring(1));
                    if (floorNo >= 0 && floorNo < _building.ObjectFloorLineAry.Length)
                    {
                        _opening.BaseElevation = _building.ObjectFloorLineAry[floorNo];
                    }

                    //属性
                    _opening = propertyIniFile.GetPropertyAryOpening(_opening, IfcOpening.PropertyIdAry, IfcOpening.ElementQuantityIdAry, ifcDataAry, ifcDataAryIndex);
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a bad cast, a missing geometry part or a parse error, is
                // only written to the console, and the opening built so far is still returned.
                Console.WriteLine(ex.Message);
            }

            return _opening;
        }
    }
}
