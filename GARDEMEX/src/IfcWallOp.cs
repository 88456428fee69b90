namespace GARDEMEX
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// 壁開口
    /// </summary>
    [Serializable]
    public class IfcWallOp
    {
        private short _kubun;
        private short _wallNo;
        private short _pos;
        private short _codeList;
        private Point _put = new Point();
        private double _angle;
        private IfcOpList _list;
        private int _iD;
        private string _group;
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
        public short WallNo
        {
            get
            {
                return this._wallNo;
            }
            set
            {
                this._wallNo = value;
            }
        }
        public short Pos
        {
            get
            {
                return this._pos;
            }
            set
            {
                this._pos = value;
            }
        }
        public short CodeList
        {
            get
            {
                return this._codeList;
            }
            set
            {
                this._codeList = value;
            }
        }
        public Point Put
        {
            get
            {
                return this._put;
            }
            set
            {
                this._put = value;
            }
        }
        public double Angle
        {
            get
            {
                return this._angle;
            }
            set
            {
                this._angle = value;
            }
        }
        public IfcOpList List
        {
            get
            {
                return this._list;
            }
            set
            {
                this._list = value;
            }
        }
        public int ID
        {
            get
            {
                return this._iD;
            }
            set
            {
                this._iD = value;
            }
        }
        public string Group
        {
            get
            {
                return this._group;
            }
            set
            {
                this._group = value;
            }
        }
        public IfcWallOp GetData(string csvLineData)
        {
            IfcWallOp rtnOBJ = new IfcWallOp();
            double tmpDouble = 0;
            short tmpValue = 0;

            try
            {
                string[] items = csvLineData.Split('\t');
                Int16.TryParse(items[1], out tmpValue);
                rtnOBJ.Kubun = tmpValue;
                Int16.TryParse(items[2], out tmpValue);
                rtnOBJ.WallNo = tmpValue;
                Int16.TryParse(items[3], out tmpValue);
                rtnOBJ.Pos = tmpValue;
                Int16.TryParse(items[4], out tmpValue);
                rtnOBJ.CodeList = tmpValue;
                double.TryParse(items[8], out tmpDouble);
                rtnOBJ.Put.X = tmpDouble;
                double.TryParse(items[9], out tmpDouble);
                rtnOBJ.Put.Y = tmpDouble;
                double.TryParse(items[10], out tmpDouble);
                rtnOBJ.Angle = tmpDouble;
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
