/*
 * Ordered point array for polylines and faces; the array is null until set and keeps the order it
 * was given.
 */
using System;
using System.Windows.Forms;


namespace ZENSARA
{
   /// <summary>
   /// KBIMデータ構造内部で使う各点の座標値用クラス
   /// </summary>
   [Serializable()]
   public class PolyPoints : ifcTypeName
   {
      //各点の座標を記録するポインタ
      private Point[] _pointAry;
      public Point[] PointAry { 
         get{ return _pointAry ;}
         set { _pointAry = value ;} 
      }
   }
}
