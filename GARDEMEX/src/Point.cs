namespace GARDEMEX
{
    using System;

    /// <summary>
    /// 座標（X,Y,Z：mm）
    /// </summary>
    [Serializable]
    public class Point
    {
        private double _x;
        private double _y;
        private double _z;
        public double X
        {
            get
            {
                return this._x;
            }
            set
            {
                this._x = value;
            }
        }
        public double Y
        {
            get
            {
                return this._y;
            }
            set
            {
                this._y = value;
            }
        }
        public double Z
        {
            get
            {
                return this._z;
            }
            set
            {
                this._z = value;
            }
        }
    }
}
