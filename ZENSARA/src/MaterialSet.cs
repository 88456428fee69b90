/*
 * Named group of Material layers, reached through Bui.MaterialSetAry to describe an element's
 * build-up. The layer list starts empty and is returned by reference, so callers append layers to
 * it directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace ZENSARA
{
   /// <summary>
   /// KBIMデータ構造内部で使うパネル状要素の情報収集を行うための集団レイヤーを表すクラス
   /// </summary>
   [Serializable()]
   public class MaterialSet : ifcTypeName
   {
      //パネル状要素の分類
      private string _name;
      //各レイヤーに関する情報
      private List<Material> _materialAry = new List<Material>();


      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// 各レイヤーに関する情報
      /// </summary>
      public List<Material> MaterialAry
      {
         get { return _materialAry; }
         set { _materialAry = value; }
      }


   }
}
