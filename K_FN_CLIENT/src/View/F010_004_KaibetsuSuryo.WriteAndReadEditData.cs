using System;
using IG_CLIENT_CUSTOM;
using System.Linq;
using System.Windows.Input;
using SOLREMEX.DataObject.UserDataType;
using Infragistics.Windows.Controls;
using System.Windows;
using K_FN_CLIENT.Common;
using K_FN_CLIENT.Resource;
using SOLREMEX.ViewEnum;
using System.Text;

namespace K_FN_CLIENT.View
{
/// <summary>
/// 02-メイン > 04-別集量割合・単価 (F010.004)
/// </summary>
public partial class F010_004_KaibetsuSuryo : KXamRibbonWindow
{
// ***************************************************************
// キー操作処理
// ***************************************************************
#region キー操作処理

private enum MOVE_CELL_KEY_ASSIGN
{
NONE,
UP,
DOWN,
LEFT,
RIGHT,
ROW_TOP,
ROW_END,
GRID_TOP,
GRID_END,
}

private enum WRITE_AND_READ_RESULT
{
FAIL_WRITE,
FAIL_READ,
SUCCESS,
}

#endregion キー操作処理
// ***************************************************************
// 画面処理
// ***************************************************************

#region データ取得

/// <summary>
/// 画面情報を更新し、再読込する
/// </summary>
/// <param name="brimenixTypeKubun">内外確定区分</param>
/// <param name="naigaiKubun">内外区分</param>
/// <param name="shiageKubun">仕上区分</param>
/// <param name="kamokuCode">科目名コード</param>
/// <param name="shukeiCode">集計名コード</param>
/// <returns>処理結果</returns>
private async System.Threading.Tasks.Task<WRITE_AND_READ_RESULT> writeAndReadEditData(
F010_BRIMENIX_TYPE_KUBUN brimenixTypeKubun, F010_NAIGAI_KUBUN naigaiKubun
, int? shiageKubun, int? kamokuCode, int? shukeiCode)
{
try
{
this.windowContent.IsEnabled = false;

    bool isOk = await this.writeEditData();

    if (isOk == false)
    {
        MessageBox.Show(this, Message.EF010_002
            , this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);

        return WRITE_AND_READ_RESULT.FAIL_WRITE;
    }

    //再読込
    bool isReloaded = await this.loadEditData(brimenixTypeKubun, naigaiKubun, shiageKubun, kamokuCode, shukeiCode);

    if (isReloaded == false)
    {
        this.storedData = null;

        //抽出結果が0件の時に編集対象テーブルより旧データを削除する
        this.vmTateguKaibetsuSuryo.KaibetsuSuryoData.Clear();

        MessageBox.Show(this, Message.EF010_001
            , this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);

        return WRITE_AND_READ_RESULT.FAIL_READ;
    }
}
finally
{
    this.windowContent.IsEnabled = true;

    CommandManager.InvalidateRequerySuggested();
}

return WRITE_AND_READ_RESULT.SUCCESS;
}

/// <summary>
/// 更新処理
/// </summary>
/// <returns>true:正常／false:エラー</returns>
private async System.Threading.Tasks.Task<bool> writeEditData()
{
bool isOk = false;

//入力チェック
if (this.storedData == null || this.storedData.Any() == false)
{
    isDataEditing = false;

    return true;
}

var isNaigai = this.vmTateguKaibetsuSuryo.BrimenixTypeKubun 
    == F010_BRIMENIX_TYPE_KUBUN.CONFIRMED;

// 登録共通処理(部材割合、部材単価)
var writeTateguKaibetsuSuryoResult = await this.writeTateguKaibetsuSuryo(isNaigai, this.storedData);

if (writeTateguKaibetsuSuryoResult == false)
{
    return false;
}

isOk = true;

isDataEditing = false;

return isOk;
}

/// <summary>
/// 削除対象の建具本体データを確認して削除する
/// </summary>
/// <returns>true:正常／false:キャンセルまたはエラー</returns>
private async System.Threading.Tasks.Task<bool> UpdateAfterAsync()
{
var query = await this.getTateguKaibetsuSuryoDelete();

if (query == null)
{
    MessageBox.Show(this, Message.EF010_001, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
    return false;
}

if (query.Any() == false)
{
    return true;
}

var stockString = new StringBuilder();

foreach (var item in query)
{
    var naigaiKubunList = this.naigaiKubunList.Where(x => x.HANYO_MEISHO_KBN == item.NAIGAI_KBN).FirstOrDefault();
    var naigaiKubunString = naigaiKubunList == null ? string.Empty : naigaiKubunList.HANYO_NM;

    var shiageKubunList = this.vmTateguKaibetsuSuryo.ShiageKubunList.Where(x => x.SHIAGE_KBN == item.SHIAGE_KBN).FirstOrDefault();
    var shiageKubunString = shiageKubunList == null ? string.Empty : shiageKubunList.SHIAGE_KBN_NM;

    var kamokuNameList = this.vmTateguKaibetsuSuryo.KamokuNameList.Where(x => x.KAMOKU_CD_KBN == item.KAMOKU_CD_KBN).FirstOrDefault();
    var kamokuNameString = kamokuNameList == null ? string.Empty : kamokuNameList.KAMOKU_NM;

    var shukeiNameList = this.vmTateguKaibetsuSuryo.ShukeiNameList.Where(x => x.SHUKEI_CD_KBN == item.SHUKEI_CD_KBN).FirstOrDefault();
    var shukeiNameString = shukeiNameList == null ? string.Empty : shukeiNameList.SHUKEI_NM;

    var tateguKigoCd = item.TATEGU_KIGO_CD;

    stockString.AppendFormat(
        "[{0}]・[{1}]・[{2}]・[{3}]・[{4}]",
        naigaiKubunString,
        shiageKubunString,
        kamokuNameString,
        shukeiNameString,
        tateguKigoCd
    );

    stockString.AppendLine();
}

var result = MessageBox.Show(this, string.Format(Message.QF010_005, stockString.ToString()), this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question);

if (result != MessageBoxResult.Yes)
{
    return false;
}

foreach (var item in query)
{
    item.UPDATE_CD = "D";
}

var writeTateguHontaiDataResult = await this.writeTatHontai(query);

if (writeTateguHontaiDataResult == false)
{
    MessageBox.Show(this, Message.EF010_002, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
    return false;
}

return true;
}

#endregion データ取得
}
}
