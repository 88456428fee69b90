/*
 * Builds and saves the finishing list for a whole project in one pass, then reports whether the
 * check found blocking errors. It loads the list rows, their specification rows and the
 * detail-item rows, and sorts and numbers the list rows. It wraps each row in a grid view model
 * with working deep copies and one detail slot per column. It runs the check, writes the rows back
 * through the web service and logs any check errors. The result is false when a load, the write or
 * the log fails, true when an "E"-level error is found, and null otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using SOLREMEX.Constant;
using PRINELIX.Utility;
using ZENRARIA.Utility;
using SOLREMEX;
using PRINELIX;
using K_FN_CLIENT;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;

namespace K_FN_CLIENT.View
{
    public partial class L010_010_CheckCalculation
    {
        /// <summary>
        /// Callers can tell three outcomes apart: false stops processing, true means the saved data
        /// has errors of level "E", and null means it finished with no such error, including when
        /// only lower-level errors were logged.
        /// </summary>
        public async Task<bool?> CREATE_SHIAGE_LIST()
        {
            // 今回の処理のデータを取得
            var shiageList = await DataLoader.GetShiageListInf(queryBukenBase, FnCommonConstant.SHIAGE_LIST_SHORI_KBN._算根拠一括編集, null, '1');
            // Loading failures show the message through the dispatcher, because this code may
            // resume after an await off the UI thread.
            if (shiageList == null)
            {
                Application.Current.Dispatcher.Invoke(() => MessageBox.Show(Message.EZ999_008, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning));
                return false;
            }

            // 積算企画情報を取得
            var shiageKikakuList = await DataLoader.GetShiageListKikakuInf(queryBukenBase, FnCommonConstant.SHIAGE_LIST_SHORI_KBN._算根拠一括編集, null);
            if (shiageKikakuList == null)
            {
                Application.Current.Dispatcher.Invoke(() => MessageBox.Show(Message.EZ999_008, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning));
                return false;
            }
            // Keeps only specification rows whose SHIAGE_LIST_NO matches a loaded list row. These
            // filtered rows are both searched below and sent to the write call.
            shiageKikakuList = (from A in shiageKikakuList join B in shiageList on A.SHIAGE_LIST_NO equals B.SHIAGE_LIST_NO select A).ToList();

            // 計算条件を取得し、リピート種類を決める
            var repeatType = calcOption.Where(i => i.OPT_KBN == 26 && i.OPT_CD == 4).Select(i => int.Parse(i.OPT_VALUE_1)).FirstOrDefault();

            // The sort code comes from calculation option 26/4. An option value of 2 becomes '2',
            // and with no such option FirstOrDefault gives 0, which becomes '0'. BUI_CD_KBN -1
            // asks for every part.
            var wsInf = new WsQueryShiageList
            {
                DBConnection = queryBukenBase.DBConnection,
                BukenName = queryBukenBase.BukenName,
                SHORI_KBN = (int)FnCommonConstant.SHIAGE_LIST_SHORI_KBN._算根拠一括編集,
                SHIAGE_CD_SORT = char.Parse(repeatType.ToString()),
                BUI_CD_KBN = -1, // -1は全部位を表す
            };

            var response = await KHttpClient.Instance.SendAbsoluteRequestAsync("E010_ShiageList.svc/ReadSaimokuList", wsInf);
            // Any status other than success stops the method before any row is changed.
            if (ServiceUtility.GetStatus(response).ToEnum<ServiceStatusConstant.E010_READ_SAIMOKU_LIST>() != ServiceStatusConstant.E010_READ_SAIMOKU_LIST._SUCCESS)
            {
                Application.Current.Dispatcher.Invoke(() => MessageBox.Show(Message.EZ999_008, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning));
                return false;
            }
            var shiageSaimokuInfList = ServiceUtility.GetResponseObject<IEnumerable<UdtShiageListSaimokuInf>>(response);

            var vmShiageList = new List<VmShiageListInf>();
            // Only '2' sorts by the character-order code. Every other value, including the default
            // '0', sorts by SHIAGE_CD_SORT. Both orders group by part first and end with branch
            // number.
            if (wsInf.SHIAGE_CD_SORT == '2') // （種別,連番）パターン
            {
                shiageList = shiageList.OrderBy(A => A.BUI_CD_KBN).ThenBy(A => A.SHIAGE_CD_MOJIJUN).ThenBy(A => A.EDA_NO).ToArray();
            }
            else // リピート順パターン、（部位,リピート順）パターン
            {
                shiageList = shiageList.OrderBy(A => A.BUI_CD_KBN).ThenBy(A => A.SHIAGE_CD_SORT).ThenBy(A => A.EDA_NO).ToArray();
            }

            // Row numbers start at 1 and follow the sort order, so three rows get 1, 2 and 3.
            // These same objects are the ShiageListInf sent to WriteShiageList, so their GYO_NO
            // and UPDATE_CD "U" are saved.
            var gyoNo = 1;
            foreach (var item in shiageList)
            {
                item.GYO_NO = gyoNo;
                item.UPDATE_CD = "U";
                gyoNo++;

                var vmRec = new VmShiageListInf();
                // 記事数が1の場合、記事コード、部位区分を保存する(グリッドに保持するのは、この2つのみ)
                if (item.EDA_NO == 1)
                {
                    vmRec.ShiageCode = item.SHIAGE_CD == null ? null : item.SHIAGE_CD.Trim();
                    vmRec.BuiCodeKbn = item.BUI_CD_KBN;
                }
                // SaveShiageInf keeps the loaded object and ShiageInf gets a separate deep copy.
                // Edits on the grid copy do not reach the objects that are written back.
                vmRec.SaveShiageInf = item;
                // レコードごとにディープコピーを行う
                vmRec.ShiageInf = ZENRARIA.Utility.CommonUtility.DeepCopy(vmRec.SaveShiageInf);
                // 割り当てられている記事企画のうち最大の連番を取得
                var maxNarabiJun = shiageKikakuList.Where(x => x.SHIAGE_LIST_NO == item.SHIAGE_LIST_NO).Select(x => x.NARABI_JUN).Max();
                // When no specification row shares this SHIAGE_LIST_NO, Max over the empty
                // selection gives null, and the row gets a placeholder marked "Z" with no saved
                // specification.
                if (maxNarabiJun == null)
                {
                    // 記事企画がない場合はUPDATE_CDのみ行う()
                    vmRec.KikakuInf = new UdtShiageListKikakuInf() { UPDATE_CD = "Z" };
                    vmRec.SaveKikakuInf = null;
                    vmShiageList.Add(vmRec);
                    continue;
                }
                else
                {
                    // 積算リスト情報で持っている企画情報で記事企画No.=1のものを検索
                    var listInf = shiageKikakuList.Where(x => x.SHIAGE_LIST_NO == item.SHIAGE_LIST_NO && x.NARABI_JUN == 1).FirstOrDefault();
                    // Only the specification with sequence 1 is attached to the row. Rows that
                    // have specifications but none numbered 1 get the same "Z" placeholder.
                    if (listInf != null)
                    {
                        vmRec.SaveKikakuInf = listInf;
                        vmRec.KikakuInf = ZENRARIA.Utility.CommonUtility.DeepCopy(listInf);
                    }
                    else
                    {
                        // 記事企画が存在しない場合は、UPDATE_CDのみ行う(マスタ参照しない)
                        vmRec.KikakuInf = new UdtShiageListKikakuInf() { UPDATE_CD = "Z" };
                        vmRec.SaveKikakuInf = null;
                    }
                    vmShiageList.Add(vmRec);
                }
            }

            /// 作画科目対象項目リストの作成
            // 積算区分セレクトクエリを作成
            IList<DObjSaimokuColmunInf> saimokuColmunList = saimokuNaigaiKbn.OrderBy(A => A.HANYO_MEISHO_KBN).Select(A => new DObjSaimokuColmunInf
            {
                ShiageKbn = 0,
                NaigaiKbn = A.HANYO_MEISHO_KBN,
                ShiageKbnNm = null,
                NaigaiKbnNm = A.HANYO_NM
            }).ToList();
            // 外内区分で積算区分名称の配下の数値がマッチしたものが表示されるべきものなので積算区分名称の配下の数値を和集合する
            var others = from A in saimokuNaigaiKbn
                         from B in shiageKbnSetei
                         join C in shiageKbnNmInf on B.SHIAGE_KBN equals C.SHIAGE_KBN into tmpC
                         from joinC in tmpC.DefaultIfEmpty()
                         where B.SHIAGE_KBN != 0
                         orderby A.HANYO_MEISHO_KBN
                         orderby B.SHIAGE_KBN
                         select new DObjSaimokuColmunInf
                         {
                             ShiageKbn = B.SHIAGE_KBN,
                             NaigaiKbn = A.HANYO_MEISHO_KBN,
                             ShiageKbnNm = joinC != null ? joinC.SHIAGE_KBN_NM : null,
                             NaigaiKbnNm = A.HANYO_NM
                         };
            // The column list holds one column per inside/outside class with finishing class 0,
            // then every pairing of those classes with each nonzero finishing class. Names are
            // filled where a finishing-class name exists and left null where none does.
            saimokuColmunList = saimokuColmunList.Union(others).ToList();

            // Detail items match a row on part code (a blank code becomes null), finishing code,
            // branch number and the LANDANIA class.
            foreach (var rec in vmShiageList)
            {
                // 外内区分単価気メン区分を元に科目リストを生成する
                // 存在しない外内区分及び積算区分は作画科目に表示しない
                // 積算区分0の作画科目の存在を組み合わせによって決めるため黄色い矢印表示は行わない為存在しない外内区分に対しては半角記名を割り当てる
                var shiageSaimokuList = shiageSaimokuInfList.Where(A =>
                                         (!string.IsNullOrEmpty(A.SAIMOKU_BUI_CD.Trim()) ? int.Parse(A.SAIMOKU_BUI_CD.Trim()) : (int?)null) == rec.ShiageInf.BUI_CD_KBN
                                         && A.SHIAGE_CD == rec.ShiageInf.SHIAGE_CD
                                         && A.EDA_NO == rec.ShiageInf.EDA_NO
                                         && A.LANDANIA_KBN == rec.ShiageInf.SAIMOKU_LANDANIA_KBN
                                         );

                // This is a left join over every column. Each column yields its matching detail
                // item or a new "Z" placeholder, so a row gets at least one entry per column.
                var saimoku = from A in saimokuColmunList
                              join B in shiageSaimokuList on new { A.ShiageKbn, A.NaigaiKbn } equals new { ShiageKbn = B.SHIAGE_KBN, NaigaiKbn = B.NAIGAI_KBN } into tmpB
                              from joinB in tmpB.DefaultIfEmpty()
                              select joinB == null ? new UdtShiageListSaimokuInf { UPDATE_CD = "Z" } : joinB;

                // nullの場合は科目リストが空のまま
                if (saimoku != null)
                {
                    // Each ToList runs the query again. The saved list holds the matched service
                    // objects and the working list is a deep copy of a second run.
                    rec.SaveSaimokuInf = saimoku.ToList();
                    rec.SaimokuInf = ZENRARIA.Utility.CommonUtility.DeepCopy(saimoku.ToList());
                }
            }
            // チェック＆算出処理を行い、エラーリストを返却する
            var errFile = SOLREMEX.CheckCalc.ShiageList.CheckShiageList(vmShiageList, taniList);

            // The check runs on the view models before this write. The write sends the sorted,
            // renumbered rows, the filtered specifications and every detail item read, not the
            // per-row copies.
            var wsRegInf = new WsRegisterShiageList
            {
                DBConnection = queryBukenBase.DBConnection,
                SystemUserName = queryBukenBase.SystemUserName,
                BukenName = queryBukenBase.BukenName,
                IsLearning = false,
                ShiageListInf = shiageList,
                ShiageListKikakuInf = shiageKikakuList,
                ShiageListSaimokuInf = shiageSaimokuInfList
            };

            // 登録処理
            var response1 = await KHttpClient.Instance.SendAbsoluteRequestAsync("E010_ShiageList.svc/WriteShiageList", wsRegInf);
            // 登録サービスの実行結果ステータスが成功以外なら中断
            if (ServiceUtility.GetStatus(response1).ToEnum<ServiceStatusConstant.E010_WRITE_SHIAGE_LIST>() != ServiceStatusConstant.E010_WRITE_SHIAGE_LIST._SUCCESS)
            {
                // Unlike the loading failures, this message is shown without the dispatcher.
                MessageBox.Show(Message.EZ999_004, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            // Errors are logged only after a successful write, so rows with errors are still
            // saved. A failure to write the log returns false.
            if (errFile.Any())
            {
                // エラーログファイル作成
                var errorLogFlag = await writeProofError(errFile);
                if (!errorLogFlag) return false;
                // Error codes with no entry in mstErrorFile drop out of this inner join, so they
                // cannot cause a true result.
                var genText = from err in errFile
                              join mei in mstErrorFile on err.ERROR_CD equals mei.ERROR_CD
                              select new { err.ERROR_CD, mei.ERROR_LEVEL };
                // エラーが存在する場合はtrueを返却する
                var errArray = genText.ToArray();
                if (errArray.Any(x => x.ERROR_LEVEL == "E") == true)
                {
                    return true;
                }
            }
            // Reached when the check found nothing, or found only errors whose level is not "E".
            return null;
        }
    }
}
