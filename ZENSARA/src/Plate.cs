/*
 * Line element with a Height, which CurtainWall.MakeStructFaces adds to a level plate's Z for a
 * face top, plus a PointDir held without logic here.
 */
using System;

namespace ZENSARA
{
    [Serializable]
    public class Plate : BuiLine
    {
        private double _height; //'プレートの厚みデータ
        private PointDir _pointDir; //'プレートの法線ベクトルデータ

        public double Height
        {
            get { return this._height; }
            set { this._height = value; }
        }

        public PointDir PointDir
        {
            get { return this._pointDir; }
            set { this._pointDir = value; }
        }//'add v.009k

        public Plate()
        {
        }
    }
}
