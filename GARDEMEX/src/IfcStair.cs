namespace GARDEMEX
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// 階段（階段オブジェクト）
    /// </summary>
    [Serializable]
    public class IfcStair
    {
        private short _kubun;
        private short _no;
        private string _name;
        private short _codeFlr;
        private short _codeList;
        private Point _put = new Point();
        private double _angle;
        private IfcStairList _list;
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
        public short No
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
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        public short CodeFlr
        {
            get
            {
                return this._codeFlr;
            }
            set
            {
                this._codeFlr = value;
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
        public IfcStairList List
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
        public IfcStair GetData(string csvLineData)
        {
            IfcStair rtnOBJ = new IfcStair();
            double tmpDouble = 0;
            short tmpValue = 0;

            try
            {
                string[] items = csvLineData.Split('\t');
                Int16.TryParse(items[1], out tmpValue);
                rtnOBJ.Kubun = tmpValue;
                Int16.TryParse(items[2], out tmpValue);
                rtnOBJ.No = tmpValue;
                rtnOBJ.Name = items[3];
                Int16.TryParse(items[4], out tmpValue);
                rtnOBJ.CodeFlr = tmpValue;
                Int16.TryParse(items[5], out tmpValue);
                rtnOBJ.CodeList = tmpValue;
                double.TryParse(items[6], out tmpDouble);
                rtnOBJ.Put.X = tmpDouble;
                double.TryParse(items[7], out tmpDouble);
                rtnOBJ.Put.Y = tmpDouble;
                double.TryParse(items[8], out tmpDouble);
                rtnOBJ.Put.Z = tmpDouble;
                double.TryParse(items[9], out tmpDouble);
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
