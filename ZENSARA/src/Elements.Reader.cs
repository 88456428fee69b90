using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace ZENSARA
{
    public partial class Elements
    {
        //エンティティ名(大文字) → エンティティクラス
        private static Dictionary<string, ConstructorInfo> _ifcEntityConstructors = null;

        /// <summary>
        /// IFCファイル(STEP ISO 10303-21)を読み込み、建物・階・部材の情報を記録します
        /// </summary>
        /// <param name="ifcFullPath">IFCファイルのフルパス</param>
        /// <param name="iniFolderPath">INIフォルダ</param>
        private void readIfcFile(string ifcFullPath, string iniFolderPath)
        {
            byte[] fileData = File.ReadAllBytes(ifcFullPath);

            //●エンティティの読み込み #番号=名前(引数);
            List<int> idList = new List<int>();
            List<string> nameList = new List<string>();
            List<List<byte>> argsList = new List<List<byte>>();
            int maxID = 0;
            foreach (List<byte> statement in splitIfcStatements(fileData))
            {
                int nameStart = 0;
                while (nameStart < statement.Count && statement[nameStart] != '(') { nameStart++; }
                string head = System.Text.Encoding.ASCII.GetString(statement.ToArray(), 0, nameStart).Trim();
                List<byte> args = statement.GetRange(nameStart, statement.Count - nameStart);
                if (head.StartsWith("#"))
                {
                    int eq = head.IndexOf('=');
                    int id;
                    if (eq < 0 || !int.TryParse(head.Substring(1, eq - 1).Trim(), out id)) continue;
                    idList.Add(id);
                    nameList.Add(head.Substring(eq + 1).Trim().ToUpper());
                    argsList.Add(args);
                    if (id > maxID) maxID = id;
                }
                else if (head.ToUpper() == "FILE_SCHEMA")
                {
                    //ファイルスキーマ 例:FILE_SCHEMA(('IFC2X3'))
                    string schema = System.Text.Encoding.ASCII.GetString(args.ToArray());
                    _fileSchema = schema.Replace("(", "").Replace(")", "").Replace("'", "").Trim();
                }
            }

            //●IFCデータ配列 添字0は「無し」(null)
            ArrayList ifcDataAry = new ArrayList();
            ifcDataAry.Add(null);
            int[] ifcDataAryIndex = new int[maxID + 1];
            for (int i = 0; i < idList.Count; i++)
            {
                ConstructorInfo constructor = getIfcEntityConstructor(nameList[i]);
                if (constructor == null) continue;
                ifcDataAryIndex[idList[i]] = ifcDataAry.Count;
                ifcDataAry.Add(constructor.Invoke(new object[] { idList[i], argsList[i] }));
            }

            //●共通データ
            _application = new ApplicationData();
            _application.Type = (int)ApplicationType.Other;
            foreach (IfcApplication ifcApplication in ifcDataAry.OfType<IfcApplication>())
            {
                _application.ID = "#" + ifcApplication.GlobalId;
                _application.IfcTypeName = "IfcApplication";
                _application.Name = ifcApplication.ApplicationIdentifier;
                _application.FullName = ifcApplication.ApplicationFullName;
                _application.Version = ifcApplication.Version;
                string fullName = (ifcApplication.ApplicationFullName + " " + ifcApplication.ApplicationIdentifier).ToUpper();
                if (fullName.IndexOf("REVIT") > -1) _application.Type = (int)ApplicationType.Revit;
                else if (fullName.IndexOf("ARCHICAD") > -1) _application.Type = (int)ApplicationType.Archi;
                else if (fullName.IndexOf("GLOOBE") > -1) _application.Type = (int)ApplicationType.Gloobe;
            }
            foreach (IfcProject ifcProject in ifcDataAry.OfType<IfcProject>())
            {
                _project = new ProjectData();
                _project.ID = "#" + ifcProject.GlobalId;
                _project.IfcTypeName = "IfcProject";
                _project.Name = ifcProject.Name;
                _project.LongName = ifcProject.LongName;
            }
            foreach (IfcPerson ifcPerson in ifcDataAry.OfType<IfcPerson>())
            {
                _person = new PersonData();
                _person.ID = "#" + ifcPerson.GlobalId;
                _person.IfcTypeName = "IfcPerson";
                _person.Name = ifcPerson.FamilyName;
                _person.FamilyName = ifcPerson.FamilyName;
            }

            //●属性・材料を各要素に結び付ける
            ifcDataAry = setIfcPropertyInfo(ifcDataAry, ifcDataAryIndex);
            ifcDataAry = setIfcStylePropertyInfo(ifcDataAry, ifcDataAryIndex);
            ifcDataAry = setIfcMaterialInfo(ifcDataAry, ifcDataAryIndex);

            PropertyIni propertyIniFile = new PropertyIni(_application.Type, iniFolderPath);
            propertyIniFile._readIfcDataSetting = _readIfcDataSetting;

            //●建物・階・部屋
            _building = getIfcBuildingData(ifcDataAry, ifcDataAryIndex, propertyIniFile);
            if (_building.BuildingStoreyAry == null)
            {
                _building.BuildingStoreyAry = new BuildingStorey[0];
            }

            //●部材
            _building = getIfcBuiData(_building, ifcDataAry, ifcDataAryIndex, propertyIniFile);

            //●通芯
            List<Grid> gridList = new List<Grid>();
            foreach (IfcGrid ifcGrid in ifcDataAry.OfType<IfcGrid>())
            {
                Grid grid = getIfcGridData(ifcGrid.GlobalId, ifcDataAry, ifcDataAryIndex);
                if (grid != null) gridList.Add(grid);
            }
            _gridAry = gridList.ToArray();

            //●柱の階高分割・部位コード、部屋の境界、天井高、基礎階
            _building = splitColumnFloorHeight(_building, ifcDataAry, ifcDataAryIndex);
            _building = setColumnBuiCode(_building, ifcDataAry, ifcDataAryIndex);
            spaceBoundaryExist = ifcDataAry.OfType<IfcRelSpaceBoundary>().Any();
            if (spaceBoundaryExist)
            {
                _building = setIfcSpaceBoundaryData(_building, ifcDataAry, ifcDataAryIndex);
            }
            else
            {
                _building = setIfcSpaceBoundaryDataByCordinates(_building, ifcDataAry, ifcDataAryIndex);
            }
            _building = setSpaceCeilingHeight(_building, ifcDataAry, ifcDataAryIndex);
            _building = addBuildingStoreyFootingFloor(_building, ifcDataAry, ifcDataAryIndex);
        }

        /// <summary>
        /// STEPファイルを文(「;」まで)に分ける。テキスト内の「;」とコメントは除く
        /// </summary>
        private static List<List<byte>> splitIfcStatements(byte[] fileData)
        {
            List<List<byte>> result = new List<List<byte>>();
            List<byte> current = new List<byte>();
            bool inText = false;
            for (int i = 0; i < fileData.Length; i++)
            {
                byte b = fileData[i];
                if (inText)
                {
                    current.Add(b);
                    if (b == '\'')
                    {
                        if (i + 1 < fileData.Length && fileData[i + 1] == '\'')
                        {
                            current.Add(fileData[++i]);
                        }
                        else
                        {
                            inText = false;
                        }
                    }
                    continue;
                }
                if (b == '/' && i + 1 < fileData.Length && fileData[i + 1] == '*')
                {
                    int end = i + 2;
                    while (end + 1 < fileData.Length && !(fileData[end] == '*' && fileData[end + 1] == '/')) end++;
                    i = end + 1;
                    continue;
                }
                if (b == '\r' || b == '\n') continue;
                if (b == '\'') inText = true;
                if (b == ';')
                {
                    result.Add(current);
                    current = new List<byte>();
                    continue;
                }
                current.Add(b);
            }
            return result;
        }

        /// <summary>
        /// エンティティ名に対応するクラスのコンストラクタ(int id, List&lt;byte&gt; dataAry)
        /// </summary>
        private static ConstructorInfo getIfcEntityConstructor(string entityName)
        {
            if (_ifcEntityConstructors == null)
            {
                Dictionary<string, ConstructorInfo> constructors = new Dictionary<string, ConstructorInfo>();
                foreach (System.Type type in typeof(IfcBaseData).Assembly.GetTypes())
                {
                    if (!type.IsSubclassOf(typeof(IfcBaseData)) || type.IsAbstract) continue;
                    ConstructorInfo constructor = type.GetConstructor(new System.Type[] { typeof(int), typeof(List<byte>) });
                    if (constructor != null) constructors[type.Name.ToUpper()] = constructor;
                }
                //IfcWall は IfcWallStandardCase と同じ引数構成
                if (constructors.ContainsKey("IFCWALLSTANDARDCASE")) constructors["IFCWALL"] = constructors["IFCWALLSTANDARDCASE"];
                _ifcEntityConstructors = constructors;
            }
            ConstructorInfo result;
            _ifcEntityConstructors.TryGetValue(entityName, out result);
            return result;
        }

        /// <summary>
        /// 要素のタイプ(IfcRelDefinesByType)の名前を分類として取得する
        /// </summary>
        private string GetClassification(int id, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            foreach (IfcRelDefinesByType relDefinesByType in ifcDataAry.OfType<IfcRelDefinesByType>())
            {
                if (!relDefinesByType.RelatedObjectIDAry.Contains(id)) continue;
                object typeData = ifcDataAry[ifcDataAryIndex[relDefinesByType.RelatingTypeID]];
                PropertyInfo nameProperty = typeData == null ? null : typeData.GetType().GetProperty("Name");
                if (nameProperty != null)
                {
                    return (string)nameProperty.GetValue(typeData, null) ?? "";
                }
            }
            return "";
        }

        /// <summary>
        /// 建具のスタイル(IfcDoorStyle/IfcWindowStyle)の名前を取得する
        /// </summary>
        private string GetStyleName(int id, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            foreach (IfcRelDefinesByType relDefinesByType in ifcDataAry.OfType<IfcRelDefinesByType>())
            {
                if (!relDefinesByType.RelatedObjectIDAry.Contains(id)) continue;
                object typeData = ifcDataAry[ifcDataAryIndex[relDefinesByType.RelatingTypeID]];
                if (typeData is IfcDoorStyle) return ((IfcDoorStyle)typeData).Name ?? "";
                if (typeData is IfcWindowStyle) return ((IfcWindowStyle)typeData).Name ?? "";
            }
            return "";
        }

        /// <summary>
        /// 属性(IfcPropertySingleValue)の値に判定文字列が含まれるか
        /// </summary>
        private bool JudgeStringPartProperty(string judgeString, List<int> propertyIdAry, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            if (string.IsNullOrEmpty(judgeString) || propertyIdAry == null) return false;
            foreach (int propertyId in propertyIdAry)
            {
                IfcPropertySingleValue singleValue = ifcDataAry[ifcDataAryIndex[propertyId]] as IfcPropertySingleValue;
                if (singleValue != null && singleValue.Value != null && singleValue.Value.ToUpper().IndexOf(judgeString.ToUpper()) > -1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 座標列から重複点と一直線上の中間点を除く
        /// </summary>
        private Point[] PolyOptimize(Point[] pointAry)
        {
            if (pointAry == null || pointAry.Length < 3) return pointAry;
            List<Point> result = new List<Point>();
            foreach (Point point in pointAry)
            {
                if (result.Count > 0 && CADCalc.MtDist(result[result.Count - 1].X, result[result.Count - 1].Y, point.X, point.Y) < 0.1
                    && Math.Abs(result[result.Count - 1].Z - point.Z) < 0.1)
                {
                    continue;
                }
                if (result.Count > 1)
                {
                    Point p1 = result[result.Count - 2];
                    Point p2 = result[result.Count - 1];
                    double cross = (p2.X - p1.X) * (point.Y - p1.Y) - (p2.Y - p1.Y) * (point.X - p1.X);
                    double dot = (p2.X - p1.X) * (point.X - p2.X) + (p2.Y - p1.Y) * (point.Y - p2.Y);
                    if (Math.Abs(cross) < 0.1 * CADCalc.MtDist(p1.X, p1.Y, point.X, point.Y) && dot >= 0 && p2.Arc == 0)
                    {
                        result.RemoveAt(result.Count - 1);
                    }
                }
                result.Add(point);
            }
            return result.ToArray();
        }

        /// <summary>
        /// 線分(x1,y1)-(x2,y2)のうち、多角形の内側にある長さ
        /// </summary>
        private double GetIncludedAreaLength(double x1, double y1, double x2, double y2, Point[] polyAry)
        {
            if (polyAry == null || polyAry.Length < 3) return 0;
            double[] polyX = polyAry.Select(p => p.X).ToArray();
            double[] polyY = polyAry.Select(p => p.Y).ToArray();
            List<double> tList = new List<double> { 0.0, 1.0 };
            for (int i = 0; i < polyAry.Length; i++)
            {
                Point a = polyAry[i];
                Point b = polyAry[(i + 1) % polyAry.Length];
                double denom = (x2 - x1) * (b.Y - a.Y) - (y2 - y1) * (b.X - a.X);
                if (Math.Abs(denom) < 1e-12) continue;
                double t = ((a.X - x1) * (b.Y - a.Y) - (a.Y - y1) * (b.X - a.X)) / denom;
                double u = ((a.X - x1) * (y2 - y1) - (a.Y - y1) * (x2 - x1)) / denom;
                if (t > 0 && t < 1 && u >= 0 && u <= 1) tList.Add(t);
            }
            tList.Sort();
            double length = CADCalc.MtDist(x1, y1, x2, y2);
            double result = 0;
            for (int i = 0; i < tList.Count - 1; i++)
            {
                double tm = (tList[i] + tList[i + 1]) / 2;
                if (CADCalc.MtPointInPoly(x1 + (x2 - x1) * tm, y1 + (y2 - y1) * tm, polyAry.Length, polyX, polyY))
                {
                    result += (tList[i + 1] - tList[i]) * length;
                }
            }
            return result;
        }

        /// <summary>
        /// カーテンウォールのパネル(IfcPlate)を取得する
        /// </summary>
        private Plate getIfcPlateData(int id, ArrayList ifcDataAry, int[] ifcDataAryIndex, PropertyIni propertyIniFile, CurtainWall curtainWallData)
        {
            Plate plate = new Plate();
            IfcPlate ifcPlate = ifcDataAry[ifcDataAryIndex[id]] as IfcPlate;
            if (ifcPlate != null)
            {
                plate.ID = "#" + ifcPlate.GlobalId;
                plate.IfcTypeName = "IfcPlate";
                plate.Name = ifcPlate.Name ?? "";
                plate.PointDir = getIfcUseDataPoint(ifcPlate.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, new PointDir());
                IfcUseData useData = getIfcUseData(0, ifcPlate.RepresentationID, ifcDataAry, ifcDataAryIndex, plate.PointDir, new IfcUseData());
                plate.SweptSolid = useData.SweptSolid;
                plate.CordinatesPoly = useData.CordinatesPoly;
                plate.Height = useData.SweptSolid != null ? useData.SweptSolid.Depth : 0;
            }
            return plate;
        }

        /// <summary>
        /// カーテンウォールの方立・無目(IfcMember)を取得する
        /// </summary>
        private Member getIfcMemberData(int id, ArrayList ifcDataAry, int[] ifcDataAryIndex, PropertyIni propertyIniFile, CurtainWall curtainWallData)
        {
            Member member = new Member();
            IfcMember ifcMember = ifcDataAry[ifcDataAryIndex[id]] as IfcMember;
            if (ifcMember != null)
            {
                member.ID = "#" + ifcMember.GlobalId;
                member.IfcTypeName = "IfcMember";
                member.Name = ifcMember.Name ?? "";
                member.PointDir = getIfcUseDataPoint(ifcMember.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, new PointDir());
                IfcUseData useData = getIfcUseData(0, ifcMember.RepresentationID, ifcDataAry, ifcDataAryIndex, member.PointDir, new IfcUseData());
                member.SweptSolid = useData.SweptSolid;
                member.CordinatesPoly = useData.CordinatesPoly;
                member.Height = useData.SweptSolid != null ? useData.SweptSolid.Depth : 0;
            }
            return member;
        }
    }

    /// <summary>
    /// 開口の位置(梁・壁に対する位置) 1～9 は左上から右下の順
    /// </summary>
    internal static class OpeningPosition
    {
        public const int Undefined = 0;
        public const int LeftUp = 1;
        public const int CenterUp = 2;
        public const int RightUp = 3;
        public const int LeftMiddle = 4;
        public const int CenterMiddle = 5;
        public const int RightMiddle = 6;
        public const int LeftBottom = 7;
        public const int CenterBottom = 8;
        public const int RightBottom = 9;
    }

    /// <summary>
    /// 計算専用のCADBuilder(画面に表示しない)
    /// </summary>
    internal class calcCADBuilder
    {
        private AxCADBuilderLib.AxCADBuilder _calcCB;

        public calcCADBuilder()
        {
            _calcCB = new AxCADBuilderLib.AxCADBuilder();
            ((System.ComponentModel.ISupportInitialize)_calcCB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_calcCB).EndInit();
            _calcCB.CreateControl();
        }

        public AxCADBuilderLib.AxCADBuilder calcCB
        {
            get { return _calcCB; }
        }
    }
}

namespace ZENSARA.bemEnum
{
    public class BEMEnum
    {
        /// <summary>
        /// 壁厚の取り方 最大・最小・中間
        /// </summary>
        public enum TypeGetWallThickMode : short
        {
            Max = 0,
            Min,
            Mid
        }
    }
}
