/*
 * Derives space boundaries for a building model from plan and height geometry alone. It also holds
 * two smaller helpers, one for the lowest storey and one for grid data. For each space of each
 * storey, setIfcSpaceBoundaryDataByCordinates tests slabs, coverings, walls and curtain walls in
 * that order and clips their plan outlines against the space outline. For each match it appends a
 * SweptSolid to the element's SpaceConnectionCordinatesAry, and the space's SpaceBoundary gets the
 * element plus that solid's index in lists kept in step. addBuildingStoreyFootingFloor flags the
 * lowest storey when it carries footings, and getIfcGridData turns an IfcGrid entity, found
 * through ifcDataAryIndex into ifcDataAry, into a Grid with world-coordinate axis polylines. Each
 * method catches any exception, writes its message to the console and returns what it has built so
 * far.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace ZENSARA
{
    public partial class Elements
    {
        /// <summary>
        /// Changes buildingData in place and returns the same instance. Elements are matched to a
        /// space only by geometry. Slabs are matched by the absolute height of their top against
        /// the space floor, coverings by a height rule for each type, and walls and curtain walls
        /// by overlapping height ranges. Every case then also needs a plan overlap with the space
        /// outline. Because one exception ends the whole run, spaces visited before a failure keep
        /// their boundaries and later ones get none. Running it twice on the same model appends
        /// every boundary a second time.
        /// </summary>
        private Building setIfcSpaceBoundaryDataByCordinates(Building buildingData, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            try
            {
                // Scratch holder shared by every overlap step below; each use assigns it before
                // reading it, so no value carries over from one element to the next.
                PolyPoints tmpPolyPoints = null;
                // tmpBuildingStoreyList and tmpSlabList are parallel: entry i of the first is the
                // storey that owns slab i, so a storey appears once for each slab it holds. Slabs
                // from all storeys go in, which lets a space match a slab stored on another storey
                // as long as the absolute heights agree.
                List<BuildingStorey> tmpBuildingStoreyList = new List<BuildingStorey>();
                List<Slab> tmpSlabList = new List<Slab>();
                // 験녥꿴벦줿肄꿟쥿캪궧쥥ⅱ쳕궡궋갍궸룷궔궠 #
                foreach (BuildingStorey setBuildingStoreyData in buildingData.BuildingStoreyAry)
                {
                    // Storeys whose SlabAry is null contribute no slabs to the parallel lists.
                    if (setBuildingStoreyData.SlabAry != null)
                    {
                        foreach (Slab setSlabData in setBuildingStoreyData.SlabAry)
                        {
                            // The storey is added inside the inner loop, not once per storey, so
                            // that index i keeps pointing at the owner of slab i.
                            tmpBuildingStoreyList.Add(setBuildingStoreyData);
                            tmpSlabList.Add(setSlabData);
                        }
                    }
                }
                // 뗡겙興삵갍궸룷궔궠 #
                foreach (BuildingStorey setBuildingStoreyData in buildingData.BuildingStoreyAry)
                {
                    // Every pass below runs once per space, so the work grows with the number of
                    // spaces times the number of elements on the storey, and with all slabs of the
                    // building for the slab pass.
                    if (setBuildingStoreyData.SpaceAry != null)
                    {
                        foreach (Space setSpaceData in setBuildingStoreyData.SpaceAry)
                        {
                            // Absolute floor level of the space: storey elevation plus the Z of
                            // the first outline point. Only PointAry[0] is read, so the outline is
                            // treated as flat. Example: a storey at 3000 with the outline at Z 0
                            // gives 3000.
                            Double baseDepth0 = setBuildingStoreyData.Elevation + setSpaceData.CordinatesPoly.PointAry[0].Z;
                            // Space궸돘뻠궠궲궋궶궋쳕궭궋쳕궡궋궋갍궔궴궋궸맡궯궠
                            for (int i = 0; i < tmpSlabList.Count(); i++)
                            {
                                // Slab i is paired with storey i from the parallel list, not with
                                // the space's own storey.
                                Slab setSlabData = tmpSlabList[i];

                                // Absolute top of slab i, using the elevation of the slab's own
                                // storey. Example: a slab on a storey at 0 with outline Z 2800 and
                                // depth 200 has its top at 3000. A slab on the 3000 storey with Z
                                // -200 and depth 200 also tops out at 3000.
                                Double corDepth1 = tmpBuildingStoreyList[i].Elevation + setSlabData.CordinatesPoly.PointAry[0].Z + setSlabData.SweptSolid.Depth;
                                Double corDiff1 = baseDepth0 - corDepth1;
                                // The slab counts when its top lies within 500 of the space floor
                                // in either direction, with both bounds excluded. With the numbers
                                // above the difference is 0 and the slab passes, while a slab top
                                // at 2400 gives 600 and is skipped.
                                if ((-500.0 < corDiff1 && corDiff1 < 500.0))
                                {
                                    // Plan clip of the space outline against the slab outline;
                                    // null means no usable overlap, and the slab is skipped for
                                    // this space.
                                    tmpPolyPoints = getOverlapPolyFrom2Poly(setSpaceData.CordinatesPoly, setSlabData.CordinatesPoly);
                                    if (tmpPolyPoints != null)
                                    {
                                        int cnt0 = tmpPolyPoints.PointAry.Length - 1;
                                        // The overlap is accepted only as a closed ring, with its
                                        // first and last points within 0.1 of each other in both X
                                        // and Y; an open chain fails here.
                                        if ((Math.Abs(tmpPolyPoints.PointAry[0].X - tmpPolyPoints.PointAry[cnt0].X) < 0.1) && (Math.Abs(tmpPolyPoints.PointAry[0].Y - tmpPolyPoints.PointAry[cnt0].Y) < 0.1))
                                        {
                                            double getAreaSize = CADCalc.GetAreaSize(tmpPolyPoints);
                                            // A zero or negative area from GetAreaSize rejects the
                                            // ring, so a shared edge or a single touching point
                                            // never becomes a boundary.
                                            if (0.0 < getAreaSize)
                                            {
                                                // The slab keeps the overlap ring as a SweptSolid
                                                // with no depth set, and the space stores the slab
                                                // plus that solid's position. SlabAry and
                                                // SlabSpaceConnectionCordinatesIndexAry must stay
                                                // the same length, so that entry n of one matches
                                                // entry n of the other. A slab touching several
                                                // spaces collects one solid per space.
                                                SweptSolid sw0 = new SweptSolid();
                                                sw0.CordinatesPoly = tmpPolyPoints;
                                                setSlabData.SpaceConnectionCordinatesAry.Add(sw0);
                                                setSpaceData.SpaceBoundary.SlabAry.Add(setSlabData);
                                                setSpaceData.SpaceBoundary.SlabSpaceConnectionCordinatesIndexAry.Add(setSlabData.SpaceConnectionCordinatesAry.Count - 1);
                                            }
                                        }
                                    }
                                }
                            }
                            // 뗡겙궑궼궧궭갍궔궴궋궸맡궯궠
                            baseDepth0 = setSpaceData.CordinatesPoly.PointAry[0].Z + setSpaceData.SweptSolid.Depth;
                            // baseDepth0 has just been reset to the space top in storey-relative
                            // terms: outline Z plus SweptSolid.Depth, without the elevation.
                            // Coverings are read only from the space's own storey, so their Z
                            // values are in the same frame. Example: outline Z 0 and depth 2700
                            // give 2700.
                            foreach (Covering setCoveringData in setBuildingStoreyData.CoveringAry)
                            {
                                // The covering height is taken from the first point of its
                                // outline.
                                Double corHeight0 = setCoveringData.CordinatesPoly.PointAry[0].Z;
                                PolyPoints setCoveringPolyPoints = setCoveringData.CordinatesPoly;
                                // type1 marks a covering that passed its height rule. corDepth0
                                // carries the vertical size, used only for cladding, and corThick0
                                // the widening of the plan outline.
                                Boolean type1 = false;
                                Double corDepth0 = 0.0;
                                Double corDepth1 = 0.0;
                                Double corThick0 = 0.0;
                                // ObjectType picks the height rule. Any string other than the five
                                // handled cases leaves type1 false, and the covering is ignored
                                // for this space.
                                switch (setCoveringData.ObjectType)
                                {
                                    // 斃脠갍눲엺벮
                                    case "Ceiling":
                                    case "Molding":
                                        // Ceiling and Molding are measured from the space top. A
                                        // ceiling at Z 2500 under a top of 2700 gives 200 and
                                        // passes; anything 1000 or more away, above or below,
                                        // fails.
                                        corDepth1 = baseDepth0 - corHeight0;
                                        if ((-1000.0 < corDepth1 && corDepth1 < 1000.0))
                                        {
                                            type1 = true;
                                        }
                                        break;
                                    // 뺹
                                    case "Cladding":
                                        // Cladding without a SweptSolid can never match.
                                        if (setCoveringData.SweptSolid != null)
                                        {
                                            // Mid-height of the cladding body, which must lie
                                            // strictly between the space floor and the space top.
                                            // Example: Z 100 with depth 2400 gives 1300, which is
                                            // inside a space running from 0 to 2700.
                                            corDepth1 = setCoveringData.SweptSolid.Depth / 2.0 + corHeight0;
                                            if ((setSpaceData.CordinatesPoly.PointAry[0].Z < corDepth1 && corDepth1 < baseDepth0))
                                            {
                                                // 20mm똆멏궴궲갎갍궔궯귩뭷귒귡궔
                                                corThick0 = 20.0;
                                                // The cladding outline goes through GetWallXY2DPoly
                                                // with a thickness argument of 20, as is done for
                                                // walls, before the plan clip. The clip result only
                                                // decides whether the cladding matches; the stored
                                                // geometry is taken from the original outline
                                                // further down.
                                                setCoveringPolyPoints = GetWallXY2DPoly(setCoveringData.CordinatesPoly, corThick0);
                                                // 꾎궴槼늯궧궶궋갍괫갎갍궸뇮궻늯궢궛귩궧귡
                                                corDepth0 = setCoveringData.SweptSolid.Depth;
                                                if (setCoveringData.SweptSolid.CordinatesFaces != null && setCoveringData.SweptSolid.CordinatesFaces.PolyPointsAry != null)
                                                {
                                                    // setSType marks the first point seen, which seeds
                                                    // both the minimum and the maximum; each later point
                                                    // can only widen that range. If the face lists hold
                                                    // no points, the seed never happens and the span
                                                    // becomes 0 minus 0.
                                                    Boolean setSType = true;
                                                    Double setZMin = 0.0;
                                                    Double setZMax = 0.0;
                                                    // 궫궋궔궭궯궡궔궯궔뾭뾙궢궶궋
                                                    for (int j = 0; j < setCoveringData.SweptSolid.CordinatesFaces.PolyPointsAry.Count; j++)
                                                    {
                                                        for (int k = 0; k < setCoveringData.SweptSolid.CordinatesFaces.PolyPointsAry[j].PointAry.Length; k++)
                                                        {
                                                            if (setSType)
                                                            {
                                                                setZMin = setCoveringData.SweptSolid.CordinatesFaces.PolyPointsAry[j].PointAry[k].Z;
                                                                setZMax = setCoveringData.SweptSolid.CordinatesFaces.PolyPointsAry[j].PointAry[k].Z;
                                                                setSType = false;
                                                            }
                                                            else
                                                            {
                                                                if (setZMin > setCoveringData.SweptSolid.CordinatesFaces.PolyPointsAry[j].PointAry[k].Z)
                                                                {
                                                                    setZMin = setCoveringData.SweptSolid.CordinatesFaces.PolyPointsAry[j].PointAry[k].Z;
                                                                }
                                                                if (setZMax < setCoveringData.SweptSolid.CordinatesFaces.PolyPointsAry[j].PointAry[k].Z)
                                                                {
                                                                    setZMax = setCoveringData.SweptSolid.CordinatesFaces.PolyPointsAry[j].PointAry[k].Z;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    // Example: face points between Z 100 and Z 2500 give
                                                    // 2400, whatever SweptSolid.Depth says.
                                                    corDepth0 = setZMax - setZMin;
                                                }
                                                // The match is set inside the mid-height test, so
                                                // cladding outside the space height never reaches
                                                // the plan clip.
                                                type1 = true;
                                            }
                                        }
                                        break;
                                    // 廁
                                    case "Flooring":
                                    // 쳛겖궶겉
                                    case "SkirtingBoard":
                                        // Flooring and SkirtingBoard are measured from the space
                                        // floor. A covering at Z 50 above a floor at 0 gives 50
                                        // and passes. The window is uneven: it allows up to 500
                                        // below and up to 1000 above, with both bounds excluded.
                                        corDepth1 = corHeight0 - setSpaceData.CordinatesPoly.PointAry[0].Z;
                                        if ((-500.0 < corDepth1 && corDepth1 < 1000.0))
                                        {
                                            type1 = true;
                                        }
                                        break;
                                }

                                // Every covering that passed its height rule goes through the same
                                // clip, closed-ring and positive-area checks used for slabs.
                                if (type1)
                                {
                                    // For cladding the widened strip is clipped, not the raw
                                    // outline.
                                    tmpPolyPoints = getOverlapPolyFrom2Poly(setSpaceData.CordinatesPoly, setCoveringPolyPoints);
                                    if (tmpPolyPoints != null)
                                    {
                                        int cnt0 = tmpPolyPoints.PointAry.Length - 1;
                                        if ((Math.Abs(tmpPolyPoints.PointAry[0].X - tmpPolyPoints.PointAry[cnt0].X) < 0.1) && (Math.Abs(tmpPolyPoints.PointAry[0].Y - tmpPolyPoints.PointAry[cnt0].Y) < 0.1))
                                        {
                                            Double getAreaSize = CADCalc.GetAreaSize(tmpPolyPoints);
                                            if (0.0 < getAreaSize)
                                            {
                                                SweptSolid sw0 = new SweptSolid();
                                                // 뺹궼뭷귒귡궔궰있궴룩땪귩똶몪게궥귡
                                                if (setCoveringData.ObjectType == "Cladding")
                                                {
                                                    sw0.CordinatesPoly = setCoveringData.CordinatesPoly;
                                                    sw0.Depth = corDepth0;
                                                }
                                                else
                                                {
                                                    sw0.CordinatesPoly = tmpPolyPoints;
                                                }
                                                // The element list and the index list are appended
                                                // together, which keeps CoveringAry and
                                                // CoveringSpaceConnectionCordinatesIndexAry the same
                                                // length.
                                                setCoveringData.SpaceConnectionCordinatesAry.Add(sw0);
                                                setSpaceData.SpaceBoundary.CoveringAry.Add(setCoveringData);
                                                setSpaceData.SpaceBoundary.CoveringSpaceConnectionCordinatesIndexAry.Add(setCoveringData.SpaceConnectionCordinatesAry.Count - 1);
                                            }
                                        }
                                    }
                                }
                            }
                            // 궋궴귢궔궶겏
                            // 뗡겙궑궼궧궭듵궔궴궋궸맡궯궠
                            foreach (Wall setWallData in setBuildingStoreyData.WallAry)
                            {
                                // type1 starts true and is cleared when the wall's height range
                                // and the space's height range do not overlap.
                                Boolean type1 = true;
                                // Both ranges are storey-relative. The space runs from its outline
                                // Z up by its swept depth, and the wall from its first point up by
                                // its Height.
                                Double depth0 = setSpaceData.CordinatesPoly.PointAry[0].Z;
                                Double depth1 = depth0 + setSpaceData.SweptSolid.Depth;
                                Double height0 = setWallData.CordinatesPoly.PointAry[0].Z;
                                Double height1 = height0 + setWallData.Height;
                                // The four tests are two conditions, each written from both sides,
                                // and ranges that only touch count as no overlap. Example: a space
                                // from 0 to 2700 with a wall from 0 to 3000 passes. A wall from
                                // 2700 to 5700 fails on depth1 <= height0.
                                if (depth0 >= height1)
                                {
                                    type1 = false;
                                }
                                if (depth1 <= height0)
                                {
                                    type1 = false;
                                }
                                if (height0 >= depth1)
                                {
                                    type1 = false;
                                }
                                if (height1 <= depth0)
                                {
                                    type1 = false;
                                }

                                if (type1)
                                {
                                    // The wall path goes through GetWallXY2DPoly with its
                                    // thickness plus 20, for example 170 for a 150 wall. wallArea
                                    // is the full area of that strip and is later compared with
                                    // each clipped area to detect a wall lying wholly inside the
                                    // space.
                                    Double corDiff0 = setWallData.Thick;
                                    corDiff0 += 20.0;
                                    PolyPoints setWallPolyPoints = GetWallXY2DPoly(setWallData.CordinatesPoly, corDiff0);
                                    Double wallArea = CADCalc.GetAreaSize(setWallPolyPoints);
                                    // 겙겕궸뗡겙궑궼궧궭듵궔궯< 꾎듖겛갍돓빁
                                    List<PolyPoints> listZonePolyPoints = new List<PolyPoints>();
                                    // This clip can return several separate pieces, and each one
                                    // is handled on its own.
                                    List<PolyPoints> getZonePolyPoints = getOverlapPolyFrom2PolyEx(setSpaceData.CordinatesPoly, setWallPolyPoints);
                                    if (getZonePolyPoints != null)
                                    {
                                        for (int j = 0; j < getZonePolyPoints.Count(); j++)
                                        {
                                            tmpPolyPoints = getZonePolyPoints[j];
                                            if (tmpPolyPoints != null)
                                            {
                                                // tmps becomes 2 only when the piece has been
                                                // reduced to something worth keeping; a piece that
                                                // leaves it at 0 is dropped.
                                                Int16 tmps = 0;
                                                Double wallZoneArea = CADCalc.GetAreaSize(tmpPolyPoints);
                                                // Pieces with negative area are skipped before any
                                                // reduction.
                                                if (wallZoneArea >= 0.0)
                                                {
                                                    // A piece that already has exactly two points and an
                                                    // area under 0.01 is a segment, and it is kept as it
                                                    // is.
                                                    if ((wallZoneArea < 0.01) && (tmpPolyPoints.PointAry.Length == 2))
                                                    {
                                                        listZonePolyPoints.Add(tmpPolyPoints);
                                                    }
                                                    else
                                                    {
                                                        // The Arc flag on the wall path's second point
                                                        // chooses between the straight handling and the arc
                                                        // handling.
                                                        if (setWallData.CordinatesPoly.PointAry[1].Arc == 0)
                                                        {
                                                            // tmpxy11 holds the X values of the wall's first two
                                                            // points, and tmpxy12 holds their Y values. Together
                                                            // they form the line used for angles and projection.
                                                            Double[] tmpxy11 = new Double[2];
                                                            Double[] tmpxy12 = new Double[2];
                                                            tmpxy11[0] = setWallData.CordinatesPoly.PointAry[0].X;
                                                            tmpxy12[0] = setWallData.CordinatesPoly.PointAry[0].Y;
                                                            tmpxy11[1] = setWallData.CordinatesPoly.PointAry[1].X;
                                                            tmpxy12[1] = setWallData.CordinatesPoly.PointAry[1].Y;
                                                            // 땭궦궠궼뭷귒귡궔궰뺉궦궠궸궢궲귒귡 #
                                                            if ((Math.Abs(wallArea - wallZoneArea) < 0.1) && (getZonePolyPoints.Count() == 1))
                                                            {
                                                                tmpPolyPoints = setWallData.CordinatesPoly;
                                                                tmps = 2;
                                                            }
                                                            // 뺉궦궙궱궸귒귡
                                                            else
                                                            {
                                                                // 꼳망귩듵궔궢궲궋궶궋朠갍궵궞궢궲궋궶궋
                                                                Boolean type2 = false;
                                                                // type2 marks a piece to drop: the wall line meets a
                                                                // space edge at an angle and the piece is small.
                                                                // tmpi11 receives the value GetIntersectPoint2
                                                                // reports for each edge; the object refs receive
                                                                // results that are not read here.
                                                                Int16 tmpi11 = 0;
                                                                Int16 tmpi12 = 0;
                                                                Object tmpoa4x = 0.0;
                                                                Object tmpoa4y = 0.0;
                                                                Object ox = 0.0;
                                                                Object oy = 0.0;
                                                                Point[] tmpPointAry = setSpaceData.CordinatesPoly.PointAry;
                                                                Double tmpia4x = tmpxy11[0];
                                                                Double tmpia4y = tmpxy12[0];
                                                                Double tmpia4a = tmpxy11[1];
                                                                Double tmpia4b = tmpxy12[1];
                                                                Double[] tmpxy21 = { tmpia4x, tmpia4y, tmpia4a, tmpia4b };
                                                                // The wall direction from GetVectAngle is folded
                                                                // into one half-turn so that opposite directions
                                                                // compare as equal. Values within 1 of 360 become 0,
                                                                // and values above 179.9 lose 180. Example: 270
                                                                // becomes 90, the same as a wall drawn the other
                                                                // way.
                                                                double getVectAngle2 = _cadBuilder.GetVectAngle(tmpia4a - tmpia4x, tmpia4b - tmpia4y);
                                                                if (Math.Abs(360.0 - getVectAngle2) < 1.0)
                                                                {
                                                                    getVectAngle2 = 0.0;
                                                                }
                                                                if (179.9 < getVectAngle2)
                                                                {
                                                                    getVectAngle2 -= 180.0;
                                                                }
                                                                // Each space edge runs from point k to point k+1 and
                                                                // wraps to point 0 after the last point, so the
                                                                // closing edge is tested even if the outline does
                                                                // not repeat its first point. The scan stops at the
                                                                // first edge whose tmpi11 is 1 or more.
                                                                for (Int16 k = 0; k < tmpPointAry.Count(); k++)
                                                                {
                                                                    Int16 i2 = (Int16)(k + 1);
                                                                    if ((tmpPointAry.Count() - 1) < i2)
                                                                    {
                                                                        i2 = 0;
                                                                    }
                                                                    Double tmpoa5x = tmpPointAry[k].X;
                                                                    Double tmpoa5y = tmpPointAry[k].Y;
                                                                    Double tmpoa5a = tmpPointAry[i2].X;
                                                                    Double tmpoa5b = tmpPointAry[i2].Y;
                                                                    Double[] tmpxy22 = { tmpoa5x, tmpoa5y, tmpoa5a, tmpoa5b };
                                                                    _cadBuilder.GetIntersectPoint2((Int16)2, tmpxy21, (Int16)2, tmpxy22, ref tmpi11, (Int16)1, ref tmpoa4x, ref tmpoa4y, ref tmpi12, (Int16)2, ref ox, ref oy);
                                                                    // A value above 1 ends the scan with type2 still
                                                                    // false, so the piece is kept.
                                                                    if (1 < tmpi11)
                                                                    {
                                                                        // 뵲뭷궸뼯뭷궠궶궋
                                                                        break;
                                                                    }
                                                                    else if (tmpi11 == 1)
                                                                    {
                                                                        // The space edge's direction is folded into one
                                                                        // half-turn in the same way.
                                                                        Double getVectAngle22 = _cadBuilder.GetVectAngle(tmpoa5a - tmpoa5x, tmpoa5b - tmpoa5y);
                                                                        if (Math.Abs(360.0 - getVectAngle22) < 1.0)
                                                                        {
                                                                            getVectAngle22 = 0.0;
                                                                        }
                                                                        if (179.9 < getVectAngle22)
                                                                        {
                                                                            getVectAngle22 -= 180.0;
                                                                        }
                                                                        // Space궕궵궔궯 < 2.5m궻돗
                                                                        if (Math.Abs(getVectAngle2 - getVectAngle22) > 1.0 && wallZoneArea < 2500.0)
                                                                        {
                                                                            type2 = true;
                                                                        }
                                                                        break;
                                                                    }
                                                                }
                                                                // A kept piece is reduced to a segment on the wall
                                                                // line. Each piece point is projected with
                                                                // GetOnPoint, and the projections nearest to and
                                                                // farthest from the piece's lower-left corner become
                                                                // the two ends.
                                                                if (!type2)
                                                                {
                                                                    PolyPoints setPolyPointsZone = new PolyPoints();
                                                                    setPolyPointsZone.PointAry = new Point[2];
                                                                    setPolyPointsZone.PointAry[0] = new Point();
                                                                    setPolyPointsZone.PointAry[1] = new Point();
                                                                    Double tmpx1 = 0.0;
                                                                    Double tmpy1 = 0.0;
                                                                    // The corner takes the smallest X and the smallest Y
                                                                    // separately, so it need not be a vertex of the
                                                                    // piece.
                                                                    Double tmpp1x = tmpPolyPoints.PointAry[0].X;
                                                                    Double tmpp1y = tmpPolyPoints.PointAry[0].Y;
                                                                    // 놸돖궼돖궶궋궻궳엂뎐궪궶궋
                                                                    foreach (Point setPoint0 in tmpPolyPoints.PointAry)
                                                                    {
                                                                        if (tmpp1x > setPoint0.X)
                                                                        {
                                                                            tmpp1x = setPoint0.X;
                                                                        }
                                                                        if (tmpp1y > setPoint0.Y)
                                                                        {
                                                                            tmpp1y = setPoint0.Y;
                                                                        }
                                                                    }
                                                                    // ox0 and ox1 start at -1, so the first projected
                                                                    // point fills both ends before any comparison is
                                                                    // made.
                                                                    Double ox0 = -1.0;
                                                                    Double ox1 = -1.0;
                                                                    // 궻듵땭궦궠듵궔궴겛궸맡궯궠 #
                                                                    foreach (Point tmpp2 in tmpPolyPoints.PointAry)
                                                                    {
                                                                        _cadBuilder.GetOnPoint(tmpxy11[0], tmpxy12[0], tmpxy11[1], tmpxy12[1], tmpp2.X, tmpp2.Y, ref tmpx1, ref tmpy1);
                                                                        // Distance is measured as |dx| plus |dy|. Example: a
                                                                        // wall along X from (0,0) to (5000,0) and a piece
                                                                        // spanning X 1000 to 3000 and Y -100 to 100 give the
                                                                        // corner (1000,-100). Projections at X 1000 score
                                                                        // 100 and those at X 3000 score 2100, so the segment
                                                                        // is (1000,0) to (3000,0).
                                                                        Double tmpr1 = Math.Abs(tmpp1x - tmpx1) + Math.Abs(tmpp1y - tmpy1);
                                                                        if (ox0 < 0 || tmpr1 < ox0)
                                                                        {
                                                                            ox0 = tmpr1;
                                                                            setPolyPointsZone.PointAry[0].X = tmpx1;
                                                                            setPolyPointsZone.PointAry[0].Y = tmpy1;
                                                                        }
                                                                        if (ox1 < 0 || tmpr1 > ox1)
                                                                        {
                                                                            ox1 = tmpr1;
                                                                            setPolyPointsZone.PointAry[1].X = tmpx1;
                                                                            setPolyPointsZone.PointAry[1].Y = tmpy1;
                                                                        }
                                                                        // tmps is set on every pass, so any piece that has
                                                                        // points yields a segment.
                                                                        tmps = 2;
                                                                    }
                                                                    tmpPolyPoints = setPolyPointsZone;
                                                                }
                                                            }
                                                        }
                                                        // 궥궻돗궢궶궋궻궳궋궔궶궋돹돖궳騂궶갍
                                                        else
                                                        {
                                                            // Arc walls use only the area test to detect a wall
                                                            // wholly inside the space, without the single-piece
                                                            // condition used for straight walls.
                                                            if (Math.Abs(wallArea - wallZoneArea) < 0.1)
                                                            {
                                                                tmpPolyPoints = setWallData.CordinatesPoly;
                                                                tmps = 2;
                                                            }
                                                            else
                                                            {
                                                                // Only interior points are scanned, so points k-1
                                                                // and k+1 always exist. Each point flagged with Arc
                                                                // 1 rebuilds the result, and the last such point
                                                                // wins. A piece with no such point leaves tmps at 0
                                                                // and is dropped.
                                                                for (int k = 1; k < tmpPolyPoints.PointAry.Length - 1; k++)
                                                                {
                                                                    if (tmpPolyPoints.PointAry[k].Arc == 1)
                                                                    {
                                                                        Double circumCX0 = 0.0;
                                                                        Double circumCY0 = 0.0;
                                                                        Double circumRadius0 = 0.0;
                                                                        Double circumAng00 = 0.0;
                                                                        Double circumAng10 = 0.0;
                                                                        Double circumAng01 = 0.0;
                                                                        // The first Mt3pArc call reads the wall path's first
                                                                        // three points and fills the values used below as
                                                                        // the centre and the radius. Its two angle outputs
                                                                        // are not read later.
                                                                        CADCalc.Mt3pArc(
                                                                             setWallData.CordinatesPoly.PointAry[0].X
                                                                            , setWallData.CordinatesPoly.PointAry[0].Y
                                                                            , setWallData.CordinatesPoly.PointAry[1].X
                                                                            , setWallData.CordinatesPoly.PointAry[1].Y
                                                                            , setWallData.CordinatesPoly.PointAry[2].X
                                                                            , setWallData.CordinatesPoly.PointAry[2].Y
                                                                            ,
                                                                            ref circumCX0, ref circumCY0, ref circumRadius0, ref circumAng00, ref circumAng10);

                                                                        Double circumAng11 = 0.0;
                                                                        Double circumAng1 = 0.0;
                                                                        // The second call fits the piece's three points
                                                                        // around point k and writes into the same circumCX0
                                                                        // and circumCY0. The centre used below therefore
                                                                        // comes from the piece, while circumRadius0 is still
                                                                        // the wall's. circumAng11 and circumAng01 give the
                                                                        // angles for the piece's ends.
                                                                        CADCalc.Mt3pArc(
                                                                             tmpPolyPoints.PointAry[k - 1].X
                                                                            , tmpPolyPoints.PointAry[k - 1].Y
                                                                            , tmpPolyPoints.PointAry[k].X
                                                                            , tmpPolyPoints.PointAry[k].Y
                                                                            , tmpPolyPoints.PointAry[k + 1].X
                                                                            , tmpPolyPoints.PointAry[k + 1].Y
                                                                            ,
                                                                            ref circumCX0, ref circumCY0, ref circumAng1, ref circumAng11, ref circumAng01);
                                                                        // The replacement piece is a 3-point arc: plain end
                                                                        // points with the flagged middle point between them.
                                                                        PolyPoints tmpPolyPoints2 = new PolyPoints();
                                                                        tmpPolyPoints2.PointAry = new Point[3];
                                                                        tmpPolyPoints2.PointAry[0] = new Point();
                                                                        tmpPolyPoints2.PointAry[1] = new Point();
                                                                        tmpPolyPoints2.PointAry[2] = new Point();
                                                                        double circumXV0 = setWallData.CordinatesPoly.PointAry[1].X - setWallData.CordinatesPoly.PointAry[0].X;
                                                                        double circumYV0 = setWallData.CordinatesPoly.PointAry[1].Y - setWallData.CordinatesPoly.PointAry[0].Y;
                                                                        double circumXV1 = setWallData.CordinatesPoly.PointAry[2].X - setWallData.CordinatesPoly.PointAry[1].X;
                                                                        double circumYV1 = setWallData.CordinatesPoly.PointAry[2].Y - setWallData.CordinatesPoly.PointAry[1].Y;
                                                                        // The sign MtVectExt returns for the wall's two
                                                                        // chord vectors decides the end order: a positive
                                                                        // value puts circumAng11 first, and any other value
                                                                        // puts circumAng01 first.
                                                                        if (CADCalc.MtVectExt(circumXV0, circumYV0, circumXV1, circumYV1) > 0)
                                                                        {
                                                                            tmpPolyPoints2.PointAry[0].X = circumCX0 + circumRadius0 * Math.Cos(circumAng11);
                                                                            tmpPolyPoints2.PointAry[0].Y = circumCY0 + circumRadius0 * Math.Sin(circumAng11);
                                                                            tmpPolyPoints2.PointAry[0].Arc = 0;
                                                                            tmpPolyPoints2.PointAry[2].X = circumCX0 + circumRadius0 * Math.Cos(circumAng01);
                                                                            tmpPolyPoints2.PointAry[2].Y = circumCY0 + circumRadius0 * Math.Sin(circumAng01);
                                                                            tmpPolyPoints2.PointAry[2].Arc = 0;
                                                                            // circumAng01 is raised by full turns until it is no
                                                                            // longer below circumAng11, so their average lands
                                                                            // on the arc between them. Example: 5.9 and 0.2
                                                                            // radians become 5.9 and 6.48, giving a middle angle
                                                                            // of 6.19 instead of 3.05.
                                                                            while (circumAng01 < circumAng11)
                                                                            {
                                                                                circumAng01 += 2.0 * Math.PI;
                                                                            }
                                                                            tmpPolyPoints2.PointAry[1].X = circumCX0 + circumRadius0 * Math.Cos((circumAng11 + circumAng01) / 2.0);
                                                                            tmpPolyPoints2.PointAry[1].Y = circumCY0 + circumRadius0 * Math.Sin((circumAng11 + circumAng01) / 2.0);
                                                                            tmpPolyPoints2.PointAry[1].Arc = 1;
                                                                        }
                                                                        else
                                                                        {
                                                                            tmpPolyPoints2.PointAry[0].X = circumCX0 + circumRadius0 * Math.Cos(circumAng01);
                                                                            tmpPolyPoints2.PointAry[0].Y = circumCY0 + circumRadius0 * Math.Sin(circumAng01);
                                                                            tmpPolyPoints2.PointAry[0].Arc = 0;
                                                                            tmpPolyPoints2.PointAry[2].X = circumCX0 + circumRadius0 * Math.Cos(circumAng11);
                                                                            tmpPolyPoints2.PointAry[2].Y = circumCY0 + circumRadius0 * Math.Sin(circumAng11);
                                                                            tmpPolyPoints2.PointAry[2].Arc = 0;
                                                                            // The swapped branch uses the same middle-angle
                                                                            // rule; only the order of the two ends differs.
                                                                            while (circumAng01 < circumAng11)
                                                                            {
                                                                                circumAng01 += 2.0 * Math.PI;
                                                                            }
                                                                            tmpPolyPoints2.PointAry[1].X = circumCX0 + circumRadius0 * Math.Cos((circumAng11 + circumAng01) / 2.0);
                                                                            tmpPolyPoints2.PointAry[1].Y = circumCY0 + circumRadius0 * Math.Sin((circumAng11 + circumAng01) / 2.0);
                                                                            tmpPolyPoints2.PointAry[1].Arc = 1;
                                                                        }
                                                                        // The arc replaces the clipped piece, and tmps marks
                                                                        // it as kept.
                                                                        tmpPolyPoints = tmpPolyPoints2;
                                                                        tmps = 2;
                                                                    }
                                                                }
                                                            }
                                                        }

                                                        // Straight pieces marked type2, and arc pieces
                                                        // without an Arc point, arrive here with tmps at 0
                                                        // and are not added.
                                                        if (tmps == 2)
                                                        {
                                                            listZonePolyPoints.Add(tmpPolyPoints);
                                                        }

                                                    }
                                                }
                                            }
                                        }
                                        // 똶몪
                                        if (listZonePolyPoints.Count() > 0)
                                        {
                                            // All kept pieces for this wall and this space are
                                            // joined into one point array, in order. Example: two
                                            // segments of 2 points each give 4 points, with no
                                            // marker between the pieces.
                                            Int32 tmpi1 = 0;
                                            for (Int32 j = 0; j < listZonePolyPoints.Count(); j++)
                                            {
                                                tmpi1 += listZonePolyPoints[j].PointAry.Length;
                                            }
                                            PolyPoints setPolyPoints = new PolyPoints();
                                            // The array is sized from the first pass, so the
                                            // second pass fills every slot exactly once.
                                            setPolyPoints.PointAry = new Point[tmpi1];
                                            tmpi1 = 0;
                                            for (Int32 j = 0; j < listZonePolyPoints.Count(); j++)
                                            {
                                                for (Int32 k = 0; k < listZonePolyPoints[j].PointAry.Length; k++)
                                                {
                                                    setPolyPoints.PointAry[tmpi1] = listZonePolyPoints[j].PointAry[k];
                                                    tmpi1++;
                                                }
                                            }
                                            // The wall boundary gets the full wall Height as its
                                            // depth, not just the part that overlaps the space.
                                            // Nothing is recorded when no piece survived.
                                            SweptSolid sw0 = new SweptSolid();
                                            sw0.CordinatesPoly = setPolyPoints;
                                            sw0.Depth = setWallData.Height;
                                            setWallData.SpaceConnectionCordinatesAry.Add(sw0);
                                            setSpaceData.SpaceBoundary.WallAry.Add(setWallData);
                                            // The same paired-list rule holds: WallAry and
                                            // WallSpaceConnectionCordinatesIndexAry grow together.
                                            setSpaceData.SpaceBoundary.WallSpaceConnectionCordinatesIndexAry.Add(setWallData.SpaceConnectionCordinatesAry.Count - 1);
                                        }
                                    }
                                }
                            }
                            // 궇궳궯갍궔궴궋궸맡궯궠
                            // 뗡겙궑궼궧궭듵궔궴궋궸맡궯궠
                            foreach (CurtainWall setWallData in setBuildingStoreyData.CurtainWallAry)
                            {
                                // Each structural face of a curtain wall is tested on its own,
                                // using the height at the same index in StructHeightAry, which
                                // therefore needs at least as many entries as StructFaceAry.
                                for (Int32 j = 0; j < setWallData.StructFaceAry.Count(); j++)
                                {
                                    Boolean type1 = true;
                                    // This is the same storey-relative overlap test used for
                                    // walls, and ranges that only touch are rejected.
                                    Double depth0 = setSpaceData.CordinatesPoly.PointAry[0].Z;
                                    Double depth1 = depth0 + setSpaceData.SweptSolid.Depth;
                                    Double height0 = setWallData.StructFaceAry[j].PointAry[0].Z;
                                    Double height1 = height0 + setWallData.StructHeightAry[j];
                                    if (depth0 >= height1)
                                    {
                                        type1 = false;
                                    }
                                    if (depth1 <= height0)
                                    {
                                        type1 = false;
                                    }
                                    if (height0 >= depth1)
                                    {
                                        type1 = false;
                                    }
                                    if (height1 <= depth0)
                                    {
                                        type1 = false;
                                    }

                                    if (type1)
                                    {
                                        // 뗡겙궑궼궧궭듵궔 < ￠￞귽귡궔궽갍꼳망게궧朠갍
                                        Double corDiff0 = 500.0;
                                        // Faces go through GetWallXY2DPoly with a fixed 500,
                                        // whatever the wall's thickness, and are clipped into a
                                        // single overlap polygon instead of separate pieces.
                                        PolyPoints setWallPolyPoints = GetWallXY2DPoly(setWallData.StructFaceAry[j], corDiff0);
                                        Double wallArea = CADCalc.GetAreaSize(setWallPolyPoints);
                                        PolyPoints setCurtainWallPolyPoints = getOverlapPolyFrom2Poly(setSpaceData.CordinatesPoly, setWallPolyPoints);
                                        if (setCurtainWallPolyPoints != null)
                                        {
                                            // tmps is set but never read again in this branch; the
                                            // record step below runs for any non-null overlap.
                                            Int16 tmps = 0;
                                            Double wallZoneArea = CADCalc.GetAreaSize(setCurtainWallPolyPoints);
                                            // The overlap is reduced only when its area is at
                                            // least 0.01 and it has more than two points.
                                            // Otherwise it goes to the record step unchanged.
                                            if (wallZoneArea >= 0.01 && setCurtainWallPolyPoints.PointAry.Length > 2)
                                            {

                                                Double[] tmpxy11 = new Double[2];
                                                Double[] tmpxy12 = new Double[2];
                                                tmpxy11[0] = setWallData.StructFaceAry[j].PointAry[0].X;
                                                tmpxy12[0] = setWallData.StructFaceAry[j].PointAry[0].Y;
                                                tmpxy11[1] = setWallData.StructFaceAry[j].PointAry[1].X;
                                                tmpxy12[1] = setWallData.StructFaceAry[j].PointAry[1].Y;

                                                // 땭궦궠궼뭷귒귡궔궰뺉궦궠궸궢궲귒귡 #
                                                if (Math.Abs(wallArea - wallZoneArea) < 0.1)
                                                {
                                                    setCurtainWallPolyPoints = (PolyPoints)DeepCopyUtils.DeepCopy(setWallData.StructFaceAry[j]);
                                                    tmps = 2;
                                                }
                                                // 뺉궦궙궱궸귒귡
                                                else
                                                {
                                                    // 꼳망귩듵궔궢궲궋궶궋朠갍궵궞궢궲궋궶궋
                                                    Boolean type2 = false;
                                                    // This is the same stub test as for walls, with the
                                                    // same angle folding, the same 1 degree tolerance
                                                    // and the same 2500 area limit.
                                                    Int16 tmpi11 = 0;
                                                    Int16 tmpi12 = 0;
                                                    Object tmpoa4x = 0.0;
                                                    Object tmpoa4y = 0.0;
                                                    Object ox = 0.0;
                                                    Object oy = 0.0;
                                                    Point[] tmpPointAry = setSpaceData.CordinatesPoly.PointAry;
                                                    Double tmpia4x = tmpxy11[0];
                                                    Double tmpia4y = tmpxy12[0];
                                                    Double tmpia4a = tmpxy11[1];
                                                    Double tmpia4b = tmpxy12[1];
                                                    Double[] tmpxy21 = { tmpia4x, tmpia4y, tmpia4a, tmpia4b };
                                                    double getVectAngle2 = _cadBuilder.GetVectAngle(tmpia4a - tmpia4x, tmpia4b - tmpia4y);
                                                    if (Math.Abs(360.0 - getVectAngle2) < 1.0)
                                                    {
                                                        getVectAngle2 = 0.0;
                                                    }
                                                    if (179.9 < getVectAngle2)
                                                    {
                                                        getVectAngle2 -= 180.0;
                                                    }
                                                    for (Int16 k = 0; k < tmpPointAry.Count(); k++)
                                                    {
                                                        Int16 i2 = (Int16)(k + 1);
                                                        if ((tmpPointAry.Count() - 1) < i2)
                                                        {
                                                            i2 = 0;
                                                        }
                                                        Double tmpoa5x = tmpPointAry[k].X;
                                                        Double tmpoa5y = tmpPointAry[k].Y;
                                                        Double tmpoa5a = tmpPointAry[i2].X;
                                                        Double tmpoa5b = tmpPointAry[i2].Y;
                                                        Double[] tmpxy22 = { tmpoa5x, tmpoa5y, tmpoa5a, tmpoa5b };
                                                        _cadBuilder.GetIntersectPoint2((Int16)2, tmpxy21, (Int16)2, tmpxy22, ref tmpi11, (Int16)1, ref tmpoa4x, ref tmpoa4y, ref tmpi12, (Int16)2, ref ox, ref oy);
                                                        if (1 < tmpi11)
                                                        {
                                                            // 뵲뭷궸뼯뭷궠궶궋갍꼳뺈궢궕룚꾍
                                                            break;
                                                        }
                                                        else if (tmpi11 == 1)
                                                        {
                                                            Double getVectAngle22 = _cadBuilder.GetVectAngle(tmpoa5a - tmpoa5x, tmpoa5b - tmpoa5y);
                                                            if (Math.Abs(360.0 - getVectAngle22) < 1.0)
                                                            {
                                                                getVectAngle22 = 0.0;
                                                            }
                                                            if (179.9 < getVectAngle22)
                                                            {
                                                                getVectAngle22 -= 180.0;
                                                            }
                                                            // Space궕궵궔궯 < 2.5m궻돗
                                                            if (Math.Abs(getVectAngle2 - getVectAngle22) > 1.0 && wallZoneArea < 2500.0)
                                                            {
                                                                type2 = true;
                                                            }
                                                            break;
                                                        }
                                                    }
                                                    // When type2 is set, the clipped polygon is kept as
                                                    // it is and still recorded below, unlike the wall
                                                    // case, where such a piece is dropped.
                                                    if (!type2)
                                                    {
                                                        PolyPoints setPolyPointsZone = new PolyPoints();
                                                        setPolyPointsZone.PointAry = new Point[2];
                                                        setPolyPointsZone.PointAry[0] = new Point();
                                                        setPolyPointsZone.PointAry[1] = new Point();
                                                        Double tmpx1 = 0.0;
                                                        Double tmpy1 = 0.0;
                                                        // Unlike the wall case, the segment is built from
                                                        // the first projected point and the first later
                                                        // projection that differs by 1 or more in X or Y,
                                                        // and then the loop stops. It need not span the
                                                        // whole overlap.
                                                        foreach (Point tmpp2 in setCurtainWallPolyPoints.PointAry)
                                                        {
                                                            _cadBuilder.GetOnPoint(tmpxy11[0], tmpxy12[0], tmpxy11[1], tmpxy12[1], tmpp2.X, tmpp2.Y, ref tmpx1, ref tmpy1);
                                                            if (tmps == 0)
                                                            {
                                                                setPolyPointsZone.PointAry[0].X = tmpx1;
                                                                setPolyPointsZone.PointAry[0].Y = tmpy1;
                                                                tmps = 1;
                                                            }
                                                            else
                                                            {
                                                                // Example: projections at (1000,0), (1000.5,0) and
                                                                // (3000,0) give ends at (1000,0) and (3000,0). The
                                                                // middle point is skipped because it lies within 1
                                                                // of the first.
                                                                if (!(Math.Abs(setPolyPointsZone.PointAry[0].X - tmpx1) < 1.0) || !(Math.Abs(setPolyPointsZone.PointAry[0].Y - tmpy1) < 1.0))
                                                                {
                                                                    setPolyPointsZone.PointAry[1].X = tmpx1;
                                                                    setPolyPointsZone.PointAry[1].Y = tmpy1;
                                                                    tmps = 2;
                                                                    break;
                                                                }
                                                            }
                                                        }
                                                        setCurtainWallPolyPoints = setPolyPointsZone;
                                                    }
                                                }
                                            }

                                            // 똶몪 < 繞텉귢귒귡궻궔갍홓궳궼궥궯뭒궠궸럍궰궲궋궋
                                            SweptSolid sw0 = new SweptSolid();
                                            // Every overlap that gets here is recorded: a segment,
                                            // the copied face, or the raw clipped polygon. Only
                                            // the first two points get a Z, which is the bottom of
                                            // the shared height range, and the depth is the height
                                            // of that range. Example: a space from 0 to 2700 and a
                                            // face from 500 to 4000 give Z 500 and depth 2200.
                                            setCurtainWallPolyPoints.PointAry[0].Z = Math.Max(depth0, height0);
                                            setCurtainWallPolyPoints.PointAry[1].Z = Math.Max(depth0, height0);
                                            sw0.CordinatesPoly = setCurtainWallPolyPoints;
                                            sw0.Depth = Math.Min(depth1, height1) - Math.Max(depth0, height0);
                                            // Four lists are appended together.
                                            // CurtainWallStructIndexAry records which face j
                                            // produced the solid, so one curtain wall can appear
                                            // several times for the same space.
                                            setWallData.SpaceConnectionCordinatesAry.Add(sw0);
                                            setSpaceData.SpaceBoundary.CurtainWallAry.Add(setWallData);
                                            setSpaceData.SpaceBoundary.CurtainWallSpaceConnectionCordinatesIndexAry.Add(setWallData.SpaceConnectionCordinatesAry.Count - 1);
                                            setSpaceData.SpaceBoundary.CurtainWallStructIndexAry.Add(j);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // This is the same instance that was passed in, now carrying the new boundary
                // entries.
                return buildingData;
            }
            catch (Exception e)
            {
                // On any failure the message goes to the console and the partly updated model is
                // returned; the result does not show that the work stopped early.
                Console.WriteLine(e.Message);
                return buildingData;
            }
        }

        /// <summary>
        /// Finds the storey with the lowest Elevation and sets its FloorType to 4 when it holds any
        /// footing, footing line or footing pile. No other storey is changed, and an earlier
        /// FloorType on the chosen storey is overwritten.
        /// </summary>
        private Building addBuildingStoreyFootingFloor(Building buildingData, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            try
            {
                // floor궶궠궲궋궶궋궶궠갍쌷늯궭톷궳똉궔궢궋 #
                BuildingStorey setBuildingStoreyData = null;
                // Linear scan for the minimum. The strict < keeps the earliest storey when
                // elevations are equal; elevations 0, -3000, -3000 pick index 1. An empty array
                // leaves the choice null, and nothing is changed.
                for (int i = 0; i < buildingData.BuildingStoreyAry.Length; i++)
                {
                    if (i == 0)
                    {
                        setBuildingStoreyData = buildingData.BuildingStoreyAry[i];
                    }
                    else
                    {
                        if (buildingData.BuildingStoreyAry[i].Elevation < setBuildingStoreyData.Elevation)
                        {
                            setBuildingStoreyData = buildingData.BuildingStoreyAry[i];
                        }
                    }
                }

                if (setBuildingStoreyData != null)
                {
                    // A null or empty array counts as having none of that kind, so only a
                    // non-empty array of any of the three kinds sets the flag.
                    if ((setBuildingStoreyData.FootingAry != null && setBuildingStoreyData.FootingAry.Length > 0) || 
                        (setBuildingStoreyData.FootingLineAry != null && setBuildingStoreyData.FootingLineAry.Length > 0) || 
                        (setBuildingStoreyData.FootingPileAry != null && setBuildingStoreyData.FootingPileAry.Length > 0))
                    {
                        setBuildingStoreyData.FloorType = 4;
                    }
                }
                return buildingData;
            }
            catch (Exception e)
            {
                // A null BuildingStoreyAry fails on its Length and ends up here, and the model is
                // returned unchanged.
                Console.WriteLine(e.Message);
                return buildingData;
            }
        }

        /// <summary>
        /// Builds a Grid from the entity whose id is given; ifcDataAryIndex maps that id to a
        /// position in ifcDataAry. A null entry returns the Grid as it was just constructed, with
        /// nothing filled in.
        /// </summary>
        private Grid getIfcGridData(int id, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            Grid setGrid = new Grid();
            try
            {
                if (ifcDataAry[ifcDataAryIndex[id]] == null)
                {
                    return setGrid;
                }
                IfcGrid setIfcGrid = (IfcGrid)ifcDataAry[ifcDataAryIndex[id]];
                // IDs get a leading # in front of the GlobalId text, both for the grid and for
                // each axis.
                setGrid.ID = "#" + setIfcGrid.GlobalId.ToString();
                setGrid.IfcTypeName = "IfcGrid";
                PointDir setPD0 = new PointDir();
                // The grid's placement supplies the origin X, Y and Z plus the Axis and
                // RefDirection used for every axis below.
                setPD0 = getIfcUseDataPoint(setIfcGrid.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, setPD0);
                // One slot is reserved for each axis across the U, V and W id lists.
                setGrid.GridAxisAry = new GridAxis[setIfcGrid.UAxesIDAry.Length + setIfcGrid.VAxesIDAry.Length + setIfcGrid.WAxesIDAry.Length];
                Int32 tmpi2 = 0;
                // When the placement has no Axis but RefDirection points straight along Z, in
                // either direction, both are replaced by a default frame: Axis (0,0,1) and
                // RefDirection (1,0,0). The comparison with Double.Epsilon passes only for a
                // magnitude of exactly 1. The RefDirection object from the placement is edited in
                // place.
                if (setPD0.Axis == null && setPD0.RefDirection != null && (Math.Abs(Math.Abs(setPD0.RefDirection.DirZ) - 1) < Double.Epsilon))
                {
                    setPD0.Axis = new Direction();
                    setPD0.Axis.DirX = 0;
                    setPD0.Axis.DirY = 0;
                    setPD0.Axis.DirZ = 1;
                    setPD0.RefDirection.DirX = 1;
                    setPD0.RefDirection.DirY = 0;
                    setPD0.RefDirection.DirZ = 0;
                }

                // V axes fill the array first, then U, then W, so GridAxisAry does not follow U,
                // V, W order. tmpi2 carries the next free slot across all three loops.
                foreach (Int32 setItem in setIfcGrid.VAxesIDAry)
                {
                    IfcGridAxis tmpifcga = (IfcGridAxis)ifcDataAry[ifcDataAryIndex[setItem]];
                    GridAxis gga0 = new GridAxis();
                    setGrid.GridAxisAry[tmpi2] = gga0;
                    setGrid.GridAxisAry[tmpi2].ID = "#" + tmpifcga.GlobalId.ToString();
                    setGrid.GridAxisAry[tmpi2].IfcTypeName = "IfcGridAxis";
                    setGrid.GridAxisAry[tmpi2].Name = tmpifcga.Name;
                    PolyPoints tmpPolyPoints0 = new PolyPoints();
                    // The axis curve is read as a polyline, rotated into the grid frame by
                    // getLocal2WorldPoly, and then shifted point by point by the placement origin.
                    setGrid.GridAxisAry[tmpi2].CordinatesPoly = getIfcUseDataPoly(1, tmpifcga.AxisCurveID, ifcDataAry, ifcDataAryIndex, tmpPolyPoints0);
                    setGrid.GridAxisAry[tmpi2].CordinatesPoly = getLocal2WorldPoly(setGrid.GridAxisAry[tmpi2].CordinatesPoly, setPD0.Axis, setPD0.RefDirection, false);
                    for (Int32 j = 0; j < setGrid.GridAxisAry[tmpi2].CordinatesPoly.PointAry.Length; j++)
                    {
                        setGrid.GridAxisAry[tmpi2].CordinatesPoly.PointAry[j].X += setPD0.X;
                        setGrid.GridAxisAry[tmpi2].CordinatesPoly.PointAry[j].Y += setPD0.Y;
                        setGrid.GridAxisAry[tmpi2].CordinatesPoly.PointAry[j].Z += setPD0.Z;
                    }
                    tmpi2++;
                }
                // U axes use the same conversion as the V axes above and continue from the slot
                // where those ended.
                foreach (Int32 setItem in setIfcGrid.UAxesIDAry)
                {
                    IfcGridAxis tmpifcga = (IfcGridAxis)ifcDataAry[ifcDataAryIndex[setItem]];
                    GridAxis gga0 = new GridAxis();
                    setGrid.GridAxisAry[tmpi2] = gga0;
                    setGrid.GridAxisAry[tmpi2].ID = "#" + tmpifcga.GlobalId.ToString();
                    setGrid.GridAxisAry[tmpi2].IfcTypeName = "IfcGridAxis";
                    setGrid.GridAxisAry[tmpi2].Name = tmpifcga.Name;
                    PolyPoints tmpPolyPoints0 = new PolyPoints();
                    setGrid.GridAxisAry[tmpi2].CordinatesPoly = getIfcUseDataPoly(1, tmpifcga.AxisCurveID, ifcDataAry, ifcDataAryIndex, tmpPolyPoints0);
                    setGrid.GridAxisAry[tmpi2].CordinatesPoly = getLocal2WorldPoly(setGrid.GridAxisAry[tmpi2].CordinatesPoly, setPD0.Axis, setPD0.RefDirection, false);
                    for (Int32 j = 0; j < setGrid.GridAxisAry[tmpi2].CordinatesPoly.PointAry.Length; j++)
                    {
                        setGrid.GridAxisAry[tmpi2].CordinatesPoly.PointAry[j].X += setPD0.X;
                        setGrid.GridAxisAry[tmpi2].CordinatesPoly.PointAry[j].Y += setPD0.Y;
                        setGrid.GridAxisAry[tmpi2].CordinatesPoly.PointAry[j].Z += setPD0.Z;
                    }
                    tmpi2++;
                }
                // W axes are converted the same way and fill the remaining slots.
                foreach (Int32 setItem in setIfcGrid.WAxesIDAry)
                {
                    IfcGridAxis tmpifcga = (IfcGridAxis)ifcDataAry[ifcDataAryIndex[setItem]];
                    GridAxis gga0 = new GridAxis();
                    setGrid.GridAxisAry[tmpi2] = gga0;
                    setGrid.GridAxisAry[tmpi2].ID = "#" + tmpifcga.GlobalId.ToString();
                    setGrid.GridAxisAry[tmpi2].IfcTypeName = "IfcGridAxis";
                    setGrid.GridAxisAry[tmpi2].Name = tmpifcga.Name;
                    PolyPoints tmpPolyPoints0 = new PolyPoints();
                    setGrid.GridAxisAry[tmpi2].CordinatesPoly = getIfcUseDataPoly(1, tmpifcga.AxisCurveID, ifcDataAry, ifcDataAryIndex, tmpPolyPoints0);
                    setGrid.GridAxisAry[tmpi2].CordinatesPoly = getLocal2WorldPoly(setGrid.GridAxisAry[tmpi2].CordinatesPoly, setPD0.Axis, setPD0.RefDirection, false);
                    for (Int32 j = 0; j < setGrid.GridAxisAry[tmpi2].CordinatesPoly.PointAry.Length; j++)
                    {
                        setGrid.GridAxisAry[tmpi2].CordinatesPoly.PointAry[j].X += setPD0.X;
                        setGrid.GridAxisAry[tmpi2].CordinatesPoly.PointAry[j].Y += setPD0.Y;
                        setGrid.GridAxisAry[tmpi2].CordinatesPoly.PointAry[j].Z += setPD0.Z;
                    }
                    tmpi2++;
                }
            }
            catch (Exception e)
            {
                // A failure leaves the later slots of GridAxisAry null, and the partly built Grid
                // is still returned.
                Console.WriteLine(e.Message);
            }
            return setGrid;
        }

    }
}
