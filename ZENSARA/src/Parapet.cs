/*
 * Parapet element: as a BuiLine it inherits Thick and the Bui property data, and adds only a
 * settable height.
 */
using System;
using System.Windows.Forms;

namespace ZENSARA
{
   /// <summary>
   /// KBIMデータ構造内部で使うパラペット情報に関するクラス
   /// </summary>
   [Serializable()]
   public class Parapet : BuiLine
   {
      //パラペットの高さ
      private double _height;
      //==========
      //GET/SET
      //==========
      public double Height
      {
         get { return _height; }
         set { _height = value; }
      }

   }
}
