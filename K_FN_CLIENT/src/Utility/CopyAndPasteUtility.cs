using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Forms = System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using ZENRARIA.Utility;
using Forum = System.Windows.Forms;
using FnLibConstant = SOLREMEX.Constant.FnCommonConstant;
using SOLRADOR.Extention.TextBoxExtent;
using SOLREMEX.Constant;

namespace K_FN_CLIENT.Utility
{
    /// <summary>
    /// Copy and Paste (Clipboard) manage class.
    /// </summary>
    /// <remarks>Thisクラスは、WPF Clipbord処理が扱うDataFormat.BinaryFormatformをサポートしません。
    /// WPFを使用する場合は、System.Windows.Clipboardを直接使用してください。</remarks>
    public class CopyAndPasteUtility
    {
        /// <summary>
        /// Generate tag for Clipboard manage
        /// </summary>
        /// <param name="manage">Clipboard manager type</param>
        /// <param name="dataType">Set save or load clipboard data type</param>
        /// <returns>return string of DataFotmat tag.</returns>
        public static string DataTaggingClipboard(Type manage, Type dataType)
        {
            return manage.FullName + ":" + dataType.Name;
        }

        /// <summary>
        /// Write to clipboard the ICollection data. ( Forms.DataFormat.Formform )
        /// </summary>
        /// <typeparam name="TDataObject">Clipboard write data entity class</typeparam>
        /// <param name="dataTag">Clipboard data tag name</param>
        /// <param name="data">Copy data</param>
        /// <returns>return null is no execution. false to fail. or true is success.</returns>
        public static bool? SaveClipboard<TDataObject>(string dataTag, IEnumerable<TDataObject> data) where TDataObject : class
        {
            if (data == null) return null;

            try
            {
                using (var ms = new MemoryStream())
                {
                    var ser = new DataContractSerializer(typeof(IEnumerable<TDataObject>), new Type[] { typeof(TDataObject) });
                    var settings = new XmlWriterSettings()
                    {
                        Encoding = new UTF8Encoding(false)
                    };
                    using (var xw = XmlWriter.Create(ms, settings))
                    {
                        ser.WriteObject(xw, data);
                        xw.Close();
                    }
                    byte[] bin = ms.ToArray();
                    Forms.Clipboard.SetData(dataTag, bin);
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Write to clipboard the ICollection data. ( Forms.DataFormat.Formform ) 
        /// </summary>
        /// <typeparam name="TDataObject">Clipboard write data entity class</typeparam>
        /// <param name="manage">Clipboard Data save manager type</param>
        /// <param name="data">Copy data</param>
        /// <returns>return null is no execution. false to fail. or true is success.</returns>
        public static bool? SaveClipboard<TDataObject>(Type manage, IEnumerable<TDataObject> data) where TDataObject : class
        {
            var dataTag = DataTaggingClipboard(manage, typeof(TDataObject));
            return SaveClipboard<TDataObject>(dataTag, data);
        }

        /// <summary>
        /// Read to clipboard the entity data. ( Forms.DataFormat.Form ) 
        /// </summary>
        /// <param name="dataTag">Clipboard manage tag</param>
        /// <returns>return true is existed. or false is not existed</returns>
        public static bool HasClipboardDataObjectData(string dataTag)
        {
            try
            {
                return Forms.Clipboard.ContainsData(dataTag);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Read to clipboard the entity data. ( Forms.DataFormat.Form ) 
        /// </summary>
        /// <param name="manage">Clipboard manager type</param>
        /// <param name="dataType">Set load clipboard data type</param>
        /// <returns>return true is existed. or false is not existed</returns>
        public static bool HasClipboardDataObjectData(Type manage, Type dataType)
        {
            return HasClipboardDataObjectData(DataTaggingClipboard(manage, dataType));
        }

        /// <summary>
        /// Read to clipboard the ICollection data. ( Forms.DataFormat.Form )
        /// </summary>
        /// <typeparam name="TDataObject">Clipboard read data entity class</typeparam>
        /// <param name="dataTag">Clipboard manage tag</param>
        /// <returns>return entity values or null</returns>
        public static IEnumerable<TDataObject> LoadClipboard<TDataObject>(string dataTag) where TDataObject : class
        {
            try
            {
                if (Forms.Clipboard.ContainsData(dataTag))
                {
                    byte[] bin = Forms.Clipboard.GetData(dataTag) as byte[];
                    if (bin != null)
                    {
                        IEnumerable<TDataObject> record = null;
                        using (var ms = new MemoryStream(bin))
                        {
                            var ser = new DataContractSerializer(typeof(IEnumerable<TDataObject>), new Type[] { typeof(TDataObject) });
                            using (var xr = XmlReader.Create(ms))
                            {
                                record = (ser.ReadObject(xr) as IEnumerable<TDataObject>);
                                xr.Close();
                            }
                        }

                        return record;
                    }
                }

                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Read to clipboard the ICollection data. ( Forms.DataFormat.Form )
        /// </summary>
        /// <typeparam name="TDataObject">Clipboard read data entity class</typeparam>
        /// <param name="manage">Clipboard manager type</param>
        /// <returns>return entity values or null</returns>
        public static IEnumerable<TDataObject> LoadClipboard<TDataObject>(Type manage) where TDataObject : class
        {
            return LoadClipboard<TDataObject>(DataTaggingClipboard(manage, typeof(TDataObject)));
        }

        /// <summary>
        /// Write to clipboard a string data. ( Forms.DataFormat.UnicodeText )
        /// </summary>
        /// <param name="data">Copy string</param>
        /// <returns>return null is no execution. false to fail. or true is success.</returns>
        public static bool? SaveClipboard(string data)
        {
            if (string.IsNullOrEmpty(data)) return null;

            try
            {
                Forms.Clipboard.SetText(data);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Read to clipboard a string data.
        /// </summary>
        /// <returns>return true is existed. or false is not existed</returns>
        public static bool HasClipboardTextData()
        {
            try
            {
                return Forms.Clipboard.ContainsText();
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Read to clipboard a string data. ( Forms.DataFormat.UnicodeText )
        /// </summary>
        /// <returns>return string tsv data or null</returns>
        public static string LoadClipboard()
        {
            try
            {
                if (Forms.Clipboard.ContainsText())
                {
                    return Forms.Clipboard.GetText();
                }

                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Save to copy and paste manage type
        /// </summary>
        private Type manage { get; set; }

        /// <summary>
        /// Initialize
        /// </summary>
        /// <param name="manage">Clipboard Data save manager type</param>
        public CopyAndPasteUtility(Type manage)
        {
            this.manage = manage;
        }

        /// <summary>
        /// Write to clipboard the entity collection values.
        /// </summary>
        /// <typeparam name="TDataObject">Clipboard write data entity class</typeparam>
        /// <param name="data">Copy entity data</param>
        /// <returns>return null is no execution. false to fail. or true is success.</returns>
        public bool? SaveClipboard<TDataObject>(IEnumerable<TDataObject> data) where TDataObject : class
        {
            return SaveClipboard(this.manage, data);
        }

        /// <summary>
        /// Read to clipboard the entity collection vavlues.
        /// </summary>
        /// <typeparam name="TDataObject">Clipboard write data entity class</typeparam>
        /// <returns>return entity values or null</returns>
        public IEnumerable<TDataObject> LoadClipboard<TDataObject>() where TDataObject : class
        {
            return LoadClipboard<TDataObject>(this.manage);
        }

        /// <summary>
        /// Generate tag for Clipboard
        /// </summary>
        /// <param name="dataType">read or write copy data type</param>
        /// <returns>Return string of Clipboard tag.</returns>
        public string DataTaggingClipboard(Type dataType)
        {
            return DataTaggingClipboard(this.manage, dataType);
        }

        /// <summary>
        /// Read to clipboard the entity data. ( Forms.DataFormat.Form ) 
        /// </summary>
        /// <typeparam name="TDataObject">Clipboard read data entity class</typeparam>
        /// <returns>return true is existed. or false is not existed</returns>
        public bool HasClipboardDataObjectData<TDataObject>()
        {
            return HasClipboardDataObjectData(this.DataTaggingClipboard(typeof(TDataObject)));
        }

        /// <summary>
        /// Convert Tsv Text data ( col = tab-split, row = cr )
        /// </summary>
        /// <param name="tsvData">Copy string tsv data</param>
        /// <returns>Grid data list collection</returns>
        public static IList<IList<string>> ConvertToTsvGrid(string tsvData)
        {
            IList<IList<string>> records = new List<IList<string>>();

            //クリップボードデータを1行情報づつに分ける
            string tsv = tsvData.Replace("\r\n", "\n").Replace("\n", "\r\n");

            //タブデータを含んでいた場合：行末の改行コードは削除
            //タブデータを含んでいなかった場合：１行のみだが前後のダブルコーテーションで囲まれた文字列かもしれないためスルー
            if (tsv.Contains("\t"))
            {
                //最終行の改行コードは削除する
                while (tsv.EndsWith("\r\n"))
                {
                    var index = tsv.Length - "\r\n".Length;
                    tsv = tsv.Remove(index, "\r\n".Length);
                }
            }
            else
            {
                //文末の改行を削除
                if (tsv.EndsWith("\r\n"))
                {
                    var index = tsv.Length - "\r\n".Length;
                    tsv = tsv.Remove(index, "\r\n".Length);
                }
            }

            //改行文字
            var splitNewLine = new string[] { "\r\n" };
            //タブ文字
            var splitTab = new string[] { "\t" };

            //１行目もコピーするためー１に初期化
            int prevColNum = -1;
            //コピー対象の行ごとに分解
            foreach (var tsvRow in tsv.Split(splitNewLine, StringSplitOptions.None))
            {
                //タブ単位で分解
                var tsvCells = tsvRow.Split(splitTab, StringSplitOptions.None);
                var tsvGrid = new List<string>(tsvCells);

                // 前行とセル数が異なる場合は、貼り付け実施しない
                if (prevColNum != -1 && prevColNum != tsvGrid.Count)
                {
                    return null;
                }

                //ダブルクォーテーションで囲まれているセルがもしあれば
                for (int columnIndex = 0; columnIndex < tsvGrid.Count; columnIndex++)
                {
                    //セルデータ
                    var gridData = tsvGrid[columnIndex];
                    //セルデータがダブルクォーテーションで囲まれているかどうかを判定
                    if ((gridData.Length > 2) && (gridData.StartsWith("\"")) && (gridData.EndsWith("\"")))
                    {
                        var sb = new StringBuilder();
                        //文字列連結使用
                        sb.Append(gridData);
                        //末尾のダブルクォーテーションを削除
                        sb.Remove(sb.Length - 1, 1);
                        //先頭のダブルクォーテーションを削除
                        sb.Remove(0, 1);
                        //２つ並んでいるダブルクォーテーションを１つに変換
                        sb.Replace("\"\"", "\"");
                        tsvGrid[columnIndex] = sb.ToString();
                    }
                }
                records.Add(tsvGrid);

                //今回行を溜める
                prevColNum = tsvGrid.Count;
            }

            return records;
        }


        /// <summary>
        /// Cut 'Bytes' string data.
        /// </summary>
        /// <param name="value">Check to string</param>
        /// <param name="bytes">Cut bytes</param>
        /// <returns>return converted value</returns>
        public static string CutByteStrings(string value, int bytes)
        {
            if (value == null) return null;

            if (CommonUtility.CheckStrLenB(value, bytes) < 0)
            {
                return CommonUtility.SplitString(value, bytes).DefaultIfEmpty(string.Empty).First();
            }

            return value;
        }

        public static bool ParseIntegerValue(string value, ref int? data, int digit = 0, bool onlyPlus = true)
        {
            data = null;

            // 空白チェック
            if (string.IsNullOrEmpty(value)) return true;

            // Textbox extentionから半角の数字を取得する
            // TextBoxExtent のConvertToNumericalメソッドでは全角から半角に変換がされ「-」(ハイフン)をマイナスに変換されます。
            var isMinus = false;
            var numerical = TextBoxHelper.ConvertToNumerical(value, ref isMinus, true, true);

            // 数値データか「-」(ハイフン)等含む記号のみだった場合は、從来通りの処理とする。
            if (string.IsNullOrEmpty(numerical)) return false;

            // 正の数だけの場合は、マイナス不可
            if (onlyPlus)
            {
                if (isMinus) return false;
            }

            // '.'（peroid)が2つ以上含まれていたらエラー、小数部は切り捨てる
            var dataValue = numerical.Split(new char[] { '.' });
            if (dataValue.Length > 2) return false;

            // 文字列データをintに変換する。 変換不可の場合はエラーで修了する。
            var min = dataValue[0].ToString();

            if (min.Length > 2 && min.StartsWith("0"))
            {
                var leadingCount = 0;
                min = TextBoxHelper.AdjustLeadingZero(min, ref leadingCount);
            }

            if (string.IsNullOrEmpty(min)) min = "0";

            if (digit > 0 && min.Length > digit)
            {
                min = min.Substring(0, digit);
            }

            if (!int.TryParse(min, out int minValue)) return false;

            data = isMinus ? minValue * -1 : minValue;

            return true;
        }

        /// <summary>
        /// 整数値に変換する（supplyZero:空白の時はゼロを補う）
        /// </summary>
        public static bool ParseIntegerValue(string value, out int? data, int digit = 0, bool onlyPlus = true, bool supplyZero = false)
        {
            data = null;
            var ret = ParseIntegerValue(value, ref data, digit, onlyPlus);

            if (ret && data == null && supplyZero) data = 0;

            return ret;
        }

        public static bool ParseDecimalValue(string value, ref decimal? data, int intDigit = 0, int decDigit = -1, bool onlyPlus = true)
        {
            data = null;

            // 空白チェック
            if (string.IsNullOrEmpty(value)) return true;

            // Textbox extentionから半角の数字を取得する
            // TextBoxExtent のConvertToNumericalメソッドでは全角から半角に変換がされ「-」(ハイフン)をマイナスに変換されます。
            var isMinus = false;
            var numerical = TextBoxHelper.ConvertToNumerical(value, ref isMinus, true, true);

            // 数値データか「-」(ハイフン)等含む記号のみだった場合は、從来通りの処理とする。
            if (string.IsNullOrEmpty(numerical)) return false;

            // 正の数だけの場合は、マイナス不可
            if (onlyPlus)
            {
                if (isMinus) return false;
            }

            // 値の小数点を分ける
            // 小数点の数が2つ以上ならエラー 
            var dataValue = numerical.Split(new char[] { '.' });
            if (dataValue.Length > 2) return false;

            // 文字列データをintに変換する。 変換不可の場合はエラーで修了する。

            var min = dataValue[0].ToString();

            if (min.Length > 2 && min.StartsWith("0"))
            {
                var leadingCount = 0;
                min = TextBoxHelper.AdjustLeadingZero(min, ref leadingCount);
            }

            if (string.IsNullOrEmpty(min)) min = "0";

            string max = string.Empty;

            // 小数点数値があれば取得
            if (dataValue.Length > 1) max = dataValue[1].ToString();

            if (intDigit > 0 && min.Length > intDigit)
            {
                max = min.Substring(intDigit) + max;
                min = min.Substring(0, intDigit);
            }

            if (decDigit > 0 && max.Length > decDigit)
            {
                max = max.Substring(0, decDigit);
            }

            if (decDigit == 0) max = string.Empty;

            numerical = max.Length > 0 ? $"{min}.{max}" : min;

            // decimalに返還する。
            if (!decimal.TryParse(numerical, out decimal val)) return false;


            data = isMinus ? (val * (-1)) : val;

            return true;
        }
    }
}
