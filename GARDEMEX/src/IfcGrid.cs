/*
 * Holds one grid line parsed from a tab-separated row: a category code, a label, a distance, start
 * and end points in plan, and an arc centre and radius. GetData reads columns 1 and 3 to 11 into a
 * new IfcGrid; column 2 is skipped, and ID is left for other code to set. A parse failure leaves a
 * field at zero, while a short row or null input throws and is rethrown after its message is
 * printed.
 */
namespace GARDEMEX
{
    using System;

    public class IfcGrid
    {
        private short _kubun;
        /// <summary>
        /// The points are created with the grid so GetData can assign X and Y directly; none of
        /// their Z values is read from the row.
        /// </summary>
        private Point _st = new Point();
        private Point _ed = new Point();
        private Point _arcC = new Point();
        private double _arcR;
        private string _name;
        private double _dist;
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
        public double Dist
        {
            get
            {
                return this._dist;
            }
            set
            {
                this._dist = value;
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

        private int _id;
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Ignores the receiver and needs at least 12 fields. The arc centre and radius are read
        /// for every row, whatever Kubun holds.
        /// </summary>
        public IfcGrid GetData(string csvLineData)
        {
            IfcGrid rtnOBJ = new IfcGrid();
            double tmpDouble = 0;
            short tmpValue = 0;

            try
            {
                string[] items = csvLineData.Split('\t');
                // A category outside the short range or not numeric becomes 0.
                Int16.TryParse(items[1], out tmpValue);
                rtnOBJ.Kubun = tmpValue;
                rtnOBJ.Name = items[3];
                double.TryParse(items[4], out tmpDouble);
                rtnOBJ.Dist = tmpDouble;
                double.TryParse(items[5], out tmpDouble);
                rtnOBJ.St.X = tmpDouble;
                double.TryParse(items[6], out tmpDouble);
                rtnOBJ.St.Y = tmpDouble;
                double.TryParse(items[7], out tmpDouble);
                rtnOBJ.Ed.X = tmpDouble;
                double.TryParse(items[8], out tmpDouble);
                rtnOBJ.Ed.Y = tmpDouble;
                double.TryParse(items[9], out tmpDouble);
                rtnOBJ.ArcC.X = tmpDouble;
                double.TryParse(items[10], out tmpDouble);
                rtnOBJ.ArcC.Y = tmpDouble;
                double.TryParse(items[11], out tmpDouble);
                rtnOBJ.ArcR = tmpDouble;
                return rtnOBJ;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                // Rethrows with throw; so the caller gets the original exception and stack trace
                // rather than null.
                throw;
            }
        }
    }
}
