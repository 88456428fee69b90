using System;
using System.Windows.Forms;


namespace ZENSARA
{
   /// <summary>
   /// KBIMデータ構造内部で使う開口情報に関するクラス
   /// </summary>
   [Serializable()]
   public class Opening : BuiLine
   {
      //開口の区分　１：窓　２：孔
      private int _openingPosition;
      //窓本体の取付高さ
      private double _height;
      //下がり壁高さ()
      private double _width;
      //窓の面積
      private double _areaSize;
      //周長
      private double _areaLength;
      //開口の幅（H）
      private double _dimA;
      //開口の高さ（W）
      private double _dimB;
      //窓の種類
      private PropertyBuzai[] _propertyBuzai;
      //開口のPropertyパス
      private PropertyString[] _propertyOpening;

      //　以下ＰＢクラスにより追加
      //base埋め込み長さ_baseElevation;
      private double _baseElevation;
      //_overallHeight
      private double _overallHeight;
      //_overallWidth
      private double _overallWidth;

        

      //Wall (下がり壁) = 横連窓の場合→　input:" テキトウ " , output: IfcWindow  _openingPosition==-1
      //Wall(腰壁)      = 窓下壁          input: IfcWindow, output: IfcWall         _openingPosition==-1
      private string _classification = "";

      // 窓スタイルクラス名
      private string _styleName = "";

      // StyleName ADD 2013.3.22 for Door IFC out
      public string StyleName
      {
         get { return _styleName; }
         set { _styleName = value; }
      }

      public int OpeningPosition
      {
         get { return _openingPosition; }
         set { _openingPosition = value; }
      }

      public double Height
      {
         get { return _height; }
         set { _height = value; }
      }
      public double Width
      {
         get { return _width; }
         set { _width = value; }
      }
      public double AreaSize
      {
         get { return _areaSize; }
         set { _areaSize = value; }
      }
      public double AreaLength
      {
         get { return _areaLength; }
         set { _areaLength = value; }
      }

      //開口H
      public double DimA
      {
         get { return _dimA; }
         set { _dimA = value; }
      }
      //開口W
      public double DimB
      {
         get { return _dimB; }
         set { _dimB = value; }
      }

      public PropertyBuzai[] PropertyBuzai
      {
         get { return _propertyBuzai; }
         set { _propertyBuzai = value; }
      }

      public PropertyString[] PropertyOpening
      {
         get { return _propertyOpening; }
         set { _propertyOpening = value; }
      }

      /// <summary>
      /// ＰＢクラスにより追加
      /// base埋め込み長さ
      /// </summary>
      public double BaseElevation
      {
         get { return _baseElevation; }
         set { _baseElevation = value; }
      }

      /// <summary>
      /// ＰＢクラスにより追加
      /// _overallHeight
      /// </summary>
      public double OverallHeight
      {
         get { return _overallHeight; }
         set { _overallHeight = value; }
      }

      /// <summary>
      /// ＰＢクラスにより追加
      /// _overallWidth
      /// </summary>
      public double OverallWidth
      {
         get { return _overallWidth; }
         set { _overallWidth = value; }
      }

      //Wall (下がり壁) = 横連窓の場合→　input:" テキトウ " , output: IfcWindow  _openingPosition==-1
      //Wall(腰壁)      = 窓下壁          input: IfcWindow, output: IfcWall         _openingPosition==-1
      //Other(街区)     = 窓下壁          input: IfcWall, output: IfcWindow         _openingPosition==-1
      public string Classification
      {
         get { return _classification; }
         set { _classification = value; }
      }
   }
}
