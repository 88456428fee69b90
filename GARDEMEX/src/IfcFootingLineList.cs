namespace GARDEMEX
{
    using GALBELOR.Utility;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// 布基礎の断面（断面情報（布基礎））
    /// </summary>
    [Serializable]
    public class IfcFootingLineList
    {
        private string _kubun;
        private short _codeFlr;
        private short _codeList;
        private string _name;
        private string _namType;
        private string _namMark;
        private Point _w = new Point();
        private Point _h = new Point();
        public string Kubun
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
        public string NamType
        {
            get
            {
                return this._namType;
            }
            set
            {
                this._namType = value;
            }
        }
        public string NamMark
        {
            get
            {
                return this._namMark;
            }
            set
            {
                this._namMark = value;
            }
        }
        public Point W
        {
            get
            {
                return this._w;
            }
            set
            {
                this._w = value;
            }
        }
        public Point H
        {
            get
            {
                return this._h;
            }
            set
            {
                this._h = value;
            }
        }
        public IfcFootingLineList GetData(string csvLineData)
        {
            IfcFootingLineList rtnOBJ = new IfcFootingLineList();
            double tmpDouble = 0;
            short tmpValue = 0;

            try
            {
                string[] items = csvLineData.Split('\t');
                rtnOBJ.Kubun = items[1];
                Int16.TryParse(items[2], out tmpValue);
                rtnOBJ.CodeList = tmpValue;
                rtnOBJ.Name = items[3];
                double.TryParse(items[7], out tmpDouble);
                rtnOBJ.W.X = tmpDouble;
                double.TryParse(items[8], out tmpDouble);
                rtnOBJ.W.Y = tmpDouble;
                double.TryParse(items[9], out tmpDouble);
                rtnOBJ.H.X = tmpDouble;
                double.TryParse(items[10], out tmpDouble);
                rtnOBJ.H.Y = tmpDouble;
                rtnOBJ.NamType = "N";
                rtnOBJ.NamMark = StringUtility.ConvertKigo(rtnOBJ.Name, rtnOBJ.Kubun);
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
