/*
 * Point extended with two Direction vectors, an axis and a reference direction, so a position and
 * its orientation travel together; both are null until assigned.
 */
using System;
using System.Windows.Forms;


namespace ZENSARA
{
   /// <summary>
   /// KBIMデータ構造内部で使う点の座標値と法線ベクトルを収めたクラス
   /// </summary>
   [Serializable()]
   public class PointDir : Point
   {
   
      //法線ベクトル
      private Direction _axis;
      private Direction _refDirection;
      

      public Direction Axis { 
         get{ return _axis ;}
         set { _axis = value ;} 
      }

      public Direction RefDirection
      {
         get { return _refDirection; }
         set { _refDirection = value; }
      }

   }
}
