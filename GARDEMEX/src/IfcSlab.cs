namespace GARDEMEX
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// 床（床オブジェクト）
    /// </summary>
    [Serializable]
    public class IfcSlab
    {
        private short _kubun;
        private short _no;
        private string _name;
        private short _codeFlr;
        private short _codeList;
        private List<IfcSlabPosList> _pos = new List<IfcSlabPosList>();
        private IfcSlabList _list;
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
        public List<IfcSlabPosList> Pos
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
        public IfcSlabList List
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
        public IfcSlab GetData(string csvLineData)
        {
            IfcSlab rtnOBJ = new IfcSlab();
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
