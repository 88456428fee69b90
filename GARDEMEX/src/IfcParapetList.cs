namespace GARDEMEX
{
    using GALBELOR.Utility;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// パラペットの断面（断面情報（パラペット））
    /// </summary>
    [Serializable]
    public class IfcParapetList
    {
        private string _kubun;
        private short _codeFlr;
        private short _codeList;
        private string _name;
        private string _namType;
        private string _namMark;
        private double _w;
        private double _h;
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
        public IfcParapetList GetData(string csvLineData)
        {
            IfcParapetList rtnOBJ = new IfcParapetList();
            double tmpDouble = 0;
            short tmpValue = 0;

            try
            {
                string[] items = csvLineData.Split('\t');
                rtnOBJ.Kubun = items[1];
                Int16.TryParse(items[2], out tmpValue);
                rtnOBJ.CodeList = tmpValue;
                rtnOBJ.Name = items[3];
                Int16.TryParse(items[4], out tmpValue);
                rtnOBJ.CodeFlr = tmpValue;
                double.TryParse(items[9], out tmpDouble);
                rtnOBJ.H = tmpDouble;
                double.TryParse(items[10], out tmpDouble);
                rtnOBJ.W = tmpDouble;
                rtnOBJ.NamType = "Z";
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
