/*
 * Serializable 3D point with an arc flag; the flag is a plain int, so values outside 0 and 1 are
 * stored unchanged. PointDir extends it, and PolyPoints, BoundingBox and SweptSolid hold instances
 * of it.
 */
using System;
using System.Windows.Forms;


namespace ZENSARA
{
   /// <summary>
   /// KBIMデータ構造内部で使う点の座標値用クラス
   /// </summary>
   [Serializable()]
   public class Point : ifcTypeName
   {
      //点のx座標
      private double _x;
      //点のy座標
      private double _y;
      //点のz座標
      private double _z;
      //アーク情報（セグメントの始点情報）　０：フラット　１：アーク
      private int _arc;

      public double X { 
         get{ return _x ;}
         set { _x = value ;} 
      }
      public double Y
      {
         get { return _y; }
         set { _y = value; }
      }
      public double Z
      {
         get { return _z; }
         set { _z = value; }
      }
      public int Arc
      {
         get { return _arc; }
         set { _arc = value; }
      }


   }
}
