/*
 * A row model for an import screen, wrapping one finishing-room record (uSagHeyaInf) with its four
 * related collections, plus a plain clsRegistData holder for the lists and sequences to register.
 * The constructor splits resource strings into lookup codes and display labels; the getters for 内外
 * and 階S compare the record's start code against those codes. Most other properties read or write
 * straight through uSagHeyaInf, so it must be assigned before they are read. The four
 * import-result properties show a collection's count, or "×" when that collection was never set.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 仕上室情報(取込用)
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class vSShiageHeyaInf : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        /// <summary>
        /// Display labels for 内外, each at the same index as its code in _strChkNaigai.
        /// </summary>
        private string[] _strNaigai;
        /// <summary>
        /// Codes compared against the trimmed BRIMENIX_CD_S; index 0 and 1 are matched explicitly,
        /// and index 2's label is the fallback.
        /// </summary>
        private string[] _strChkNaigai;
        /// <summary>
        /// Two labels, chosen by _iGetType through strGetType.
        /// </summary>
        private string[] _strGetType;
        private bool _bChk;
        /// <summary>
        /// Starts at 0 and is changed only by the strGetType setter, so it is always 0 or 1.
        /// </summary>
        private int _iGetType;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public vSShiageHeyaInf()
        {
            _strNaigai = new string[3];
            _strChkNaigai = new string[3];

            // Each resource must contain at least one ';', or sr[1] throws
            // IndexOutOfRangeException; for "X;Y" the code is "X" and the label is "Y".
            string[] A = new string[3]{
                Resource.Display.TXT_Z620G_301,
                Resource.Display.TXT_Z620G_302,
                Resource.Display.TXT_Z620G_303
            };

            for (int i = 0; i <= 2; i++)
            {
                var sr = A[i].Split(';');
                _strChkNaigai[i] = sr[0];
                _strNaigai[i] = sr[1];
            }

            _strGetType = new string[2];
            _strGetType[0] = Resource.Display.TXT_TORIKOMI_01;
            _strGetType[1] = Resource.Display.TXT_TORIKOMI_02;

        }

        /// <summary>
        /// 仕上室行
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int intGyo { get; set; }

        /// <summary>
        /// 選択
        /// </summary>
        public bool bChk
        {
            get
            {
                return _bChk;
            }
            set
            {
                // A row with an error text cannot be checked, but unchecking is always allowed; a
                // rejected set raises no notification.
                if (value && !string.IsNullOrEmpty(this.strError)) return;

                // Notifies only on a real change.
                if (this._bChk != value)
                {
                    this._bChk = value;
                    this.OnPropertyChanged("bChk");
                }
            }
        }

        /// <summary>
        /// 種類（0 または 1）
        /// </summary>
        public int iGetType { get { return _iGetType; } }

        /// <summary>
        /// 種類
        /// </summary>
        public string strGetType
        {
            get { return _strGetType[_iGetType == 0 ? 0 : 1]; }
            // Any value other than label 0, including null or unrelated text, selects type 1; the
            // notification fires even when nothing changed, and none is raised for iGetType.
            set { _iGetType = (_strGetType[0] == value) ? 0 : 1; this.OnPropertyChanged("strGetType"); }
        }

        /// <summary>
        /// 内外
        /// </summary>
        public string strNaigai
        {
            get
            {
                // A null code counts as empty; the comparison is exact and case-sensitive, and
                // anything matching neither of the first two codes gets the third label.
                if ((this.uSagHeyaInf.BRIMENIX_CD_S ?? string.Empty).Trim() == _strChkNaigai[0])
                {
                    return _strNaigai[0];
                }
                else if ((this.uSagHeyaInf.BRIMENIX_CD_S ?? string.Empty).Trim() == _strChkNaigai[1])
                {
                    return _strNaigai[1];
                }
                else
                {
                    return _strNaigai[2];
                }
            }
        }

        /// <summary>
        /// 仕上名
        /// </summary>
        public string strShiage { get; set; }

        /// <summary>
        /// 階S
        /// </summary>
        public string strBrimenixS
        {
            get 
            {
                // Trimmed start code, with null treated as empty.
                string strWk = (this.uSagHeyaInf.BRIMENIX_CD_S ?? string.Empty).Trim();

                // The upper-cased code is compared with the stored codes, so a match needs stored
                // codes without lowercase letters; for example " x " matches a stored "X".
                if (strWk.ToUpper() == _strChkNaigai[0] || strWk.ToUpper() == _strChkNaigai[1])
                {
                    // A start code that matches either lookup code is hidden when the end code is
                    // blank, so " X " with a null end code yields "".
                    if ((this.uSagHeyaInf.BRIMENIX_CD_E ?? string.Empty).Trim() == string.Empty)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        // Returns the trimmed code in its original casing, not the upper-cased
                        // form.
                        return strWk;
                    }
                }
                else
                {
                    return strWk;
                }
               
            }
        }

        /// <summary>
        /// 階E
        /// </summary>
        public string strBrimenixE
        {
            // Returned as stored, untrimmed and possibly null, unlike strBrimenixS.
            get { return this.uSagHeyaInf.BRIMENIX_CD_E; }
        }

        /// <summary>
        /// 室NO
        /// </summary>
        public int? intHeyaNo
        {
            // Read-only; the room number comes only from the wrapped record.
            get { return this.uSagHeyaInf.HEYA_NO; }
        }

        /// <summary>
        /// 室名称
        /// </summary>
        public string strHeyaName
        {
            get { return this.uSagHeyaInf.HEYA_NM; }
            // Writes into the wrapped record itself, so the edit is kept on uSagHeyaInf.
            set { this.uSagHeyaInf.HEYA_NM = value; this.OnPropertyChanged("strHeyaName"); }
        }

        /// <summary>
        /// 場所名称
        /// </summary>
        public string strBasyoName
        {
            get { return this.uSagHeyaInf.BASHO_NM; }
            set { this.uSagHeyaInf.BASHO_NM = value; this.OnPropertyChanged("strBasyoName"); }
        }

        /// <summary>
        /// ｶ所
        /// </summary>
        public int? intKasho
        {
            get { return this.uSagHeyaInf.KASHO; }
            set 
            {
                int iWK = 0;
                // A null int? gives "" here, so TryParse fails and a null assignment leaves KASHO
                // unchanged with no notification; any non-null value always parses.
                string strWk = value.ToString();

                if (int.TryParse(strWk, out iWK))
                {
                    this.uSagHeyaInf.KASHO = iWK;
                    this.OnPropertyChanged("intKasho");
                }   
            }
        }

        /// <summary>
        /// 室タイプコード
        /// </summary>
        public string strTypeCodeHeya
        {
            get { return this.uSagHeyaInf.TYPE_CD; }
        }

        /// <summary>
        /// タイプコード
        /// </summary>
        public string strTypeCode { get; set; }

        /// <summary>
        /// タイプ名称
        /// </summary>
        public string strTypeName { get; set; }

        /// <summary>
        /// ファイル名
        /// </summary>
        public string strXmlFile { get; set; }

        /// <summary>
        /// 取得する
        /// </summary>
        public bool bGet { get; set; }

        /// <summary>
        /// エラー内容
        /// </summary>
        public string strError { get; set; }

        /// <summary>
        /// ショット情報出力判断
        /// </summary>
        /// <param name="intCount">件数</param>
        /// <returns>出力文字</returns>
        private string strCheckShot(int? intCount)
        {
            // Zero yields "0", so "×" marks a collection that was never loaded, not an empty one.
            string strRtn;

            if (intCount != null)
                strRtn = intCount.ToString();
            else
                strRtn = "×";

            return strRtn;
        }

        public int intShotNo
        {
            // A missing shot number reads as 0.
            get { return uSagHeyaInf.SHOT_NO ?? 0; }
        }

        /// <summary>
        /// 拾い情報取込結果
        /// </summary>
        public string strLandaniaInf
        {
            get
            {
                int? iCount = null;

                // Count() enumerates the sequence on every read, re-running any deferred query
                // behind it.
                if (uISagLandaniaInf != null)
                    iCount = uISagLandaniaInf.Count();

                return strCheckShot(iCount);
            }
        }

        /// <summary>
        /// ショット情報取込結果
        /// </summary>
        public string strShotInf
        {
            get
            {
                int? iCount = null;

                // Same null-or-count rule as the other result properties.
                if (uIShotInf != null)
                    iCount = uIShotInf.Count();

                return strCheckShot(iCount);
            }
        }

        /// <summary>
        /// ショット座標情報取込結果
        /// </summary>
        public string strShotZahyoInf
        {
            get
            {
                int? iCount = null;

                // Same null-or-count rule as the other result properties.
                if (uIShotZahyoInf != null)
                    iCount = uIShotZahyoInf.Count();

                return strCheckShot(iCount);
            }
        }

        /// <summary>
        /// ショット根拠情報取込結果
        /// </summary>
        public string strShotKonkyoInf
        {
            get
            {
                int? iCount = null;

                // Same null-or-count rule as the other result properties.
                if (uIShotKonkyoInf != null)
                    iCount = uIShotKonkyoInf.Count();

                return strCheckShot(iCount);
            }
        }

        /// <summary>
        /// 仕上室情報
        /// </summary>
        public SOLREMEX.DataObject.UserDataType.UdtShiageHeyaInf uSagHeyaInf { get; set; }

        /// <summary>
        /// 拾い情報
        /// </summary>
        public IEnumerable<SOLREMEX.DataObject.UserDataType.UdtShiageLandaniaInf> uISagLandaniaInf { get; set; }

        /// <summary>
        /// ショット情報
        /// </summary>
        public IEnumerable<SOLREMEX.DataObject.UserDataType.UdtShotInf> uIShotInf { get; set; }

        /// <summary>
        /// ショット座標
        /// </summary>
        public IEnumerable<SOLREMEX.DataObject.UserDataType.UdtShotZahyoInf> uIShotZahyoInf { get; set; }

        /// <summary>
        /// ショット根拠情報
        /// </summary>
        public IEnumerable<SOLREMEX.DataObject.UserDataType.UdtShotKonkyoInf> uIShotKonkyoInf { get; set; }
    }

    /// <summary>
    /// 登録するデータ情報クラス
    /// </summary>
    public class clsRegistData
    {
        /// <summary>
        /// 仕上室情報
        /// </summary>
        public List<SOLREMEX.DataObject.UserDataType.UdtShiageHeyaInf> uLShiageHeyaInf { get; set; }

        /// <summary>
        /// 拾い情報
        /// </summary>
        public List<SOLREMEX.DataObject.UserDataType.UdtShiageLandaniaInf> uLShiageLandaniaInf { get; set; }

        /// <summary>
        /// ショット情報
        /// </summary>
        public IEnumerable<SOLREMEX.DataObject.UserDataType.UdtShotInf> uIShotInf { get; set; }

        /// <summary>
        /// ショット座標情報
        /// </summary>
        public IEnumerable<SOLREMEX.DataObject.UserDataType.UdtShotZahyoInf> uIShotZahyoInf { get; set; }

        /// <summary>
        /// ショット根拠情報
        /// </summary>
        public IEnumerable<SOLREMEX.DataObject.UserDataType.UdtShotKonkyoInf> uIShotKonkyoInf { get; set; }
    }
}
