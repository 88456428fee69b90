using System;
using System.Windows.Forms;

namespace ZENSARA
{
   /// <summary>
   /// KBIMデータ構造内部で使う階段情報に関するクラス
   /// </summary>
   [Serializable()]
   public class Stair : Bui
   {
   }
}
