using System;
using System.Collections;
using System.Collections.Generic;

/*
 * ConverterIFC が書き出す IFC (STEP) エンティティ。各クラスは IFC2x3 の属性順に
 * "#番号 = IFCxxx(...);" の 1 行を作る OutPut を持ち、自分が持つ子エンティティを続けて出力する。
 * 共有される OwnerHistory は ConverterIFC が 1 度だけ出力するので、ここでは番号の参照だけを書く。
 */
namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// IFC出力の共通処理
    /// </summary>
    static class IFCCmd
    {
        /// <summary>
        /// エンティティ番号の並び "(#1,#2,…)" を作る (null は飛ばす)
        /// </summary>
        public static string getIDs(IEnumerable list)
        {
            List<string> ids = new List<string>();
            if (list != null)
            {
                foreach (object obj in list)
                {
                    CBaseID id = obj as CBaseID;
                    if (id != null)
                    {
                        ids.Add("#" + id.nID);
                    }
                }
            }
            return "(" + string.Join(",", ids) + ")";
        }

        /// <summary>
        /// 参照 "#番号" (null は "$")
        /// </summary>
        public static string getRef(CBaseID obj)
        {
            return obj == null ? "$" : "#" + obj.nID;
        }

        /// <summary>
        /// 文字列属性 ('値')
        /// </summary>
        public static string getStr(string value)
        {
            return "'" + (value ?? "") + "'";
        }
    }

    //所有履歴
    class IfcOwnerHistory : CBaseID
    {
        public IfcPersonAndOrganization OwningUser;
        public IfcApplication OwningApplication;
        public long CreationDate;

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCOWNERHISTORY(" + IFCCmd.getRef(OwningUser) + "," + IFCCmd.getRef(OwningApplication)
                + ",$,.ADDED.,$,$,$," + CreationDate + ");");
            nID.Add(this.nID);
            if (OwningUser != null) OwningUser.OutPut(ref cData, ref nID);
            if (OwningApplication != null) OwningApplication.OutPut(ref cData, ref nID);
        }
    }

    //個人と組織
    class IfcPersonAndOrganization : CBaseID
    {
        public IfcPerson ThePerson;
        public IfcOrganization TheOrganization;

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCPERSONANDORGANIZATION(" + IFCCmd.getRef(ThePerson) + "," + IFCCmd.getRef(TheOrganization) + ",$);");
            nID.Add(this.nID);
            if (ThePerson != null) ThePerson.OutPut(ref cData, ref nID);
            if (TheOrganization != null) TheOrganization.OutPut(ref cData, ref nID);
        }
    }

    //アプリケーション
    class IfcApplication : CBaseID
    {
        public IfcOrganization ApplicationDeveloper;
        public string Version = "1.0";
        public string ApplicationFullName = "K_FN_CAD_CLIENT";
        public string ApplicationIdentifier = "K_FN_CAD_CLIENT";

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCAPPLICATION(" + IFCCmd.getRef(ApplicationDeveloper) + ",'" + Version + "','" + ApplicationFullName + "','" + ApplicationIdentifier + "');");
            nID.Add(this.nID);
            if (ApplicationDeveloper != null) ApplicationDeveloper.OutPut(ref cData, ref nID);
        }
    }

    //局所配置
    class IfcLocalPlacement : CBaseID
    {
        public IfcLocalPlacement PlacementRelTo;
        public IfcAxis2Placement3D RelativePlacement;

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCLOCALPLACEMENT(" + IFCCmd.getRef(PlacementRelTo) + "," + IFCCmd.getRef(RelativePlacement) + ");");
            nID.Add(this.nID);
            if (RelativePlacement != null) RelativePlacement.OutPut(ref cData, ref nID);
        }
    }

    //２次元配置
    class IfcAxis2Placement2D : CBaseID
    {
        public IfcCartesianPoint Location;
        public IfcDirection RefDirection;

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCAXIS2PLACEMENT2D(" + IFCCmd.getRef(Location) + "," + IFCCmd.getRef(RefDirection) + ");");
            nID.Add(this.nID);
            if (Location != null) Location.OutPut(ref cData, ref nID);
            if (RefDirection != null) RefDirection.OutPut(ref cData, ref nID);
        }
    }

    //３次元配置
    class IfcAxis2Placement3D : CBaseID
    {
        public IfcCartesianPoint Location;
        public IfcDirection Axis;
        public IfcDirection RefDirection;

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCAXIS2PLACEMENT3D(" + IFCCmd.getRef(Location) + "," + IFCCmd.getRef(Axis) + "," + IFCCmd.getRef(RefDirection) + ");");
            nID.Add(this.nID);
            if (Location != null) Location.OutPut(ref cData, ref nID);
            if (Axis != null) Axis.OutPut(ref cData, ref nID);
            if (RefDirection != null) RefDirection.OutPut(ref cData, ref nID);
        }
    }

    //幾何表現コンテキスト
    class IfcGeometricRepresentationContext : CBaseID
    {
        public IfcAxis2Placement3D WorldCoordinateSystem;
        public IfcDirection TrueNorth;

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCGEOMETRICREPRESENTATIONCONTEXT($,'Model',3,1.000000000E-5," + IFCCmd.getRef(WorldCoordinateSystem) + "," + IFCCmd.getRef(TrueNorth) + ");");
            nID.Add(this.nID);
            if (WorldCoordinateSystem != null) WorldCoordinateSystem.OutPut(ref cData, ref nID);
            if (TrueNorth != null) TrueNorth.OutPut(ref cData, ref nID);
        }
    }

    //形状表現 (Items:面モデル、ItemsSp:押出し形状)
    class IfcShapeRepresentation : CBaseID
    {
        public IfcGeometricRepresentationContext ContextOfItems;
        public IfcShellBasedSurfaceModel Items;
        public IfcExtrudedAreaSolid ItemsSp;
        public string RepresentationType = "";

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            string type = "'" + (RepresentationType.Length > 0 ? RepresentationType : (ItemsSp != null ? "SweptSolid" : "SurfaceModel")) + "'";
            List<object> items = new List<object>();
            if (Items != null) items.Add(Items);
            if (ItemsSp != null) items.Add(ItemsSp);
            cData.Add("#" + this.nID + " = IFCSHAPEREPRESENTATION(" + IFCCmd.getRef(ContextOfItems) + ",'Body'," + type + "," + IFCCmd.getIDs(items) + ");");
            nID.Add(this.nID);
            if (ContextOfItems != null) ContextOfItems.OutPut(ref cData, ref nID);
            if (Items != null) Items.OutPut(ref cData, ref nID);
            if (ItemsSp != null) ItemsSp.OutPut(ref cData, ref nID);
        }
    }

    //面モデル
    class IfcShellBasedSurfaceModel : CBaseID
    {
        public IfcOpenShell SbsmBoundary;

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCSHELLBASEDSURFACEMODEL((" + IFCCmd.getRef(SbsmBoundary) + "));");
            nID.Add(this.nID);
            if (SbsmBoundary != null) SbsmBoundary.OutPut(ref cData, ref nID);
        }
    }

    //面
    class IfcFace : CBaseID
    {
        public IfcFaceOuterBound Bounds;

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCFACE((" + IFCCmd.getRef(Bounds) + "));");
            nID.Add(this.nID);
            if (Bounds != null) Bounds.OutPut(ref cData, ref nID);
        }
    }

    //面 (閉じた殻用、境界を複数持つ)
    class IfcFace2 : CBaseID
    {
        public List<IfcFaceOuterBound> Bounds = new List<IfcFaceOuterBound>();

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCFACE(" + IFCCmd.getIDs(Bounds) + ");");
            nID.Add(this.nID);
            foreach (IfcFaceOuterBound b in Bounds)
            {
                b.OutPut(ref cData, ref nID);
            }
        }
    }

    //面の外側境界
    class IfcFaceOuterBound : CBaseID
    {
        public IfcPolyLoop Bound;
        public string Orientation = ".T.";

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCFACEOUTERBOUND(" + IFCCmd.getRef(Bound) + "," + Orientation + ");");
            nID.Add(this.nID);
            if (Bound != null) Bound.OutPut(ref cData, ref nID);
        }
    }

    //多角形ループ (Polygon / LayerAssignments / StyleByItem の３点)
    class IfcPolyLoop : CBaseID
    {
        public IfcCartesianPoint Polygon;
        public IfcCartesianPoint LayerAssignments;
        public IfcCartesianPoint StyleByItem;

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            List<object> points = new List<object>() { Polygon, LayerAssignments, StyleByItem };
            cData.Add("#" + this.nID + " = IFCPOLYLOOP(" + IFCCmd.getIDs(points) + ");");
            nID.Add(this.nID);
            foreach (object p in points)
            {
                if (p != null) ((IfcCartesianPoint)p).OutPut(ref cData, ref nID);
            }
        }
    }

    //円
    class IfcCircle : CBaseID
    {
        public IfcAxis2Placement2D Position;
        public string Radius = "";

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCCIRCLE(" + IFCCmd.getRef(Position) + "," + Radius + ");");
            nID.Add(this.nID);
            if (Position != null) Position.OutPut(ref cData, ref nID);
        }
    }

    //複合曲線
    class IfcCompositeCurve : CBaseID
    {
        public List<IfcCompositeCurveSegment> Segments = new List<IfcCompositeCurveSegment>();
        public string SelfIntersect = ".F.";

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCCOMPOSITECURVE(" + IFCCmd.getIDs(Segments) + "," + SelfIntersect + ");");
            nID.Add(this.nID);
            foreach (IfcCompositeCurveSegment s in Segments)
            {
                s.OutPut(ref cData, ref nID);
            }
        }
    }

    //複合曲線の区間 (ParentCurve は IfcPolyline か IfcTrimmedCurve)
    class IfcCompositeCurveSegment : CBaseID
    {
        public string Transition = ".CONTINUOUS.";
        public string SameSense = ".T.";
        public CBaseID ParentCurve;

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCCOMPOSITECURVESEGMENT(" + Transition + "," + SameSense + "," + IFCCmd.getRef(ParentCurve) + ");");
            nID.Add(this.nID);
            IfcPolyline pl = ParentCurve as IfcPolyline;
            if (pl != null) pl.OutPut(ref cData, ref nID);
            IfcTrimmedCurve tc = ParentCurve as IfcTrimmedCurve;
            if (tc != null) tc.OutPut(ref cData, ref nID);
        }
    }

    //任意閉断面
    class IfcArbitraryClosedProfileDef : CBaseID
    {
        public string ProfileType = ".AREA.";
        public string ProfileName = "";
        public IfcCompositeCurve OuterCurve;

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCARBITRARYCLOSEDPROFILEDEF(" + ProfileType + "," + IFCCmd.getStr(ProfileName) + "," + IFCCmd.getRef(OuterCurve) + ");");
            nID.Add(this.nID);
            if (OuterCurve != null) OuterCurve.OutPut(ref cData, ref nID);
        }
    }

    //矩形断面
    class IfcRectAngleProfileDef : CBaseID
    {
        public string ProfileType = ".AREA.";
        public string ProfileName = "";
        public IfcAxis2Placement2D Position;
        public string XDim = "";
        public string YDim = "";

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCRECTANGLEPROFILEDEF(" + ProfileType + "," + IFCCmd.getStr(ProfileName) + "," + IFCCmd.getRef(Position) + "," + XDim + "," + YDim + ");");
            nID.Add(this.nID);
            if (Position != null) Position.OutPut(ref cData, ref nID);
        }
    }

    //円断面
    class IfcCircleProfileDef : CBaseID
    {
        public string ProfileType = ".AREA.";
        public string ProfileName = "";
        public IfcAxis2Placement2D Position;
        public string Radius = "";

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCCIRCLEPROFILEDEF(" + ProfileType + "," + IFCCmd.getStr(ProfileName) + "," + IFCCmd.getRef(Position) + "," + Radius + ");");
            nID.Add(this.nID);
            if (Position != null) Position.OutPut(ref cData, ref nID);
        }
    }

    //押出し形状 (SweptArea は各断面定義)
    class IfcExtrudedAreaSolid : CBaseID
    {
        public object SweptArea;
        public IfcAxis2Placement3D Position;
        public IfcDirection ExtrudedDirection;
        public string Depth = "";

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCEXTRUDEDAREASOLID(" + IFCCmd.getRef(SweptArea as CBaseID) + "," + IFCCmd.getRef(Position) + "," + IFCCmd.getRef(ExtrudedDirection) + "," + Depth + ");");
            nID.Add(this.nID);
            if (SweptArea is IfcArbitraryClosedProfileDef) ((IfcArbitraryClosedProfileDef)SweptArea).OutPut(ref cData, ref nID);
            else if (SweptArea is IfcRectAngleProfileDef) ((IfcRectAngleProfileDef)SweptArea).OutPut(ref cData, ref nID);
            else if (SweptArea is IfcCircleProfileDef) ((IfcCircleProfileDef)SweptArea).OutPut(ref cData, ref nID);
            if (Position != null) Position.OutPut(ref cData, ref nID);
            if (ExtrudedDirection != null) ExtrudedDirection.OutPut(ref cData, ref nID);
        }
    }

    //通り芯 (AxisCurve は IfcPolyline、未設定時は空文字)
    class IfcGridAxis : CBaseID
    {
        public string AxisTag = "";
        public object AxisCurve = "";
        public string SameSense = ".T.";

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            IfcPolyline curve = AxisCurve as IfcPolyline;
            cData.Add("#" + this.nID + " = IFCGRIDAXIS(" + IFCCmd.getStr(AxisTag) + "," + IFCCmd.getRef(curve) + "," + SameSense + ");");
            nID.Add(this.nID);
            if (curve != null) curve.OutPut(ref cData, ref nID);
        }
    }

    //通り芯グリッド
    class IfcGrid : CBaseID
    {
        public string GlobalId = "";
        public IfcOwnerHistory OwnerHistory;
        public string Name = "";
        public IfcLocalPlacement ObjectPlacement;
        public List<object> UAxes = new List<object>();
        public List<object> Vaxes = new List<object>();

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCGRID('" + GlobalId + "'," + IFCCmd.getRef(OwnerHistory) + "," + IFCCmd.getStr(Name) + ",$,$,"
                + IFCCmd.getRef(ObjectPlacement) + ",$," + IFCCmd.getIDs(UAxes) + "," + IFCCmd.getIDs(Vaxes) + ",$);");
            nID.Add(this.nID);
            if (ObjectPlacement != null) ObjectPlacement.OutPut(ref cData, ref nID);
            foreach (object o in UAxes) ((IfcGridAxis)o).OutPut(ref cData, ref nID);
            foreach (object o in Vaxes) ((IfcGridAxis)o).OutPut(ref cData, ref nID);
        }
    }

    //プロジェクト
    class IfcProject : CBaseID
    {
        public string GlobalId = "";
        public IfcOwnerHistory OwnerHistory;
        public string Name = "";
        public List<IfcGeometricRepresentationContext> RepresentationContexts = new List<IfcGeometricRepresentationContext>();
        public IfcUnitAssignment UnitsInContext;

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCPROJECT('" + GlobalId + "'," + IFCCmd.getRef(OwnerHistory) + "," + IFCCmd.getStr(Name) + ",$,$,$,$,"
                + IFCCmd.getIDs(RepresentationContexts) + "," + IFCCmd.getRef(UnitsInContext) + ");");
            nID.Add(this.nID);
            foreach (IfcGeometricRepresentationContext c in RepresentationContexts) c.OutPut(ref cData, ref nID);
            if (UnitsInContext != null) UnitsInContext.OutPut(ref cData, ref nID);
        }
    }

    //敷地
    class IfcSite : CBaseID
    {
        public string GlobalId = "";
        public IfcOwnerHistory OwnerHistory;
        public string Name = "";
        public IfcLocalPlacement ObjectPlacement;
        public IfcProductDefinitionShape Representation;
        public IfcPostalAddress SiteAddress;

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCSITE('" + GlobalId + "'," + IFCCmd.getRef(OwnerHistory) + "," + IFCCmd.getStr(Name) + ",$,$,"
                + IFCCmd.getRef(ObjectPlacement) + "," + IFCCmd.getRef(Representation) + ",$,.ELEMENT.,$,$,$,$," + IFCCmd.getRef(SiteAddress) + ");");
            nID.Add(this.nID);
            if (ObjectPlacement != null) ObjectPlacement.OutPut(ref cData, ref nID);
            if (Representation != null) Representation.OutPut(ref cData, ref nID);
            if (SiteAddress != null) SiteAddress.OutPut(ref cData, ref nID);
        }
    }

    //建物
    class IfcBuilding : CBaseID
    {
        public string GlobalId = "";
        public IfcOwnerHistory OwnerHistory;
        public string Name = "";
        public IfcLocalPlacement ObjectPlacement;
        public IfcPostalAddress BuildingAddress;

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCBUILDING('" + GlobalId + "'," + IFCCmd.getRef(OwnerHistory) + "," + IFCCmd.getStr(Name) + ",$,$,"
                + IFCCmd.getRef(ObjectPlacement) + ",$,$,.ELEMENT.,$,$," + IFCCmd.getRef(BuildingAddress) + ");");
            nID.Add(this.nID);
            if (ObjectPlacement != null) ObjectPlacement.OutPut(ref cData, ref nID);
            if (BuildingAddress != null) BuildingAddress.OutPut(ref cData, ref nID);
        }
    }

    //階
    class IfcBuildingStorey : CBaseID
    {
        public int Floor;
        public string GlobalId = "";
        public IfcOwnerHistory OwnerHistory;
        public string Name = "";
        public IfcLocalPlacement ObjectPlacement;
        public string Elevation = "0.";

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCBUILDINGSTOREY('" + GlobalId + "'," + IFCCmd.getRef(OwnerHistory) + "," + IFCCmd.getStr(Name) + ",$,$,"
                + IFCCmd.getRef(ObjectPlacement) + ",$,$,.ELEMENT.," + Elevation + ");");
            nID.Add(this.nID);
            if (ObjectPlacement != null) ObjectPlacement.OutPut(ref cData, ref nID);
        }
    }

    //製品 (室・部位・開口) の共通属性
    abstract class IfcProductSp : CBaseSp
    {
        public IfcOwnerHistory OwnerHistory;
        public IfcLocalPlacement ObjectPlacement;
        public IfcProductDefinitionShape Representation;
        public string GlobalId = "";
        public string Name = "";
        public string Description = "$";
        public string ObjectType = "";
        public string Tag = "";

        /// <summary>
        /// GlobalId, OwnerHistory, Name, Description, ObjectType, ObjectPlacement, Representation
        /// </summary>
        protected string ProductAttributes()
        {
            return "'" + GlobalId + "'," + IFCCmd.getRef(OwnerHistory) + "," + IFCCmd.getStr(Name) + "," + Description + ","
                + IFCCmd.getStr(ObjectType) + "," + IFCCmd.getRef(ObjectPlacement) + "," + IFCCmd.getRef(Representation);
        }

        protected void OutPutChildren(ref List<string> cData, ref List<int> nID)
        {
            if (ObjectPlacement != null) ObjectPlacement.OutPut(ref cData, ref nID);
            if (Representation != null) Representation.OutPut(ref cData, ref nID);
        }
    }

    //室
    class IfcSpace : IfcProductSp
    {
        public string Group = "";
        public IfcSpaceProperties.SPACE_DATA ifcSpaceProperes = null;
        public IfcSpaceGatherProperties.GATHER_FLOOR_DATA ifcSpGatherFloor = null;
        public IfcSpaceGatherProperties.GATHER_CEILING_DATA ifcSpGatherCeiling = null;
        public IfcSpaceGatherProperties.GATHER_WALL_DATA ifcSpGatherWall = null;
        public IfcSpaceGatherProperties.GATHER_SKIRT_DATA ifcSpGatherSkirt = null;
        public IfcSpaceGatherProperties.GATHER_EDGE_DATA ifcSpGatherEdge = null;

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCSPACE(" + ProductAttributes() + ",$,.ELEMENT.,.INTERNAL.,$);");
            nID.Add(this.nID);
            OutPutChildren(ref cData, ref nID);
        }
    }

    //拾い部位 (IFCCOVERING として出力)
    abstract class IfcSpaceCovering : IfcProductSp
    {
        public string cGroup = "";

        protected abstract string PredefinedType { get; }

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCCOVERING(" + ProductAttributes() + "," + IFCCmd.getStr(Tag) + "," + PredefinedType + ");");
            nID.Add(this.nID);
            OutPutChildren(ref cData, ref nID);
        }
    }

    //床
    class IfcSpaceFlooring : IfcSpaceCovering
    {
        public IfcSpaceGatherProperties.GATHER_FLOOR_DATA ifcSpGatherFloor = null;
        protected override string PredefinedType { get { return ".FLOORING."; } }
    }

    //天井
    class IfcSpaceCeiling : IfcSpaceCovering
    {
        public IfcSpaceGatherProperties.GATHER_CEILING_DATA ifcSpGatherCeiling = null;
        protected override string PredefinedType { get { return ".CEILING."; } }
    }

    //壁
    class IfcSpaceWall : IfcSpaceCovering
    {
        public IfcSpaceGatherProperties.GATHER_WALL_DATA ifcSpGatherWall = null;
        protected override string PredefinedType { get { return ".CLADDING."; } }
    }

    //巾木
    class IfcSpaceSkirt : IfcSpaceCovering
    {
        public IfcSpaceGatherProperties.GATHER_SKIRT_DATA ifcSpGatherSkirt = null;
        protected override string PredefinedType { get { return ".SKIRTINGBOARD."; } }
    }

    //見切
    class IfcSpaceEdge : IfcSpaceCovering
    {
        public IfcSpaceGatherProperties.GATHER_EDGE_DATA ifcSpGatherEdge = null;
        protected override string PredefinedType { get { return ".MOLDING."; } }
    }

    //柱 (部位)
    class IfcSpaceColumn : IfcSpaceCovering
    {
        protected override string PredefinedType { get { return ".WRAPPING."; } }
    }

    //梁 (部位)
    class IfcSpaceBeam : IfcSpaceCovering
    {
        protected override string PredefinedType { get { return ".WRAPPING."; } }
    }

    //開口
    class IfcOpeningElement : IfcProductSp
    {
        public double[] OpSize = new double[2];     // 幅, 高さ
        public double PutHeight;                    // 取付高
        public IfcSpaceFlooring ParentFlr;
        public IfcSpaceCeiling ParentCl;
        public IfcSpaceWall ParentWl;
        public IfcSpaceFitsProperties.SPACEFITS_DATA ifcSpFits = null;

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCOPENINGELEMENT(" + ProductAttributes() + "," + IFCCmd.getStr(Tag) + ");");
            nID.Add(this.nID);
            OutPutChildren(ref cData, ref nID);
        }
    }

    //建具 (窓・扉) 共通
    abstract class IfcSpaceFits : CBaseSp
    {
        public IfcOwnerHistory OwnerHistory;
        public string GlobalId = "";
        public string Name = "";
        public string Description = "$";
        public string Tag = "$";
        public string cHeight = "";
        public string cWidth = "";
        public IfcSpaceFitsProperties.SPACEFITS_DATA ifcSpFits = null;

        protected abstract string EntityName { get; }

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = " + EntityName + "('" + GlobalId + "'," + IFCCmd.getRef(OwnerHistory) + "," + IFCCmd.getStr(Name) + "," + Description
                + ",$,$,$," + Tag + "," + cHeight + "," + cWidth + ");");
            nID.Add(this.nID);
        }
    }

    //窓
    class IfcSpaceWindow : IfcSpaceFits
    {
        protected override string EntityName { get { return "IFCWINDOW"; } }
    }

    //扉
    class IfcSpaceDoor : IfcSpaceFits
    {
        protected override string EntityName { get { return "IFCDOOR"; } }
    }

    //構造部材 (スラブ・基礎・柱・梁) 共通
    abstract class IfcStructureSp : IfcProductSp
    {
        // 新工法・非金属（計算書）
        public List<CalcCountProperty.UdtSelvodorProperty> IfcCalcCountProperties = new List<CalcCountProperty.UdtSelvodorProperty>();

        protected abstract string EntityName { get; }
        protected virtual string PredefinedType { get { return null; } }

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = " + EntityName + "(" + ProductAttributes() + "," + IFCCmd.getStr(Tag)
                + (PredefinedType != null ? "," + PredefinedType : "") + ");");
            nID.Add(this.nID);
            OutPutChildren(ref cData, ref nID);
        }
    }

    //スラブ
    class IfcSlab : IfcStructureSp
    {
        public IfcTekkinProperties.TEKKIN_SLABLIST_DATA IfcTekkinProperesSlab = null;
        public IfcTekkinProperties.TEKKIN_VOIDLIST_DATA IfcTekkinProperesVoid = null;
        protected override string EntityName { get { return "IFCSLAB"; } }
        protected override string PredefinedType { get { return ".FLOOR."; } }
    }

    //基礎
    class IfcFooting : IfcStructureSp
    {
        public IfcTekkinProperties.TEKKIN_FOUNDATIONLIST_DATA IfcTekkinProperesFnd = null;
        public IfcTekkinProperties.TEKKIN_AREAFOUNDATIONLIST_DATA IfcTekkinProperesAreaFnd = null;
        protected override string EntityName { get { return "IFCFOOTING"; } }
        protected override string PredefinedType { get { return ".FOOTING_BEAM."; } }
    }

    //柱
    class IfcColumn : IfcStructureSp
    {
        public IfcTekkinProperties.TEKKIN_COLUMNLIST_DATA IfcTekkinProperes = null;
        protected override string EntityName { get { return "IFCCOLUMN"; } }
    }

    //梁
    class IfcBeam : IfcStructureSp
    {
        public IfcTekkinProperties.TEKKIN_BEAMLIST_DATA IfcTekkinProperes = null;
        protected override string EntityName { get { return "IFCBEAM"; } }
    }

    //関連 (集約)
    class IfcRelAggregates : CBaseID
    {
        public string GlobalId = "";
        public IfcOwnerHistory OwnerHistory;
        public CBaseID RelatingObject;
        public List<object> RelatedObjects = new List<object>();

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCRELAGGREGATES('" + GlobalId + "'," + IFCCmd.getRef(OwnerHistory) + ",$,$," + IFCCmd.getRef(RelatingObject) + "," + IFCCmd.getIDs(RelatedObjects) + ");");
            nID.Add(this.nID);
        }

        public IfcRelAggregates Clone()
        {
            IfcRelAggregates R = (IfcRelAggregates)this.MemberwiseClone();
            R.RelatedObjects = new List<object>(this.RelatedObjects);
            return R;
        }
    }

    //関連 (空間への包含)
    class IfcRelContainedInSpatialStructure : CBaseID
    {
        public string GlobalId = "";
        public IfcOwnerHistory OwnerHistory;
        public List<object> RelatedElements = new List<object>();
        public CBaseID RelatingStructure;

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCRELCONTAINEDINSPATIALSTRUCTURE('" + GlobalId + "'," + IFCCmd.getRef(OwnerHistory) + ",$,$," + IFCCmd.getIDs(RelatedElements) + "," + IFCCmd.getRef(RelatingStructure) + ");");
            nID.Add(this.nID);
        }
    }

    //関連 (室への包含)
    class IfcRelContainedInSpatialStructureSpace : IfcRelContainedInSpatialStructure
    {
    }

    //関連 (開口による欠込み)
    class IfcRelVoidsElement : CBaseID
    {
        public string GlobalId = "";
        public IfcOwnerHistory OwnerHistory;
        public CBaseID RelatingBuildingElement;
        public CBaseID RelatedOpeningElement;

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCRELVOIDSELEMENT('" + GlobalId + "'," + IFCCmd.getRef(OwnerHistory) + ",$,$," + IFCCmd.getRef(RelatingBuildingElement) + "," + IFCCmd.getRef(RelatedOpeningElement) + ");");
            nID.Add(this.nID);
        }
    }

    //関連 (開口への建具の充填)
    class IfcRelFillsElement : CBaseID
    {
        public string GlobalId = "";
        public IfcOwnerHistory OwnerHistory;
        public int RelatingOpeningElement;
        public int RelatedWindowElement;

        public void OutPut(ref List<string> cData, ref List<int> nID)
        {
            cData.Add("#" + this.nID + " = IFCRELFILLSELEMENT('" + GlobalId + "'," + IFCCmd.getRef(OwnerHistory) + ",$,$,#" + RelatingOpeningElement + ",#" + RelatedWindowElement + ");");
            nID.Add(this.nID);
        }
    }
}
