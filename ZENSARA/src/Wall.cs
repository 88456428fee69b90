using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

namespace ZENSARA
{
   /// <summary>
   /// KBIMデータ構造内部で使う壁情報に関するクラス
   /// </summary>
   [Serializable()]
   public class Wall : BuiLine
   {
      //壁の高さ
      private double _height;
      //壁の部材情報
      private PropertyBuzai[] _propertyBuzai;

      private ArrayList _openingAry = new ArrayList();
      private ArrayList _doorAry = new ArrayList();
      private ArrayList _windowAry = new ArrayList();
      private ArrayList _curtainWallAry = new ArrayList();

      //Join
      //Space連結界面情報
      //All IfcWall or Column have these informations
      //Join structures BldgEnvironment->St5+...->Join->[IfcObject]
      private List<SweptSolid> _spaceConnectionCordinatesAry = new List<SweptSolid>();
      //Proj.Slab,Proj.Covering,Proj.Stair
      private List<Space> _parentSpaceAry = new List<Space>();
      private List<int> _parentSpaceBuiNoAry = new List<int>();
      private List<int> _parentSpaceCordinatesNoAry = new List<int>();
      private List<SweptSolid> _parentSpaceConnectionCordinates = new List<SweptSolid>();


      //By Wall
      //外周壁　＝　"Ex_"   kabe_stoc基礎側    "S2；Ex_"  "S3；外周壁"  "S4；外部 ポリウレタン仕上"
      //間仕切壁　＝　""    kabe_sct 基礎側    "S3；外周壁"  "S4；外部 ポリウレタン仕上"
      //カーテンウォール　＝　　""         "S3；外周壁"  "S4；外部 ポリウレタン仕上"   
      //ダミー
      private string _classification = "";

      //======
      //GET/SET
     //======

      public double Height
      {
         get { return _height; }
         set { _height = value; }
      }

      /// <summary>
      /// 「IfcOpeningElement関係」
      /// 壁体の窓および扉による開口リスト。窓あるいは扉の属性リストが得られる
      /// </summary>
      public ArrayList OpeningAry
      {
         get { return _openingAry; }
         set { _openingAry = value; }
      }

      /// <summary>
      /// 「IfcOpeningElement関係」
      /// 壁体の扉による開口リスト。扉の属性リストが得られる
      /// </summary>
      public ArrayList DoorAry
      {
         get { return _doorAry; }
         set { _doorAry = value; }
      }

      /// <summary>
      /// 「IfcOpeningElement関係」
      /// 壁体の窓による開口リスト。窓の属性リストが得られる
      /// </summary>
      public ArrayList WindowAry
      {
         get { return _windowAry; }
         set { _windowAry = value; }
      }

      /// <summary>
      /// 「IfcOpeningElement関係」
      /// 壁体のカーテンウォールによる開口リスト。カーテンウォールの属性リストが得られる
      /// </summary>
      public ArrayList CurtainWallAry
      {
         get { return _curtainWallAry; }
         set { _curtainWallAry = value; }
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
      /// Space連結界面の属するSpaceの番号
      /// </summary>
      public List<int> ParentSpaceCordinatesNoAry
      {
         get { return _parentSpaceCordinatesNoAry; }
         set { _parentSpaceCordinatesNoAry = value; }
      }

      /// <summary>
      /// Space連結界面の形状情報
      /// </summary>
      public List<SweptSolid> ParentSpaceConnectionCordinates
      {
         get { return _parentSpaceConnectionCordinates; }
         set { _parentSpaceConnectionCordinates = value; }
      }
      /// <summary>
      /// 壁の種類
      /// </summary>
      public string Classification
      {
         get { return _classification; }
         set { _classification = value; }
      }

      /// <summary>
      /// 壁の部材情報
      /// </summary>
      public PropertyBuzai[] PropertyBuzai
      {
         get { return _propertyBuzai; }
         set { _propertyBuzai = value; }
      }

}

}
