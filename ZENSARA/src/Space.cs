/*
 * Space record extending ifcCordinates with a sequence number, an inside/outside code, temporary
 * boundary ids, property arrays, one RelSpaceBoundary and a ceiling height. The boundary object is
 * created with the space, so SpaceBoundary is non-null unless a caller sets it to null, while the
 * arrays start null.
 */
using System;
using System.Windows.Forms;

namespace ZENSARA
{
   /// <summary>
   /// KBIMデータ構造内部で使う空間情報に関するクラス
   /// </summary>
   [Serializable()]
   public class Space : ifcCordinates
   {
      //引数連番
      private int _seqNo;
      //Spaceの内外区分　０：不明　１：外　２：中　３：混在
      private int _inOutCode;
      //このSpaceに属する関係記述の順列
      private int[] _tmpRelSpaceBoundaryIdAry;


      //プロパティ情報
      private PropertyString[] _property;
      private PropertyBuzai[] _propertyBuzai;
      //常に１つのSpaceに対し、境界情報が１つ
      private RelSpaceBoundary _spaceBoundary = new RelSpaceBoundary();

      //「床面から天井面までの高さ」2011/09/05追加
      private double _ceilingHeight;


      //==================
      //Get/Set
      //==================

      public int SeqNo
      {
         get { return _seqNo; }
         set { _seqNo = value; }
      }

      /// <summary>
      /// 空間の外部区分　０：不明　１：外　２：中
      /// </summary>
      public int InOutCode
      {
         // The field note also allows 3 for mixed, which this summary omits; the setter accepts
         // any int.
         get { return _inOutCode; }
         set { _inOutCode = value; }
      }

      /// <summary>
      /// 内外区分を定義した部材数分にわたる配列
      /// </summary>
      public int[] TmpRelSpaceBoundaryIdAry
      {
         // Null until assigned, so callers must check it before indexing.
         get { return _tmpRelSpaceBoundaryIdAry; }
         set { _tmpRelSpaceBoundaryIdAry = value; }
      }

      public PropertyString[] Property
      {
         get { return _property; }
         set { _property = value; }
      }


      public PropertyBuzai[] PropertyBuzai
      {
         get { return _propertyBuzai; }
         set { _propertyBuzai = value; }
      }


      public RelSpaceBoundary SpaceBoundary
      {
         get { return _spaceBoundary; }
         set { _spaceBoundary = value; }
      }

      /// <summary>
      /// 「床面から天井面までの高さ」2011/09/05追加
      /// </summary>
      public double CeilingHeight
      {
         get { return _ceilingHeight; }
         set { _ceilingHeight = value; }
      }

   }
}
