/*
 * Footing element, a Bui subclass, holding a shape-type code, taper height, two base widths, an
 * under-level height, a taper angle and a thickness as plain settable values. No property computes
 * anything; derived sizes such as the top face of a taper are left to callers.
 */
using System;
using System.Windows.Forms;

namespace ZENSARA
{
   /// <summary>
   /// KBIMデータ構造内部で使う基礎情報に関するクラス
   /// </summary>
   [Serializable()]
   public class Footing : Bui
   {
      //柱の形状の種類
      //   　1: 単一平板形
      //	   2: 板状錐台形
      //	  11: 単一面柱形（2次元断面形状と高さを定義する）
      //	  12: 錐台形（形状ごと定義する）
      //	  51: パラメトリック形状（角型柱）
      //	  52: パラメトリック形状（円型柱）
      //	  53: パラメトリック形状（梁）
      //	  54: パラメトリック形状（壁）
      //	  55: パラメトリック形状（スラブ）
      //	  56: 杭
      private int _shapeType;
      //錐台形状にしたときの、下の面に対する上の面の寸法（下の面－(ShapeType1－１)＊2＊TaperHeight＊tan(Angle)
      //ShapeType==11　のときは必要なし
      private double _taperHeight;


      //柱の丁度足の幅_dimX
      private double _dimX;
      //柱の丁度足の幅_dimY
      private double _dimY;
      //地中梁の下面の高さ
      private double _dimUnderLevel;
      //加工上の錐台の角度
      private double _angle;

      private double _thick;

      //==============
      // GET/SET
      //==============
      public int ShapeType
      {
         get { return _shapeType; }
         set { _shapeType = value; }
      }

      /// <summary>
      /// Under the formula in the field note, a bottom face of 2000 with ShapeType 2, TaperHeight
      /// 100 and tan(Angle) of 1 gives 2000 − 1×2×100×1 = 1800; this class never applies the
      /// formula itself.
      /// </summary>
      public double TaperHeight
      {
         get { return _taperHeight; }
         set { _taperHeight = value; }
      }

      public double DimX
      {
         get { return _dimX; }
         set { _dimX = value; }
      }


      public double DimY
      {
         get { return _dimY; }
         set { _dimY = value; }
      }

      public double DimUnderLevel
      {
         get { return _dimUnderLevel; }
         set { _dimUnderLevel = value; }
      }

      public double Angle
      {
         get { return _angle; }
         set { _angle = value; }
      }

      public double Thick
      {
         get { return _thick; }
         set { _thick = value; }
      }
   }
}
