/*
 * Geometry records: Faces groups PolyPoints into the faces of a polyhedral shape, and SweptSolid
 * describes an extruded profile by depth, rectangle widths or radius, profile name, base point,
 * direction vectors, a point-and-face polyhedron and a circle centre. Walls, slabs and coverings
 * keep SweptSolid lists for their space connection surfaces, and the beam and slab mark lookups
 * read ProfileName as a fallback. Only Faces initializes its list; every SweptSolid reference
 * member is null until set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;




namespace ZENSARA
{
   /// <summary>
   /// KBIMデータ構造内部で使う多面体表現を行うための面を定義するクラス
   /// </summary>
   [Serializable()]
   public class Faces : ifcTypeName
   {
 
      //Facesを成すポイントの定義
      private List<PolyPoints> _polyPointsAry = new List<PolyPoints>();
      /// <summary>
      /// Each entry is one face's ordered points; the list starts empty and is returned by
      /// reference.
      /// </summary>
      public List<PolyPoints> PolyPointsAry { 
         get{ return _polyPointsAry ;}
         set { _polyPointsAry = value ;} 
      }
   }


   /// <summary>
   /// KBIMデータ構造内部で使うソリッドモデル表現用クラス
   /// </summary>
   [Serializable()]
   public class SweptSolid : ifcTypeName
   {
      //押出造型体の奥行き(部位の厚みと思われる)
      private double _depth;
      //⾧⽅形断⾯形状押出体のX⽅向の幅
      private double _xDim;
      //⾧⽅形断⾯形状押出体のY⽅向の幅
      private double _yDim;
      //円形断⾯形状押出体のＲ⽅向⻑さ
      private double _radius;
      //プロファイル名称
      private string _profileName;
      //基準点位置
      private Point _basePoint;
      //押出造型体の押し出し方向
      private Direction _axis ;
      //断面形状を定義する方向ベクトル：ifcInfo.zaxisと同値になるはず
      private Direction _refDirection;
      //符号付押出体の押出方向
      private Direction _extrudedDirection;

      //多面体表現のための点定義
      private PolyPoints _cordinatesPoly;
      //多面体表現のための面定義
      private Faces _cordinatesFaces;      
      //円の中心位置
      private Point _centerPoint;
   

      /// <summary>
      /// 押出造型体の奥行き(部位の厚みと思われる)
      /// </summary>
      public double Depth { 
         get{ return _depth ;}
         set { _depth = value ;} 
      }
      /// <summary>
      /// ⾧⽅形断⾯形状押出体のX⽅向の幅
      /// </summary>
      public double XDim
      {
         // XDim and YDim apply to rectangular profiles and Radius to circular ones; all three stay
         // 0 when unset, and nothing here chooses which one applies.
         get { return _xDim; }
         set { _xDim = value; }
      }
      /// <summary>
      /// ⾧⽅形断⾯形状押出体のY⽅向の幅
      /// </summary>
      public double YDim
      {
         get { return _yDim; }
         set { _yDim = value; }
      }
      /// <summary>
      /// 円形断⾯形状押出体のＲ⽅向⻑さ
      /// </summary>
      public double Radius
      {
         get { return _radius; }
         set { _radius = value; }
      }
      /// <summary>
      /// 断面形状をどのように定義しているか（円、矩形等）
      /// </summary>
      public string ProfileName
      {
         // Read by Beam.getBeamMark and Slab.getSlabMark when the first property value is null or
         // empty; if this name is also null or empty they fall back to Name.
         get { return _profileName; }
         set { _profileName = value; }
      }
      /// <summary>
      /// 基準点位置
      /// </summary>
      public Point BasePoint
      {
         get { return _basePoint; }
         set { _basePoint = value; }
      }
      /// <summary>
      /// 押出造型体の押し出し方向
      /// </summary>
      public Direction Axis
      {
         get { return _axis; }
         set { _axis = value; }
      }
      /// <summary>
      /// 断面形状を定義する方向ベクトル：ifcInfo.zaxisと同値になるはず
      /// </summary>
      public Direction RefDirection
      {
         get { return _refDirection; }
         set { _refDirection = value; }
      }
      /// <summary>
      /// 符号付押出体の押出方向
      /// </summary>
      public Direction ExtrudedDirection
      {
         get { return _extrudedDirection; }
         set { _extrudedDirection = value; }
      }
      /// <summary>
      /// 多面体表現のための点定義
      /// </summary>
      public PolyPoints CordinatesPoly
      {
         // CordinatesPoly supplies points and CordinatesFaces the faces; they are independent
         // references, so nothing checks that the faces use these points.
         get { return _cordinatesPoly; }
         set { _cordinatesPoly = value; }
      }
      /// <summary>
      /// 多面体表現のための面定義
      /// </summary>
      public Faces CordinatesFaces
      {
         get { return _cordinatesFaces; }
         set { _cordinatesFaces = value; }
      }
      /// <summary>
      /// 円の中心位置
      /// </summary>
      public Point CenterPoint
      {
         // Circle centre kept separately from BasePoint; null unless assigned.
         get { return _centerPoint; }
         set { _centerPoint = value; }
      }

   }
   


}
