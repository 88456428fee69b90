/*
 * Serializable box defined by extents along x, y and z plus a base Point; the properties are plain
 * get/set pairs with no checks, so zero or negative extents are stored unchanged.
 */
using System;
using System.Windows.Forms;


namespace ZENSARA
{
   /// <summary>
   /// KBIMデータ構造内部で使うバウンディングボックス用クラス
   /// </summary>
   [Serializable()]
   public class BoundingBox : ifcTypeName
   {
      //x方向定義幅
      private double _xDim;
      //y方向定義幅
      private double _yDim;
      //z方向定義幅
      private double _zDim;
      //基準点座標
      private Point _basePoint;
   

      public double XDim { 
         get{ return _xDim ;}
         set { _xDim = value ;} 
      }
      public double YDim
      {
         get { return _yDim; }
         set { _yDim = value; }
      }
      public double ZDim
      {
         get { return _zDim; }
         set { _zDim = value; }
      }
      /// <summary>
      /// BasePoint is null until assigned, since the field has no initializer.
      /// </summary>
      public Point BasePoint
      {
         get { return _basePoint; }
         set { _basePoint = value; }
      }

   }
}
