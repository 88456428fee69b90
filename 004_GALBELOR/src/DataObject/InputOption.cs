using GALBELOR.Base;

namespace GALBELOR.DataObject
{
    /// <summary>
    /// 取込オプション
    /// </summary>
    public class InputOption : DataObjectBase
    {
        public string optfnData { get; set; }
        public string optfnTateguMawari { get; set; }
        public string optfnZatsuTorikomi { get; set; }
        public string optRcGUnderTorikomi { get; set; }
        public string optRcFGUnderTorikomi { get; set; }
        public string optRcSUnderTorikomi { get; set; }
        public string optRcFSUnderTorikomi { get; set; }
        public string optRcFUnderTorikomi { get; set; }

        public InputOption(int itemNumber)
        {
            _itemNumber = itemNumber;
        }

        /// <summary>
        /// データオブジェクトをセットします。
        /// <param name="value">セット値</param>
        /// </summary>
        public override void setDataObj(string[] value)
        {
            int i = 0;
            optfnData = value[i];
            i = i + 1;

            optfnTateguMawari = value[i];
            i = i + 1;

            optfnZatsuTorikomi = value[i];
            i = i + 1;

            optRcGUnderTorikomi = value[i];
            i = i + 1;

            optRcFGUnderTorikomi = value[i];
            i = i + 1;

            optRcSUnderTorikomi = value[i];
            i = i + 1;

            optRcFSUnderTorikomi = value[i];
            i = i + 1;

            optRcFUnderTorikomi = value[i];
            i = i + 1;
        }
    }
}
