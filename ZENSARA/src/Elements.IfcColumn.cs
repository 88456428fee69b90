/*
 * Builds a Column from an IfcColumn entity in the parsed entity list, which is reached through an
 * index array that maps an entity number to a list position. The placement is read first, then the
 * representation, and from the swept solid the code derives the section size, outline polygon,
 * centre point and plan angle. The shape comes either from face coordinates reduced to a rectangle
 * or from a profile polygon, which may be refitted to a circle. It then collects property IDs from
 * the column's type through IfcRelDefinesByType, applies them through the property ini object and
 * appends material sets. Any exception is written to the console, and the partly filled column is
 * returned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ZENSARA;

namespace ZENSARA
{
    /// <summary>
    /// 要素情報
    /// </summary>
    public partial class Elements
    {
        /// <summary>
        /// 柱
        /// </summary>
        /// <param name="id"></param>
        /// <param name="ifcDataAry"></param>
        /// <param name="ifcDataAryIndex"></param>
        /// <param name="propertyIniFile"></param>
        /// <returns></returns>
        private Column getIfcColumnData(int id, ArrayList ifcDataAry, Int32[] ifcDataAryIndex, PropertyIni propertyIniFile)
        {
            // The column is created outside the try block. Whatever has been filled in when an
            // exception is thrown, or when no swept solid exists, is still returned to the caller.
            Column column = new Column();

            try
            {
                // id is an entity number, and ifcDataAryIndex turns it into a position in
                // ifcDataAry. A null slot yields an empty Column.
                if (ifcDataAry[ifcDataAryIndex[id]] != null)
                {
                    IfcColumn ifcData = (IfcColumn)ifcDataAry[ifcDataAryIndex[id]];

                    // The ID is the GlobalId prefixed with "#". A null name is replaced by an
                    // empty string, so Name is never null once this point is passed.
                    column.ID = "#" + ifcData.GlobalId.ToString();
                    column.IfcTypeName = "IfcColumn";
                    column.Name = ifcData.Name;
                    if (column.Name == null)
                    {
                        column.Name = "";
                    }

                    PointDir pointDir = new PointDir();
                    // The placement is resolved before the representation because getIfcUseData
                    // takes the resulting pointDir as input.
                    pointDir = this.getIfcUseDataPoint(ifcData.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, pointDir);

                    IfcUseData useData = new IfcUseData();
                    useData = this.getIfcUseData(0, ifcData.RepresentationID, ifcDataAry, ifcDataAryIndex, pointDir, useData);

                    // Without a swept solid, only the ID, type name and name are set.
                    if (useData.SweptSolid == null)
                    {
                        return column;
                    }

                    // Only the polygon branch can set this to false, and only when XDim or YDim is
                    // not above 0.1. It later clears the angle.
                    bool isDimExist = true; // 形状面情報があるかどうか

                    // 形状面情報がSweptSolid.CordinatesFacesにあるかどうかで処理を分岐
                    if (useData.SweptSolid.CordinatesFaces != null)
                    {
                        // SweptSolid.CordinatesFacesにあるため、回転した形状面のXDim, Yimをセットする必要があるため、ワーク変数で取得
                        double xCenter = 0, yCenter = 0, xDim = 0, yDim = 0, rot = 0, zVal = 0, zAux = 0;
                        // GetRectangleForSourface reduces the faces to a rectangle and returns,
                        // through ref parameters, its centre, two dimensions, a rotation and z
                        // values. Of the z values, only zVal is used below.
                        this.GetRectangleForSourface(useData.SweptSolid.CordinatesFaces, ref xCenter, ref yCenter, ref xDim, ref yDim, ref rot, ref zAux, ref zVal);
                        column.DimX = xDim;
                        column.DimY = yDim; // 厚さ

                        // 回転した座標点
                        PolyPoints tmpPolyPoints = new PolyPoints();
                        // The five points are the four corners of an unrotated rectangle around
                        // the centre, plus the first corner repeated to close the outline. For
                        // example, centre (0,0), xDim 400 and yDim 600 give (-200,-300),
                        // (-200,300), (200,300), (200,-300), (-200,-300). The rotation is not
                        // applied to the points; it is kept in RefDirection instead.
                        tmpPolyPoints.PointAry = new Point[1 + 1 + 1 + 1 + 1];

                        tmpPolyPoints.PointAry[0] = new Point();
                        tmpPolyPoints.PointAry[0].X = xCenter - xDim / 2;
                        tmpPolyPoints.PointAry[0].Y = yCenter - yDim / 2;
                        tmpPolyPoints.PointAry[0].Z = zVal;

                        tmpPolyPoints.PointAry[1] = new Point();
                        tmpPolyPoints.PointAry[1].X = xCenter - xDim / 2;
                        tmpPolyPoints.PointAry[1].Y = yCenter + yDim / 2;
                        tmpPolyPoints.PointAry[1].Z = zVal;

                        tmpPolyPoints.PointAry[2] = new Point();
                        tmpPolyPoints.PointAry[2].X = xCenter + xDim / 2;
                        tmpPolyPoints.PointAry[2].Y = yCenter + yDim / 2;
                        tmpPolyPoints.PointAry[2].Z = zVal;

                        tmpPolyPoints.PointAry[3] = new Point();
                        tmpPolyPoints.PointAry[3].X = xCenter + xDim / 2;
                        tmpPolyPoints.PointAry[3].Y = yCenter - yDim / 2;
                        tmpPolyPoints.PointAry[3].Z = zVal;

                        tmpPolyPoints.PointAry[4] = new Point();
                        tmpPolyPoints.PointAry[4].X = xCenter - xDim / 2;
                        tmpPolyPoints.PointAry[4].Y = yCenter - yDim / 2;
                        tmpPolyPoints.PointAry[4].Z = zVal;

                        // The face-derived rectangle replaces the swept solid's polygon, so the
                        // later world transform and centre calculation work on it.
                        useData.SweptSolid.CordinatesPoly = tmpPolyPoints;

                        // 回転角度を保持をセット
                        useData.SweptSolid.RefDirection = new Direction();
                        // rot is used as radians. For example, rot 0 gives the direction (1,0,0),
                        // and the column angle is computed from this direction further down.
                        useData.SweptSolid.RefDirection.DirX = Math.Cos(rot);
                        useData.SweptSolid.RefDirection.DirY = Math.Sin(rot);
                        useData.SweptSolid.RefDirection.DirZ = 0;
                    }
                    else
                    {
                        // ポインターMAX値、最小値を求める
                        double maxPointerX = 0;
                        // The bounding box of the profile points is found next. The first point
                        // seeds the minimum and maximum, and every later point can only widen
                        // them.
                        double minPointerX = 0;
                        double maxPointerY = 0;
                        double minPointerY = 0;
                        for (int i = 0; i < useData.SweptSolid.CordinatesPoly.PointAry.Length; i++)
                        {
                            if (i == 0)
                            {
                                maxPointerX = useData.SweptSolid.CordinatesPoly.PointAry[i].X;
                                minPointerX = useData.SweptSolid.CordinatesPoly.PointAry[i].X;
                                maxPointerY = useData.SweptSolid.CordinatesPoly.PointAry[i].Y;
                                minPointerY = useData.SweptSolid.CordinatesPoly.PointAry[i].Y;
                            }
                            else
                            {
                                if (useData.SweptSolid.CordinatesPoly.PointAry[i].X > maxPointerX)
                                {
                                    maxPointerX = useData.SweptSolid.CordinatesPoly.PointAry[i].X;
                                }
                                if (useData.SweptSolid.CordinatesPoly.PointAry[i].X < minPointerX)
                                {
                                    minPointerX = useData.SweptSolid.CordinatesPoly.PointAry[i].X;
                                }
                                if (useData.SweptSolid.CordinatesPoly.PointAry[i].Y > maxPointerY)
                                {
                                    maxPointerY = useData.SweptSolid.CordinatesPoly.PointAry[i].Y;
                                }
                                if (useData.SweptSolid.CordinatesPoly.PointAry[i].Y < minPointerY)
                                {
                                    minPointerY = useData.SweptSolid.CordinatesPoly.PointAry[i].Y;
                                }
                            }
                        }
                        // For example, the points (0,0), (400,0), (400,600), (0,600), (0,0) give
                        // DimX 400 and DimY 600.
                        column.DimX = Math.Abs(maxPointerX - minPointerX);
                        column.DimY = Math.Abs(maxPointerY - minPointerY);

                        // Explicit XDim and YDim from the profile replace the bounding box only
                        // when both exceed 0.1. Otherwise the bounding-box values stay, and
                        // isDimExist records that no dimension was given.
                        if (useData.SweptSolid.XDim > 0.1 && useData.SweptSolid.YDim > 0.1)
                        {
                            column.DimX = useData.SweptSolid.XDim;
                            column.DimY = useData.SweptSolid.YDim;
                        }
                        else
                        {
                            isDimExist = false; // 形状面情報がない
                        }

                        // 円形断面の位置補正
                        if (useData.SweptSolid.CordinatesPoly != null && Math.Abs(useData.SweptSolid.Radius) < Double.Epsilon)
                        {
                            // This runs only when the profile has no radius. GetCircleColumnPoly
                            // is asked whether the polygon points describe a circle; on success it
                            // returns the centre and radius through its ref parameters.
                            int plen = useData.SweptSolid.CordinatesPoly.PointAry.Count();
                            double[] inpXAry = new double[plen];
                            double[] inpYAry = new double[plen];

                            for (int j = 0; j < plen; j++)
                            {
                                inpXAry[j] = useData.SweptSolid.CordinatesPoly.PointAry[j].X;
                                inpYAry[j] = useData.SweptSolid.CordinatesPoly.PointAry[j].Y;
                            }

                            double radius = 0;
                            double cXpos = 0;
                            double cYpos = 0;

                            if (CADCalc.GetCircleColumnPoly(plen, inpXAry, inpYAry, ref cXpos, ref cYpos, ref radius))
                            {   // 符号付きPointDirからArrayを作成する
                                // The polygon is reduced to a single point at the circle centre.
                                // The point is taken from the first point, so its Z is kept, and
                                // the fitted radius is stored on the swept solid.
                                Point[] pointArraySigned = new Point[1];
                                pointArraySigned[0] = useData.SweptSolid.CordinatesPoly.PointAry[0];
                                pointArraySigned[0].X = cXpos;
                                pointArraySigned[0].Y = cYpos;

                                useData.SweptSolid.CordinatesPoly.PointAry = pointArraySigned;

                                useData.SweptSolid.Radius = radius;
                            }
                        }

                        // A positive radius, whether given or fitted, sets both dimensions to the
                        // diameter and overrides the values found above. For example, radius 250
                        // gives 500 by 500.
                        if (useData.SweptSolid.Radius > 0)
                        {
                            column.DimX = useData.SweptSolid.Radius * 2;
                            column.DimY = useData.SweptSolid.Radius * 2;
                        }
                    }

                    // ローカルな原点に符号付きPointDirをセットして、原点移動、回転後のXY座標に変換する
                    useData.SweptSolid.CordinatesPoly = this.getLocal2WorldPoly(useData.SweptSolid.CordinatesPoly, pointDir.Axis, pointDir.RefDirection, false);

                    // 中心座標点の取得
                    if (useData.CordinatesPoly != null)
                    {   // 座標指定
                        // When the representation supplied its own coordinates, they are used as
                        // they are, and the placement origin is not added.
                        column.CordinatesPoly = useData.CordinatesPoly;
                    }
                    else
                    {   // 寸法指定
                        // Otherwise the swept-solid polygon, already converted to world axes, is
                        // deep-copied. The translation by the placement origin below then changes
                        // only the column's copy, not the polygon kept in SweptSolid.
                        column.CordinatesPoly = (PolyPoints)DeepCopyUtils.DeepCopy(useData.SweptSolid.CordinatesPoly);

                        for (int i = 0; i < column.CordinatesPoly.PointAry.Length; i++)
                        {
                            column.CordinatesPoly.PointAry[i].X = column.CordinatesPoly.PointAry[i].X + pointDir.X;
                            column.CordinatesPoly.PointAry[i].Y = column.CordinatesPoly.PointAry[i].Y + pointDir.Y;
                            column.CordinatesPoly.PointAry[i].Z = column.CordinatesPoly.PointAry[i].Z + pointDir.Z;
                        }
                    }
                    // The column shares the SweptSolid object with useData, including its
                    // local-to-world polygon and the RefDirection set above.
                    column.SweptSolid = useData.SweptSolid;

                    // 中心点の取得
                    Point tmpPoint = new Point();
                    // The last point is skipped because a closed outline repeats its first point,
                    // so the five-point rectangle averages exactly its four corners. A
                    // single-point circle gives tmpCount 0, which makes this average 0/0 (NaN) in
                    // double arithmetic; the round case below recomputes it.
                    int tmpCount = column.CordinatesPoly.PointAry.Length - 1;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        tmpPoint.X = tmpPoint.X + column.CordinatesPoly.PointAry[i].X;
                        tmpPoint.Y = tmpPoint.Y + column.CordinatesPoly.PointAry[i].Y;
                        tmpPoint.Z = tmpPoint.Z + column.CordinatesPoly.PointAry[i].Z;
                    }
                    tmpPoint.X = tmpPoint.X / tmpCount;
                    tmpPoint.Y = tmpPoint.Y / tmpCount;
                    tmpPoint.Z = tmpPoint.Z / tmpCount;

                    // Round sections average every point. With the single centre point left by the
                    // circle fit, the result is that point itself.
                    if (useData.SweptSolid.Radius > 0) // 丸形状の場合
                    {
                        tmpPoint.X = 0;
                        tmpPoint.Y = 0;
                        tmpPoint.Z = 0;

                        for (int i = 0; i < column.CordinatesPoly.PointAry.Length; i++)
                        {
                            tmpPoint.X = tmpPoint.X + column.CordinatesPoly.PointAry[i].X;
                            tmpPoint.Y = tmpPoint.Y + column.CordinatesPoly.PointAry[i].Y;
                            tmpPoint.Z = tmpPoint.Z + column.CordinatesPoly.PointAry[i].Z;
                        }
                        tmpPoint.X = tmpPoint.X / column.CordinatesPoly.PointAry.Length;
                        tmpPoint.Y = tmpPoint.Y / column.CordinatesPoly.PointAry.Length;
                        tmpPoint.Z = tmpPoint.Z / column.CordinatesPoly.PointAry.Length;
                    }

                    column.CenterPoint = tmpPoint;

                    // 形状面情報の点1と点2から柱の角度を求めるのではなく、符号付きPointDirから取得する
                    column.Angle = 0;

                    if (column.SweptSolid.RefDirection != null)
                    {
                        // MtVectAng gives the direction from the origin to RefDirection. Its
                        // result is treated as radians, converted to degrees with a truncated pi,
                        // and moved into the range 0 to 360. For example, -pi/2 gives -90, which
                        // becomes 270.
                        double mtVectAng = CADCalc.MtVectAng(0, 0, column.SweptSolid.RefDirection.DirX, column.SweptSolid.RefDirection.DirY);
                        column.Angle = mtVectAng / 3.14159265 * 180;
                        if (column.Angle < 0)
                        {
                            column.Angle = column.Angle + 360;
                        }

                        // Dim指定がない場合は角度情報もクリアする
                        if (!isDimExist)
                        {
                            // Only the polygon branch can clear isDimExist, so columns built from
                            // face coordinates keep their angle.
                            column.Angle = 0;
                        }
                    }

                    // 柱のタイプ名称のプロパティセットを取得
                    IEnumerable<IfcRelDefinesByType> tmpAry2 = ifcDataAry.OfType<IfcRelDefinesByType>() as IEnumerable<IfcRelDefinesByType>;

                    // Every IfcRelDefinesByType in the whole list is scanned. The break leaves
                    // only the inner loop, so when several relations list this id, the
                    // RelatingTypeID of the last one wins. A value of -1 means no type was found.
                    Int32 tmpId = -1;
                    foreach (IfcRelDefinesByType relDefinesByType in tmpAry2)
                    {
                        for (Int32 i = 0; i < relDefinesByType.RelatedObjectIDAry.Length; i++)
                        {
                            if (relDefinesByType.RelatedObjectIDAry[i] == id)
                            {
                                tmpId = relDefinesByType.RelatingTypeID;
                                break;
                            }
                        }
                    }

                    if (tmpId != -1)
                    {   // 柱のタイプが見つかった場合
                        IfcBaseData tmpIfcData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[tmpId]];

                        // GetType equality matches IfcColumnType exactly and excludes derived
                        // types; the same test is used for IfcPropertySet below. Entries of any
                        // other type are skipped.
                        if (tmpIfcData.GetType() == typeof(IfcColumnType))
                        {   // タイプと一致
                            IfcColumnType tmpIfcColumnType = (IfcColumnType)tmpIfcData;

                            // プロパティセットのリストを取得
                            Int32 tmpLen = tmpIfcColumnType.HasPropertySetAry.Length;
                            for (Int32 i = 0; i < tmpLen; i++)
                            {
                                tmpIfcData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[tmpIfcColumnType.HasPropertySetAry[i]]];

                                if (tmpIfcData.GetType() == typeof(IfcPropertySet))
                                {
                                    IfcPropertySet tmpIfcPropertySet = (IfcPropertySet)tmpIfcData;

                                    // プロパティのリストを取得
                                    Int32 tmpLen2 = tmpIfcPropertySet.HasPropertiesIDAry.Length;
                                    for (Int32 i2 = 0; i2 < tmpLen2; i2++)
                                    {
                                        // The type's property IDs are appended to the parsed
                                        // entity's own PropertyIdAry. They therefore reach
                                        // GetPropertyAryColumn together with whatever IDs the
                                        // entity already held.
                                        ifcData.PropertyIdAry.Add(tmpIfcPropertySet.HasPropertiesIDAry[i2]);
                                    }
                                }
                            }
                        }
                    }
                    // GetPropertyAryColumn receives the column and the gathered property IDs, and
                    // the column it returns replaces the local one.
                    column = propertyIniFile.GetPropertyAryColumn(column, ifcData.PropertyIdAry, ifcDataAry, ifcDataAryIndex);

                    // 材料情報、材料レイヤー情報、材料プロファイル情報を取得
                    foreach (Int32 d in ifcData.MaterialLayerSetIdAry)
                    {   // 材料レイヤーセットのループ

                        // A null slot for a referenced material is skipped. Otherwise each entry
                        // is classified by its Type code: 44 is read as an IfcMaterialLayerSet, 42
                        // as a single IfcMaterial, and other codes are ignored.
                        if (ifcDataAry[ifcDataAryIndex[d]] != null)
                        {
                            IfcBaseData tmpIfcData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[d]];

                            if (tmpIfcData.Type == 44)
                            {   // 材料レイヤーセット
                                MaterialSet materialSet = new MaterialSet();

                                // The entity is fetched again through the index by its GlobalId
                                // and cast to the concrete class, so its layer list and set name
                                // can be read.
                                IfcMaterialLayerSet layerSet = (IfcMaterialLayerSet)ifcDataAry[ifcDataAryIndex[tmpIfcData.GlobalId]];

                                materialSet.ID = "#" + layerSet.GlobalId.ToString();
                                materialSet.IfcTypeName = "IfcMaterialLayerSet";
                                materialSet.Name = layerSet.LayerSetName;

                                foreach (Int32 ml in layerSet.MaterialLayersIDAry)
                                {   // 材料レイヤーリストのループ

                                    // Within a layer set, only entries with Type 43 become
                                    // Material objects. Each is named after its referenced
                                    // IfcMaterial and carries the layer thickness.
                                    tmpIfcData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[ml]];

                                    if (tmpIfcData.Type == 43)
                                    {   // 材料レイヤー
                                        Material material = new Material();

                                        IfcMaterialLayer layer = (IfcMaterialLayer)ifcDataAry[ifcDataAryIndex[tmpIfcData.GlobalId]];

                                        // 材料の取得
                                        IfcMaterial ifcMat = (IfcMaterial)ifcDataAry[ifcDataAryIndex[layer.MaterialID]];

                                        material.ID = "#" + layer.GlobalId.ToString();
                                        material.IfcTypeName = "IfcMaterialLayer";
                                        material.Name = ifcMat.Name;
                                        material.Thickness = layer.LayerThickness;

                                        materialSet.MaterialAry.Add(material);
                                    }
                                }

                                column.MaterialSetAry.Add(materialSet);
                            }
                            else if (tmpIfcData.Type == 42)
                            {   // 材料
                                // A plain material is wrapped in a set with one member of
                                // thickness 0. Consumers can then read both kinds through
                                // MaterialSetAry in the same way.
                                MaterialSet materialSet = new MaterialSet(); // 部材材料セット

                                IfcMaterial layerSet = (IfcMaterial)ifcDataAry[ifcDataAryIndex[tmpIfcData.GlobalId]];

                                materialSet.ID = "#" + layerSet.GlobalId.ToString();
                                materialSet.IfcTypeName = "IfcMaterial";
                                materialSet.Name = layerSet.Name;

                                Material material = new Material();

                                material.ID = "#" + layerSet.GlobalId.ToString();
                                material.IfcTypeName = "IfcMaterial";
                                material.Name = layerSet.Name;
                                material.Thickness = 0;

                                materialSet.MaterialAry.Add(material);

                                column.MaterialSetAry.Add(materialSet);
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Any failure, such as an invalid cast or a bad index entry, is only logged. The
                // caller receives the column as far as it was filled before the failure.
                Console.WriteLine(err.Message);
            }

            return column;
        }
    }
}
