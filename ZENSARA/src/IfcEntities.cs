using System;
using System.Collections.Generic;

namespace ZENSARA
{
    /// <summary>
    /// アプリケーション(IFCAPPLICATION)
    /// </summary>
    internal class IfcApplication : IfcBaseData
    {
        public IfcApplication(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcApplication);
            ApplicationDeveloperID = GetId(args, 0);
            Version = GetString(args, 1);
            ApplicationFullName = GetString(args, 2);
            ApplicationIdentifier = GetString(args, 3);
        }

        public int ApplicationDeveloperID { get; set; }
        public string Version { get; set; }
        public string ApplicationFullName { get; set; }
        public string ApplicationIdentifier { get; set; }
    }

    /// <summary>
    /// プロジェクト(IFCPROJECT)
    /// </summary>
    internal class IfcProject : IfcBaseData
    {
        public IfcProject(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcProject);
            Name = GetString(args, 2);
            LongName = GetString(args, 5);
        }

        public string Name { get; set; }
        public string LongName { get; set; }
    }

    /// <summary>
    /// 人(IFCPERSON)
    /// </summary>
    internal class IfcPerson : IfcBaseData
    {
        public IfcPerson(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcPerson);
            FamilyName = GetString(args, 1);
        }

        public string FamilyName { get; set; }
    }

    /// <summary>
    /// 任意の閉じた断面(IFCARBITRARYCLOSEDPROFILEDEF)
    /// </summary>
    internal class IfcArbitraryClosedProfileDef : IfcBaseData
    {
        public IfcArbitraryClosedProfileDef(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcArbitraryClosedProfileDef);
            ProfileName = GetString(args, 1);
            OuterCurveID = GetId(args, 2);
        }

        public string ProfileName { get; set; }
        public int OuterCurveID { get; set; }
    }

    /// <summary>
    /// 任意の開いた断面(IFCARBITRARYOPENPROFILEDEF)
    /// </summary>
    internal class IfcArbitraryOpenProfileDef : IfcBaseData
    {
        public IfcArbitraryOpenProfileDef(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcArbitraryOpenProfileDef);
            ProfileName = GetString(args, 1);
            CurveID = GetId(args, 2);
        }

        public string ProfileName { get; set; }
        public int CurveID { get; set; }
    }

    /// <summary>
    /// 穴のある任意断面(IFCARBITRARYPROFILEDEFWITHVOIDS)
    /// </summary>
    internal class IfcArbitraryProfileDefWithVoids : IfcBaseData
    {
        public IfcArbitraryProfileDefWithVoids(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcArbitraryProfileDefWithVoids);
            ProfileName = GetString(args, 1);
            OuterCurveID = GetId(args, 2);
            InnerCurvesIDAry = GetIdAry(args, 3);
        }

        public string ProfileName { get; set; }
        public int OuterCurveID { get; set; }
        public int[] InnerCurvesIDAry { get; set; }
    }

    /// <summary>
    /// 2次元の配置(IFCAXIS2PLACEMENT2D)
    /// </summary>
    internal class IfcAxis2Placement2D : IfcBaseData
    {
        public IfcAxis2Placement2D(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcAxis2Placement2D);
            LocationID = GetId(args, 0);
            RefDirectionID = GetId(args, 1);
        }

        public int LocationID { get; set; }
        public int RefDirectionID { get; set; }
    }

    /// <summary>
    /// 3次元の配置(IFCAXIS2PLACEMENT3D)
    /// </summary>
    internal class IfcAxis2Placement3D : IfcBaseData
    {
        public IfcAxis2Placement3D(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcAxis2Placement3D);
            LocationID = GetId(args, 0);
            AxisID = GetId(args, 1);
            RefDirectionID = GetId(args, 2);
        }

        public int LocationID { get; set; }
        public int AxisID { get; set; }
        public int RefDirectionID { get; set; }
    }

    /// <summary>
    /// 梁(IFCBEAM)
    /// </summary>
    internal class IfcBeam : IfcBaseDataProperty
    {
        public IfcBeam(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcBeam);
            Name = GetString(args, 2);
            ObjectType = GetString(args, 4);
            ObjectPlacementID = GetId(args, 5);
            RepresentationID = GetId(args, 6);
        }

        public string Name { get; set; }
        public string ObjectType { get; set; }
        public int ObjectPlacementID { get; set; }
        public int RepresentationID { get; set; }
        public List<int> MaterialLayerSetIdAry { get; set; } = new List<int>();
    }

    /// <summary>
    /// ブーリアン(クリッピング)(IFCBOOLEANCLIPPINGRESULT)
    /// </summary>
    internal class IfcBooleanClippingResult : IfcBaseData
    {
        public IfcBooleanClippingResult(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcBooleanClippingResult);
            Operator = GetString(args, 0);
            FirstOperandID = GetId(args, 1);
            SecondOperandID = GetId(args, 2);
        }

        public string Operator { get; set; }
        public int FirstOperandID { get; set; }
        public int SecondOperandID { get; set; }
    }

    /// <summary>
    /// ブーリアン(IFCBOOLEANRESULT)
    /// </summary>
    internal class IfcBooleanResult : IfcBaseData
    {
        public IfcBooleanResult(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcBooleanResult);
            Operator = GetString(args, 0);
            FirstOperandID = GetId(args, 1);
            SecondOperandID = GetId(args, 2);
        }

        public string Operator { get; set; }
        public int FirstOperandID { get; set; }
        public int SecondOperandID { get; set; }
    }

    /// <summary>
    /// 外接直方体(IFCBOUNDINGBOX)
    /// </summary>
    internal class IfcBoundingBox : IfcBaseData
    {
        public IfcBoundingBox(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcBoundingBox);
            CornerID = GetId(args, 0);
            XDim = GetDouble(args, 1);
            YDim = GetDouble(args, 2);
            ZDim = GetDouble(args, 3);
        }

        public int CornerID { get; set; }
        public double XDim { get; set; }
        public double YDim { get; set; }
        public double ZDim { get; set; }
    }

    /// <summary>
    /// 建物(IFCBUILDING)
    /// </summary>
    internal class IfcBuilding : IfcBaseDataProperty
    {
        public IfcBuilding(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcBuilding);
            Name = GetString(args, 2);
        }

        public string Name { get; set; }
    }

    /// <summary>
    /// 建物要素(その他)(IFCBUILDINGELEMENTPROXY)
    /// </summary>
    internal class IfcBuildingElementProxy : IfcBaseData
    {
        public IfcBuildingElementProxy(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcBuildingElementProxy);
            Name = GetString(args, 2);
            ObjectType = GetString(args, 4);
            ObjectPlacementID = GetId(args, 5);
            RepresentationID = GetId(args, 6);
        }

        public string Name { get; set; }
        public string ObjectType { get; set; }
        public int ObjectPlacementID { get; set; }
        public int RepresentationID { get; set; }
    }

    /// <summary>
    /// 建物要素の部品(IFCBUILDINGELEMENTPART)
    /// </summary>
    internal class IfcBuildingElementPart : IfcBaseData
    {
        public IfcBuildingElementPart(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcBuildingElementPart);
            Name = GetString(args, 2);
            ObjectType = GetString(args, 4);
            ObjectPlacementID = GetId(args, 5);
            RepresentationID = GetId(args, 6);
        }

        public string Name { get; set; }
        public string ObjectType { get; set; }
        public int ObjectPlacementID { get; set; }
        public int RepresentationID { get; set; }
    }

    /// <summary>
    /// 階(IFCBUILDINGSTOREY)
    /// </summary>
    internal class IfcBuildingStorey : IfcBaseDataProperty
    {
        public IfcBuildingStorey(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcBuildingStorey);
            Name = GetString(args, 2);
            ObjectPlacementID = GetId(args, 5);
            Elevation = GetDouble(args, 9);
        }

        public string Name { get; set; }
        public int ObjectPlacementID { get; set; }
        public double Elevation { get; set; }
    }

    /// <summary>
    /// 点(IFCCARTESIANPOINT)
    /// </summary>
    internal class IfcCartesianPoint : IfcBaseData
    {
        public IfcCartesianPoint(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcCartesianPoint);
            PointsAry = GetDoubleAry(args, 0);
        }

        public double[] PointsAry { get; set; }
    }

    /// <summary>
    /// 円(IFCCIRCLE)
    /// </summary>
    internal class IfcCircle : IfcBaseData
    {
        public IfcCircle(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcCircle);
            PositionID = GetId(args, 0);
            Radius = GetDouble(args, 1);
        }

        public int PositionID { get; set; }
        public double Radius { get; set; }
    }

    /// <summary>
    /// 円形断面(IFCCIRCLEPROFILEDEF)
    /// </summary>
    internal class IfcCircleProfileDef : IfcBaseData
    {
        public IfcCircleProfileDef(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcCircleProfileDef);
            ProfileName = GetString(args, 1);
            PositionID = GetId(args, 2);
            Radius = GetDouble(args, 3);
        }

        public string ProfileName { get; set; }
        public int PositionID { get; set; }
        public double Radius { get; set; }
    }

    /// <summary>
    /// 閉じたシェル(IFCCLOSEDSHELL)
    /// </summary>
    internal class IfcClosedShell : IfcBaseData
    {
        public IfcClosedShell(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcClosedShell);
            CfsFacesIDAry = GetIdAry(args, 0);
        }

        public int[] CfsFacesIDAry { get; set; }
    }

    /// <summary>
    /// 柱(IFCCOLUMN)
    /// </summary>
    internal class IfcColumn : IfcBaseDataProperty
    {
        public IfcColumn(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcColumn);
            Name = GetString(args, 2);
            ObjectType = GetString(args, 4);
            ObjectPlacementID = GetId(args, 5);
            RepresentationID = GetId(args, 6);
        }

        public string Name { get; set; }
        public string ObjectType { get; set; }
        public int ObjectPlacementID { get; set; }
        public int RepresentationID { get; set; }
        public List<int> MaterialLayerSetIdAry { get; set; } = new List<int>();
    }

    /// <summary>
    /// 柱タイプ(IFCCOLUMNTYPE)
    /// </summary>
    internal class IfcColumnType : IfcBaseData
    {
        public IfcColumnType(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcColumnType);
            Name = GetString(args, 2);
            HasPropertySetAry = GetIdAry(args, 5);
        }

        public string Name { get; set; }
        public int[] HasPropertySetAry { get; set; }
    }

    /// <summary>
    /// 梁タイプ(IFCBEAMTYPE)
    /// </summary>
    internal class IfcBeamType : IfcBaseData
    {
        public IfcBeamType(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcBeamType);
            Name = GetString(args, 2);
            HasPropertiesIDAry = GetIdAry(args, 5);
            Tag = GetString(args, 7);
        }

        public string Name { get; set; }
        public int[] HasPropertiesIDAry { get; set; }
        public string Tag { get; set; }
    }

    /// <summary>
    /// スラブタイプ(IFCSLABTYPE)
    /// </summary>
    internal class IfcSlabType : IfcBaseData
    {
        public IfcSlabType(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcSlabType);
            Name = GetString(args, 2);
            HasPropertiesIDAry = GetIdAry(args, 5);
            Tag = GetString(args, 7);
        }

        public string Name { get; set; }
        public int[] HasPropertiesIDAry { get; set; }
        public string Tag { get; set; }
    }

    /// <summary>
    /// 複合属性(IFCCOMPLEXPROPERTY)
    /// </summary>
    internal class IfcComplexProperty : IfcBaseData
    {
        public IfcComplexProperty(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcComplexProperty);
            Name = GetString(args, 0);
            HasPropertiesIDAry = GetIdAry(args, 3);
        }

        public string Name { get; set; }
        public int[] HasPropertiesIDAry { get; set; }
    }

    /// <summary>
    /// 複合曲線(IFCCOMPOSITECURVE)
    /// </summary>
    internal class IfcCompositeCurve : IfcBaseData
    {
        public IfcCompositeCurve(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcCompositeCurve);
            SegmentsIDAry = GetIdAry(args, 0);
        }

        public int[] SegmentsIDAry { get; set; }
    }

    /// <summary>
    /// 複合曲線のセグメント(IFCCOMPOSITECURVESEGMENT)
    /// </summary>
    internal class IfcCompositeCurveSegment : IfcBaseData
    {
        public IfcCompositeCurveSegment(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcCompositeCurveSegment);
            ParentCurveID = GetId(args, 2);
        }

        public int ParentCurveID { get; set; }
    }

    /// <summary>
    /// 複合断面(IFCCOMPOSITEPROFILEDEF)
    /// </summary>
    internal class IfcCompositeProfileDef : IfcBaseData
    {
        public IfcCompositeProfileDef(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcCompositeProfileDef);
            ProfileName = GetString(args, 1);
            ProfilesIDAry = GetIdAry(args, 2);
            Poly2ID = ProfilesIDAry.Length > 1 ? ProfilesIDAry[1] : 0;
        }

        public string ProfileName { get; set; }
        public int[] ProfilesIDAry { get; set; }
        public int Poly2ID { get; set; }
    }

    /// <summary>
    /// 面の集合(IFCCONNECTEDFACESET)
    /// </summary>
    internal class IfcConnectedFaceSet : IfcBaseData
    {
        public IfcConnectedFaceSet(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcConnectedFaceSet);
            CfsFacesIDAry = GetIdAry(args, 0);
        }

        public int[] CfsFacesIDAry { get; set; }
    }

    /// <summary>
    /// 接続面(IFCCONNECTIONSURFACEGEOMETRY)
    /// </summary>
    internal class IfcConnectionSurfaceGeometry : IfcBaseData
    {
        public IfcConnectionSurfaceGeometry(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcConnectionSurfaceGeometry);
            SurfaceOnRelatingElementID = GetId(args, 0);
        }

        public int SurfaceOnRelatingElementID { get; set; }
    }

    /// <summary>
    /// 仕上げ(IFCCOVERING)
    /// </summary>
    internal class IfcCovering : IfcBaseDataProperty
    {
        public IfcCovering(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcCovering);
            Name = GetString(args, 2);
            ObjectType = GetString(args, 4);
            ObjectPlacementID = GetId(args, 5);
            RepresentationID = GetId(args, 6);
            PredefinedType = GetString(args, 8);
        }

        public string Name { get; set; }
        public string ObjectType { get; set; }
        public int ObjectPlacementID { get; set; }
        public int RepresentationID { get; set; }
        public string PredefinedType { get; set; }
        public List<int> MaterialLayerSetIdAry { get; set; } = new List<int>();
    }

    /// <summary>
    /// カーテンウォール(IFCCURTAINWALL)
    /// </summary>
    internal class IfcCurtainWall : IfcBaseDataProperty
    {
        public IfcCurtainWall(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcCurtainWall);
            Name = GetString(args, 2);
            ObjectType = GetString(args, 4);
            ObjectPlacementID = GetId(args, 5);
            RepresentationID = GetId(args, 6);
        }

        public string Name { get; set; }
        public string ObjectType { get; set; }
        public int ObjectPlacementID { get; set; }
        public int RepresentationID { get; set; }
        public List<int> MaterialLayerSetIdAry { get; set; } = new List<int>();
        public List<int> BuildingElementProxyIdAry { get; set; } = new List<int>();
    }

    /// <summary>
    /// 曲線で囲まれた平面(IFCCURVEBOUNDEDPLANE)
    /// </summary>
    internal class IfcCurveBoundedPlane : IfcBaseData
    {
        public IfcCurveBoundedPlane(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcCurveBoundedPlane);
            BasisSurfaceID = GetId(args, 0);
            OuterBoundaryID = GetId(args, 1);
        }

        public int BasisSurfaceID { get; set; }
        public int OuterBoundaryID { get; set; }
    }

    /// <summary>
    /// 方向(IFCDIRECTION)
    /// </summary>
    internal class IfcDirection : IfcBaseData
    {
        public IfcDirection(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcDirection);
            DirectionRatiosAry = GetDoubleAry(args, 0);
        }

        public double[] DirectionRatiosAry { get; set; }
    }

    /// <summary>
    /// ドア(IFCDOOR)
    /// </summary>
    internal class IfcDoor : IfcBaseDataProperty
    {
        public IfcDoor(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcDoor);
            Name = GetString(args, 2);
            ObjectType = GetString(args, 4);
            ObjectPlacementID = GetId(args, 5);
            RepresentationID = GetId(args, 6);
            OverallHeight = GetDouble(args, 8);
            OverallWidth = GetDouble(args, 9);
        }

        public string Name { get; set; }
        public string ObjectType { get; set; }
        public int ObjectPlacementID { get; set; }
        public int RepresentationID { get; set; }
        public double OverallHeight { get; set; }
        public double OverallWidth { get; set; }
    }

    /// <summary>
    /// ドアのスタイル(IFCDOORSTYLE)
    /// </summary>
    internal class IfcDoorStyle : IfcBaseData
    {
        public IfcDoorStyle(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcDoorStyle);
            Name = GetString(args, 2);
            HasPropertySets = GetIdAry(args, 5);
        }

        public string Name { get; set; }
        public int[] HasPropertySets { get; set; }
    }

    /// <summary>
    /// 数量セット(IFCELEMENTQUANTITY)
    /// </summary>
    internal class IfcElementQuantity : IfcBaseData
    {
        public IfcElementQuantity(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcElementQuantity);
            Name = GetString(args, 2);
            HasPropertiesIDAry = GetIdAry(args, 5);
        }

        public string Name { get; set; }
        public int[] HasPropertiesIDAry { get; set; }
    }

    /// <summary>
    /// 押出し形状(IFCEXTRUDEDAREASOLID)
    /// </summary>
    internal class IfcExtrudedAreaSolid : IfcBaseData
    {
        public IfcExtrudedAreaSolid(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcExtrudedAreaSolid);
            SweptAreaID = GetId(args, 0);
            PositionID = GetId(args, 1);
            ExtrudedDirectionID = GetId(args, 2);
            Depth = GetDouble(args, 3);
        }

        public int SweptAreaID { get; set; }
        public int PositionID { get; set; }
        public int ExtrudedDirectionID { get; set; }
        public double Depth { get; set; }
    }

    /// <summary>
    /// 面(IFCFACE)
    /// </summary>
    internal class IfcFace : IfcBaseData
    {
        public IfcFace(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcFace);
            BoundsIDAry = GetIdAry(args, 0);
        }

        public int[] BoundsIDAry { get; set; }
    }

    /// <summary>
    /// 面による曲面モデル(IFCFACEBASEDSURFACEMODEL)
    /// </summary>
    internal class IfcFaceBasedSurfaceModel : IfcBaseData
    {
        public IfcFaceBasedSurfaceModel(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcFaceBasedSurfaceModel);
            FbsmFacesIDAry = GetIdAry(args, 0);
        }

        public int[] FbsmFacesIDAry { get; set; }
    }

    /// <summary>
    /// 面の外周(IFCFACEOUTERBOUND)
    /// </summary>
    internal class IfcFaceOuterBound : IfcBaseData
    {
        public IfcFaceOuterBound(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcFaceOuterBound);
            BoundID = GetId(args, 0);
        }

        public int BoundID { get; set; }
    }

    /// <summary>
    /// 多面体(IFCFACETEDBREP)
    /// </summary>
    internal class IfcFacetedBrep : IfcBaseData
    {
        public IfcFacetedBrep(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcFacetedBrep);
            OuterID = GetId(args, 0);
        }

        public int OuterID { get; set; }
    }

    /// <summary>
    /// 設備端末(IFCFLOWTERMINAL)
    /// </summary>
    internal class IfcFlowTerminal : IfcBaseData
    {
        public IfcFlowTerminal(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcFlowTerminal);
            Name = GetString(args, 2);
            ObjectType = GetString(args, 4);
            ObjectPlacementID = GetId(args, 5);
            RepresentationID = GetId(args, 6);
        }

        public string Name { get; set; }
        public string ObjectType { get; set; }
        public int ObjectPlacementID { get; set; }
        public int RepresentationID { get; set; }
    }

    /// <summary>
    /// 基礎(IFCFOOTING)
    /// </summary>
    internal class IfcFooting : IfcBaseDataProperty
    {
        public IfcFooting(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcFooting);
            Name = GetString(args, 2);
            ObjectType = GetString(args, 4);
            ObjectPlacementID = GetId(args, 5);
            RepresentationID = GetId(args, 6);
            PredefinedType = GetString(args, 8);
        }

        public string Name { get; set; }
        public string ObjectType { get; set; }
        public int ObjectPlacementID { get; set; }
        public int RepresentationID { get; set; }
        public string PredefinedType { get; set; }
    }

    /// <summary>
    /// 家具タイプ(IFCFURNITURETYPE)
    /// </summary>
    internal class IfcFurnitureType : IfcBaseData
    {
        public IfcFurnitureType(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcFurnitureType);
            Name = GetString(args, 2);
        }

        public string Name { get; set; }
    }

    /// <summary>
    /// 通芯(IFCGRID)
    /// </summary>
    internal class IfcGrid : IfcBaseData
    {
        public IfcGrid(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcGrid);
            Name = GetString(args, 2);
            ObjectPlacementID = GetId(args, 5);
            UAxesIDAry = GetIdAry(args, 7);
            VAxesIDAry = GetIdAry(args, 8);
            WAxesIDAry = GetIdAry(args, 9);
        }

        public string Name { get; set; }
        public int ObjectPlacementID { get; set; }
        public int[] UAxesIDAry { get; set; }
        public int[] VAxesIDAry { get; set; }
        public int[] WAxesIDAry { get; set; }
    }

    /// <summary>
    /// 通芯の軸(IFCGRIDAXIS)
    /// </summary>
    internal class IfcGridAxis : IfcBaseData
    {
        public IfcGridAxis(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcGridAxis);
            Name = GetString(args, 0);
            AxisCurveID = GetId(args, 1);
        }

        public string Name { get; set; }
        public int AxisCurveID { get; set; }
    }

    /// <summary>
    /// I形断面(IFCISHAPEPROFILEDEF)
    /// </summary>
    internal class IfcIShapeProfileDef : IfcBaseData
    {
        public IfcIShapeProfileDef(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcIShapeProfileDef);
            ProfileName = GetString(args, 1);
            PositionID = GetId(args, 2);
            OverallWidth = GetDouble(args, 3);
            OverallDepth = GetDouble(args, 4);
        }

        public string ProfileName { get; set; }
        public int PositionID { get; set; }
        public double OverallWidth { get; set; }
        public double OverallDepth { get; set; }
    }

    /// <summary>
    /// 配置(IFCLOCALPLACEMENT)
    /// </summary>
    internal class IfcLocalPlacement : IfcBaseData
    {
        public IfcLocalPlacement(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcLocalPlacement);
            PlacementRelToID = GetId(args, 0);
            RelativePlacementID = GetId(args, 1);
        }

        public int PlacementRelToID { get; set; }
        public int RelativePlacementID { get; set; }
    }

    /// <summary>
    /// マップされた形状(IFCMAPPEDITEM)
    /// </summary>
    internal class IfcMappedItem : IfcBaseData
    {
        public IfcMappedItem(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcMappedItem);
            MappingSourceID = GetId(args, 0);
            MappingTargetID = GetId(args, 1);
        }

        public int MappingSourceID { get; set; }
        public int MappingTargetID { get; set; }
    }

    /// <summary>
    /// 材料(IFCMATERIAL)
    /// </summary>
    internal class IfcMaterial : IfcBaseData
    {
        public IfcMaterial(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcMaterial);
            Name = GetString(args, 0);
        }

        public string Name { get; set; }
    }

    /// <summary>
    /// 材料の層(IFCMATERIALLAYER)
    /// </summary>
    internal class IfcMaterialLayer : IfcBaseData
    {
        public IfcMaterialLayer(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcMaterialLayer);
            MaterialID = GetId(args, 0);
            LayerThickness = GetDouble(args, 1);
        }

        public int MaterialID { get; set; }
        public double LayerThickness { get; set; }
    }

    /// <summary>
    /// 材料の層構成(IFCMATERIALLAYERSET)
    /// </summary>
    internal class IfcMaterialLayerSet : IfcBaseData
    {
        public IfcMaterialLayerSet(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcMaterialLayerSet);
            MaterialLayersIDAry = GetIdAry(args, 0);
            LayerSetName = GetString(args, 1);
        }

        public int[] MaterialLayersIDAry { get; set; }
        public string LayerSetName { get; set; }
    }

    /// <summary>
    /// 材料の層構成の使用(IFCMATERIALLAYERSETUSAGE)
    /// </summary>
    internal class IfcMaterialLayerSetUsage : IfcBaseData
    {
        public IfcMaterialLayerSetUsage(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcMaterialLayerSetUsage);
            ForLayerSetID = GetId(args, 0);
        }

        public int ForLayerSetID { get; set; }
    }

    /// <summary>
    /// 部材(IFCMEMBER)
    /// </summary>
    internal class IfcMember : IfcBaseData
    {
        public IfcMember(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcMember);
            Name = GetString(args, 2);
            ObjectType = GetString(args, 4);
            ObjectPlacementID = GetId(args, 5);
            RepresentationID = GetId(args, 6);
        }

        public string Name { get; set; }
        public string ObjectType { get; set; }
        public int ObjectPlacementID { get; set; }
        public int RepresentationID { get; set; }
    }

    /// <summary>
    /// 開口(IFCOPENINGELEMENT)
    /// </summary>
    internal class IfcOpeningElement : IfcBaseDataProperty
    {
        public IfcOpeningElement(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcOpeningElement);
            Name = GetString(args, 2);
            ObjectType = GetString(args, 4);
            ObjectPlacementID = GetId(args, 5);
            RepresentationID = GetId(args, 6);
        }

        public string Name { get; set; }
        public string ObjectType { get; set; }
        public int ObjectPlacementID { get; set; }
        public int RepresentationID { get; set; }
    }

    /// <summary>
    /// 平面(IFCPLANE)
    /// </summary>
    internal class IfcPlane : IfcBaseData
    {
        public IfcPlane(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcPlane);
            PositionID = GetId(args, 0);
        }

        public int PositionID { get; set; }
    }

    /// <summary>
    /// 板(IFCPLATE)
    /// </summary>
    internal class IfcPlate : IfcBaseData
    {
        public IfcPlate(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcPlate);
            Name = GetString(args, 2);
            ObjectType = GetString(args, 4);
            ObjectPlacementID = GetId(args, 5);
            RepresentationID = GetId(args, 6);
        }

        public string Name { get; set; }
        public string ObjectType { get; set; }
        public int ObjectPlacementID { get; set; }
        public int RepresentationID { get; set; }
    }

    /// <summary>
    /// 多角形ループ(IFCPOLYLOOP)
    /// </summary>
    internal class IfcPolyLoop : IfcBaseData
    {
        public IfcPolyLoop(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcPolyLoop);
            PolygonIDAry = GetIdAry(args, 0);
        }

        public int[] PolygonIDAry { get; set; }
    }

    /// <summary>
    /// 折れ線(IFCPOLYLINE)
    /// </summary>
    internal class IfcPolyline : IfcBaseData
    {
        public IfcPolyline(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcPolyline);
            PointsIDAry = GetIdAry(args, 0);
        }

        public int[] PointsIDAry { get; set; }
    }

    /// <summary>
    /// 形状定義(IFCPRODUCTDEFINITIONSHAPE)
    /// </summary>
    internal class IfcProductDefinitionShape : IfcBaseData
    {
        public IfcProductDefinitionShape(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcProductDefinitionShape);
            RepresentationsIDAry = GetIdAry(args, 2);
        }

        public int[] RepresentationsIDAry { get; set; }
    }

    /// <summary>
    /// プロパティセット(IFCPROPERTYSET)
    /// </summary>
    internal class IfcPropertySet : IfcBaseData
    {
        public IfcPropertySet(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcPropertySet);
            Name = GetString(args, 2);
            HasPropertiesIDAry = GetIdAry(args, 4);
        }

        public string Name { get; set; }
        public int[] HasPropertiesIDAry { get; set; }
    }

    /// <summary>
    /// 単一値の属性(IFCPROPERTYSINGLEVALUE)
    /// </summary>
    internal class IfcPropertySingleValue : IfcBaseData
    {
        public IfcPropertySingleValue(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcPropertySingleValue);
            Name = GetString(args, 0);
            Value = GetString(args, 2);
        }

        public string Name { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// 面積の数量(IFCQUANTITYAREA)
    /// </summary>
    internal class IfcQuantityArea : IfcBaseData
    {
        public IfcQuantityArea(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcQuantityArea);
            Name = GetString(args, 0);
            Value = GetString(args, 3);
        }

        public string Name { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// 矩形断面(IFCRECTANGLEPROFILEDEF)
    /// </summary>
    internal class IfcRectangleProfileDef : IfcBaseData
    {
        public IfcRectangleProfileDef(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcRectangleProfileDef);
            ProfileName = GetString(args, 1);
            PositionID = GetId(args, 2);
            XDim = GetDouble(args, 3);
            YDim = GetDouble(args, 4);
        }

        public string ProfileName { get; set; }
        public int PositionID { get; set; }
        public double XDim { get; set; }
        public double YDim { get; set; }
    }

    /// <summary>
    /// 集約の関係(IFCRELAGGREGATES)
    /// </summary>
    internal class IfcRelAggregates : IfcBaseData
    {
        public IfcRelAggregates(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcRelAggregates);
            RelatingObjectID = GetId(args, 4);
            RelatedObjectIDAry = GetIdAry(args, 5);
        }

        public int RelatingObjectID { get; set; }
        public int[] RelatedObjectIDAry { get; set; }
    }

    /// <summary>
    /// 材料の関係(IFCRELASSOCIATESMATERIAL)
    /// </summary>
    internal class IfcRelAssociatesMaterial : IfcBaseData
    {
        public IfcRelAssociatesMaterial(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcRelAssociatesMaterial);
            RelatedObjectIDAry = GetIdAry(args, 4);
            RelatingMaterialID = GetId(args, 5);
        }

        public int[] RelatedObjectIDAry { get; set; }
        public int RelatingMaterialID { get; set; }
    }

    /// <summary>
    /// 空間構造への所属(IFCRELCONTAINEDINSPATIALSTRUCTURE)
    /// </summary>
    internal class IfcRelContainedInSpatialStructure : IfcBaseData
    {
        public IfcRelContainedInSpatialStructure(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcRelContainedInSpatialStructure);
            RelatedElementsIDAry = GetIdAry(args, 4);
            RelatingStructureID = GetId(args, 5);
        }

        public int[] RelatedElementsIDAry { get; set; }
        public int RelatingStructureID { get; set; }
    }

    /// <summary>
    /// 属性の関係(IFCRELDEFINESBYPROPERTIES)
    /// </summary>
    internal class IfcRelDefinesByProperties : IfcBaseData
    {
        public IfcRelDefinesByProperties(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcRelDefinesByProperties);
            RelatedObjectIDAry = GetIdAry(args, 4);
            RelatingPropertyDefinitionID = GetId(args, 5);
        }

        public int[] RelatedObjectIDAry { get; set; }
        public int RelatingPropertyDefinitionID { get; set; }
    }

    /// <summary>
    /// タイプの関係(IFCRELDEFINESBYTYPE)
    /// </summary>
    internal class IfcRelDefinesByType : IfcBaseData
    {
        public IfcRelDefinesByType(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcRelDefinesByType);
            RelatedObjectIDAry = GetIdAry(args, 4);
            RelatingTypeID = GetId(args, 5);
        }

        public int[] RelatedObjectIDAry { get; set; }
        public int RelatingTypeID { get; set; }
    }

    /// <summary>
    /// 開口を埋める要素の関係(IFCRELFILLSELEMENT)
    /// </summary>
    internal class IfcRelFillsElement : IfcBaseData
    {
        public IfcRelFillsElement(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcRelFillsElement);
            RelatedOpeningElementID = GetId(args, 4);
            RelatingBuildingElementID = GetId(args, 5);
        }

        public int RelatedOpeningElementID { get; set; }
        public int RelatingBuildingElementID { get; set; }
    }

    /// <summary>
    /// 空間境界(IFCRELSPACEBOUNDARY)
    /// </summary>
    internal class IfcRelSpaceBoundary : IfcBaseData
    {
        public IfcRelSpaceBoundary(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcRelSpaceBoundary);
            RelatingSpaceID = GetId(args, 4);
            RelatedBuildingElementID = GetId(args, 5);
            ConnectionGeometryID = GetId(args, 6);
        }

        public int RelatingSpaceID { get; set; }
        public int RelatedBuildingElementID { get; set; }
        public int ConnectionGeometryID { get; set; }
    }

    /// <summary>
    /// 要素の開口の関係(IFCRELVOIDSELEMENT)
    /// </summary>
    internal class IfcRelVoidsElement : IfcBaseData
    {
        public IfcRelVoidsElement(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcRelVoidsElement);
            RelatingBuildingElementID = GetId(args, 4);
            RelatedOpeningElementID = GetId(args, 5);
        }

        public int RelatingBuildingElementID { get; set; }
        public int RelatedOpeningElementID { get; set; }
    }

    /// <summary>
    /// 形状マップ(IFCREPRESENTATIONMAP)
    /// </summary>
    internal class IfcRepresentationMap : IfcBaseData
    {
        public IfcRepresentationMap(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcRepresentationMap);
            MappingOriginID = GetId(args, 0);
            MappedRepresentationID = GetId(args, 1);
        }

        public int MappingOriginID { get; set; }
        public int MappedRepresentationID { get; set; }
    }

    /// <summary>
    /// 形状表現(IFCSHAPEREPRESENTATION)
    /// </summary>
    internal class IfcShapeRepresentation : IfcBaseData
    {
        public IfcShapeRepresentation(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcShapeRepresentation);
            RepresentationType = GetString(args, 2);
            ItemsIDAry = GetIdAry(args, 3);
        }

        public string RepresentationType { get; set; }
        public int[] ItemsIDAry { get; set; }
    }

    /// <summary>
    /// スラブ(IFCSLAB)
    /// </summary>
    internal class IfcSlab : IfcBaseDataProperty
    {
        public IfcSlab(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcSlab);
            Name = GetString(args, 2);
            ObjectType = GetString(args, 4);
            ObjectPlacementID = GetId(args, 5);
            RepresentationID = GetId(args, 6);
            PredefinedType = GetString(args, 8);
        }

        public string Name { get; set; }
        public string ObjectType { get; set; }
        public int ObjectPlacementID { get; set; }
        public int RepresentationID { get; set; }
        public string PredefinedType { get; set; }
        public List<int> MaterialLayerSetIdAry { get; set; } = new List<int>();
    }

    /// <summary>
    /// 部屋(IFCSPACE)
    /// </summary>
    internal class IfcSpace : IfcBaseDataProperty
    {
        public IfcSpace(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcSpace);
            Name = GetString(args, 2);
            ObjectType = GetString(args, 4);
            ObjectPlacementID = GetId(args, 5);
            RepresentationID = GetId(args, 6);
            LongName = GetString(args, 7);
            InteriorOrExteriorSpace = GetString(args, 9);
        }

        public string Name { get; set; }
        public string ObjectType { get; set; }
        public int ObjectPlacementID { get; set; }
        public int RepresentationID { get; set; }
        public string LongName { get; set; }
        public string InteriorOrExteriorSpace { get; set; }
    }

    /// <summary>
    /// 階段(IFCSTAIR)
    /// </summary>
    internal class IfcStair : IfcBaseDataProperty
    {
        public IfcStair(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcStair);
            Name = GetString(args, 2);
            ObjectType = GetString(args, 4);
            ObjectPlacementID = GetId(args, 5);
            RepresentationID = GetId(args, 6);
        }

        public string Name { get; set; }
        public string ObjectType { get; set; }
        public int ObjectPlacementID { get; set; }
        public int RepresentationID { get; set; }
        public int StairFlightId { get; set; }
        public int StairId { get; set; }
    }

    /// <summary>
    /// 階段の段(IFCSTAIRFLIGHT)
    /// </summary>
    internal class IfcStairFlight : IfcBaseData
    {
        public IfcStairFlight(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcStairFlight);
            Name = GetString(args, 2);
            ObjectType = GetString(args, 4);
            ObjectPlacementID = GetId(args, 5);
            RepresentationID = GetId(args, 6);
        }

        public string Name { get; set; }
        public string ObjectType { get; set; }
        public int ObjectPlacementID { get; set; }
        public int RepresentationID { get; set; }
    }

    /// <summary>
    /// 押出し曲面(IFCSURFACEOFLINEAREXTRUSION)
    /// </summary>
    internal class IfcSurfaceOfLinearExtrusion : IfcBaseData
    {
        public IfcSurfaceOfLinearExtrusion(int id, List<byte> dataAry)
        {
            List<object> args = ParseArgs(dataAry);
            GlobalId = id;
            Type = Convert.ToInt32(IfcType.IfcSurfaceOfLinearExtrusion);
            SweptCurveID = GetId(args, 0);
            PositionID = GetId(args, 1);
            Depth = GetDouble(args, 3);
        }

        public int SweptCurveID { get; set; }
        public int PositionID { get; set; }
        public double Depth { get; set; }
    }

}
