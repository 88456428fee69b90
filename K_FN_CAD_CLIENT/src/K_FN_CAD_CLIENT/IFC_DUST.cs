/*
 * Builds IFC (STEP) entity lines for windows, walls, materials, polylines and trimmed curves. Each
 * OutPut call writes its own "#id = IFC...(...);" text into cData and its id into nID at the same
 * index. It then calls OutPut on the objects it references, so a parent's line always comes before
 * its children's lines. References are written as "#" plus the child's nID, so every referenced
 * object must have its nID set before output. CBaseSp adds the floor, part type and part ID fields
 * that windows and walls share.
 */
using System.Collections.Generic;
namespace K_FN_CAD_CLIENT {
    class CBaseSp : CBaseID {
        public short nFloor;        // 階
        public short nSpartType;    // 部材区分
        public int lSpartID;        // 部材ＩＤ

        public string cOwnerGroup = "";
    }

    //建具（ＩＦＣ２）
    class IfcWindow : CBaseSp{

        public IfcOwnerHistory OwnerHistory;
        public IfcLocalPlacement ObjectPlacement;
        public IfcProductDefinitionShape Representation;

        public string GlobalId = "";
        public string Name = "";
        /// <summary>
        /// Description and Tag start as "$", which is STEP's marker for an unset value. They are
        /// written without quotes, so any other value must already carry its own quotes.
        /// </summary>
        public string Description = "$";
        public string ObjectType = "";
        public string Tag = "$";
        public string cHeight = "";
        public string cWidth = "";

        public void OutPut(ref List<string> cData,ref List<int> nID) {
            string buf = "";
            // GlobalId, Name and ObjectType are quoted here, but Description, Tag, cHeight and
            // cWidth are inserted as given. A null placement or representation becomes "$", but
            // OwnerHistory must not be null. For example, nID 12, owner 5 and placement 13 with no
            // representation give "#12 = IFCWINDOW('g',#5,'n',$,'t',#13,$,$,...".
            buf = "#"+this.nID+" = IFCWINDOW("
                +"'"+GlobalId+"',"
                +"#"+OwnerHistory.nID+","
                +"'"+Name+"',"
                + Description +","
                +"'"+ObjectType+"',"
                +(ObjectPlacement != null ? "#" + ObjectPlacement.nID : "$") + ","
                +(Representation != null ? "#" + Representation.nID : "$") + ","
                + Tag + ","
                + cHeight + ","
                + cWidth + ");";
            cData.Add(buf);
            // cData and nID grow together, so the same index in both lists always refers to the
            // same entity.
            nID.Add(this.nID);
            if (ObjectPlacement != null) ObjectPlacement.OutPut(ref cData, ref nID);
            if (Representation != null) Representation.OutPut(ref cData, ref nID);
        }
    }
    //材料
    class IfcMaterial : CBaseID {
        public string Material = "RC";
        public void OutPut(ref List<string> cData,ref List<int> nID) {
            string buf = "";
            buf = "#" + this.nID + " = IFCMATERIAL('" + Material + "');";
            cData.Add(buf);
            nID.Add(this.nID);
        }
    }
    // 線ポリ
    class IfcPolyline : CBaseID {
        public List<IfcCartesianPoint> Points = new List<IfcCartesianPoint>();
        public void OutPut(ref List<string> cData,ref List<int> nID) {
            string buf = "";
            // The point ids go into this line first, and each point's own line is written after
            // it.
            buf = "#" + this.nID + " = IFCPOLYLINE(" + IFCCmd.getIDs(Points) + ");";
            cData.Add(buf);
            nID.Add(this.nID);
            foreach(var v in Points) {
                v.OutPut(ref cData, ref nID);
            }
        }
    }
    // 円ポリ
    class IfcTrimmedCurve : CBaseID {
        public IfcCircle BasisCurve;
        /// <summary>
        /// Index 0 is the trim parameter written with Trim1, and index 1 is the one written with
        /// Trim2.
        /// </summary>
        public string[] Angle = new string[2];
        public IfcCartesianPoint Trim1;
        public IfcCartesianPoint Trim2;
        public string SenseAgreement = ".T.";
        public string MasterRepresentation = ".CARTESIAN.";
        public void OutPut(ref List<string> cData, ref List<int> nID) {
            string buf = "";
            // Each trim is written as a point reference paired with an IFCPARAMETERVALUE.
            // BasisCurve, Trim1 and Trim2 must all be set, or building this line fails.
            buf = "#" + this.nID + " = IFCTRIMMEDCURVE(#" + BasisCurve.nID + ",(#" + Trim1.nID+",IFCPARAMETERVALUE("+Angle[0]+")),(#"+Trim2.nID+",IFCPARAMETERVALUE("+Angle[1]+")),"+SenseAgreement+","+MasterRepresentation+");";
            cData.Add(buf);
            nID.Add(this.nID);
            BasisCurve.OutPut(ref cData, ref nID);
            Trim1.OutPut(ref cData, ref nID);
            Trim2.OutPut(ref cData, ref nID);
        }
    }
    class IfcWall : CBaseSp {
        public IfcOwnerHistory OwnerHistory;        //拠点履歴
        public IfcLocalPlacement ObjectPlacement;    //局所配置
        public IfcProductDefinitionShape Representation; //製品定義形状
        public string GlobalId = "";
        public string Name = "";
        public string Description = "$";
        public string ObjectType = "";
        public string Tag = "$";

        // 新工法・非金属（計算書）
        public List<CalcCountProperty.UdtSelvodorProperty> IfcCalcCountProperties = new List<CalcCountProperty.UdtSelvodorProperty>();

        public IfcTekkinProperties.TEKKIN_WALLLIST_DATA IfcTekkinProperesWall = null;
        public IfcTekkinProperties.TEKKIN_UWALLLIST_DATA IfcTekkinProperesUWall = null;
        public IfcTekkinProperties.TEKKIN_PARAPETLIST_DATA IfcTekkinProperesPara = null; 

        //出力
        public void OutPut(ref List<string> cData, ref List<int> nID) {
            string buf = "";
            // Unlike IfcWindow, placement and representation have no "$" fallback here, so both
            // must be set. Tag is quoted unless it is still "$".
            buf = "#" + this.nID + " = IFCWALLSTANDARDCASE("
                + "'" + GlobalId + "',"
                + "#" + OwnerHistory.nID + ","
                + "'" + Name + "',"
                + Description + ","
                + "'" + ObjectType + "',"
                + "#" + ObjectPlacement.nID + ","
                + "#" + Representation.nID + ","
                + (Tag == "$" ? Tag : "'" + Tag + "'") + ");";
            cData.Add(buf);
            nID.Add(this.nID);
            ObjectPlacement.OutPut(ref cData, ref nID);
            Representation.OutPut(ref cData, ref nID);
        }
        //クローン
        public IfcWall Clone() {
            IfcWall R = new IfcWall();

            // MemberwiseClone makes a shallow copy, replacing the object created just above. The
            // clone therefore shares OwnerHistory, ObjectPlacement, Representation, the property
            // list and the Tekkin data with the original. A change made through one is seen
            // through the other.
            R = (IfcWall)this.MemberwiseClone();
            
            R.OwnerHistory = this.OwnerHistory;
            R.ObjectPlacement = this.ObjectPlacement;
            R.Representation = this.Representation;

            return R;
        }
    }
}
