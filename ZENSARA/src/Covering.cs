/*
 * Covering element, a Bui subclass, that carries its predefined and object type strings, the
 * surfaces where it meets spaces, its parent spaces with integer lists beside them, the walls and
 * slabs it connects to, and two bottom-face levels. Each collection starts empty and is exposed by
 * reference, so callers fill it in place. The lists are not tied to each other here, so any match
 * by position between ParentSpaceAry and the integer lists is kept only by the code that fills
 * them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZENSARA
{
   /// <summary>
   /// KBIMデータ構造内部で使う 2010/12/11 水平表層ファイル　情報に関するクラス
   /// </summary>
   [Serializable()]
   public class Covering : Bui
    {
        /// <summary>
        /// Covering instance has PredefinedType, like "FLOOR" or "CEILING".
        /// </summary>
        private string _predefinedType;

        /// <summary>
        /// Connection surfaces between this covering and spaces, held as SweptSolid shapes; the
        /// list is empty until filled.
        /// </summary>
        private List<SweptSolid> _spaceConnectionCordinatesAry = new List<SweptSolid>();
        
        public List<SweptSolid> SpaceConnectionCordinatesAry {
            get { return _spaceConnectionCordinatesAry; }
            set { _spaceConnectionCordinatesAry = value; }
        }

        /// <summary>
        /// 提供レベル3　
        /// CoveringのPredefinedType
        /// </summary>
        public string PredefinedType
        {
            get { return _predefinedType; }
            set { _predefinedType = value; }
        }

        /// <summary>
        /// "CoveringType:"付きのデータを持つ　"CoveringType:Tile:付加１:外部 タイル四丁掛　５X10４試験体 /スキージー目地/"
        /// </summary>
        private string _objectType;
	
	    /// <summary>
	    /// Raw object type text; the field note shows a "CoveringType:" prefix followed by
	    /// colon-separated parts, and this class stores the string without parsing it.
	    /// </summary>
	    public string ObjectType
        {
            get { return _objectType; }
            set { _objectType = value; }
        }
	

        //以下はCovering連結界面ような特別な変数群

        //IfcSpace<br/>
        //Proj.Slab,Proj.Covering,Proj.Stair
        private List<Space> _parentSpaceAry = new List<Space>();
        /// <summary>
        /// Spaces this covering belongs to; the getter returns the live list, so additions through
        /// it change this object.
        /// </summary>
        public List<Space> ParentSpaceAry {
            get { return _parentSpaceAry; }
            set { _parentSpaceAry = value; }
        }

        /// <summary>
        /// Coveringの属する床とBuilingnEnvironmentのマッピング情報
        /// </summary>
        private List<int> _parentSpaceBuiNoAry = new List<int>();
        public List<int> ParentSpaceBuiNoAry {
            get { return _parentSpaceBuiNoAry; }
            set { _parentSpaceBuiNoAry = value; }
        }


	    /// <summary>
	    /// Integer list kept beside the parent-space lists; nothing in this class checks its length
	    /// against ParentSpaceAry.
	    /// </summary>
	    private List<int> _parentSpaceCordinatesNoAry = new List<int>();
	    public List<int> ParentSpaceCordinatesNoAry {
            get { return _parentSpaceCordinatesNoAry; }
            set { _parentSpaceCordinatesNoAry = value; }
        }


	    /// <summary>
	    /// Shapes of the connection surfaces for the parent spaces, separate from
	    /// SpaceConnectionCordinatesAry; both start empty.
	    /// </summary>
	    private List<SweptSolid> _parentSpaceConnectionCordinates = new List<SweptSolid>();
        public List<SweptSolid> ParentSpaceConnectionCordinates
        {
            get { return _parentSpaceConnectionCordinates; }
            set { _parentSpaceConnectionCordinates = value; }
        }


        //更には連結しているWall、Slabのリストを持たせている
        //Wallは単一に表現しきれないので、連結情報による空間連結情報
        private List<Wall> _connectedWallAry = new List<Wall>();
        /// <summary>
        /// Live list of linked walls; setting it to null removes the empty-list default that lets
        /// callers add without a check.
        /// </summary>
        public List<Wall> ConnectedWallAry {
            get { return _connectedWallAry; }
            set { _connectedWallAry = value; }
        }
        //Slabは単一に表現しきれないので、連結情報による空間連結情報
        private List<Slab> _connectedSlabAry =  new List<Slab>();
        public List<Slab> ConnectedSlabAry {
            get { return _connectedSlabAry; }
            set { _connectedSlabAry = value; }
        }

        /// <summary>
        /// スラブ底面レベル
        /// </summary>
        private double _btmFaceLower;

        /// <summary>
        /// Plain double that is 0 until set; no ordering between BtmFaceLower and BtmFaceUpper is
        /// enforced.
        /// </summary>
        public double BtmFaceLower
        {
            get { return _btmFaceLower; }
            set { _btmFaceLower = value; }
        }

        /// <summary>
        /// 外周スラブ形状基点
        /// </summary>
        private double _btmFaceUpper;

        public double BtmFaceUpper
        {
            get { return _btmFaceUpper; }
            set { _btmFaceUpper = value; }
        }
    }
}
