/*
 * Single named layer with a thickness, gathered into a MaterialSet's list; both values are stored
 * as given, so a zero or negative thickness is not rejected.
 */
using System;
using System.Windows.Forms;


namespace ZENSARA
{
   /// <summary>
   /// KBIMデータ構造内部で使うパネル状要素の情報収集を行うためのレイヤー情報用クラス
   /// </summary>
   [Serializable()]
   public class Material : ifcTypeName
   {
      //材料名
      private string _name;
      //材料の厚み(本来はレイヤー管理し、Wall単位に管理するのが最適と思われる)
      private double _thickness;



      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }

      public double Thickness
      {
         get { return _thickness; }
         set { _thickness = value; }
      }

   }
}
