/*
 * Describes a footing type row from a tab-separated table: category, list code, name, a type
 * string, two three-dimensional size points and a floor code. GetData reads fixed columns into a
 * new IfcFootingList and passes the read name and category to StringUtility.ConvertKigo. It then
 * always replaces Name with "F" followed by that result. Unlike most of the row parsers here, a
 * failure is rethrown to the caller instead of being turned into null.
 */
namespace GARDEMEX
{
    using GALBELOR.Utility;
    using System;

    public class IfcFootingList
    {
        private short _codeList;
        private short _codeFlr;
        private string _name;
        /// <summary>
        /// Type keeps the raw text of column 6 rather than a parsed number.
        /// </summary>
        private string _type;
        private string _namType;
        private string _namMark;
        private string _kubun;
        private Point _size1 = new Point();
        private Point _size2 = new Point();

        public string Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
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
        public Point Size1
        {
            get
            {
                return this._size1;
            }
            set
            {
                this._size1 = value;
            }
        }
        public Point Size2
        {
            get
            {
                return this._size2;
            }
            set
            {
                this._size2 = value;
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
        /// <summary>
        /// Ignores the receiver. The floor code comes from column 44, so rows need at least 45
        /// fields; a shorter row throws, and the exception leaves this method.
        /// </summary>
        public IfcFootingList GetData(string csvLineData)
        {
            IfcFootingList rtnOBJ = new IfcFootingList();
            double tmpDouble = 0;
            short tmpValue = 0;

            try
            {
                string[] items = csvLineData.Split('\t');
                rtnOBJ.Kubun = items[1];
                Int16.TryParse(items[2], out tmpValue);
                rtnOBJ.CodeList = tmpValue;
                rtnOBJ.Name = items[3];
                rtnOBJ.Type = items[6];
                // All six size values are read with the current culture; an empty or unparsable
                // field becomes 0.0.
                double.TryParse(items[7], out tmpDouble);
                rtnOBJ.Size1.X = tmpDouble;
                double.TryParse(items[8], out tmpDouble);
                rtnOBJ.Size1.Y = tmpDouble;
                double.TryParse(items[9], out tmpDouble);
                rtnOBJ.Size1.Z = tmpDouble;
                double.TryParse(items[10], out tmpDouble);
                rtnOBJ.Size2.X = tmpDouble;
                double.TryParse(items[11], out tmpDouble);
                rtnOBJ.Size2.Y = tmpDouble;
                double.TryParse(items[12], out tmpDouble);
                rtnOBJ.Size2.Z = tmpDouble;
                Int16.TryParse(items[44], out tmpValue);
                rtnOBJ.CodeFlr = tmpValue;

                // Order matters: ConvertKigo must see the name from column 3 before the next line
                // overwrites Name with "F" plus the mark.
                rtnOBJ.NamType = "F";
                rtnOBJ.NamMark = StringUtility.ConvertKigo(rtnOBJ.Name, rtnOBJ.Kubun);
                rtnOBJ.Name = rtnOBJ.NamType + rtnOBJ.NamMark;
                return rtnOBJ;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                // throw; rethrows the same exception with its stack trace intact after the message
                // was printed, so callers must catch it themselves.
                throw;
            }
        }
    }
}
