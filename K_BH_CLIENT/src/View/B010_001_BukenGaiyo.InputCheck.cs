/*
 * Provides the input validation and lookup helpers for the property overview window. isChkInput
 * runs the save-time checks in a fixed order, stopping at the first failure after showing a
 * warning and moving focus to the offending control. The GetKei, GetKikaku, GetZaisyu and
 * GetZaishitsu helpers read the rcData tables to turn codes and row numbers into display values.
 * The remaining handlers react as the user edits: they mark the record as changed, restrict key
 * input in integer boxes, clear day boxes and enable or disable controls based on combo box
 * selections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using RALVELOR;
using ZENRARIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using K_BH_CLIENT.Resource;
using TELMETIA.DataObject.UserDataType;
using System.ComponentModel;
using System.Text.RegularExpressions;

using ZENRARIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using K_BH_CLIENT.Resource;
using ZENRARIA.Utility;
using System.Threading.Tasks;
using Microsoft.Win32;
using TELMETIA.DataObject.UserDataType;
using QUARIDOR.DataObject.UserDataType;
using JALNOLIO.DataObject.WebService.RC;
using System.Net.Http;
using System.IO.Compression;
using System.Net.Http.Headers;
using System.Windows;
namespace K_BH_CLIENT.View
{
    /// <summary>
    /// B010_001_BukenGaiyo.xaml の相互作用ロジック
    /// </summary>
    public partial class B010_001_BukenGaiyo : KXamRibbonWindow
    {
        #region private

        #region 部位階数
        /// <summary>
        /// 部位階数
        /// </summary>
        /// <param name="Input"></param>
        /// <param name="Input_Renban"></param>
        /// <returns></returns>
        private int? GetKei1(int? Input, int? Input_Renban)
        {
            // Only rows of the current record (bukenInf.BUKEN_NO) with the given RENBAN are
            // searched. The first row reached with Input 1, 2, 3, 4, 7 or 9 decides the result.
            // Any other Input, including null, scans every row and falls through to null.
            foreach (var BuiBrimenixShukei in rcData.BuiBrimenixShukei.Where(n => n.BUKEN_NO == bukenInf.BUKEN_NO).Where(n => n.RENBAN == Input_Renban))
            {
                // Codes 1 to 3 share TEKIN_KEI, so Input 2 and Input 3 give the same value as
                // Input 1.
                if ((Input == 1) || (Input == 2) || (Input == 3))
                {
                    return BuiBrimenixShukei.TEKIN_KEI;
                }
                else if ((Input == 4))
                {
                    return BuiBrimenixShukei.GASATSU_KEI_1;
                }
                else if ((Input == 7))
                {
                    return BuiBrimenixShukei.KIKAISHIKI_KEI_1;
                }
                else if ((Input == 9))
                {
                    return BuiBrimenixShukei.YOSETSU_TGT_KEI_1;
                }
            }
            return null;
        }


        /// <summary>
        /// Second-value counterpart of GetKei1 over the same rows. Here codes 1 to 4 all map to
        /// GASATSU_KEI_2, and there is no TEKIN value.
        /// </summary>
        private int? GetKei2(int? Input, int? Input_Renban)
        {
            foreach (var BuiBrimenixShukei in rcData.BuiBrimenixShukei.Where(n => n.BUKEN_NO == bukenInf.BUKEN_NO).Where(n => n.RENBAN == Input_Renban))
            {
                if ((Input == 1) || (Input == 2) || (Input == 3) || (Input == 4))
                {
                    return BuiBrimenixShukei.GASATSU_KEI_2;
                }
                else if (Input == 7)
                {
                    return BuiBrimenixShukei.KIKAISHIKI_KEI_2;
                }
                else if (Input == 9)
                {
                    return BuiBrimenixShukei.YOSETSU_TGT_KEI_2;
                }
            }
            return null;
        }

        /// <summary>
        /// 材料名称取得
        /// </summary>
        /// <param name="Input"></param>
        /// <returns></returns>
        private string GetKikaku1(string Input)
        {
            // Returns the name of the first SZaishitsu row whose code equals Input, or null when
            // none matches. It reads the same table and column as GetZaishitsu.
            foreach (var Zaishitsu in rcData.SZaishitsu.Where(n => n.ZAISHITSU_CD == Input))
            {
                return Zaishitsu.ZAISHITSU_NM;
            }

            return null;
        }

        /// <summary>
        /// サイズ取得
        /// </summary>
        /// <param name="Input_RENBAN"></param>
        /// <returns></returns>
        private string GetKikaku2(int? Input_RENBAN)
        {
            // Marks whether a size has already been written for the current row, so that " × " is
            // placed only between sizes and never before the first one.
            bool sla_wk_flg = false;
            string sla_wk_size = "";

            // Each present size is formatted with one decimal place. For example, SIZE_A 300,
            // SIZE_B null and SIZE_C 600.5 give "300.0 × 600.5". When no row matches, the result
            // is the empty string rather than null.
            foreach (var Calc in rcData.SCalc.Where(n => n.COLUMN_RENBAN == Input_RENBAN))
            {
                if (Calc.SIZE_A!=null)
                {
                    sla_wk_size = string.Format("{0:f1}", Calc.SIZE_A);
                    sla_wk_flg = true;

                }
                if (Calc.SIZE_B != null)
                {
                    if (sla_wk_flg == true){ sla_wk_size += " × ";}
                    sla_wk_size += string.Format("{0:f1}", Calc.SIZE_B) ;
                    sla_wk_flg = true;
                }
                if (Calc.SIZE_C != null)
                {
                    if (sla_wk_flg == true) { sla_wk_size += " × "; }
                    sla_wk_size += string.Format("{0:f1}", Calc.SIZE_C);
                    sla_wk_flg = true;
                }
                if (Calc.SIZE_D != null)
                {
                    if (sla_wk_flg == true) { sla_wk_size += " × "; }
                    // SIZE_D is the last size, so the flag does not need setting after it.
                    sla_wk_size += string.Format("{0:f1}", Calc.SIZE_D);
                }
                // The flag is cleared after each row, so each matching row starts without a
                // leading separator.
                sla_wk_flg = false;
            }
            
            return sla_wk_size;
        }

        /// <summary>
        /// 材種名称取得
        /// </summary>
        /// <param name="Input"></param>
        /// <returns></returns>
        private string GetZaisyu(string Input)
        {
            // Returns the name of the first SZaishu row matching the code, or null when there is
            // none.
            foreach (var Zaishu in rcData.SZaishu.Where(n => n.ZAISHU_CD == Input))
            {
                return Zaishu.ZAISHU_NM;
            }

            return null;
        }

        /// <summary>
        /// 材質名称取得
        /// </summary>
        /// <param name="Input"></param>
        /// <returns></returns>
        private string GetZaishitsu(string Input)
        {
            foreach (var Zaishitsu in rcData.SZaishitsu.Where(n => n.ZAISHITSU_CD == Input))
            {
                return Zaishitsu.ZAISHITSU_NM;
            }

            return null;
        }

        #endregion

        #region 見えしらずValue
        /// <summary>
        /// Uses the parsed number of output only when input is null. For example, (null, "12")
        /// gives 12, (5, "12") gives 5, and (null, "abc") gives null because a failed parse returns
        /// input unchanged.
        /// </summary>
        private int? getValueIfEmpty(int? input, string output)
        {
            int intInput;
            if (int.TryParse(output, out intInput))
            {
                // The cast selects the generic nullable overload, not this one, which avoids
                // recursing into itself.
                return getValueIfEmpty(input, (int?)intInput);
            }
            return input;
        }

        private string getValueIfEmpty(string input, string output)
        {
            // Only null counts as empty here, so an empty string input is returned as is.
            if (input != null) { return input; }
            return output;
        }

        /// <summary>
        /// Returns input whenever it has a value, and otherwise returns output, which may also be
        /// null.
        /// </summary>
        private T? getValueIfEmpty<T>(T? input, T? output) where T : struct
        {
            if (input != null) { return input; }
            return output;
        }
        #endregion

        /// <summary>
        /// When an existing record is being edited, any property change tags the sender with update
        /// code "U" before the specific property is examined.
        /// </summary>
        private void bukenInf_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // 物件情報の更新区分の設定
            if (newFlg == NEW_FLG.UPDATE)
            {
                (sender as UdtBukenInf).UPDATE_CD = "U";
            }

            var udt = sender as UdtBukenInf;
            // Compares the changed property name with the names of the three count properties,
            // obtained through CommonUtility.GetPropertyName.
            var isBrimenixKijunSakusei =
                   e.PropertyName == CommonUtility.GetPropertyName(() => udt.CHIKA_BRIMENIX_SU)
                || e.PropertyName == CommonUtility.GetPropertyName(() => udt.CHIJO_BRIMENIX_SU)
                || e.PropertyName == CommonUtility.GetPropertyName(() => udt.TOYA_BRIMENIX_SU);

            if (isBrimenixKijunSakusei)
            {
                // Only ever set here, never cleared, so one change to any of the three counts
                // keeps the flag raised.
                this.brimenixKijunSakuseiFlg = true;
            }
        }
        #endregion
        #region 物件情報取得
        /// <summary>
        /// 物件情報取得処理
        /// </summary>
        /// <param name="bukenNo"></param>
        /// <returns></returns>
        private async Task<WsBukenGaiyo> getBukenInfAsync(int? bukenNo)
        {
            // 物件概要データを取得する
            return await this.getBukenGaiyo(bukenNo);
        }
        #endregion
        #region 物件情報取得
        /// <summary>
        /// 物件情報取得処理
        /// </summary>
        /// <param name="bukenNo"></param>
        /// <returns></returns>
        private async Task<WsBukenGaiyo> getBukenInfAsync_Brinetro(int? bukenNo)
        {
            // 物件概要データ（BRINETRO）を取得する
            return await this.getBukenGaiyo_Brinetro(bukenNo);
        }
        #endregion

        #region チェック処理
        /// <summary>
        /// 登録内容チェック処理
        /// </summary>
        /// <returns></returns>
        private bool isChkInput()
        {
            // In Root option mode the property code is checked in this order: length, blank,
            // characters, then the estimate name. A null code passes the length test and is caught
            // by the blank test. Eleven spaces pass the length test and are also caught by the
            // blank test.
            if (App.OptionCode == App.BHOptionCode.Root)
            {
                //物件コードのチェック・・・11桁であるか
                if (bukenInf.MITSUMORICODE_TXT != null && bukenInf.MITSUMORICODE_TXT.Length != 11)
                {
                    MessageBox.Show(
                        this, "物件コードは11桁で入力してください。",
                        Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Warning);
                    bh_bukenTab_Brinetro.IsSelected = true;
                    this.bh_BukenNumber.Focus(); // フォーカスの移動
                    return false;
                }

                //入力確認・・・物件ｺｰﾄﾞは空白か
                if (string.IsNullOrWhiteSpace(bukenInf.MITSUMORICODE_TXT))
                {
                    MessageBox.Show(
                        this, "物件コードを入力してください。",
                        Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Warning);
                    bh_bukenTab_Brinetro.IsSelected = true;
                    this.bh_BukenNumber.Focus(); // フォーカスの移動
                    return false;
                }

                ////物件ｺｰﾄﾞは数字と英字以外か
                if (!Regex.IsMatch(bukenInf.MITSUMORICODE_TXT, @"\A[0-9a-zA-Z]+\z"))
                {
                    MessageBox.Show(
                        this, "物件コードは数字または英字を入力してください。",
                        Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Warning);
                    bh_bukenTab_Brinetro.IsSelected = true;
                    this.bh_BukenNumber.Focus(); // フォーカスの移動
                    return false;
                }

                if(string.IsNullOrWhiteSpace(bukenInf.BUKEN_NM_1))
                {
                    MessageBox.Show(
                        this, "見積名称を入力してください。",
                        Display.DLG_INPUT_CHECK, MessageBoxButton.OK, MessageBoxImage.Warning);
                    bh_bukenTab_Brinetro.IsSelected = true;
                    this.bh_writeMitsumoriNM.Focus(); // フォーカスの移動
                    return false;
                }
            }
            else
            {
                // Outside Root mode only null or empty is rejected, so a name made only of spaces
                // passes here, unlike the whitespace test above.
                if (string.IsNullOrEmpty(bukenInf.BUKEN_NM_1))
                {
                    MessageBox.Show(
                        this,
                        Message.EB010_001, Display.DLG_INPUT_CHECK,
                        MessageBoxButton.OK, MessageBoxImage.Warning);
                    bukenTab1.IsSelected = true;
                    this.writekojiName1.Focus(); // フォーカスの移動
                    return false;
                }
            }


            // 着工年月日チェック
            if (isChkDate(this.writeChakoNen, this.writeChakoTsuki, this.writeChakoHi) == false)
            {
                // isChkDate has already focused the failing box, so this handler only shows the
                // message and does not switch tabs.
                MessageBox.Show(
                    this,
                    Message.WC030_001, Display.DLG_INPUT_CHECK,
                    MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            // 終工年月日チェック
            if (isChkDate(this.writeSyunkoNen, this.writeSyunkoTsuki, this.writeSyunkoHi) == false)
            {
                MessageBox.Show(
                    this,
                    Message.WC030_001, Display.DLG_INPUT_CHECK,
                    MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            // 数値入力項目
            var wkControlArray01
                = new KNumTextBox[] {
                    this.writeTatemonoYotoSyu,          this.writeTokuteiSyuShisu,
                    this.writeTatemonoYotoFuku1,        this.writeTokuteiFuku1Shisu,
                    this.writeTatemonoYotoFuku2,        this.writeTokuteiShisuFuku2,
                    this.writeChika,                    this.writeChijo,
                    this.writePh,                       this.writeMune,
                    this.writeJuko,                     this.writeKaiko,
                    this.writeNokidaka,                 this.writeShikichiMenseki,
                    this.writeKenchikuMenseki,          this.writeHoNobeyukaMenseki,
                    this.writeSeNobeyukaMenseki,        this.writeNobeyoseki
                };
            // Every numeric box first passes its own CheckValue, in array order. writeKaiko and
            // writeNokidaka appear only in this array, so they get no int or decimal parse check
            // below.
            foreach (var wkControl in wkControlArray01)
            {
                if (!wkControl.CheckValue())
                {
                    wkControl.Focus(); // フォーカスの移動
                    MessageBox.Show(
                        this,
                        Message.EZ999_002, Display.DLG_INPUT_CHECK,
                        MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }
            }

            // 整数変換チェック
            var wkControlArray02 
                = new KNumTextBox[] {
                    this.writeTatemonoYotoSyu,          this.writeTatemonoYotoFuku1,
                    this.writeTatemonoYotoFuku2,
                    this.writeChika,                    this.writeChijo,
                    this.writePh,                       this.writeMune,
                    this.writeJuko
                };
            // Empty text is allowed, but non-empty text must parse as an int. For example, "3.5"
            // and "3000000000" (larger than int.MaxValue) are both rejected.
            foreach (var wkControl in wkControlArray02)
            {
                var wkNumStr = wkControl.Text;
                int intNuber;
                if (!string.IsNullOrEmpty(wkNumStr) && (!int.TryParse(wkNumStr, out intNuber)))
                {
                    wkControl.Focus(); // フォーカスの移動
                    MessageBox.Show(
                        this,
                        Message.EZ999_002, Display.DLG_INPUT_CHECK,
                        MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }
            }

            // decimal変換チェック
            var wkControlArray03
                = new KNumTextBox[] {                    
                    this.writeTokuteiSyuShisu,          this.writeTokuteiFuku1Shisu,
                    this.writeTokuteiShisuFuku2,        this.writeKenchikuMenseki,
                    this.writeHoNobeyukaMenseki,        this.writeSeNobeyukaMenseki,
                    this.writeShikichiMenseki,          this.writeNobeyoseki
                };
            foreach (var wkControl in wkControlArray03)
            {
                var wkNumStr = wkControl.Text;
                if (!string.IsNullOrEmpty(wkNumStr))
                {
                    decimal wkNumber;
                    // Values outside the inclusive range of ±922337203685477.58 (to four decimal
                    // places) are rejected even when they parse. For example, 1000000000000000
                    // fails.
                    if (!decimal.TryParse(wkNumStr, out wkNumber) || wkNumber > 922337203685477.5807m || wkNumber < -922337203685477.5808m)
                    {
                        wkControl.Focus(); // フォーカスの移動
                        MessageBox.Show(
                            this,
                            Message.EZ999_002, Display.DLG_INPUT_CHECK,
                            MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }
                }
            }

            // 工事情報画面での新規作成の場合はチェックする
            if (this.newFlg  == NEW_FLG.UPDATE && this.pjBkKbn == PJ_BK_KBN.BUKEN)
            {
                // 最近更新日時のチェック(必須入力)
                DateTime wkDate = new DateTime();
                // This check runs only when newFlg is UPDATE and pjBkKbn is BUKEN. The date box
                // must then be non-empty and parse as a DateTime under the current culture;
                // otherwise the comment tab is opened and the box is focused.
                if ((string.IsNullOrEmpty(this.writeUpdateDT.Text))　// 最近更新日時の入力確認
                    || (DateTime.TryParse(this.writeUpdateDT.Text, out wkDate) == false))　// 日付チェック
                {
                    this.commentTab.IsSelected = true;
                    this.writeUpdateDT.Focus(); // フォーカスの移動
                    MessageBox.Show(
                        this,
                        Message.EZ999_002, Display.DLG_INPUT_CHECK,
                        MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }
            }

            // 全チェック合格！
            return true;
        }

        /// <summary>
        /// 日付入力チェック
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="day"></param>
        /// <returns></returns>
        private bool isChkDate(KYearTextBox year, KMonthTextBox month, KDayTextBox day)
        {
            string dateStr = string.Empty;

            // The three boxes are checked in year, month, day order, and focus goes to the first
            // box whose own CheckValue fails.
            if (!year.CheckValue())
            {
                year.Focus(); // フォーカスの移動

                return false;
            }

            if (!month.CheckValue())
            {
                month.Focus(); // フォーカスの移動

                return false;
            }

            if (!day.CheckValue())
            {
                day.Focus(); // フォーカスの移動

                return false;
            }

            // The combined date is tested only when all three parts are filled. A partial entry,
            // such as year only, returns true.
            if (year.Text != string.Empty && month.Text != string.Empty && day.Text != string.Empty)
            {
                // The parts are joined with Display.TXT_SIGN_SLASH and parsed with the current
                // culture. For example, month 2 with day 30 fails to parse, and focus then goes to
                // the year box.
                dateStr = year.Text + Display.TXT_SIGN_SLASH + month.Text + Display.TXT_SIGN_SLASH + day.Text;

                DateTime wkDate = new DateTime();

                if (!DateTime.TryParse(dateStr, out wkDate))
                {
                    year.Focus(); // フォーカスの移動

                    return false;
                }
            }

            return true;
        }

        #endregion

        #region 振分けコンボボックス
        /// <summary>
        /// Returns searchKey itself when any entry has that HANYO_MEISHO_KBN, and null otherwise,
        /// so it works as a membership test. Count() and First() each enumerate the query.
        /// </summary>
        private int? selectItemSearchHanyoNameKbn(IEnumerable<UdtHanyoNameRet> hanyoNameRetList, int searchKey)
        {
            var wkSelect = from hanyoNameKbn in hanyoNameRetList where hanyoNameKbn.HANYO_MEISHO_KBN == searchKey
                           select hanyoNameKbn.HANYO_MEISHO_KBN;

            if (wkSelect.Count() > 0)
            {
                // 検索条件に一致した汎用名称区分を返す
                return wkSelect.First();
            }
            return null;
        }

        /// <summary>
        /// Returns the HANYO_MEISHO_KBN of the first entry whose HANYO_NM equals searchKey, or null
        /// when no entry has that name.
        /// </summary>
        private int? selectItemSearchHanyoNameKbn(IEnumerable<UdtHanyoNameRet> hanyoNameRetList, string searchKey)
        {
            var wkSelect = from hanyoName in hanyoNameRetList where hanyoName.HANYO_NM == searchKey
                           select hanyoName.HANYO_MEISHO_KBN;

            if (wkSelect.Count() > 0)
            {
                // 検索条件に一致した汎用名称区分を返す
                return wkSelect.First();
            }
            return null;
        }

        /// <summary>
        /// Returns searchKey's matching HANYO_NM when present, and an empty string, not null, when
        /// absent.
        /// </summary>
        private string selectItemSearchHanyoName(IEnumerable<UdtHanyoNameRet> hanyoNameRetList, string searchKey)
        {
            var wkSelect = from hanyoName in hanyoNameRetList where hanyoName.HANYO_NM == searchKey
                           select hanyoName.HANYO_NM;

            if (wkSelect.Count() > 0)
            {
                // 検索条件に一致した汎用名称を返す
                return wkSelect.First();
            }

            return string.Empty;
        }
        #endregion

        #region 整数j用キー入力用
        private void intTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            //Shift押下中の数字キー（記号入力）は受け入れない
            if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift && e.Key >= Key.D0 && e.Key <= Key.D9)
            {
                e.Handled = true;
                return;
            }

            // Every key not listed falls to the default case and is marked handled. This includes
            // Back, Delete, the arrow keys, the minus sign and the decimal point, leaving only
            // digits, Tab and Return.
            switch (e.Key)
            {
                // 数字（テンキー以外）の押下判定
                case Key.D0:
                case Key.D1:
                case Key.D2:
                case Key.D3:
                case Key.D4:
                case Key.D5:
                case Key.D6:
                case Key.D7:
                case Key.D8:
                case Key.D9:
                // 数字（テンキー）の押下判定
                case Key.NumPad0:
                case Key.NumPad1:
                case Key.NumPad2:
                case Key.NumPad3:
                case Key.NumPad4:
                case Key.NumPad5:
                case Key.NumPad6:
                case Key.NumPad7:
                case Key.NumPad8:
                case Key.NumPad9:
                // タブの押下判定
                case Key.Tab:
                // 改行の押下判定
                case Key.Return:
                    break;
                default:
                    e.Handled = true;
                    break;
            }
        }
        #endregion

        #region コンボボックス
        /// <summary>
        /// 着工日日付選択コンボボックスのセレクトチェンジイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectChakoHi_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selection, for example while the item source is being replaced, leaves the
            // day box untouched.
            if (this.selectChakoHi.SelectedItem == null) { return; }

            // 汎用名称区分の検索
            int? searchKbn = ((UdtHanyoNameRet)this.selectChakoHi.SelectedItem).HANYO_MEISHO_KBN;

            // 汎用名称区分が1以外の場合はクリアする
            if (searchKbn != 1)
            {
                this.writeChakoHi.Clear();
            }
        }

        /// <summary>
        /// 終工日日付選択コンボボックスのセレクトチェンジイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectSyunkoHi_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Same rule as for the start date, applied to the completion date's day box.
            if (this.selectSyunkoHi.SelectedItem == null) { return; }

            // 汎用名称区分の検索
            int? searchKbn = ((UdtHanyoNameRet)this.selectSyunkoHi.SelectedItem).HANYO_MEISHO_KBN;

            // 汎用名称区分が1以外の場合はクリアする
            if (searchKbn != 1)
            {
                this.writeSyunkoHi.Clear();
            }
        }

        /// <summary>
        /// JV区分選択コンボボックスのセレクトチェンジイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectJvKubun_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedIndex is -1 with no selection and 0 for the first item. Both disable the
            // joint company box, and any later item enables it.
            if (this.selectJvKubun.SelectedIndex < 1)
            {
                writeKyodoKigyo.IsEnabled = false;
            }
            else
            {
                writeKyodoKigyo.IsEnabled = true;
            }
        }
        #endregion
    }
}
