namespace GARDEMEX
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// 壁の頂点（壁頂点座標）
    /// </summary>
    [Serializable]
    public class IfcWallPosList
    {
        private short _kubun;
        private int _no;
        private short _posNo;
        private Point _st = new Point();
        private Point _ed = new Point();
        private Point _arcC = new Point();
        private double _arcR;
        private short _arc;
        public short Kubun
        {
            get
            {
                return this._kubun;
            }
            set
            {
                this._kubun = value;
            }
        }
        public int No
        {
            get
            {
                return this._no;
            }
            set
            {
                this._no = value;
            }
        }
        public short PosNo
        {
            get
            {
                return this._posNo;
            }
            set
            {
                this._posNo = value;
            }
        }
        public Point St
        {
            get
            {
                return this._st;
            }
            set
            {
                this._st = value;
            }
        }
        public Point Ed
        {
            get
            {
                return this._ed;
            }
            set
            {
                this._ed = value;
            }
        }
        public Point ArcC
        {
            get
            {
                return this._arcC;
            }
            set
            {
                this._arcC = value;
            }
        }
        public double ArcR
        {
            get
            {
                return this._arcR;
            }
            set
            {
                this._arcR = value;
            }
        }
        public short Arc
        {
            get
            {
                return this._arc;
            }
            set
            {
                this._arc = value;
            }
        }
        public IfcWallPosList GetData(string csvLineData)
        {
            IfcWallPosList rtnOBJ = new IfcWallPosList();
            double tmpDouble = 0;
            short tmpValue = 0;

            try
            {
                string[] items = csvLineData.Split('\t');
                Int16.TryParse(items[1], out tmpValue);
                rtnOBJ.Kubun = tmpValue;
                Int16.TryParse(items[2], out tmpValue);
                rtnOBJ.No = tmpValue;
                Int16.TryParse(items[3], out tmpValue);
                rtnOBJ.PosNo = tmpValue;
                double.TryParse(items[4], out tmpDouble);
                rtnOBJ.St.X = tmpDouble;
                double.TryParse(items[5], out tmpDouble);
                rtnOBJ.St.Y = tmpDouble;
                double.TryParse(items[6], out tmpDouble);
                rtnOBJ.St.Z = tmpDouble;
                double.TryParse(items[7], out tmpDouble);
                rtnOBJ.Ed.X = tmpDouble;
                double.TryParse(items[8], out tmpDouble);
                rtnOBJ.Ed.Y = tmpDouble;
                double.TryParse(items[9], out tmpDouble);
                rtnOBJ.Ed.Z = tmpDouble;
                double.TryParse(items[10], out tmpDouble);
                rtnOBJ.ArcC.X = tmpDouble;
                double.TryParse(items[11], out tmpDouble);
                rtnOBJ.ArcC.Y = tmpDouble;
                double.TryParse(items[12], out tmpDouble);
                rtnOBJ.ArcR = tmpDouble;
                Int16.TryParse(items[13], out tmpValue);
                rtnOBJ.Arc = tmpValue;
                return rtnOBJ;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                return null;
            }
        }
    }
}
