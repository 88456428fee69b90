namespace GARDEMEX
{
    using GALBELOR.Utility;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// 開口の断面（建具・開口）
    /// </summary>
    [Serializable]
    public class IfcOpList
    {
        private string _kubun;
        private short _codeFlr;
        private short _codeList;
        private string _name;
        private string _namType;
        private string _namMark;
        private double _w;
        private double _h;
        private double _a;
        private double _b;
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
        public double W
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
        public double H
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
        public double A
        {
            get
            {
                return this._a;
            }
            set
            {
                this._a = value;
            }
        }
        public double B
        {
            get
            {
                return this._b;
            }
            set
            {
                this._b = value;
            }
        }
        public IfcOpList GetData(string csvLineData)
        {
            IfcOpList rtnOBJ = new IfcOpList();
            double tmpDouble = 0;
            short tmpValue = 0;

            try
            {
                string[] items = csvLineData.Split('\t');
                rtnOBJ.Kubun = items[2];
                Int16.TryParse(items[1], out tmpValue);
                rtnOBJ.CodeList = tmpValue;
                rtnOBJ.Name = items[6];
                double.TryParse(items[7], out tmpDouble);
                rtnOBJ.W = tmpDouble;
                double.TryParse(items[8], out tmpDouble);
                rtnOBJ.H = tmpDouble;
                double.TryParse(items[12], out tmpDouble);
                rtnOBJ.A = tmpDouble;
                double.TryParse(items[13], out tmpDouble);
                rtnOBJ.B = tmpDouble;
                rtnOBJ.NamType = "AW";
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
