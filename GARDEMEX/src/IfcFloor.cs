/*
 * Holds one floor row from a tab-separated table: numeric code, name, a height, two category codes
 * and a floor level. GetData reads columns 1 to 5 and 7 into a new IfcFloor and returns null if
 * any step throws. The layer fields are not filled by parsing. Code and Name are what the beam and
 * column list parsers search when they add a floor prefix to a name.
 */
namespace GARDEMEX
{
    using System;

    public class IfcFloor
    {
        private short _code;
        private short _kubun;
        private short _midKubun;
        private double _h;
        private double _fl;
        private string _name;
        /// <summary>
        /// Allocated with two null slots, so indexing 0 or 1 works on a new floor without a null
        /// check on the array itself.
        /// </summary>
        private string[] _layName = new string[2];
        private short _layMark;
        private short _layElm;
        public short Code
        {
            get
            {
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }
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
        public short MidKubun
        {
            get
            {
                return this._midKubun;
            }
            set
            {
                this._midKubun = value;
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
        public double FL
        {
            get
            {
                return this._fl;
            }
            set
            {
                this._fl = value;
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
        public string[] LayName
        {
            get
            {
                return this._layName;
            }
            set
            {
                this._layName = value;
            }
        }
        public short LayMark
        {
            get
            {
                return this._layMark;
            }
            set
            {
                this._layMark = value;
            }
        }
        public short LayElm
        {
            get
            {
                return this._layElm;
            }
            set
            {
                this._layElm = value;
            }
        }
        /// <summary>
        /// Ignores the receiver and returns a fresh floor. At least 8 fields are required because
        /// column 7 is read; column 6 is skipped.
        /// </summary>
        public IfcFloor GetData(string csvLineData)
        {
            IfcFloor rtnOBJ = new IfcFloor();
            double tmpDouble = 0;
            short tmpValue = 0;

            try
            {
                string[] items = csvLineData.Split('\t');
                // A code that is outside the short range or not numeric becomes 0, and that floor
                // then matches any list row whose floor column parses as 0.
                Int16.TryParse(items[1], out tmpValue);
                rtnOBJ.Code = tmpValue;
                rtnOBJ.Name = items[2];
                // An unparsable height or level gives 0.0 rather than failing the row.
                double.TryParse(items[3], out tmpDouble);
                rtnOBJ.H = tmpDouble;
                Int16.TryParse(items[4], out tmpValue);
                rtnOBJ.Kubun = tmpValue;
                Int16.TryParse(items[5], out tmpValue);
                rtnOBJ.MidKubun = tmpValue;
                double.TryParse(items[7], out tmpDouble);
                rtnOBJ.FL = tmpDouble;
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
