/*
 * Serializable three-component direction vector used by PointDir and SweptSolid; components are
 * stored as given, with no normalisation or zero-length check.
 */
using System;
using System.Windows.Forms;


namespace ZENSARA
{
   /// <summary>
   /// KBIMデータ構造内部で使う方向ベクトルの座標値用クラス
   /// </summary>
   [Serializable()]
   public class Direction : ifcTypeName
   {
   
      //方向ベクトルのx座標
      private double _dirX;
      //方向ベクトルのy座標
      private double _dirY;
      //方向ベクトルのz座標
      private double _dirZ;
   

      public double DirX { 
         get{ return _dirX ;}
         set { _dirX = value ;} 
      }
      public double DirY
      {
         get { return _dirY; }
         set { _dirY = value; }
      }
      public double DirZ
      {
         get { return _dirZ; }
         set { _dirZ = value; }
      }

   }
}
