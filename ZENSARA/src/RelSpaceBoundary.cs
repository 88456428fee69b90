/*
 * Boundary record for one space, grouping the slabs, walls, coverings, curtain walls and other
 * elements around it, each with companion integer lists. All lists start empty and are returned by
 * reference, so they are filled in place. Nothing here links a boundary list to its index list, so
 * any match by position depends on the code that fills them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace ZENSARA
{
   /// <summary>
   /// Spaceの境界情報
   /// </summary>
   [Serializable()]
   public class RelSpaceBoundary
   {
      //Spaceと接する境界面を有する床
      private List<Slab> _slabAry = new List<Slab>();
      /// <summary>
      /// Stores references, so the same Slab object can appear here and in other places such as
      /// Covering.ConnectedSlabAry.
      /// </summary>
      public List<Slab> SlabAry
      {
         get { return _slabAry; }
         set { _slabAry = value; }
      }
      //床とSpaceの関係の記録
      private List<int> _slabSpaceConnectionCordinatesIndexAry = new List<int>();
      public List<int> SlabSpaceConnectionCordinatesIndexAry
      {
         get { return _slabSpaceConnectionCordinatesIndexAry; }
         set { _slabSpaceConnectionCordinatesIndexAry = value; }
      }

      //Spaceを囲んでいる境界wall
      private List<Wall> _wallAry = new List<Wall>();
      public List<Wall> WallAry
      {
         get { return _wallAry; }
         set { _wallAry = value; }
      }
      //面を囲んでいる境界面の最初の四角形面のインデックス番号
      private List<int> _wallSpaceConnectionCordinatesIndexAry = new List<int>();
      public List<int> WallSpaceConnectionCordinatesIndexAry
      {
         get { return _wallSpaceConnectionCordinatesIndexAry; }
         set { _wallSpaceConnectionCordinatesIndexAry = value; }
      }
      //Spaceを囲んでいるCoveringの境界情報
      private List<Covering> _coveringAry = new List<Covering>();
      public List<Covering> CoveringAry
      {
         get { return _coveringAry; }
         set { _coveringAry = value; }
      }
      //面を囲んでいる境界面の最初の四角形面のインデックス番号
      private List<int> _coveringSpaceConnectionCordinatesIndexAry = new List<int>();
      public List<int> CoveringSpaceConnectionCordinatesIndexAry
      {
         get { return _coveringSpaceConnectionCordinatesIndexAry; }
         set { _coveringSpaceConnectionCordinatesIndexAry = value; }
      }

      //カーテンウォール境界情報
      private List<CurtainWall> _curtainWallAry = new List<CurtainWall>();
      public List<CurtainWall> CurtainWallAry
      {
         get { return _curtainWallAry; }
         set { _curtainWallAry = value; }
      }
      //面を囲んでいる境界面の最初の四角形面のインデックス番号
      private List<int> _curtainWallSpaceConnectionCordinatesIndexAry = new List<int>();
      public List<int> CurtainWallSpaceConnectionCordinatesIndexAry
      {
         get { return _curtainWallSpaceConnectionCordinatesIndexAry; }
         set { _curtainWallSpaceConnectionCordinatesIndexAry = value; }
      }

      //カーテンウォールが構造内部にあるか外部にあるか
      private List<int> _curtainWallStructIndexAry = new List<int>();
      /// <summary>
      /// Per the field note, this records whether each curtain wall lies inside or outside the
      /// structure; the integer codes used are not defined in this class.
      /// </summary>
      public List<int> CurtainWallStructIndexAry
      {
         get { return _curtainWallStructIndexAry; }
         set { _curtainWallStructIndexAry = value; }
      }

      //屋根とスラブの情報
      private List<Other> _otherAry = new List<Other>();
      /// <summary>
      /// Elements of type Other, described in the field note as roof and slab information, kept
      /// apart from SlabAry.
      /// </summary>
      public List<Other> OtherAry
      {
         get { return _otherAry; }
         set { _otherAry = value; }
      }
   }

}
