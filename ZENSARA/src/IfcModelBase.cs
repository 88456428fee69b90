using System;
using System.Collections.Generic;

namespace ZENSARA
{
    /// <summary>
    /// KBIMデータ構造の基底クラス IFCのID(#nnn)とエンティティ名
    /// </summary>
    [Serializable()]
    public class ifcTypeName
    {
        //IFCのID("#"+番号)
        private string _id;
        //IFCのエンティティ名
        private string _ifcTypeName;

        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public string IfcTypeName
        {
            get { return _ifcTypeName; }
            set { _ifcTypeName = value; }
        }
    }

    /// <summary>
    /// 名前を持つKBIMデータ
    /// </summary>
    [Serializable()]
    public class ifcName : ifcTypeName
    {
        //名前
        private string _name;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }

    /// <summary>
    /// 座標(形状)を持つKBIMデータ
    /// </summary>
    [Serializable()]
    public class ifcCordinates : ifcName
    {
        //配置の基準点と方向
        private PointDir _basePoint;
        //中心点
        private Point _centerPoint;
        //平面の座標列
        private PolyPoints _cordinatesPoly;
        //押出し形状
        private SweptSolid _sweptSolid;

        public PointDir BasePoint
        {
            get { return _basePoint; }
            set { _basePoint = value; }
        }
        public Point CenterPoint
        {
            get { return _centerPoint; }
            set { _centerPoint = value; }
        }
        public PolyPoints CordinatesPoly
        {
            get { return _cordinatesPoly; }
            set { _cordinatesPoly = value; }
        }
        public SweptSolid SweptSolid
        {
            get { return _sweptSolid; }
            set { _sweptSolid = value; }
        }
    }

    /// <summary>
    /// IFCの断面(Profile)から読み取った座標
    /// </summary>
    [Serializable()]
    public class ifcUseCordinates : ifcCordinates
    {
        //円形断面の半径
        private double _radius;

        public double Radius
        {
            get { return _radius; }
            set { _radius = value; }
        }
    }

    /// <summary>
    /// 仕上・建具の部材情報(部材仕様の1行分)
    /// </summary>
    internal class buzaiData
    {
        public buzaiData(string name1, string name2, string standard1, string standard2, string unit, string itemName, string particularsName)
        {
            Name1 = name1;
            Name2 = name2;
            Standard1 = standard1;
            Standard2 = standard2;
            Unit = unit;
            ItemName = itemName;
            ParticularsName = particularsName;
        }

        //明細番号
        public string Name1 { get; set; }
        //明細名称
        public string Name2 { get; set; }
        //規格名称１
        public string Standard1 { get; set; }
        //規格名称２
        public string Standard2 { get; set; }
        //明細数量単位
        public string Unit { get; set; }
        //工種名称
        public string ItemName { get; set; }
        //細目名称
        public string ParticularsName { get; set; }
    }

    /// <summary>
    /// 部屋と壁(間仕切と開口)の重なりの計算結果
    /// </summary>
    internal class retGetAreaSizeSpaceWallOverlapPoly
    {
        //重なり部分の座標
        public PolyPoints OverLapPoly { get; set; }
        //重なり部分の面積
        public double OverlapPolyAreaSize { get; set; }
        //壁の座標の面積
        public double WallCordinatesPolySize { get; set; }
    }

    public partial class Elements
    {
        /// <summary>
        /// IFCの形状から読み取ったデータ
        /// </summary>
        private class IfcUseData
        {
            public BoundingBox BoundingBox { get; set; }
            public PolyPoints CordinatesPoly { get; set; }
            public SweptSolid SweptSolid { get; set; }
        }

        /// <summary>
        /// 壁の読み取り結果(配置と壁)
        /// </summary>
        private class IfcUseWall
        {
            public PointDir PointDir { get; set; } = new PointDir();
            public Wall Wall { get; set; } = new Wall();
        }

        /// <summary>
        /// 梁の読み取り結果(配置と梁)
        /// </summary>
        private class IfcUseBeam
        {
            public PointDir PointDir { get; set; } = new PointDir();
            public Beam Beam { get; set; } = new Beam();
        }

        /// <summary>
        /// スラブの読み取り結果(配置とスラブ)
        /// </summary>
        private class IfcUseSlab
        {
            public PointDir PointDir { get; set; } = new PointDir();
            public Slab Slab { get; set; } = new Slab();
        }
    }
}
