/*
 * Grid built from an array of GridAxis records, each carrying only the coordinate data it inherits
 * from ifcCordinates; the array is null until assigned.
 */
using System;
using System.Windows.Forms;


namespace ZENSARA
{
   /// <summary>
   /// KBIMデータ構造内部で使う通芯線の座標値用クラス
   /// </summary>
   [Serializable()]
   public class GridAxis : ifcCordinates
   {
   }

   /// <summary>
   /// KBIMデータ構造内部で使う通芯線情報に関するクラス
   /// </summary>
   [Serializable()]
   public class Grid : ifcTypeName
   {
      //通心線のリスト（無限長に対応）
      private GridAxis[] _gridAxisAry;
      public GridAxis[] GridAxisAry
      {
         get { return _gridAxisAry; }
         set { _gridAxisAry = value; }
      }

   }
}
