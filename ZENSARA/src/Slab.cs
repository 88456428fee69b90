using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

namespace ZENSARA
{ 
   /// <summary>
   /// Slabの種類の明示
   /// Slab.getSlabType
   /// </summary>
   public enum SlabType { 
      床 = 0x1 ,
      屋根 = 0x2 ,
      踊場 = 0x4 ,
      礎版 = 0x8 
   };

   /// <summary>
   /// KBIMデータ構造内部で使うスラブ情報。主に床に関するクラス
   /// </summary>
   [Serializable()]
   public class Slab : Bui
   {
      //オブジェクトタイプ
      private string _objectType;
      // "FLOOR", "ROOF", "LANDING", "BASESLAB"
      private string _predefinedType;
      //床上面の高さ
      private double _baseElevation;

      #region private

      private ArrayList _openingAry = new ArrayList();
      //Join
      //Space連結界面情報
      //All IfcWall or Column have these informations
      //Join structures BldgEnvironment->St5+...->Join->[IfcObject]
      private List<SweptSolid> _spaceConnectionCordinatesAry = new List<SweptSolid>();
      //Proj.Slab,Proj.Covering,Proj.Stair
      private List<Space> _parentSpaceAry = new List<Space>();
      private List<int> _parentSpaceBuiNoAry = new List<int>();
      #endregion
   

      //====================
      //GET/SET
      //====================

      /// <summary>
      /// Space内部境界線を表現するためのId参照配列
      /// </summary>
      public ArrayList OpeningAry
      {
         get { return _openingAry; }
         set { _openingAry = value; }
      }
      /// <summary>
      /// Space連結界面情報
      /// All IfcWall or Column have these informations
      /// Join structures BldgEnvironment->St5+...->Join->[IfcObject]
      /// </summary>
      public List<SweptSolid> SpaceConnectionCordinatesAry
      {
         get { return _spaceConnectionCordinatesAry; }
         set { _spaceConnectionCordinatesAry = value; }
      }
      /// <summary>
      /// IfcSpace
      /// Proj.Slab,Proj.Covering,Proj.Stair
      /// </summary>
      public List<Space> ParentSpaceAry
      {
         get { return _parentSpaceAry; }
         set { _parentSpaceAry = value; }
      }
      /// <summary>
      /// Space連結界面の属する床番号
      /// </summary>
      public List<int> ParentSpaceBuiNoAry
      {
         get { return _parentSpaceBuiNoAry; }
         set { _parentSpaceBuiNoAry = value; }
      }
      /// <summary>
      /// FLOOR, ROOF or LANDING etc.
      /// </summary>
      public string PredefinedType
      {
         get { return _predefinedType; }
         set { _predefinedType = value; }
      }
      /// <summary>
      /// BEAM or SLAB
      /// </summary>
      public string ObjectType
      {
         get { return _objectType; }
         set { _objectType = value; }
      }

      public double BaseElevation
      {
         get { return _baseElevation; }
         set { _baseElevation = value; }
      }

      //============
      // Methods
      //============

      /// <summary>
      /// Define IfcPropertyString of Slab(_ifcType==ifcBUILDINGSTOREY) instance.
      /// ex: IfcPropertyString(SlabMark,Slab Mark...
      /// </summary>
      public string getSlabMark()
      {
         string data = "";
         if (this.Property != null)
         {
            if (Property[0].Value != null && Property[0].Value != "")
            {
               data = Property[0].Value;
            }
            else if (this.SweptSolid.ProfileName != null && this.SweptSolid.ProfileName != "")
            {
               data = this.SweptSolid.ProfileName;
            }
            else
            {
               data = this.Name;
            }
         }
         return data;
      }

      /// <summary>
      /// @return SlabType
      /// IfcPropertyString of Slab(_ifcType==ifcBUILDINGSTOREY) instance.
      /// </summary>
      public SlabType getSlabType()
      {
         string mark = getSlabMark();
         SlabType ret = SlabType.床;
         if (mark.IndexOf("FS", StringComparison.OrdinalIgnoreCase) > -1 || mark.IndexOf("FCS", StringComparison.OrdinalIgnoreCase) > -1)
         {
            ret = SlabType.礎版;
         }
         else if(mark.IndexOf("S", StringComparison.OrdinalIgnoreCase) > -1)
         {              
            ret = SlabType.床;
         }
         return ret;  
      }

	}
}
