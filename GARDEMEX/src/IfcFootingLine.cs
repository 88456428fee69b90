namespace GARDEMEX
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// 布基礎（基礎オブジェクト）
    /// </summary>
    [Serializable]
    public class IfcFootingLine
    {
        private short _kubun;
        private short _no;
        private string _name;
        private short _codeFlr;
        private short _codeList;
        private Point _st = new Point();
        private Point _ed = new Point();
        private Point _arcC = new Point();
        private double _arcR;
        private short _arc;
        private double _offset;
        private double _offsetLv;
        private IfcFootingLineList _list;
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
        public double Offset
        {
            get
            {
                return this._offset;
            }
            set
            {
                this._offset = value;
            }
        }
        public double OffsetLv
        {
            get
            {
                return this._offsetLv;
            }
            set
            {
                this._offsetLv = value;
            }
        }
        public IfcFootingLineList List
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
        public IfcFootingLine GetData(string csvLineData)
        {
            IfcFootingLine rtnOBJ = new IfcFootingLine();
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
                double.TryParse(items[5], out tmpDouble);
                rtnOBJ.St.X = tmpDouble;
                double.TryParse(items[6], out tmpDouble);
                rtnOBJ.St.Y = tmpDouble;
                double.TryParse(items[7], out tmpDouble);
                rtnOBJ.St.Z = tmpDouble;
                double.TryParse(items[8], out tmpDouble);
                rtnOBJ.Ed.X = tmpDouble;
                double.TryParse(items[9], out tmpDouble);
                rtnOBJ.Ed.Y = tmpDouble;
                double.TryParse(items[10], out tmpDouble);
                rtnOBJ.Ed.Z = tmpDouble;
                Int16.TryParse(items[11], out tmpValue);
                rtnOBJ.CodeList = tmpValue;
                double.TryParse(items[12], out tmpDouble);
                rtnOBJ.Offset = tmpDouble;
                double.TryParse(items[13], out tmpDouble);
                rtnOBJ.OffsetLv = tmpDouble;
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
