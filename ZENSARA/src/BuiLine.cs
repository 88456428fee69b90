using System;
using System.Windows.Forms;

namespace ZENSARA
{
   /// <summary>
   /// Ｂｕｉ抽象クラス
   /// </summary>
   [Serializable()]
   abstract public class BuiLine : Bui
   {
      //壁厚さ
      private double _thick;

      //========
      //GET/SET
      //========

      /// <summary>
      /// 壁厚
      /// </summary>
      public double Thick
      {
         get { return _thick; }
         set { _thick = value; }
      }
   }
}
