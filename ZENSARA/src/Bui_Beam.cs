using System;
using System.Windows.Forms;
using System.Collections;

namespace ZENSARA
{
   /// <summary>
   /// 梁の種類区分
   /// Beam.getBeamType
   /// </summary>
   public enum BeamType { 大梁, 小梁, 基礎大梁, 基礎小梁 };

   /// <summary>
   /// KBIMデータ構造内部で使うワイヤフレーム化した梁情報に関するクラス
   /// </summary>
   [Serializable()]
   public class Beam : BuiLine
   {
      //梁の高さ
      private double _height;

      // IfcOpeningElement redcord
      private ArrayList _openingAry = new ArrayList();

      //======
      //GET/SET
      //======
      public double Height
      {
         get { return _height; }
         set { _height = value; }
      }

      #region  切り欠きは後回し 

      /// <summary>
      /// 切り欠きが関るIfcOpeningElementレコードのインデックス配列
      /// </summary>
      public ArrayList OpeningAry
      {
         get { return _openingAry; }
         set { _openingAry = value; }
      }

      /// <summary>
      /// Define IfcPropertyString of Beam(_ifcType==ifcBEAM) instance. <br/>
      /// ex: source starts with "IfcPropertyString(MARK,Structural Member Mark,..." <br/> 
      /// @return Value of MK = FG1, TYP = "XXX", PR_NAME="XXX", this["MARK"], this.name <br/>
      /// @return 梁の符号
      /// </summary>
      /// 
      public string getBeamMark()
      {
         string data = "";
         if (this.Property != null && this.Property[0].Value != null && this.Property[0].Value != "")
         {
            data = this.Property[0].Value;
         }
         else if (this.SweptSolid.ProfileName != null && this.SweptSolid.ProfileName != "")
         {
            data = this.SweptSolid.ProfileName;
         }
         else
         {
            data = this.Name;
         }

         return data;
      }

      /// <summary>
      /// @retrurn BeamType
      /// </summary>
      public BeamType getBeamType()
      {
         string mark = getBeamMark();
         BeamType ret = BeamType.大梁;
         if (mark.IndexOf("FG", StringComparison.OrdinalIgnoreCase) > -1)
         {
            ret = BeamType.基礎大梁;
         }
         else if (mark.IndexOf("FB", StringComparison.OrdinalIgnoreCase) > -1)
         {
            ret = BeamType.基礎小梁;
         }
         else if (mark.IndexOf("G", StringComparison.OrdinalIgnoreCase) > -1)
         {
            ret = BeamType.大梁;
         }
         else if (mark.IndexOf("B", StringComparison.OrdinalIgnoreCase) > -1)
         {
            ret = BeamType.小梁;
         }
         return ret;
      }
      #endregion
   }


   

}
