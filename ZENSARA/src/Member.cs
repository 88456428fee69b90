/*
 * Line element with a Height, which CurtainWall.MakeStructFaces adds to a level member's Z when
 * raising a group's top, plus a PointDir that is stored without any logic here.
 */
using System;

namespace ZENSARA
{
    [Serializable]
    public class Member : BuiLine
    {
        private double _height;

        #region プロパティ   //Serializable対応
        public double Height                //部材立ち上がり方向の寸法
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
            }
        }
        #endregion プロパティ   //Serializable対応
        #region メンバー変数　追加　2020/01/17

        //'add v.009k
        private PointDir _pointDir;
        public PointDir PointDir
        {
            get { return _pointDir; }
            set { _pointDir = value; }
        }
        #endregion メンバー変数　追加　2020/01/17
    }
}
