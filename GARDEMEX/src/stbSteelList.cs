/*
 * Holds one steel section record (a name, a shape string, a shape attribute and eight numeric
 * dimensions) and builds such records from tab-separated text lines. GetData ignores the fields of
 * the instance it is called on and always returns a fresh object. It skips column 0, copies
 * columns 1 to 3 as text and parses columns 4 to 11 as doubles.
 */
namespace GARDEMEX
{
    [System.Serializable]
    public class stbSteelList
    {
        /// <summary>
        /// The backing fields start as null for the strings and 0 for the doubles until GetData or
        /// a setter assigns them.
        /// </summary>
        string _Name;
        string _figName;
        string _figType;
        double _H;
        double _A;
        double _B;
        double _C;
        double _D;
        double _T;
        double _T1;
        double _T2;

        /// <summary>
        /// 断面名称
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        /// <summary>
        /// 断面形状を表す文字列
        /// </summary>
        public string FigName
        {
            get { return _figName; }
            set { _figName = value; }
        }
        /// <summary>
        /// 断面形状の属性 １・・・リップ付き，２・・・リップ省略
        /// </summary>
        public string FigType
        {
            get { return _figType; }
            set { _figType = value; }
        }
        /// <summary>
        /// 断面情報１「H」
        /// </summary>
        public double H
        {
            get { return _H; }
            set { _H = value; }
        }
        /// <summary>
        /// 断面情報２「A」
        /// </summary>
        public double A
        {
            get { return _A; }
            set { _A = value; }
        }
        /// <summary>
        /// 断面情報３「B」
        /// </summary>
        public double B
        {
            get { return _B; }
            set { _B = value; }
        }
        /// <summary>
        /// 断面情報４「C」
        /// </summary>
        public double C
        {
            get { return _C; }
            set { _C = value; }
        }
        /// <summary>
        /// 断面情報５「D」
        /// </summary>
        public double D
        {
            get { return _D; }
            set { _D = value; }
        }
        /// <summary>
        /// 断面情報６「T」
        /// </summary>
        public double T
        {
            get { return _T; }
            set { _T = value; }
        }
        /// <summary>
        /// 断面情報７「T1」
        /// </summary>
        public double T1
        {
            get { return _T1; }
            set { _T1 = value; }
        }
        /// <summary>
        /// 断面情報８「T2」
        /// </summary>
        public double T2
        {
            get { return _T2; }
            set { _T2 = value; }
        }
        /// <summary>
        /// CSVファイルの１行分のデータをstbSteelListクラス型に変換します。
        /// </summary>
        /// <param name="csvLineData">CSVファイルの１行分のデータ</param>
        /// <returns></returns>
        public stbSteelList GetData(string csvLineData)
        {
            // The result is a new instance, so the calling instance stays unchanged and can be
            // reused as a parser for many lines.
            stbSteelList H形鋼 = new stbSteelList();
            // One variable is reused for every column; each property is assigned only when its own
            // TryParse succeeds.
            double doubleNum = 0;
            try
            {
                // The split is on tab characters, not commas. A line with fewer than 12 fields
                // throws IndexOutOfRangeException at the first missing index, and a null line
                // throws NullReferenceException. Both reach the catch block.
                string[] csvData = csvLineData.Split('\t');

                // 断面名称
                H形鋼.Name = csvData[1];                          
                // 断面形状を表す文字列
                H形鋼.FigName = csvData[2];
                // 断面形状の属性
                H形鋼.FigType = csvData[3];
                // 断面情報１「H」
                if (double.TryParse(csvData[4], out doubleNum))
                {
                    // If a cell is empty or not a number, the property keeps 0. For example, with
                    // "200" in column 4 and an empty column 5, H is 200 and A is 0.
                    H形鋼.H = doubleNum;
                }
                // 断面情報２「A」
                if (double.TryParse(csvData[5], out doubleNum))
                {
                    H形鋼.A = doubleNum;
                }
                // 断面情報３「B」
                if (double.TryParse(csvData[6], out doubleNum))
                {
                    H形鋼.B = doubleNum;
                }
                // 断面情報４「C」
                if (double.TryParse(csvData[7], out doubleNum))
                {
                    H形鋼.C = doubleNum;
                }
                // 断面情報５「D」
                if (double.TryParse(csvData[8], out doubleNum))
                {
                    H形鋼.D = doubleNum;
                }
                // 断面情報６「T」
                if (double.TryParse(csvData[9], out doubleNum))
                {
                    H形鋼.T = doubleNum;

                }
                // 断面情報７「T1」
                if (double.TryParse(csvData[10], out doubleNum))
                {
                    H形鋼.T1 = doubleNum;
                }
                // 断面情報８「T2」
                if (double.TryParse(csvData[11], out doubleNum))
                {
                    H形鋼.T2 = doubleNum;
                }
                return H形鋼;
            }
            catch (System.Exception e)
            {
                // The message is written to the console before the rethrow.
                System.Console.WriteLine(e.Message);
                // A bare throw keeps the original stack trace, so the caller never receives a
                // partly filled object.
                throw;
            }
        }
    }
}
