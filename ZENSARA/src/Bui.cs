/*
 * Abstract base for building elements that adds property-path arrays and a list of material sets
 * to the coordinate data inherited from ifcCordinates; walls, slabs, columns, footings and
 * coverings reach these members through it. Every accessor is a plain pass-through that hands out
 * the stored reference.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZENSARA
{
   /// <summary>
   /// Ｂｕｉ抽象クラス
   /// </summary>
   [Serializable()]
   abstract public class Bui : ifcCordinates
   {
      //共通共有パスまとめ
      private PropertyString[] _property;
      private PropertyString[] _propertyBui;
      /// <summary>
      /// The list starts empty so callers can add material sets without a null check, while the
      /// three arrays stay null until assigned.
      /// </summary>
      private List<MaterialSet> _materialSetAry = new List<MaterialSet>();
      private PropertyMaterial[] _propMaterial;

  
      /// <summary>
      /// 外部から見ることのできるＰｒｏｐｅｒｔｙパス
      /// </summary>
      public PropertyString[] Property
      {
         get { return _property; }
         set { _property = value; }
      }

      /// <summary>
      /// 外部から見ることのできるＰｒｏｐｅｒｔｙパス
      /// </summary>
      public PropertyString[] PropertyBui
      {
         get { return _propertyBui; }
         set { _propertyBui = value; }
      }
      /// <summary>
      /// 壁体の材料構成について定義されている情報
      /// </summary>
      public List<MaterialSet> MaterialSetAry
      {
         get { return _materialSetAry; }
         // The setter replaces the list reference outright, so assigning null brings back the null
         // case the initializer avoids.
         set { _materialSetAry = value; }
      }
      /// <summary>
      /// 外部から見ることのできるＰｒｏｐｅｒｔｙパス
      /// </summary>
      public PropertyMaterial[] PropertyMaterial
      {
         get { return _propMaterial; }
         set { _propMaterial = value; }
      }

   }
}
