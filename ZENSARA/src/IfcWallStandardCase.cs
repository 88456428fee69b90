/*
 * Parses one wall record into its name, object placement ID and representation ID. The constructor
 * scans the bytes once, using cnt to count commas outside parentheses so it knows the current
 * field. Quoted text in field 2 is gathered into hs and turned into the name by
 * Function.ConvertIfcText, while the unquoted digits of fields 5 and 6 go into two buffers. After
 * the scan those buffers are decoded with code page 932 and stored only when numeric.
 * MaterialLayerSetIdAry starts as an empty list that the constructor never fills.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ZENSARA
{

    /// <summary>
    /// 
    /// Ifcの壁のプロパティ一覧
    /// 
    /// </summary>
    internal class IfcWallStandardCase : IfcBaseDataProperty
    {

        /// <summary>
        /// Set from field 2 and replaced by an empty string when no name was found, so it is not
        /// null right after construction.
        /// </summary>
        string _name;
        int _objectPlacementID;
        int _representationID;

        /// <summary>
        /// Created empty for each instance; it can be added to or replaced through
        /// MaterialLayerSetIdAry.
        /// </summary>
        List<int> _materialLayerSetIdAry = new List<int>(); 

        public IfcWallStandardCase(int id, List<byte> dataAry)
        {
            string _theName = null;
            List<byte> _thePacData = new List<byte>(), _thePacData2 = new List<byte>();
            int cnt = 0;
            int flag = -1;
            // f marks being inside parentheses so that commas there do not count as field
            // separators.
            bool f = false;
            List<byte> hs = new List<byte>();

            //入力データチェック
            for (int i = 1; i < dataAry.Count - 1; i++)
            {

                //テキスト処理
                if (flag > -1)
                {
                    if (Function.IsIfcTextEnd(dataAry, flag, i))
                    {
                        // Only text in field 2 becomes the name; quoted text in other fields is
                        // read past and discarded.
                        if (cnt == 2)
                        {
                            _theName = Function.ConvertIfcText(hs);
                            hs.Clear();
                        }
                        flag = -1;
                    }
                    else
                    {
                        //名前
                        if (cnt == 2)
                        {
                            // The opening quote itself is not added, because collection starts at
                            // the byte after flag.
                            hs.Add(dataAry[i]);
                        }
                    }
                    continue;
                }

                switch ((char)dataAry[i])
                {

                    case '('://括弧

                        f = true;
                        break;

                    case ')': //括弧

                        if (f == false)
                        {
                            break;
                        }

                        f = false;

                        break;

                    case '\''://テキスト

                        //テキストの位置をチェック
                        flag = i;

                        break;

                    case ',': //カンマ

                        if (f == true)
                        {
                            break;
                        }

                        //カンマをカウント
                        cnt += 1;

                        break;

                    default:

                        if (dataAry[i] == '#')
                        {
                            continue;
                        }

                        //文字を取得
                        switch (cnt)
                        {

                            // Example: for "('id',#5,'Wall-001',$,$,#30,#40,'tag')" field 5 yields
                            // "30" and field 6 yields "40" once the '#' signs are dropped.
                            case 5:

                                //オブジェクトポイントの親ID
                                _thePacData.Add(dataAry[i]);

                                break;

                            case 6:

                                //形状データの親ID
                                _thePacData2.Add(dataAry[i]);

                                break;
                        }

                        break;
                }

            }

            //取得したデータを各プロパティに格納
            string Value;
            Value = "";
            GlobalId = id;

            //タイプID
            Type = Convert.ToInt32(IfcType.IfcWallStandardCase);

            //名前
            Name = _theName;
            // Name's setter writes _name, so this checks the value just assigned and turns a
            // missing name into an empty string.
            if (_name == null)
            {
                _name = "";
            }

            //オブジェクトポイント
            Value = System.Text.Encoding.GetEncoding(932).GetString(_thePacData.ToArray());
            // A field that is not numeric leaves the ID at 0.
            if (VBStrings.IsNumeric(Value) == true)
            {
                _objectPlacementID = int.Parse(Value);
            }

            //形状データ
            Value = System.Text.Encoding.GetEncoding(932).GetString(_thePacData2.ToArray());
            if (VBStrings.IsNumeric(Value) == true)
            {
                _representationID = int.Parse(Value) ;
            }
        }


        /// <summary>
        /// 名前
        /// </summary>
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        /// <summary>
        /// オブジェクトポイント
        /// </summary>
        public int ObjectPlacementID
        {
            get { return this._objectPlacementID; }
            set { this._objectPlacementID = value; }
        }
        /// <summary>
        /// 形状データ
        /// </summary>
        public int RepresentationID
        {
            get { return this._representationID; }
            set { this._representationID = value; }
        }
        
        public List<int> MaterialLayerSetIdAry
        {
            get { return this._materialLayerSetIdAry; }
            set { this._materialLayerSetIdAry = value; }
        }


    }
}
