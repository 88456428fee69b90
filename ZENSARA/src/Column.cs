using System;
using System.Windows.Forms;

namespace ZENSARA
{
   /// <summary>
   /// KBIMデータ構造内部で使う柱情報に関するクラス
   /// </summary>
   [Serializable()]
   public class Column : Bui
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
      private int _buiCode;
      //柱の丁度足の幅
      private double _dimX;
      //柱の丁度足の幅
      private double _dimY;
      //加工上の錐台の角度
      private double _angle;

      //==============
      // GET/SET
      //==============
      /// <summary>
      /// 柱の形状の種類
      /// 　1: 単一平板形
      ///	  2: 板状錐台形
      ///	 11: 単一面柱形（2次元断面形状と高さを定義する）
      ///	 12: 錐台形（形状ごと定義する）
      ///	 51: パラメトリック形状（角型柱）
      ///	 52: パラメトリック形状（円型柱）
      ///	 53: パラメトリック形状（梁）
      ///	 54: パラメトリック形状（壁）
      ///	 55: パラメトリック形状（スラブ）
      ///	 56: 杭
      /// </summary>
      public int BuiCode
      {
         get { return _buiCode; }
         set { _buiCode = value; }
      }

      /// <summary>
      /// 柱の丁度足の幅x
      /// </summary>
      public double DimX
      {
         get { return _dimX; }
         set { _dimX = value; }
      }

      /// <summary>
      /// 柱の丁度足の幅y
      /// </summary>
      public double DimY
      {
         get { return _dimY; }
         set { _dimY = value; }
      }

      /// <summary>
      /// 加工上の錐台の角度
      /// </summary>
      public double Angle
      {
         get { return _angle; }
         set { _angle = value; }
      }
   }
}
