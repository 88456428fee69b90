/*
 * Turns the IFC records for one window and the opening element that holds it into a Window object
 * on its host wall. It also walks an opening's representation tree to gather its geometry.
 * getIfcWindowData looks up both records in ifcDataAry through ifcDataAryIndex, re-reads the
 * wall's placement and builds the opening's placement, then calls getIfcUseData. That method
 * recurses through shapes, representations, mapped items and bounding boxes, threading one
 * IfcUseData accumulator through every call. From that geometry the window gets its size, a
 * two-point footprint line, centre points and a position class on the wall, and numeric properties
 * or overall dimensions may then replace the measured size. Both methods write caught exceptions
 * to the console instead of throwing: the window method then returns null, while the geometry
 * method returns whatever it had gathered.
 */
using System;
using System.Collections;
using System.Linq;

using System.Windows.Forms;

namespace ZENSARA
{
    public partial class Elements
    {
        /// IFCデータ取得(窓)
        private Window getIfcWindowData(int openingID, int windowID, ArrayList ifcDataAry, int[] ifcDataAryIndex, PropertyIni propertyIniFile, PointDir wallBasePoint, Wall wallData)
        {
            // Starts as an empty Window and is returned as such when either record slot is null;
            // only an exception makes the result null, so callers can get a filled window, an
            // empty one, or null.
            Window windowData = new Window();

            try
            {
                // Both IDs go through ifcDataAryIndex before indexing ifcDataAry; an ID outside
                // the index, or a record of another entity type failing the casts below, throws
                // and ends in the catch with a null result.
                if (ifcDataAry[ifcDataAryIndex[openingID]] != null && ifcDataAry[ifcDataAryIndex[windowID]] != null)
                {
                    IfcOpeningElement ifcData = (IfcOpeningElement)ifcDataAry[ifcDataAryIndex[openingID]];
                    IfcWindow ifcDataWindow = (IfcWindow)ifcDataAry[ifcDataAryIndex[windowID]];

                    // The ID comes from the opening element's GlobalId, while name,
                    // classification, style and object type come from the window record; a null
                    // window name becomes an empty string.
                    windowData.ID = "#" + ifcData.GlobalId;
                    windowData.IfcTypeName = "IfcOpeningElement";
                    windowData.Name = ifcDataWindow.Name;
                    if (windowData.Name == null)
                    {
                        windowData.Name = "";
                    }

                    windowData.Classification = GetClassification(windowID, ifcDataAry, ifcDataAryIndex);
                    windowData.StyleName = GetStyleName(windowID, ifcDataAry, ifcDataAryIndex);
                    windowData.ObjectType = ifcDataWindow.ObjectType;

                    // The wall's ID is read as one leading character followed by an integer, which
                    // is parsed to re-read the wall's IFC data; a non-numeric remainder throws and
                    // the window comes back null.
                    Elements.IfcUseWall wallDataWall = getIfcWallData(Int32.Parse(wallData.ID.Substring(1)), ifcDataAry, ifcDataAryIndex, propertyIniFile);

                    // Writes the re-read wall direction into the caller's wallBasePoint, so this
                    // call changes that object as well as reading it.
                    wallBasePoint.RefDirection = wallDataWall.PointDir.RefDirection;

                    PointDir openPosPointDir = new PointDir();
                    openPosPointDir = getIfcUseDataPoint(ifcData.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, openPosPointDir);

                    // The placement, including its Y, is saved here because openPosPointDir is
                    // about to be flattened and shifted; the saved copy is what moves the
                    // swept-solid points further down.
                    PointDir openPosPointDirBak = (PointDir)DeepCopyUtils.DeepCopy(openPosPointDir);    // ポイントを一時退避
                    // Y is cleared before the wall base point is added, so only the opening's own
                    // X and Z offsets carry over.
                    openPosPointDir.Y = 0;

                    // When the opening is placed relative to a point other than the wall base
                    // point, it is shifted by that base point and takes the wall's axis and
                    // direction; when the IDs match it keeps the placement as read, with Y already
                    // zero.
                    if (openPosPointDir.ID != wallBasePoint.ID)
                    {
                        Point openPosPoint = openPosPointDir;
                        openPosPoint = getLocal2WorldPoint(openPosPoint, wallBasePoint.Axis, wallBasePoint.RefDirection, false);
                        openPosPointDir.X += wallBasePoint.X;
                        openPosPointDir.Y += wallBasePoint.Y;
                        openPosPointDir.Z += wallBasePoint.Z;
                        openPosPointDir.Axis = wallBasePoint.Axis;
                        openPosPointDir.RefDirection = wallBasePoint.RefDirection;

                        // Fresh placements of the window and of the opening are read because
                        // openPosPointDir has already been shifted and given the wall's direction,
                        // and the angle test needs the originals.
                        PointDir openingPointDir = new PointDir();
                        openingPointDir = getIfcUseDataPoint(ifcDataWindow.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, openingPointDir);

                        PointDir openPosPointDir2 = new PointDir();
                        openPosPointDir2 = getIfcUseDataPoint(ifcData.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, openPosPointDir2);

                        double andle1 = 0;
                        double andle2 = 0;
                        double andle3 = 0;

                        // GetVectAngle turns each XY direction vector into an angle; the 180 and
                        // 360 used below treat the results as degrees.
                        andle1 = _cadBuilder.GetVectAngle(wallBasePoint.RefDirection.DirX, wallBasePoint.RefDirection.DirY);
                        andle2 = _cadBuilder.GetVectAngle(openPosPointDir2.RefDirection.DirX, openPosPointDir2.RefDirection.DirY);
                        andle3 = _cadBuilder.GetVectAngle(openingPointDir.RefDirection.DirX, openingPointDir.RefDirection.DirY);

                        // The direction is rebuilt only when the wall and opening angles are both
                        // positive and point opposite ways, within one degree of 180. The new
                        // angle is wall minus opening plus window, wrapped once into 0 to 360:
                        // wall 90, opening 270 and window 0 give -180, wrapped to 180, so DirX is
                        // -1 and DirY about 0.
                        if (andle1 > 0 && andle2 > 0 && Math.Abs(Math.Abs(andle1 - andle2) - 180) < 1)
                        {
                            double andle = 0;
                            andle = (andle1 - andle2 + andle3);
                            if (andle < 0)
                            {
                                andle = andle + 360;
                            }

                            if (andle > 360)
                            {
                                andle = andle - 360;
                            }
                            // The rebuilt direction is a unit vector in the XY plane and goes into
                            // the RefDirection held by openPosPointDir.
                            openPosPointDir.RefDirection.DirX = Math.Cos(andle * Math.PI / 180);
                            openPosPointDir.RefDirection.DirY = Math.Sin(andle * Math.PI / 180);
                        }
                    }

                    IfcUseData ifcDataUse = new IfcUseData();
                    // The opening's representation is walked with coordinate type 3 and the
                    // adjusted placement, so a Curve2D footprint comes back already rotated and
                    // moved.
                    ifcDataUse = getIfcUseData(3, ifcData.RepresentationID, ifcDataAry, ifcDataAryIndex, openPosPointDir, ifcDataUse);

                    windowData.OverallHeight = ifcDataWindow.OverallHeight;
                    windowData.OverallWidth = ifcDataWindow.OverallWidth;

                    // After the loop, tmpX1 and tmpZ1 hold the largest X and Z of the swept-solid
                    // profile and tmpX2 and tmpZ2 the smallest. An empty profile leaves all four
                    // at 0 and the size at 0, and a missing swept solid throws into the catch.
                    double tmpX1 = 0;
                    double tmpX2 = 0;
                    double tmpZ1 = 0;
                    double tmpZ2 = 0;

                    for (int i = 0; i < ifcDataUse.SweptSolid.CordinatesPoly.PointAry.Length; i++)
                    {
                        if (i == 0)
                        {
                            tmpX1 = ifcDataUse.SweptSolid.CordinatesPoly.PointAry[i].X;
                            tmpX2 = ifcDataUse.SweptSolid.CordinatesPoly.PointAry[i].X;
                            tmpZ1 = ifcDataUse.SweptSolid.CordinatesPoly.PointAry[i].Z;
                            tmpZ2 = ifcDataUse.SweptSolid.CordinatesPoly.PointAry[i].Z;
                        }
                        else
                        {
                            if (ifcDataUse.SweptSolid.CordinatesPoly.PointAry[i].X > tmpX1)
                            {
                                tmpX1 = ifcDataUse.SweptSolid.CordinatesPoly.PointAry[i].X;
                            }
                            if (ifcDataUse.SweptSolid.CordinatesPoly.PointAry[i].X < tmpX2)
                            {
                                tmpX2 = ifcDataUse.SweptSolid.CordinatesPoly.PointAry[i].X;
                            }
                            if (ifcDataUse.SweptSolid.CordinatesPoly.PointAry[i].Z > tmpZ1)
                            {
                                tmpZ1 = ifcDataUse.SweptSolid.CordinatesPoly.PointAry[i].Z;
                            }
                            if (ifcDataUse.SweptSolid.CordinatesPoly.PointAry[i].Z < tmpZ2)
                            {
                                tmpZ2 = ifcDataUse.SweptSolid.CordinatesPoly.PointAry[i].Z;
                            }
                        }
                    }

                    // The measured size is the profile's X and Z extent; property or overall
                    // values may replace it further down.
                    windowData.Width = Math.Abs(tmpX1 - tmpX2);
                    windowData.Height = Math.Abs(tmpZ1 - tmpZ2);

                    // The footprint line has three sources, tried in order: the bounding box, a
                    // Curve2D polyline, then the swept-solid profile. The bounding box gives two
                    // points at its base Z, XDim apart along local X, with Y forced to 0. Each
                    // point is rotated by the opening's axis and direction and then moved by its
                    // position.
                    if (ifcDataUse.BoundingBox != null)
                    {
                        PolyPoints polyPoint = new PolyPoints();
                        polyPoint.PointAry = new Point[2];
                        Point tmpPoint1 = new Point();
                        tmpPoint1.X = ifcDataUse.BoundingBox.BasePoint.X;
                        tmpPoint1.Y = 0.0;
                        tmpPoint1.Z = ifcDataUse.BoundingBox.BasePoint.Z;
                        tmpPoint1 = getLocal2WorldPoint(tmpPoint1, openPosPointDir.Axis, openPosPointDir.RefDirection, false);
                        tmpPoint1.X += openPosPointDir.X;
                        tmpPoint1.Y += openPosPointDir.Y;
                        tmpPoint1.Z += openPosPointDir.Z;
                        Point tmpPoint2 = new Point();
                        tmpPoint2.X = ifcDataUse.BoundingBox.BasePoint.X + ifcDataUse.BoundingBox.XDim;
                        tmpPoint2.Y = 0.0;
                        tmpPoint2.Z = ifcDataUse.BoundingBox.BasePoint.Z;
                        tmpPoint2 = getLocal2WorldPoint(tmpPoint2, openPosPointDir.Axis, openPosPointDir.RefDirection, false);
                        tmpPoint2.X += openPosPointDir.X;
                        tmpPoint2.Y += openPosPointDir.Y;
                        tmpPoint2.Z += openPosPointDir.Z;
                        polyPoint.PointAry[0] = tmpPoint1;
                        polyPoint.PointAry[1] = tmpPoint2;

                        windowData.CordinatesPoly = polyPoint;
                    }
                    else if (ifcDataUse.CordinatesPoly != null)
                    {
                        // The Curve2D polyline was already rotated and moved inside getIfcUseData,
                        // so it is used as it is.
                        windowData.CordinatesPoly = ifcDataUse.CordinatesPoly;
                    }
                    else
                    {
                        // Without either source, the line runs along the profile's lowest Z from
                        // its smallest to its largest X. Each end is taken relative to the swept
                        // solid's base point, rotated, added to the rotated base point and moved
                        // by the opening position. For a base point at 0 and a profile from X -400
                        // to 400, the ends are (-400, 0, 0) and (400, 0, 0) before rotation and
                        // translation.
                        PolyPoints polyPoint = new PolyPoints();
                        polyPoint.PointAry = new Point[2];
                        Point tmpPoint1 = new Point();
                        tmpPoint1.X = ifcDataUse.SweptSolid.BasePoint.X;
                        tmpPoint1.Y = ifcDataUse.SweptSolid.BasePoint.Y;
                        tmpPoint1.Z = ifcDataUse.SweptSolid.BasePoint.Z;
                        tmpPoint1 = getLocal2WorldPoint(tmpPoint1, openPosPointDir.Axis, openPosPointDir.RefDirection, false);
                        Point tmpPoint2 = new Point();
                        tmpPoint2.X = tmpX2 - ifcDataUse.SweptSolid.BasePoint.X;
                        tmpPoint2.Y = 0.0 - ifcDataUse.SweptSolid.BasePoint.Y;
                        tmpPoint2.Z = tmpZ2 - ifcDataUse.SweptSolid.BasePoint.Z;
                        tmpPoint2 = getLocal2WorldPoint(tmpPoint2, openPosPointDir.Axis, openPosPointDir.RefDirection, false);
                        tmpPoint2.X += tmpPoint1.X;
                        tmpPoint2.Y += tmpPoint1.Y;
                        tmpPoint2.Z += tmpPoint1.Z;
                        tmpPoint2.X += openPosPointDir.X;
                        tmpPoint2.Y += openPosPointDir.Y;
                        tmpPoint2.Z += openPosPointDir.Z;
                        Point tmpPoint3 = new Point();
                        tmpPoint3.X = tmpX1 - ifcDataUse.SweptSolid.BasePoint.X;
                        tmpPoint3.Y = 0.0 - ifcDataUse.SweptSolid.BasePoint.Y;
                        tmpPoint3.Z = tmpZ2 - ifcDataUse.SweptSolid.BasePoint.Z;
                        tmpPoint3 = getLocal2WorldPoint(tmpPoint3, openPosPointDir.Axis, openPosPointDir.RefDirection, false);
                        tmpPoint3.X += tmpPoint1.X;
                        tmpPoint3.Y += tmpPoint1.Y;
                        tmpPoint3.Z += tmpPoint1.Z;
                        tmpPoint3.X += openPosPointDir.X;
                        tmpPoint3.Y += openPosPointDir.Y;
                        tmpPoint3.Z += openPosPointDir.Z;
                        // Point 0 is the low-X end and point 1 the high-X end; the start and end
                        // distance tests below pair them with the wall's points 0 and 1.
                        polyPoint.PointAry[0] = tmpPoint2;
                        polyPoint.PointAry[1] = tmpPoint3;

                        windowData.CordinatesPoly = polyPoint;
                    }

                    // Shifts the lowest profile Z by the opening's Z so it serves as the window
                    // bottom in the vertical position test; the footprint was already built from
                    // the unshifted value.
                    tmpZ2 += openPosPointDir.Z;

                    // The swept-solid points are moved by the saved original placement, with its
                    // Y, not by the adjusted one used for the footprint.
                    windowData.SweptSolid = ifcDataUse.SweptSolid;
                    for (int i = 0; i < windowData.SweptSolid.CordinatesPoly.PointAry.Length; i++)
                    {
                        windowData.SweptSolid.CordinatesPoly.PointAry[i].X += openPosPointDirBak.X;
                        windowData.SweptSolid.CordinatesPoly.PointAry[i].Y += openPosPointDirBak.Y;
                        windowData.SweptSolid.CordinatesPoly.PointAry[i].Z += openPosPointDirBak.Z;
                    }

                    // The centre skips the last profile point, which is treated as the closing
                    // repeat of the first; for a closed square of five points only the four
                    // corners are averaged.
                    Point centerPoint = new Point();
                    int pointCount = windowData.SweptSolid.CordinatesPoly.PointAry.Length - 1;
                    for (int j = 0; j < pointCount; j++)
                    {
                        centerPoint.X += windowData.SweptSolid.CordinatesPoly.PointAry[j].X;
                        centerPoint.Y += windowData.SweptSolid.CordinatesPoly.PointAry[j].Y;
                        centerPoint.Z += windowData.SweptSolid.CordinatesPoly.PointAry[j].Z;
                    }
                    centerPoint.X /= pointCount;
                    centerPoint.Y /= pointCount;
                    centerPoint.Z /= pointCount;
                    windowData.SweptSolid.CenterPoint = centerPoint;

                    // The footprint centre averages every point of the line, so for two points it
                    // is their midpoint.
                    centerPoint = new Point();
                    for (int j = 0; j < windowData.CordinatesPoly.PointAry.Length; j++)
                    {
                        centerPoint.X += windowData.CordinatesPoly.PointAry[j].X;
                        centerPoint.Y += windowData.CordinatesPoly.PointAry[j].Y;
                        centerPoint.Z += windowData.CordinatesPoly.PointAry[j].Z;
                    }
                    centerPoint.X /= windowData.CordinatesPoly.PointAry.Length;
                    centerPoint.Y /= windowData.CordinatesPoly.PointAry.Length;
                    centerPoint.Z /= windowData.CordinatesPoly.PointAry.Length;

                    windowData.CenterPoint = centerPoint;

                    // The window takes its thickness from the host wall.
                    windowData.Thick = wallData.Thick;

                    // The position on the wall is classed horizontally by the XY distance from the
                    // wall's start to footprint point 0 and from the wall's end to point 1.
                    // Vertically it compares the window's bottom with 0 and its top with the wall
                    // height. Each test uses a tolerance of 100 in model units.
                    windowData.OpeningPosition = OpeningPosition.Undefined;
                    int horizontalPos = 0;
                    int verticalPos = 0;
                    double distStart = CADCalc.MtDist(wallData.CordinatesPoly.PointAry[0].X, wallData.CordinatesPoly.PointAry[0].Y, windowData.CordinatesPoly.PointAry[0].X, windowData.CordinatesPoly.PointAry[0].Y);
                    double distEnd = CADCalc.MtDist(wallData.CordinatesPoly.PointAry[1].X, wallData.CordinatesPoly.PointAry[1].Y, windowData.CordinatesPoly.PointAry[1].X, windowData.CordinatesPoly.PointAry[1].Y);
                    // Near both ends, or near neither, counts as centre (2); near the start only
                    // is left (1) and near the end only is right (3). For distStart 50 and distEnd
                    // 2000 the window is left.
                    if (distStart < 100.0 && distEnd < 100.0)
                    {
                        horizontalPos = 2;
                    }
                    else if (distStart < 100.0)
                    {
                        horizontalPos = 1;
                    }
                    else if (distEnd < 100.0)
                    {
                        horizontalPos = 3;
                    }
                    else
                    {
                        horizontalPos = 2;
                    }
                    // tmpZ2 plus Height is the window top. A bottom below 100 together with a top
                    // within 100 of the wall height counts as middle (2), as does touching
                    // neither; only the bottom gives 1 and only the top gives 3.
                    if (tmpZ2 < 100.0 && Math.Abs(wallData.Height - (tmpZ2 + windowData.Height)) < 100.0)
                    {
                        verticalPos = 2;
                    }
                    else if (tmpZ2 < 100.0)
                    {
                        verticalPos = 1;
                    }
                    else if (Math.Abs(wallData.Height - (tmpZ2 + windowData.Height)) < 100.0)
                    {
                        verticalPos = 3;
                    }
                    else
                    {
                        verticalPos = 2;
                    }

                    // The outer switch picks Left, Center or Right and the inner one Bottom,
                    // Middle or Up. Continuing the example, bottom 0 and top 2000 in a 2400 wall
                    // give vertical 1, so the result is LeftBottom.
                    switch (horizontalPos)
                    {
                        case 1:
                            switch (verticalPos)
                            {
                                case 1:
                                    windowData.OpeningPosition = OpeningPosition.LeftBottom;
                                    break;
                                case 2:
                                    windowData.OpeningPosition = OpeningPosition.LeftMiddle;
                                    break;
                                default:
                                    windowData.OpeningPosition = OpeningPosition.LeftUp;
                                    break;
                            }
                            break;

                        case 2:
                            switch (verticalPos)
                            {
                                case 1:
                                    windowData.OpeningPosition = OpeningPosition.CenterBottom;
                                    break;
                                case 2:
                                    windowData.OpeningPosition = OpeningPosition.CenterMiddle;
                                    break;
                                default:
                                    windowData.OpeningPosition = OpeningPosition.CenterUp;
                                    break;
                            }
                            break;

                        default:
                            switch (verticalPos)
                            {
                                case 1:
                                    windowData.OpeningPosition = OpeningPosition.RightBottom;
                                    break;
                                case 2:
                                    windowData.OpeningPosition = OpeningPosition.RightMiddle;
                                    break;

                                default:
                                    windowData.OpeningPosition = OpeningPosition.RightUp;
                                    break;
                            }
                            break;
                    }
                    // The same integer parsed from the wall ID at the start indexes
                    // ObjectFloorLineAry; outside its bounds BaseElevation is not set here.
                    int floorNumber = int.Parse(wallData.ID.Substring(1));
                    if (floorNumber >= 0 && floorNumber < this._building.ObjectFloorLineAry.Length)
                    {
                        windowData.BaseElevation = this._building.ObjectFloorLineAry[floorNumber];
                    }

                    // Window properties are read first, then opening properties and element
                    // quantities through the same object viewed as an Opening; the size overrides
                    // below read PropertyOpening from windowData.
                    windowData = propertyIniFile.GetPropertyAryWindow(windowData, ifcDataWindow.PropertyIdAry, ifcDataAry, ifcDataAryIndex);

                    Opening openingData = windowData;
                    openingData = propertyIniFile.GetPropertyAryOpening(openingData, ifcDataWindow.PropertyIdAry, ifcDataWindow.ElementQuantityIdAry, ifcDataAry, ifcDataAryIndex);

                    // Size priority on each axis: a numeric PropertyOpening value wins (index 1
                    // for width, 2 for height), then an overall dimension above 0.1, then the
                    // measured extent.
                    double width = windowData.Width;
                    double height = windowData.Height;

                    bool checkWidth = false;
                    bool checkHeight = false;

                    if (windowData.PropertyOpening[1].Value != null && windowData.PropertyOpening[1].Value != "")
                    {
                        string str = windowData.PropertyOpening[1].Value;
                        if (VBStrings.IsNumeric(str))
                        {
                            checkWidth = true;
                            width = double.Parse(str);
                        }
                    }
                    if (checkWidth == false && windowData.OverallWidth > 0.1)
                    {
                        width = windowData.OverallWidth;
                    }

                    if (windowData.PropertyOpening[2].Value != null && windowData.PropertyOpening[2].Value != "")
                    {
                        string str = windowData.PropertyOpening[2].Value;
                        if (VBStrings.IsNumeric(str))
                        {
                            checkHeight = true;
                            height = double.Parse(str);
                        }
                    }
                    if (checkHeight == false && windowData.OverallHeight > 0.1)
                    {
                        height = windowData.OverallHeight;
                    }

                    // Only when either size changes by more than 0.1 are both replaced and the
                    // footprint re-centred. Its XY midpoint is kept, and the ends are set width/2
                    // either side along the unit direction from point 0 to point 1, with Z
                    // untouched. Points (0,0) and (1000,0) with width 800 become (100,0) and
                    // (900,0).
                    if (Math.Abs(windowData.Width - width) > 0.1 || Math.Abs(windowData.Height - height) > 0.1)
                    {
                        windowData.Width = width;
                        windowData.Height = height;

                        double baseSlopeX = (windowData.CordinatesPoly.PointAry[0].X + windowData.CordinatesPoly.PointAry[1].X) / 2.0;
                        double baseSlopeY = (windowData.CordinatesPoly.PointAry[0].Y + windowData.CordinatesPoly.PointAry[1].Y) / 2.0;

                        double slopeNormalX = windowData.CordinatesPoly.PointAry[1].X - windowData.CordinatesPoly.PointAry[0].X;
                        double slopeNormalY = windowData.CordinatesPoly.PointAry[1].Y - windowData.CordinatesPoly.PointAry[0].Y;

                        double width33 = CADCalc.MtDist(windowData.CordinatesPoly.PointAry[0].X, windowData.CordinatesPoly.PointAry[0].Y, windowData.CordinatesPoly.PointAry[1].X, windowData.CordinatesPoly.PointAry[1].Y);
                        // When both points coincide the direction stays (0,0), so both ends
                        // collapse onto the midpoint instead of being divided by zero.
                        if (width33 > double.Epsilon)
                        {
                            slopeNormalX /= width33;
                            slopeNormalY /= width33;
                        }

                        windowData.CordinatesPoly.PointAry[0].X = baseSlopeX - slopeNormalX * width / 2.0;
                        windowData.CordinatesPoly.PointAry[0].Y = baseSlopeY - slopeNormalY * width / 2.0;

                        windowData.CordinatesPoly.PointAry[1].X = baseSlopeX + slopeNormalX * width / 2.0;
                        windowData.CordinatesPoly.PointAry[1].Y = baseSlopeY + slopeNormalY * width / 2.0;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a bad cast, parse or missing geometry, yields null rather
                // than a partly filled window.
                Console.WriteLine(ex.Message);
                windowData = null;
            }

            return windowData;
        }

        /// IFCデータ取得(派生データ)
        private IfcUseData getIfcUseData(int cordinatsType, int id, ArrayList ifcDataAry, int[] ifcDataAryIndex, PointDir basePoint, IfcUseData useData)
        {
            // Recursively resolves a representation ID into geometry, storing swept solids, a
            // Curve2D polyline and a bounding box in useData. It returns useData so each recursive
            // call carries on with the same accumulator. cordinatsType is passed down unchanged
            // and used only when building swept solids; basePoint is used only to place Curve2D
            // polylines.
            try
            {
                // Entity types not handled by the switch leave useData unchanged.
                if (ifcDataAry[ifcDataAryIndex[id]] != null)
                {
                    IfcBaseData ifcData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[id]];

                    switch ((IfcType)ifcData.Type)
                    {
                        // A product shape visits each of its representations in order, so later
                        // representations add to or replace what earlier ones stored.
                        case IfcType.IfcProductDefinitionShape:
                            IfcProductDefinitionShape ifcDataDefinitionShape = (IfcProductDefinitionShape)ifcDataAry[ifcDataAryIndex[id]];

                            foreach (int representationsId in ifcDataDefinitionShape.RepresentationsIDAry)
                            {
                                useData = getIfcUseData(cordinatsType, representationsId, ifcDataAry, ifcDataAryIndex, basePoint, useData);
                            }
                            break;

                        // Each item is handled by the representation's type string; items under
                        // types not listed are skipped.
                        case IfcType.IfcShapeRepresentation:
                            IfcShapeRepresentation ifcDataShape = (IfcShapeRepresentation)ifcDataAry[ifcDataAryIndex[id]];

                            foreach (int itemId in ifcDataShape.ItemsIDAry)
                            {
                                switch (ifcDataShape.RepresentationType)
                                {
                                    // Solid-like representations all yield a SweptSolid: the first
                                    // one found is kept as it is, and later ones are merged into
                                    // it or compared with it.
                                    case "SweptSolid":
                                    case "Brep":
                                    case "SurfaceModel":
                                    case "Clipping":
                                    case "CSG":
                                        {
                                            SweptSolid tmpSweptSolid = new SweptSolid();
                                            // Each item gets its own empty SweptSolid to fill.
                                            SweptSolid tmpSweptSolidCompare = getIfcUseDataSweptSolid(cordinatsType, itemId, ifcDataAry, ifcDataAryIndex, tmpSweptSolid);
                                            if (useData.SweptSolid == null)
                                            {
                                                useData.SweptSolid = tmpSweptSolidCompare;
                                            }
                                            else
                                            {
                                                if (tmpSweptSolidCompare.CordinatesFaces == null)    // 形状が３次元の場合
                                                {
                                                    // SolidCombine is tried first with the stored solid
                                                    // and the new one; when it returns false, the larger
                                                    // solid is kept, scored as the sum of |dx|+|dy|+|dz|
                                                    // over consecutive profile points times Depth.
                                                    if (!SolidCombine(useData.SweptSolid, tmpSweptSolidCompare))
                                                    {
                                                        double lengthCurrent = 0;
                                                        double lengthCompare = 0;
                                                        for (int k = 0; k < (useData.SweptSolid.CordinatesPoly.PointAry.Count<Point>() - 1); k++)
                                                        {
                                                            lengthCurrent += (Math.Abs((double)(useData.SweptSolid.CordinatesPoly.PointAry[k].X - useData.SweptSolid.CordinatesPoly.PointAry[k + 1].X)) + Math.Abs((double)(useData.SweptSolid.CordinatesPoly.PointAry[k].Y - useData.SweptSolid.CordinatesPoly.PointAry[k + 1].Y))) + Math.Abs((double)(useData.SweptSolid.CordinatesPoly.PointAry[k].Z - useData.SweptSolid.CordinatesPoly.PointAry[k + 1].Z));
                                                        }
                                                        for (int l = 0; l < (tmpSweptSolidCompare.CordinatesPoly.PointAry.Count<Point>() - 1); l++)
                                                        {
                                                            lengthCompare += (Math.Abs((double)(tmpSweptSolidCompare.CordinatesPoly.PointAry[l].X - tmpSweptSolidCompare.CordinatesPoly.PointAry[l + 1].X)) + Math.Abs((double)(tmpSweptSolidCompare.CordinatesPoly.PointAry[l].Y - tmpSweptSolidCompare.CordinatesPoly.PointAry[l + 1].Y))) + Math.Abs((double)(tmpSweptSolidCompare.CordinatesPoly.PointAry[l].Z - tmpSweptSolidCompare.CordinatesPoly.PointAry[l + 1].Z));
                                                        }
                                                        // A closed 1000 by 500 rectangle sums to
                                                        // 1000+500+1000+500 = 3000 and with Depth 200 scores
                                                        // 600000. The new solid replaces the stored one only
                                                        // when its score is strictly larger, so a tie keeps
                                                        // the earlier solid.
                                                        if ((lengthCompare * tmpSweptSolidCompare.Depth) > (((lengthCurrent * useData.SweptSolid.Depth))))
                                                        {
                                                            useData.SweptSolid = tmpSweptSolidCompare;
                                                        }
                                                    }
                                                }
                                                else if (useData.SweptSolid.CordinatesFaces == null) // 形状が２次元の場合
                                                {
                                                    useData.SweptSolid.CordinatesFaces = tmpSweptSolidCompare.CordinatesFaces;  // 先に選択済みのデータから保存
                                                }
                                                else
                                                {
                                                    // When both solids carry face lists, every face
                                                    // polygon of the new solid is appended to the stored
                                                    // list, and nothing else of the new solid is kept.
                                                    for (int k = 0; k < tmpSweptSolidCompare.CordinatesFaces.PolyPointsAry.Count(); k++)
                                                    {
                                                        useData.SweptSolid.CordinatesFaces.PolyPointsAry.Add(tmpSweptSolidCompare.CordinatesFaces.PolyPointsAry[k]);
                                                    }
                                                }
                                            }
                                        }
                                        break;

                                    // Each Curve2D item overwrites CordinatesPoly, so with several
                                    // the last one wins; the polyline is read with type 1, rotated
                                    // by basePoint's axis and direction, then moved by its
                                    // position.
                                    case "Curve2D":
                                        PolyPoints tmpCordinatesPoly1 = new PolyPoints();
                                        useData.CordinatesPoly = getIfcUseDataPoly(1, itemId, ifcDataAry, ifcDataAryIndex, tmpCordinatesPoly1);
                                        useData.CordinatesPoly = getLocal2WorldPoly(useData.CordinatesPoly, basePoint.Axis, basePoint.RefDirection, false);
                                        for (int i = 0; i < useData.CordinatesPoly.PointAry.Length; i++)
                                        {
                                            useData.CordinatesPoly.PointAry[i].X += basePoint.X;
                                            useData.CordinatesPoly.PointAry[i].Y += basePoint.Y;
                                            useData.CordinatesPoly.PointAry[i].Z += basePoint.Z;
                                        }
                                        break;

                                    // Mapped and bounding-box representations recurse into their
                                    // items, which the IfcMappedItem and IfcBoundingBox cases then
                                    // resolve.
                                    case "MappedRepresentation":
                                        useData = getIfcUseData(cordinatsType, itemId, ifcDataAry, ifcDataAryIndex, basePoint, useData);
                                        break;

                                    case "BoundingBox":
                                        useData = getIfcUseData(cordinatsType, itemId, ifcDataAry, ifcDataAryIndex, basePoint, useData);
                                        break;
                                }
                            }
                            break;

                        // A mapped item leads on to its mapping source, and a representation map
                        // to its mapped representation, each with the same base point.
                        case IfcType.IfcMappedItem:
                            IfcMappedItem ifcDataMap = (IfcMappedItem)ifcDataAry[ifcDataAryIndex[id]];

                            useData = getIfcUseData(cordinatsType, ifcDataMap.MappingSourceID, ifcDataAry, ifcDataAryIndex, basePoint, useData);
                            break;

                        case IfcType.IfcRepresentationMap:
                            IfcRepresentationMap ifcDataRepreMap = (IfcRepresentationMap)ifcDataAry[ifcDataAryIndex[id]];

                            useData = getIfcUseData(cordinatsType, ifcDataRepreMap.MappedRepresentationID, ifcDataAry, ifcDataAryIndex, basePoint, useData);
                            break;

                        // The bounding box stores its corner point and three dimensions;
                        // getIfcWindowData reads only the corner's X and Z and XDim.
                        case IfcType.IfcBoundingBox:
                            IfcBoundingBox ifcBoundingBox = (IfcBoundingBox)ifcDataAry[ifcDataAryIndex[id]];
                            PointDir boundingBoxBase = new PointDir();
                            boundingBoxBase = getIfcUseDataPoint(ifcBoundingBox.CornerID, ifcDataAry, ifcDataAryIndex, boundingBoxBase);
                            useData.BoundingBox = new BoundingBox();
                            useData.BoundingBox.BasePoint = boundingBoxBase;
                            useData.BoundingBox.XDim = ifcBoundingBox.XDim;
                            useData.BoundingBox.YDim = ifcBoundingBox.YDim;
                            useData.BoundingBox.ZDim = ifcBoundingBox.ZDim;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; useData is returned with whatever earlier steps stored,
                // so a caller cannot tell a partial walk from a full one.
                Console.WriteLine(ex.Message);
            }

            return useData;
        }
    }
}
