using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// Ｍ＿梁基準ユーザデータ型
    /// ※この型はテーブル型と同じ定義にすること
    /// </summary>
    [DataContract]
    public partial class UdtHariKijun : KUserDataTypeBase
    {
        #region メンバ
        /// <summary>算定基準コード</summary>
        private string _CALC_KIJUN_CD;
        /// <summary>上端筋有効せい係数1</summary>
        private decimal? _FG_TGT_KEISU_1;
        /// <summary>上端筋有効せい係数2 </summary>
        private decimal? _FG_TGT_KEISU_2;
        /// <summary>上端筋有効せい係数3</summary>
        private decimal? _FG_TGT_KEISU_3;
        /// <summary>上端筋有効せい係数4</summary>
        private decimal? _FG_TGT_KEISU_4;
        /// <summary>上端筋有効せい係数5</summary>
        private decimal? _FG_TGT_KEISU_5;
        /// <summary>上端筋端禁止判定区分</summary>
        private string _FG_TGT_HARICHO_KBN;
        /// <summary>下端筋有効せい係数1</summary>
        private decimal? _FB_TGT_KEISU_1;
        /// <summary>下端筋有効せい係数2 </summary>
        private decimal? _FB_TGT_KEISU_2;
        /// <summary>下端筋有効せい係数3</summary>
        private decimal? _FB_TGT_KEISU_3;
        /// <summary>下端筋有効せい係数4</summary>
        private decimal? _FB_TGT_KEISU_4;
        /// <summary>下端筋有効せい係数5</summary>
        private decimal? _FB_TGT_KEISU_5;
        /// <summary>下端筋端禁止判定区分</summary>
        private string _FB_TGT_HARICHO_KBN;
        /// <summary>腹筋有効せい係数1</summary>
        private decimal? _G_TGT_KEISU_1;
        /// <summary>腹筋有効せい係数2 </summary>
        private decimal? _G_TGT_KEISU_2;
        /// <summary>腹筋有効せい係数3</summary>
        private decimal? _G_TGT_KEISU_3;
        /// <summary>腹筋有効せい係数4</summary>
        private decimal? _G_TGT_KEISU_4;
        /// <summary>腹筋有効せい係数5</summary>
        private decimal? _G_TGT_KEISU_5;
        /// <summary>腹筋端禁止判定区分</summary>
        private string _G_TGT_HARICHO_KBN;
        /// <summary>肋筋有効せい係数1</summary>
        private decimal? _B_TGT_KEISU_1;
        /// <summary>肋筋有効せい係数2 </summary>
        private decimal? _B_TGT_KEISU_2;
        /// <summary>肋筋有効せい係数3</summary>
        private decimal? _B_TGT_KEISU_3;
        /// <summary>肋筋有効せい係数4</summary>
        private decimal? _B_TGT_KEISU_4;
        /// <summary>肋筋有効せい係数5</summary>
        private decimal? _B_TGT_KEISU_5;
        /// <summary>肋筋端禁止判定区分</summary>
        private string _B_TGT_HARICHO_KBN;
        /// <summary>腹筋集合位置判定数値（上端）</summary>
        private int? _G_SHU_UWA_TEI_TYPE;
        /// <summary>腹筋集合位置判定符号（上端）</summary>
        private int? _G_SHU_UWA_TEI_KIGO;
        /// <summary>腹筋集合位置判定が倍（上端）</summary>
        private int? _G_SHU_UWA_TEI_KBAI;
        /// <summary>腹筋集合位置判定定着長（上端）</summary>
        private decimal? _G_SHU_UWA_TEI_LEN;
        /// <summary>腹筋飛散位置判定数値（上端）</summary>
        private int? _G_SUI_UWA_TEI_TYPE;
        /// <summary>腹筋飛散位置判定符号（上端）</summary>
        private int? _G_SUI_UWA_TEI_KIGO;
        /// <summary>腹筋飛散位置判定が倍（上端）</summary>
        private int? _G_SUI_UWA_TEI_KBAI;
        /// <summary>腹筋飛散位置判定定着長（上端）</summary>
        private decimal? _G_SUI_UWA_TEI_LEN;
        /// <summary>腹筋集合位置判定数値（下端）</summary>
        private int? _G_SHU_SHITA_TEI_TYPE;
        /// <summary>腹筋集合位置判定符号（下端）</summary>
        private int? _G_SHU_SHITA_TEI_KIGO;
        /// <summary>腹筋集合位置判定が倍（下端）</summary>
        private int? _G_SHU_SHITA_TEI_KBAI;
        /// <summary>腹筋集合位置判定定着長（下端）</summary>
        private decimal? _G_SHU_SHITA_TEI_LEN;
        /// <summary>腹筋飛散位置判定数値（下端）</summary>
        private int? _G_SUI_SHITA_TEI_TYPE;
        /// <summary>腹筋飛散位置判定符号（下端）</summary>
        private int? _G_SUI_SHITA_TEI_KIGO;
        /// <summary>腹筋飛散位置判定が倍（下端）</summary>
        private int? _G_SUI_SHITA_TEI_KBAI;
        /// <summary>腹筋飛散位置判定定着長（下端）</summary>
        private decimal? _G_SUI_SHITA_TEI_LEN;
        /// <summary>腹筋端部位置判定数値（上端）</summary>
        private int? _G_UWA_TGT_TYPE;
        /// <summary>腹筋端部位置判定符号（上端）</summary>
        private int? _G_UWA_TGT_KIGO;
        /// <summary>腹筋端部位置判定が倍（上端）</summary>
        private int? _G_UWA_TGT_KBAI;
        /// <summary>腹筋端部位置判定定着長（上端）</summary>
        private decimal? _G_UWA_TGT_LEN;
        /// <summary>腹筋端部位置判定数値（下端）</summary>
        private int? _G_SHITA_TGT_TYPE;
        /// <summary>腹筋端部位置判定符号（下端）</summary>
        private int? _G_SHITA_TGT_KIGO;
        /// <summary>腹筋端部位置判定が倍（下端）</summary>
        private int? _G_SHITA_TGT_KBAI;
        /// <summary>腹筋端部位置判定定着長（下端）</summary>
        private decimal? _G_SHITA_TGT_LEN;
        /// <summary>腹筋１段目要素長判定数値（上端他端）</summary>
        private int? _G_UWA_1DAN_YOT_DB_TYPE;
        /// <summary>腹筋１段目要素長判定が倍（上端他端）</summary>
        private int? _G_UWA_1DAN_YOT_DB_KBAI;
        /// <summary>腹筋１段目要素長判定定着長（上端他端）</summary>
        private decimal? _G_UWA_1DAN_YOT_DB_LEN;
        /// <summary>腹筋１段目要素長判定数値（上端一端）</summary>
        private int? _G_UWA_1DAN_YOT_RB_TYPE;
        /// <summary>腹筋１段目要素長判定が倍（上端一端）</summary>
        private int? _G_UWA_1DAN_YOT_RB_KBAI;
        /// <summary>腹筋１段目要素長判定定着長（上端一端）</summary>
        private decimal? _G_UWA_1DAN_YOT_RB_LEN;
        /// <summary>腹筋２段目要素長判定数値（上端他端）</summary>
        private int? _G_UWA_2DAN_YOT_DB_TYPE;
        /// <summary>腹筋２段目要素長判定が倍（上端他端）</summary>
        private int? _G_UWA_2DAN_YOT_DB_KBAI;
        /// <summary>腹筋２段目要素長判定定着長（上端他端）</summary>
        private decimal? _G_UWA_2DAN_YOT_DB_LEN;
        /// <summary>腹筋２段目要素長判定数値（上端一端）</summary>
        private int? _G_UWA_2DAN_YOT_RB_TYPE;
        /// <summary>腹筋２段目要素長判定が倍（上端一端）</summary>
        private int? _G_UWA_2DAN_YOT_RB_KBAI;
        /// <summary>腹筋２段目要素長判定定着長（上端一端）</summary>
        private decimal? _G_UWA_2DAN_YOT_RB_LEN;
        /// <summary>腹筋１段目要素長判定数値（下端他端）</summary>
        private int? _G_SHITA_1DAN_YOT_DB_TYPE;
        /// <summary>腹筋１段目要素長判定が倍（下端他端）</summary>
        private int? _G_SHITA_1DAN_YOT_DB_KBAI;
        /// <summary>腹筋１段目要素長判定定着長（下端他端）</summary>
        private decimal? _G_SHITA_1DAN_YOT_DB_LEN;
        /// <summary>腹筋１段目要素長判定数値（下端一端）</summary>
        private int? _G_SHITA_1DAN_YOT_RB_TYPE;
        /// <summary>腹筋１段目要素長判定が倍（下端一端）</summary>
        private int? _G_SHITA_1DAN_YOT_RB_KBAI;
        /// <summary>腹筋１段目要素長判定定着長（下端一端）</summary>
        private decimal? _G_SHITA_1DAN_YOT_RB_LEN;
        /// <summary>腹筋２段目要素長判定数値（下端他端）</summary>
        private int? _G_SHITA_2DAN_YOT_DB_TYPE;
        /// <summary>腹筋２段目要素長判定が倍（下端他端）</summary>
        private int? _G_SHITA_2DAN_YOT_DB_KBAI;
        /// <summary>腹筋２段目要素長判定定着長（下端他端）</summary>
        private decimal? _G_SHITA_2DAN_YOT_DB_LEN;
        /// <summary>腹筋２段目要素長判定数値（下端一端）</summary>
        private int? _G_SHITA_2DAN_YOT_RB_TYPE;
        /// <summary>腹筋２段目要素長判定が倍（下端一端）</summary>
        private int? _G_SHITA_2DAN_YOT_RB_KBAI;
        /// <summary>腹筋２段目要素長判定定着長（下端一端）</summary>
        private decimal? _G_SHITA_2DAN_YOT_RB_LEN;
        /// <summary>腹筋中央要素長判定数値（上端）</summary>
        private int? _G_UWA_CENTER_YOT_TYPE;
        /// <summary>腹筋中央要素長判定符号（上端）</summary>
        private int? _G_UWA_CENTER_YOT_KIGO;
        /// <summary>腹筋中央要素長判定が倍（上端）</summary>
        private int? _G_UWA_CENTER_YOT_KBAI;
        /// <summary>腹筋中央要素長判定定着長（上端）</summary>
        private decimal? _G_UWA_CENTER_YOT_LEN;
        /// <summary>腹筋中央要素長判定数値（下端）</summary>
        private int? _G_SHITA_CENTER_YOT_TYPE;
        /// <summary>腹筋中央要素長判定符号（下端）</summary>
        private int? _G_SHITA_CENTER_YOT_KIGO;
        /// <summary>腹筋中央要素長判定が倍（下端）</summary>
        private int? _G_SHITA_CENTER_YOT_KBAI;
        /// <summary>腹筋中央要素長判定定着長（下端）</summary>
        private decimal? _G_SHITA_CENTER_YOT_LEN;

        /// <summary>肋筋集合位置判定数値（上端）</summary>
        private int? _B_SHU_UWA_TEI_TYPE;
        /// <summary>肋筋集合位置判定符号（上端）</summary>
        private int? _B_SHU_UWA_TEI_KIGO;
        /// <summary>肋筋集合位置判定が倍（上端）</summary>
        private int? _B_SHU_UWA_TEI_KBAI;
        /// <summary>肋筋集合位置判定定着長（上端）</summary>
        private decimal? _B_SHU_UWA_TEI_LEN;
        /// <summary>肋筋飛散位置判定数値（上端）</summary>
        private int? _B_SUI_UWA_TEI_TYPE;
        /// <summary>肋筋飛散位置判定符号（上端）</summary>
        private int? _B_SUI_UWA_TEI_KIGO;
        /// <summary>肋筋飛散位置判定が倍（上端）</summary>
        private int? _B_SUI_UWA_TEI_KBAI;
        /// <summary>肋筋飛散位置判定定着長（上端）</summary>
        private decimal? _B_SUI_UWA_TEI_LEN;
        /// <summary>肋筋集合位置判定数値（下端）</summary>
        private int? _B_SHU_SHITA_TEI_TYPE;
        /// <summary>肋筋集合位置判定符号（下端）</summary>
        private int? _B_SHU_SHITA_TEI_KIGO;
        /// <summary>肋筋集合位置判定が倍（下端）</summary>
        private int? _B_SHU_SHITA_TEI_KBAI;
        /// <summary>肋筋集合位置判定定着長（下端）</summary>
        private decimal? _B_SHU_SHITA_TEI_LEN;
        /// <summary>肋筋飛散位置判定数値（下端）</summary>
        private int? _B_SUI_SHITA_TEI_TYPE;
        /// <summary>肋筋飛散位置判定符号（下端）</summary>
        private int? _B_SUI_SHITA_TEI_KIGO;
        /// <summary>肋筋飛散位置判定が倍（下端）</summary>
        private int? _B_SUI_SHITA_TEI_KBAI;
        /// <summary>肋筋飛散位置判定定着長（下端）</summary>
        private decimal? _B_SUI_SHITA_TEI_LEN;
        /// <summary>肋筋端部位置判定数値（上端）</summary>
        private int? _B_UWA_TGT_TYPE;
        /// <summary>肋筋端部位置判定符号（上端）</summary>
        private int? _B_UWA_TGT_KIGO;
        /// <summary>肋筋端部位置判定が倍（上端）</summary>
        private int? _B_UWA_TGT_KBAI;
        /// <summary>肋筋端部位置判定定着長（上端）</summary>
        private decimal? _B_UWA_TGT_LEN;
        /// <summary>肋筋端部位置判定数値（下端）</summary>
        private int? _B_SHITA_TGT_TYPE;
        /// <summary>肋筋端部位置判定符号（下端）</summary>
        private int? _B_SHITA_TGT_KIGO;
        /// <summary>肋筋端部位置判定が倍（下端）</summary>
        private int? _B_SHITA_TGT_KBAI;
        /// <summary>肋筋端部位置判定定着長（下端）</summary>
        private decimal? _B_SHITA_TGT_LEN;
        /// <summary>肋筋１段目要素長判定数値（上端他端）</summary>
        private int? _B_UWA_1DAN_YOT_DB_TYPE;
        /// <summary>肋筋１段目要素長判定が倍（上端他端）</summary>
        private int? _B_UWA_1DAN_YOT_DB_KBAI;
        /// <summary>肋筋１段目要素長判定定着長（上端他端）</summary>
        private decimal? _B_UWA_1DAN_YOT_DB_LEN;
        /// <summary>肋筋１段目要素長判定数値（上端一端）</summary>
        private int? _B_UWA_1DAN_YOT_RB_TYPE;
        /// <summary>肋筋１段目要素長判定が倍（上端一端）</summary>
        private int? _B_UWA_1DAN_YOT_RB_KBAI;
        /// <summary>肋筋１段目要素長判定定着長（上端一端）</summary>
        private decimal? _B_UWA_1DAN_YOT_RB_LEN;
        /// <summary>肋筋２段目要素長判定数値（上端他端）</summary>
        private int? _B_UWA_2DAN_YOT_DB_TYPE;
        /// <summary>肋筋２段目要素長判定が倍（上端他端）</summary>
        private int? _B_UWA_2DAN_YOT_DB_KBAI;
        /// <summary>肋筋２段目要素長判定定着長（上端他端）</summary>
        private decimal? _B_UWA_2DAN_YOT_DB_LEN;
        /// <summary>肋筋２段目要素長判定数値（上端一端）</summary>
        private int? _B_UWA_2DAN_YOT_RB_TYPE;
        /// <summary>肋筋２段目要素長判定が倍（上端一端）</summary>
        private int? _B_UWA_2DAN_YOT_RB_KBAI;
        /// <summary>肋筋２段目要素長判定定着長（上端一端）</summary>
        private decimal? _B_UWA_2DAN_YOT_RB_LEN;
        /// <summary>肋筋１段目要素長判定数値（下端他端）</summary>
        private int? _B_SHITA_1DAN_YOT_DB_TYPE;
        /// <summary>肋筋１段目要素長判定が倍（下端他端）</summary>
        private int? _B_SHITA_1DAN_YOT_DB_KBAI;
        /// <summary>肋筋１段目要素長判定定着長（下端他端）</summary>
        private decimal? _B_SHITA_1DAN_YOT_DB_LEN;
        /// <summary>肋筋１段目要素長判定数値（下端一端）</summary>
        private int? _B_SHITA_1DAN_YOT_RB_TYPE;
        /// <summary>肋筋１段目要素長判定が倍（下端一端）</summary>
        private int? _B_SHITA_1DAN_YOT_RB_KBAI;
        /// <summary>肋筋１段目要素長判定定着長（下端一端）</summary>
        private decimal? _B_SHITA_1DAN_YOT_RB_LEN;
        /// <summary>肋筋２段目要素長判定数値（下端他端）</summary>
        private int? _B_SHITA_2DAN_YOT_DB_TYPE;
        /// <summary>肋筋２段目要素長判定が倍（下端他端）</summary>
        private int? _B_SHITA_2DAN_YOT_DB_KBAI;
        /// <summary>肋筋２段目要素長判定定着長（下端他端）</summary>
        private decimal? _B_SHITA_2DAN_YOT_DB_LEN;
        /// <summary>肋筋２段目要素長判定数値（下端一端）</summary>
        private int? _B_SHITA_2DAN_YOT_RB_TYPE;
        /// <summary>肋筋２段目要素長判定が倍（下端一端）</summary>
        private int? _B_SHITA_2DAN_YOT_RB_KBAI;
        /// <summary>肋筋２段目要素長判定定着長（下端一端）</summary>
        private decimal? _B_SHITA_2DAN_YOT_RB_LEN;
        /// <summary>肋筋中央要素長判定数値（上端）</summary>
        private int? _B_UWA_CENTER_YOT_TYPE;
        /// <summary>肋筋中央要素長判定符号（上端）</summary>
        private int? _B_UWA_CENTER_YOT_KIGO;
        /// <summary>肋筋中央要素長判定が倍（上端）</summary>
        private int? _B_UWA_CENTER_YOT_KBAI;
        /// <summary>肋筋中央要素長判定定着長（上端）</summary>
        private decimal? _B_UWA_CENTER_YOT_LEN;
        /// <summary>肋筋中央要素長判定数値（下端）</summary>
        private int? _B_SHITA_CENTER_YOT_TYPE;
        /// <summary>肋筋中央要素長判定符号（下端）</summary>
        private int? _B_SHITA_CENTER_YOT_KIGO;
        /// <summary>肋筋中央要素長判定が倍（下端）</summary>
        private int? _B_SHITA_CENTER_YOT_KBAI;
        /// <summary>肋筋中央要素長判定定着長（下端）</summary>
        private decimal? _B_SHITA_CENTER_YOT_LEN;

        /// <summary>上端筋集合位置判定数値（上端）</summary>
        private int? _FG_SHU_UWA_TEI_TYPE;
        /// <summary>上端筋集合位置判定符号（上端）</summary>
        private int? _FG_SHU_UWA_TEI_KIGO;
        /// <summary>上端筋集合位置判定が倍（上端）</summary>
        private int? _FG_SHU_UWA_TEI_KBAI;
        /// <summary>上端筋集合位置判定定着長（上端）</summary>
        private decimal? _FG_SHU_UWA_TEI_LEN;
        /// <summary>上端筋飛散位置判定数値（上端）</summary>
        private int? _FG_SUI_UWA_TEI_TYPE;
        /// <summary>上端筋飛散位置判定符号（上端）</summary>
        private int? _FG_SUI_UWA_TEI_KIGO;
        /// <summary>上端筋飛散位置判定が倍（上端）</summary>
        private int? _FG_SUI_UWA_TEI_KBAI;
        /// <summary>上端筋飛散位置判定定着長（上端）</summary>
        private decimal? _FG_SUI_UWA_TEI_LEN;
        /// <summary>上端筋集合位置判定数値（下端）</summary>
        private int? _FG_SHU_SHITA_TEI_TYPE;
        /// <summary>上端筋集合位置判定符号（下端）</summary>
        private int? _FG_SHU_SHITA_TEI_KIGO;
        /// <summary>上端筋集合位置判定が倍（下端）</summary>
        private int? _FG_SHU_SHITA_TEI_KBAI;
        /// <summary>上端筋集合位置判定定着長（下端）</summary>
        private decimal? _FG_SHU_SHITA_TEI_LEN;
        /// <summary>上端筋飛散位置判定数値（下端）</summary>
        private int? _FG_SUI_SHITA_TEI_TYPE;
        /// <summary>上端筋飛散位置判定符号（下端）</summary>
        private int? _FG_SUI_SHITA_TEI_KIGO;
        /// <summary>上端筋飛散位置判定が倍（下端）</summary>
        private int? _FG_SUI_SHITA_TEI_KBAI;
        /// <summary>上端筋飛散位置判定定着長（下端）</summary>
        private decimal? _FG_SUI_SHITA_TEI_LEN;
        /// <summary>上端筋端部位置判定数値（上端）</summary>
        private int? _FG_UWA_TGT_TYPE;
        /// <summary>上端筋端部位置判定符号（上端）</summary>
        private int? _FG_UWA_TGT_KIGO;
        /// <summary>上端筋端部位置判定が倍（上端）</summary>
        private int? _FG_UWA_TGT_KBAI;
        /// <summary>上端筋端部位置判定定着長（上端）</summary>
        private decimal? _FG_UWA_TGT_LEN;
        /// <summary>上端筋端部位置判定数値（下端）</summary>
        private int? _FG_SHITA_TGT_TYPE;
        /// <summary>上端筋端部位置判定符号（下端）</summary>
        private int? _FG_SHITA_TGT_KIGO;
        /// <summary>上端筋端部位置判定が倍（下端）</summary>
        private int? _FG_SHITA_TGT_KBAI;
        /// <summary>上端筋端部位置判定定着長（下端）</summary>
        private decimal? _FG_SHITA_TGT_LEN;
        /// <summary>上端筋１段目要素長判定数値（上端他端）</summary>
        private int? _FG_UWA_1DAN_YOT_DB_TYPE;
        /// <summary>上端筋１段目要素長判定が倍（上端他端）</summary>
        private int? _FG_UWA_1DAN_YOT_DB_KBAI;
        /// <summary>上端筋１段目要素長判定定着長（上端他端）</summary>
        private decimal? _FG_UWA_1DAN_YOT_DB_LEN;
        /// <summary>上端筋１段目要素長判定数値（上端一端）</summary>
        private int? _FG_UWA_1DAN_YOT_RB_TYPE;
        /// <summary>上端筋１段目要素長判定が倍（上端一端）</summary>
        private int? _FG_UWA_1DAN_YOT_RB_KBAI;
        /// <summary>上端筋１段目要素長判定定着長（上端一端）</summary>
        private decimal? _FG_UWA_1DAN_YOT_RB_LEN;
        /// <summary>上端筋２段目要素長判定数値（上端他端）</summary>
        private int? _FG_UWA_2DAN_YOT_DB_TYPE;
        /// <summary>上端筋２段目要素長判定が倍（上端他端）</summary>
        private int? _FG_UWA_2DAN_YOT_DB_KBAI;
        /// <summary>上端筋２段目要素長判定定着長（上端他端）</summary>
        private decimal? _FG_UWA_2DAN_YOT_DB_LEN;
        /// <summary>上端筋２段目要素長判定数値（上端一端）</summary>
        private int? _FG_UWA_2DAN_YOT_RB_TYPE;
        /// <summary>上端筋２段目要素長判定が倍（上端一端）</summary>
        private int? _FG_UWA_2DAN_YOT_RB_KBAI;
        /// <summary>上端筋２段目要素長判定定着長（上端一端）</summary>
        private decimal? _FG_UWA_2DAN_YOT_RB_LEN;
        /// <summary>上端筋１段目要素長判定数値（下端他端）</summary>
        private int? _FG_SHITA_1DAN_YOT_DB_TYPE;
        /// <summary>上端筋１段目要素長判定が倍（下端他端）</summary>
        private int? _FG_SHITA_1DAN_YOT_DB_KBAI;
        /// <summary>上端筋１段目要素長判定定着長（下端他端）</summary>
        private decimal? _FG_SHITA_1DAN_YOT_DB_LEN;
        /// <summary>上端筋１段目要素長判定数値（下端一端）</summary>
        private int? _FG_SHITA_1DAN_YOT_RB_TYPE;
        /// <summary>上端筋１段目要素長判定が倍（下端一端）</summary>
        private int? _FG_SHITA_1DAN_YOT_RB_KBAI;
        /// <summary>上端筋１段目要素長判定定着長（下端一端）</summary>
        private decimal? _FG_SHITA_1DAN_YOT_RB_LEN;
        /// <summary>上端筋２段目要素長判定数値（下端他端）</summary>
        private int? _FG_SHITA_2DAN_YOT_DB_TYPE;
        /// <summary>上端筋２段目要素長判定が倍（下端他端）</summary>
        private int? _FG_SHITA_2DAN_YOT_DB_KBAI;
        /// <summary>上端筋２段目要素長判定定着長（下端他端）</summary>
        private decimal? _FG_SHITA_2DAN_YOT_DB_LEN;
        /// <summary>上端筋２段目要素長判定数値（下端一端）</summary>
        private int? _FG_SHITA_2DAN_YOT_RB_TYPE;
        /// <summary>上端筋２段目要素長判定が倍（下端一端）</summary>
        private int? _FG_SHITA_2DAN_YOT_RB_KBAI;
        /// <summary>上端筋２段目要素長判定定着長（下端一端）</summary>
        private decimal? _FG_SHITA_2DAN_YOT_RB_LEN;
        /// <summary>上端筋中央要素長判定数値（上端）</summary>
        private int? _FG_UWA_CENTER_YOT_TYPE;
        /// <summary>上端筋中央要素長判定符号（上端）</summary>
        private int? _FG_UWA_CENTER_YOT_KIGO;
        /// <summary>上端筋中央要素長判定が倍（上端）</summary>
        private int? _FG_UWA_CENTER_YOT_KBAI;
        /// <summary>上端筋中央要素長判定定着長（上端）</summary>
        private decimal? _FG_UWA_CENTER_YOT_LEN;
        /// <summary>上端筋中央要素長判定数値（下端）</summary>
        private int? _FG_SHITA_CENTER_YOT_TYPE;
        /// <summary>上端筋中央要素長判定符号（下端）</summary>
        private int? _FG_SHITA_CENTER_YOT_KIGO;
        /// <summary>上端筋中央要素長判定が倍（下端）</summary>
        private int? _FG_SHITA_CENTER_YOT_KBAI;
        /// <summary>上端筋中央要素長判定定着長（下端）</summary>
        private decimal? _FG_SHITA_CENTER_YOT_LEN;

        /// <summary>下端筋集合位置判定数値（上端）</summary>
        private int? _FB_SHU_UWA_TEI_TYPE;
        /// <summary>下端筋集合位置判定符号（上端）</summary>
        private int? _FB_SHU_UWA_TEI_KIGO;
        /// <summary>下端筋集合位置判定が倍（上端）</summary>
        private int? _FB_SHU_UWA_TEI_KBAI;
        /// <summary>下端筋集合位置判定定着長（上端）</summary>
        private decimal? _FB_SHU_UWA_TEI_LEN;
        /// <summary>下端筋飛散位置判定数値（上端）</summary>
        private int? _FB_SUI_UWA_TEI_TYPE;
        /// <summary>下端筋飛散位置判定符号（上端）</summary>
        private int? _FB_SUI_UWA_TEI_KIGO;
        /// <summary>下端筋飛散位置判定が倍（上端）</summary>
        private int? _FB_SUI_UWA_TEI_KBAI;
        /// <summary>下端筋飛散位置判定定着長（上端）</summary>
        private decimal? _FB_SUI_UWA_TEI_LEN;
        /// <summary>下端筋集合位置判定数値（下端）</summary>
        private int? _FB_SHU_SHITA_TEI_TYPE;
        /// <summary>下端筋集合位置判定符号（下端）</summary>
        private int? _FB_SHU_SHITA_TEI_KIGO;
        /// <summary>下端筋集合位置判定が倍（下端）</summary>
        private int? _FB_SHU_SHITA_TEI_KBAI;
        /// <summary>下端筋集合位置判定定着長（下端）</summary>
        private decimal? _FB_SHU_SHITA_TEI_LEN;
        /// <summary>下端筋飛散位置判定数値（下端）</summary>
        private int? _FB_SUI_SHITA_TEI_TYPE;
        /// <summary>下端筋飛散位置判定符号（下端）</summary>
        private int? _FB_SUI_SHITA_TEI_KIGO;
        /// <summary>下端筋飛散位置判定が倍（下端）</summary>
        private int? _FB_SUI_SHITA_TEI_KBAI;
        /// <summary>下端筋飛散位置判定定着長（下端）</summary>
        private decimal? _FB_SUI_SHITA_TEI_LEN;
        /// <summary>下端筋端部位置判定数値（上端）</summary>
        private int? _FB_UWA_TGT_TYPE;
        /// <summary>下端筋端部位置判定符号（上端）</summary>
        private int? _FB_UWA_TGT_KIGO;
        /// <summary>下端筋端部位置判定が倍（上端）</summary>
        private int? _FB_UWA_TGT_KBAI;
        /// <summary>下端筋端部位置判定定着長（上端）</summary>
        private decimal? _FB_UWA_TGT_LEN;
        /// <summary>下端筋端部位置判定数値（下端）</summary>
        private int? _FB_SHITA_TGT_TYPE;
        /// <summary>下端筋端部位置判定符号（下端）</summary>
        private int? _FB_SHITA_TGT_KIGO;
        /// <summary>下端筋端部位置判定が倍（下端）</summary>
        private int? _FB_SHITA_TGT_KBAI;
        /// <summary>下端筋端部位置判定定着長（下端）</summary>
        private decimal? _FB_SHITA_TGT_LEN;
        /// <summary>下端筋１段目要素長判定数値（上端他端）</summary>
        private int? _FB_UWA_1DAN_YOT_DB_TYPE;
        /// <summary>下端筋１段目要素長判定が倍（上端他端）</summary>
        private int? _FB_UWA_1DAN_YOT_DB_KBAI;
        /// <summary>下端筋１段目要素長判定定着長（上端他端）</summary>
        private decimal? _FB_UWA_1DAN_YOT_DB_LEN;
        /// <summary>下端筋１段目要素長判定数値（上端一端）</summary>
        private int? _FB_UWA_1DAN_YOT_RB_TYPE;
        /// <summary>下端筋１段目要素長判定が倍（上端一端）</summary>
        private int? _FB_UWA_1DAN_YOT_RB_KBAI;
        /// <summary>下端筋１段目要素長判定定着長（上端一端）</summary>
        private decimal? _FB_UWA_1DAN_YOT_RB_LEN;
        /// <summary>下端筋２段目要素長判定数値（上端他端）</summary>
        private int? _FB_UWA_2DAN_YOT_DB_TYPE;
        /// <summary>下端筋２段目要素長判定が倍（上端他端）</summary>
        private int? _FB_UWA_2DAN_YOT_DB_KBAI;
        /// <summary>下端筋２段目要素長判定定着長（上端他端）</summary>
        private decimal? _FB_UWA_2DAN_YOT_DB_LEN;
        /// <summary>下端筋２段目要素長判定数値（上端一端）</summary>
        private int? _FB_UWA_2DAN_YOT_RB_TYPE;
        /// <summary>下端筋２段目要素長判定が倍（上端一端）</summary>
        private int? _FB_UWA_2DAN_YOT_RB_KBAI;
        /// <summary>下端筋２段目要素長判定定着長（上端一端）</summary>
        private decimal? _FB_UWA_2DAN_YOT_RB_LEN;
        /// <summary>下端筋１段目要素長判定数値（下端他端）</summary>
        private int? _FB_SHITA_1DAN_YOT_DB_TYPE;
        /// <summary>下端筋１段目要素長判定が倍（下端他端）</summary>
        private int? _FB_SHITA_1DAN_YOT_DB_KBAI;
        /// <summary>下端筋１段目要素長判定定着長（下端他端）</summary>
        private decimal? _FB_SHITA_1DAN_YOT_DB_LEN;
        /// <summary>下端筋１段目要素長判定数値（下端一端）</summary>
        private int? _FB_SHITA_1DAN_YOT_RB_TYPE;
        /// <summary>下端筋１段目要素長判定が倍（下端一端）</summary>
        private int? _FB_SHITA_1DAN_YOT_RB_KBAI;
        /// <summary>下端筋１段目要素長判定定着長（下端一端）</summary>
        private decimal? _FB_SHITA_1DAN_YOT_RB_LEN;
        /// <summary>下端筋２段目要素長判定数値（下端他端）</summary>
        private int? _FB_SHITA_2DAN_YOT_DB_TYPE;
        /// <summary>下端筋２段目要素長判定が倍（下端他端）</summary>
        private int? _FB_SHITA_2DAN_YOT_DB_KBAI;
        /// <summary>下端筋２段目要素長判定定着長（下端他端）</summary>
        private decimal? _FB_SHITA_2DAN_YOT_DB_LEN;
        /// <summary>下端筋２段目要素長判定数値（下端一端）</summary>
        private int? _FB_SHITA_2DAN_YOT_RB_TYPE;
        /// <summary>下端筋２段目要素長判定が倍（下端一端）</summary>
        private int? _FB_SHITA_2DAN_YOT_RB_KBAI;
        /// <summary>下端筋２段目要素長判定定着長（下端一端）</summary>
        private decimal? _FB_SHITA_2DAN_YOT_RB_LEN;
        /// <summary>下端筋中央要素長判定数値（上端）</summary>
        private int? _FB_UWA_CENTER_YOT_TYPE;
        /// <summary>下端筋中央要素長判定符号（上端）</summary>
        private int? _FB_UWA_CENTER_YOT_KIGO;
        /// <summary>下端筋中央要素長判定が倍（上端）</summary>
        private int? _FB_UWA_CENTER_YOT_KBAI;
        /// <summary>下端筋中央要素長判定定着長（上端）</summary>
        private decimal? _FB_UWA_CENTER_YOT_LEN;
        /// <summary>下端筋中央要素長判定数値（下端）</summary>
        private int? _FB_SHITA_CENTER_YOT_TYPE;
        /// <summary>下端筋中央要素長判定符号（下端）</summary>
        private int? _FB_SHITA_CENTER_YOT_KIGO;
        /// <summary>下端筋中央要素長判定が倍（下端）</summary>
        private int? _FB_SHITA_CENTER_YOT_KBAI;
        /// <summary>下端筋中央要素長判定定着長（下端）</summary>
        private decimal? _FB_SHITA_CENTER_YOT_LEN;

        /// <summary>片持ち梁上端終端位置判定数値</summary>
        private int? _KATA_HARI_UWA_TEI_TYPE;
        /// <summary>片持ち梁上端終端位置判定符号</summary>
        private int? _KATA_HARI_UWA_TEI_KIGO;
        /// <summary>片持ち梁上端終端位置判定が倍</summary>
        private int? _KATA_HARI_UWA_TEI_KBAI;
        /// <summary>片持ち梁上端終端位置判定定着長</summary>
        private decimal? _KATA_HARI_UWA_TEI_LEN;
        /// <summary>片持ち梁下端終端位置判定数値</summary>
        private int? _KATA_HARI_SHITA_TEI_TYPE;
        /// <summary>片持ち梁下端終端位置判定符号</summary>
        private int? _KATA_HARI_SHITA_TEI_KIGO;
        /// <summary>片持ち梁下端終端位置判定が倍</summary>
        private int? _KATA_HARI_SHITA_TEI_KBAI;
        /// <summary>片持ち梁下端終端位置判定定着長</summary>
        private decimal? _KATA_HARI_SHITA_TEI_LEN;
        /// <summary>上端筋J字下り端部位置判定数値①（上端）</summary>
        private int? _KATA_FG_UWA_TOP_LEN_KEISU_1;
        /// <summary>上端筋J字下り端部位置判定数値②（上端）</summary>
        private int? _KATA_FG_UWA_TOP_LEN_KEISU_2;
        /// <summary>上端筋J字下り端部位置判定数値①（下端）</summary>
        private int? _KATA_FG_SHITA_TOP_LEN_KEISU_1;
        /// <summary>上端筋J字下り端部位置判定数値②（下端）</summary>
        private int? _KATA_FG_SHITA_TOP_LEN_KEISU_2;
        /// <summary>下端筋J字下り端部位置判定数値①（上端）</summary>
        private int? _KATA_FB_UWA_TOP_LEN_KEISU_1;
        /// <summary>下端筋J字下り端部位置判定数値②（上端）</summary>
        private int? _KATA_FB_UWA_TOP_LEN_KEISU_2;
        /// <summary>下端筋J字下り端部位置判定数値①（下端）</summary>
        private int? _KATA_FB_SHITA_TOP_LEN_KEISU_1;
        /// <summary>下端筋J字下り端部位置判定数値②（下端）</summary>
        private int? _KATA_FB_SHITA_TOP_LEN_KEISU_2;
        /// <summary>腹筋J字下り端部位置判定数値①（上端）</summary>
        private int? _KATA_G_UWA_TOP_LEN_KEISU_1;
        /// <summary>腹筋J字下り端部位置判定数値②（上端）</summary>
        private int? _KATA_G_UWA_TOP_LEN_KEISU_2;
        /// <summary>腹筋J字下り端部位置判定数値①（下端）</summary>
        private int? _KATA_G_SHITA_TOP_LEN_KEISU_1;
        /// <summary>腹筋J字下り端部位置判定数値②（下端）</summary>
        private int? _KATA_G_SHITA_TOP_LEN_KEISU_2;
        /// <summary>肋筋J字下り端部位置判定数値①（上端）</summary>
        private int? _KATA_B_UWA_TOP_LEN_KEISU_1;
        /// <summary>肋筋J字下り端部位置判定数値②（上端）</summary>
        private int? _KATA_B_UWA_TOP_LEN_KEISU_2;
        /// <summary>肋筋J字下り端部位置判定数値①（下端）</summary>
        private int? _KATA_B_SHITA_TOP_LEN_KEISU_1;
        /// <summary>肋筋J字下り端部位置判定数値②（下端）</summary>
        private int? _KATA_B_SHITA_TOP_LEN_KEISU_2;

        /// <summary>片持ち梁配筋上端終端位置判定数値（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_UWA_PLATE_TEI_TYPE;
        /// <summary>片持ち梁配筋上端終端位置判定符号（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_UWA_PLATE_TEI_KIGO;
        /// <summary>片持ち梁配筋上端終端位置判定が倍（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_UWA_PLATE_TEI_KBAI;
        /// <summary>片持ち梁配筋上端終端位置判定定着長（腹筋・集合位置判定・上端）</summary>
        private decimal? _IPAN_SHU_UWA_PLATE_TEI_LEN;
        /// <summary>片持ち梁配筋上端終端位置判定 数値①（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_UWA_PLATE_TEI_KEISU_1;
        /// <summary>片持ち梁配筋上端終端位置判定 数値②（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_UWA_PLATE_TEI_KEISU_2;
        /// <summary>片持ち梁配筋上端終端位置判定 数値③（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_UWA_PLATE_TEI_KEISU_3;
        /// <summary>片持ち梁配筋上端終端位置判定 数値④（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_UWA_PLATE_TEI_KEISU_4;
        /// <summary>片持ち梁配筋上端終端位置判定 数値⑤（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_UWA_PLATE_TEI_KEISU_5;
        /// <summary>片持ち梁配筋上端終端位置判定 数値⑥（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_UWA_PLATE_TEI_KEISU_6;
        /// <summary>片持ち梁配筋上端終端位置判定 数値⑦（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_UWA_PLATE_TEI_KEISU_7;
        /// <summary>片持ち梁配筋上端終端位置判定 数値⑧（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_UWA_PLATE_TEI_KEISU_8;
        /// <summary>片持ち梁配筋上端終端位置判定 数値⑨（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_UWA_PLATE_TEI_KEISU_9;
        /// <summary>片持ち梁配筋上端終端位置判定 数値⑩（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_UWA_PLATE_TEI_KEISU_10;
        /// <summary>片持ち梁配筋上端終端位置判定 数値⑪（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_UWA_PLATE_TEI_KEISU_11;
        /// <summary>片持ち梁配筋下端終端位置判定数値（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_SHITA_PLATE_TEI_TYPE;
        /// <summary>片持ち梁配筋下端終端位置判定符号（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_SHITA_PLATE_TEI_KIGO;
        /// <summary>片持ち梁配筋下端終端位置判定が倍（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_SHITA_PLATE_TEI_KBAI;
        /// <summary>片持ち梁配筋下端終端位置判定定着長（腹筋・集合位置判定・上端）</summary>
        private decimal? _IPAN_SHU_SHITA_PLATE_TEI_LEN;
        /// <summary>片持ち梁配筋下端終端位置判定 数値①（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_SHITA_PLATE_TEI_KEISU_1;
        /// <summary>片持ち梁配筋下端終端位置判定 数値②（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_SHITA_PLATE_TEI_KEISU_2;
        /// <summary>片持ち梁配筋下端終端位置判定 数値③（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_SHITA_PLATE_TEI_KEISU_3;
        /// <summary>片持ち梁配筋下端終端位置判定 数値④（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_SHITA_PLATE_TEI_KEISU_4;
        /// <summary>片持ち梁配筋下端終端位置判定 数値⑤（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_SHITA_PLATE_TEI_KEISU_5;
        /// <summary>片持ち梁配筋下端終端位置判定 数値⑥（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_SHITA_PLATE_TEI_KEISU_6;
        /// <summary>片持ち梁配筋下端終端位置判定 数値⑦（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_SHITA_PLATE_TEI_KEISU_7;
        /// <summary>片持ち梁配筋下端終端位置判定 数値⑧（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_SHITA_PLATE_TEI_KEISU_8;
        /// <summary>片持ち梁配筋下端終端位置判定 数値⑨（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_SHITA_PLATE_TEI_KEISU_9;
        /// <summary>片持ち梁配筋下端終端位置判定 数値⑩（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_SHITA_PLATE_TEI_KEISU_10;
        /// <summary>片持ち梁配筋下端終端位置判定 数値⑪（腹筋・集合位置判定・上端）</summary>
        private int? _IPAN_SHU_SHITA_PLATE_TEI_KEISU_11;
        /// <summary>片持ち梁配筋上端終端位置判定数値（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_UWA_PLATE_TEI_TYPE;
        /// <summary>片持ち梁配筋上端終端位置判定符号（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_UWA_PLATE_TEI_KIGO;
        /// <summary>片持ち梁配筋上端終端位置判定が倍（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_UWA_PLATE_TEI_KBAI;
        /// <summary>片持ち梁配筋上端終端位置判定定着長（腹筋・飛散位置判定・上端）</summary>
        private decimal? _IPAN_SUI_UWA_PLATE_TEI_LEN;
        /// <summary>片持ち梁配筋上端終端位置判定 数値①（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_UWA_PLATE_TEI_KEISU_1;
        /// <summary>片持ち梁配筋上端終端位置判定 数値②（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_UWA_PLATE_TEI_KEISU_2;
        /// <summary>片持ち梁配筋上端終端位置判定 数値③（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_UWA_PLATE_TEI_KEISU_3;
        /// <summary>片持ち梁配筋上端終端位置判定 数値④（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_UWA_PLATE_TEI_KEISU_4;
        /// <summary>片持ち梁配筋上端終端位置判定 数値⑤（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_UWA_PLATE_TEI_KEISU_5;
        /// <summary>片持ち梁配筋上端終端位置判定 数値⑥（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_UWA_PLATE_TEI_KEISU_6;
        /// <summary>片持ち梁配筋上端終端位置判定 数値⑦（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_UWA_PLATE_TEI_KEISU_7;
        /// <summary>片持ち梁配筋上端終端位置判定 数値⑧（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_UWA_PLATE_TEI_KEISU_8;
        /// <summary>片持ち梁配筋上端終端位置判定 数値⑨（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_UWA_PLATE_TEI_KEISU_9;
        /// <summary>片持ち梁配筋上端終端位置判定 数値⑩（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_UWA_PLATE_TEI_KEISU_10;
        /// <summary>片持ち梁配筋上端終端位置判定 数値⑪（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_UWA_PLATE_TEI_KEISU_11;
        /// <summary>片持ち梁配筋下端終端位置判定数値（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_SHITA_PLATE_TEI_TYPE;
        /// <summary>片持ち梁配筋下端終端位置判定符号（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_SHITA_PLATE_TEI_KIGO;
        /// <summary>片持ち梁配筋下端終端位置判定が倍（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_SHITA_PLATE_TEI_KBAI;
        /// <summary>片持ち梁配筋下端終端位置判定定着長（腹筋・飛散位置判定・上端）</summary>
        private decimal? _IPAN_SUI_SHITA_PLATE_TEI_LEN;
        /// <summary>片持ち梁配筋下端終端位置判定 数値①（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_SHITA_PLATE_TEI_KEISU_1;
        /// <summary>片持ち梁配筋下端終端位置判定 数値②（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_SHITA_PLATE_TEI_KEISU_2;
        /// <summary>片持ち梁配筋下端終端位置判定 数値③（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_SHITA_PLATE_TEI_KEISU_3;
        /// <summary>片持ち梁配筋下端終端位置判定 数値④（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_SHITA_PLATE_TEI_KEISU_4;
        /// <summary>片持ち梁配筋下端終端位置判定 数値⑤（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_SHITA_PLATE_TEI_KEISU_5;
        /// <summary>片持ち梁配筋下端終端位置判定 数値⑥（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_SHITA_PLATE_TEI_KEISU_6;
        /// <summary>片持ち梁配筋下端終端位置判定 数値⑦（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_SHITA_PLATE_TEI_KEISU_7;
        /// <summary>片持ち梁配筋下端終端位置判定 数値⑧（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_SHITA_PLATE_TEI_KEISU_8;
        /// <summary>片持ち梁配筋下端終端位置判定 数値⑨（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_SHITA_PLATE_TEI_KEISU_9;
        /// <summary>片持ち梁配筋下端終端位置判定 数値⑩（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_SHITA_PLATE_TEI_KEISU_10;
        /// <summary>片持ち梁配筋下端終端位置判定 数値⑪（腹筋・飛散位置判定・上端）</summary>
        private int? _IPAN_SUI_SHITA_PLATE_TEI_KEISU_11;
        /// <summary>最上段片持ち梁配筋上端終端位置判定数値（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_UWA_PLATE_TEI_TYPE;
        /// <summary>最上段片持ち梁配筋上端終端位置判定符号（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_UWA_PLATE_TEI_KIGO;
        /// <summary>最上段片持ち梁配筋上端終端位置判定が倍（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_UWA_PLATE_TEI_KBAI;
        /// <summary>最上段片持ち梁配筋上端終端位置判定定着長（肋筋・集合位置判定・上端）</summary>
        private decimal? _SAIJO_SHU_UWA_PLATE_TEI_LEN;
        /// <summary>最上段片持ち梁配筋上端終端位置判定 数値①（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_UWA_PLATE_TEI_KEISU_1;
        /// <summary>最上段片持ち梁配筋上端終端位置判定 数値②（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_UWA_PLATE_TEI_KEISU_2;
        /// <summary>最上段片持ち梁配筋上端終端位置判定 数値③（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_UWA_PLATE_TEI_KEISU_3;
        /// <summary>最上段片持ち梁配筋上端終端位置判定 数値④（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_UWA_PLATE_TEI_KEISU_4;
        /// <summary>最上段片持ち梁配筋上端終端位置判定 数値⑤（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_UWA_PLATE_TEI_KEISU_5;
        /// <summary>最上段片持ち梁配筋上端終端位置判定 数値⑥（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_UWA_PLATE_TEI_KEISU_6;
        /// <summary>最上段片持ち梁配筋上端終端位置判定 数値⑦（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_UWA_PLATE_TEI_KEISU_7;
        /// <summary>最上段片持ち梁配筋上端終端位置判定 数値⑧（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_UWA_PLATE_TEI_KEISU_8;
        /// <summary>最上段片持ち梁配筋上端終端位置判定 数値⑨（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_UWA_PLATE_TEI_KEISU_9;
        /// <summary>最上段片持ち梁配筋上端終端位置判定 数値⑩（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_UWA_PLATE_TEI_KEISU_10;
        /// <summary>最上段片持ち梁配筋上端終端位置判定 数値⑪（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_UWA_PLATE_TEI_KEISU_11;
        /// <summary>最上段片持ち梁配筋下端終端位置判定数値（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_SHITA_PLATE_TEI_TYPE;
        /// <summary>最上段片持ち梁配筋下端終端位置判定符号（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_SHITA_PLATE_TEI_KIGO;
        /// <summary>最上段片持ち梁配筋下端終端位置判定が倍（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_SHITA_PLATE_TEI_KBAI;
        /// <summary>最上段片持ち梁配筋下端終端位置判定定着長（肋筋・集合位置判定・上端）</summary>
        private decimal? _SAIJO_SHU_SHITA_PLATE_TEI_LEN;
        /// <summary>最上段片持ち梁配筋下端終端位置判定 数値①（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_SHITA_PLATE_TEI_KEISU_1;
        /// <summary>最上段片持ち梁配筋下端終端位置判定 数値②（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_SHITA_PLATE_TEI_KEISU_2;
        /// <summary>最上段片持ち梁配筋下端終端位置判定 数値③（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_SHITA_PLATE_TEI_KEISU_3;
        /// <summary>最上段片持ち梁配筋下端終端位置判定 数値④（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_SHITA_PLATE_TEI_KEISU_4;
        /// <summary>最上段片持ち梁配筋下端終端位置判定 数値⑤（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_SHITA_PLATE_TEI_KEISU_5;
        /// <summary>最上段片持ち梁配筋下端終端位置判定 数値⑥（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_SHITA_PLATE_TEI_KEISU_6;
        /// <summary>最上段片持ち梁配筋下端終端位置判定 数値⑦（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_SHITA_PLATE_TEI_KEISU_7;
        /// <summary>最上段片持ち梁配筋下端終端位置判定 数値⑧（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_SHITA_PLATE_TEI_KEISU_8;
        /// <summary>最上段片持ち梁配筋下端終端位置判定 数値⑨（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_SHITA_PLATE_TEI_KEISU_9;
        /// <summary>最上段片持ち梁配筋下端終端位置判定 数値⑩（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_SHITA_PLATE_TEI_KEISU_10;
        /// <summary>最上段片持ち梁配筋下端終端位置判定 数値⑪（肋筋・集合位置判定・上端）</summary>
        private int? _SAIJO_SHU_SHITA_PLATE_TEI_KEISU_11;
        /// <summary>最上段片持ち梁配筋上端終端位置判定数値（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_UWA_PLATE_TEI_TYPE;
        /// <summary>最上段片持ち梁配筋上端終端位置判定符号（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_UWA_PLATE_TEI_KIGO;
        /// <summary>最上段片持ち梁配筋上端終端位置判定が倍（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_UWA_PLATE_TEI_KBAI;
        /// <summary>最上段片持ち梁配筋上端終端位置判定定着長（肋筋・飛散位置判定・上端）</summary>
        private decimal? _SAIJO_SUI_UWA_PLATE_TEI_LEN;
        /// <summary>最上段片持ち梁配筋上端終端位置判定 数値①（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_UWA_PLATE_TEI_KEISU_1;
        /// <summary>最上段片持ち梁配筋上端終端位置判定 数値②（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_UWA_PLATE_TEI_KEISU_2;
        /// <summary>最上段片持ち梁配筋上端終端位置判定 数値③（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_UWA_PLATE_TEI_KEISU_3;
        /// <summary>最上段片持ち梁配筋上端終端位置判定 数値④（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_UWA_PLATE_TEI_KEISU_4;
        /// <summary>最上段片持ち梁配筋上端終端位置判定 数値⑤（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_UWA_PLATE_TEI_KEISU_5;
        /// <summary>最上段片持ち梁配筋上端終端位置判定 数値⑥（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_UWA_PLATE_TEI_KEISU_6;
        /// <summary>最上段片持ち梁配筋上端終端位置判定 数値⑦（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_UWA_PLATE_TEI_KEISU_7;
        /// <summary>最上段片持ち梁配筋上端終端位置判定 数値⑧（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_UWA_PLATE_TEI_KEISU_8;
        /// <summary>最上段片持ち梁配筋上端終端位置判定 数値⑨（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_UWA_PLATE_TEI_KEISU_9;
        /// <summary>最上段片持ち梁配筋上端終端位置判定 数値⑩（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_UWA_PLATE_TEI_KEISU_10;
        /// <summary>最上段片持ち梁配筋上端終端位置判定 数値⑪（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_UWA_PLATE_TEI_KEISU_11;
        /// <summary>最上段片持ち梁配筋下端終端位置判定数値（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_SHITA_PLATE_TEI_TYPE;
        /// <summary>最上段片持ち梁配筋下端終端位置判定符号（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_SHITA_PLATE_TEI_KIGO;
        /// <summary>最上段片持ち梁配筋下端終端位置判定が倍（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_SHITA_PLATE_TEI_KBAI;
        /// <summary>最上段片持ち梁配筋下端終端位置判定定着長（肋筋・飛散位置判定・上端）</summary>
        private decimal? _SAIJO_SUI_SHITA_PLATE_TEI_LEN;
        /// <summary>最上段片持ち梁配筋下端終端位置判定 数値①（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_SHITA_PLATE_TEI_KEISU_1;
        /// <summary>最上段片持ち梁配筋下端終端位置判定 数値②（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_SHITA_PLATE_TEI_KEISU_2;
        /// <summary>最上段片持ち梁配筋下端終端位置判定 数値③（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_SHITA_PLATE_TEI_KEISU_3;
        /// <summary>最上段片持ち梁配筋下端終端位置判定 数値④（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_SHITA_PLATE_TEI_KEISU_4;
        /// <summary>最上段片持ち梁配筋下端終端位置判定 数値⑤（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_SHITA_PLATE_TEI_KEISU_5;
        /// <summary>最上段片持ち梁配筋下端終端位置判定 数値⑥（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_SHITA_PLATE_TEI_KEISU_6;
        /// <summary>最上段片持ち梁配筋下端終端位置判定 数値⑦（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_SHITA_PLATE_TEI_KEISU_7;
        /// <summary>最上段片持ち梁配筋下端終端位置判定 数値⑧（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_SHITA_PLATE_TEI_KEISU_8;
        /// <summary>最上段片持ち梁配筋下端終端位置判定 数値⑨（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_SHITA_PLATE_TEI_KEISU_9;
        /// <summary>最上段片持ち梁配筋下端終端位置判定 数値⑩（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_SHITA_PLATE_TEI_KEISU_10;
        /// <summary>最上段片持ち梁配筋下端終端位置判定 数値⑪（肋筋・飛散位置判定・上端）</summary>
        private int? _SAIJO_SUI_SHITA_PLATE_TEI_KEISU_11;

        /// <summary>段違い梁端部終端配筋領域判定数値（下端外側）</summary>
        private int? _B_RBARI_GAI_SHITA_END_KEISU_1;
        /// <summary>段違い梁端部終端配筋領域判定数値（下端外側）</summary>
        private int? _B_RBARI_GAI_SHITA_END_KEISU_2;
        /// <summary>段違い梁端部終端配筋領域判定数値（下端中央）</summary>
        private int? _B_RBARI_CHUO_SHITA_END_KEISU_1;
        /// <summary>段違い梁端部終端配筋領域判定数値（下端中央）</summary>
        private int? _B_RBARI_CHUO_SHITA_END_KEISU_2;
        /// <summary>段違い梁端部終端配筋領域判定数値（下端内側）</summary>
        private int? _B_RBARI_NAI_SHITA_END_KEISU_1;
        /// <summary>段違い梁端部終端配筋領域判定数値（下端内側）</summary>
        private int? _B_RBARI_NAI_SHITA_END_KEISU_2;

        /// <summary>段違い梁端部終端配筋領域判定数値（下端段側）</summary>
        private int? _B_TBARI_TAN_SHITA_END_KEISU_1;
        /// <summary>段違い梁端部終端配筋領域判定数値（下端段側）</summary>
        private int? _B_TBARI_TAN_SHITA_END_KEISU_2;
        /// <summary>段違い梁端部終端配筋領域判定数値（下端中央）</summary>
        private int? _B_TBARI_CHUO_SHITA_END_KEISU_1;
        /// <summary>段違い梁端部終端配筋領域判定数値（下端中央）</summary>
        private int? _B_TBARI_CHUO_SHITA_END_KEISU_2;
        /// <summary>段違い梁端部終端配筋適用区分</summary>
        private int? _B_SHITA_END_TEKIYO_TYPE;

        /// <summary>段違い梁側面筋定着長判定数値</summary>
        private int? _IBARI_HARA_TEI_TYPE;
        /// <summary>段違い梁側面筋定着長判定符号</summary>
        private int? _IBARI_HARA_TEI_KIGO;
        /// <summary>段違い梁側面筋定着長判定が倍</summary>
        private int? _IBARI_HARA_TEI_KBAI;
        /// <summary>段違い梁側面筋定着長判定定着長</summary>
        private decimal? _IBARI_HARA_TEI_LEN;
        /// <summary>段違い梁側面筋対象判定数値</summary>
        private int? _IBARI_HARA_TGT_TYPE;
        /// <summary>段違い梁側面筋対象判定符号</summary>
        private int? _IBARI_HARA_TGT_KIGO;
        /// <summary>段違い梁側面筋対象判定が倍</summary>
        private int? _IBARI_HARA_TGT_KBAI;
        /// <summary>段違い梁側面筋対象判定定着長</summary>
        private decimal? _IBARI_HARA_TGT_LEN;
        /// <summary>段違い梁側面筋配力筋数値</summary>
        private int? _IBARI_HARA_HARI_SEI;
        /// <summary>段違い梁側面筋径数値</summary>
        private int? _IBARI_HARA_KEI;
        /// <summary>段違い梁側面筋本数</summary>
        private int? _IBARI_HARA_HON;
        /// <summary>逆段違い梁側面筋定着長判定数値</summary>
        private int? _KBARI_HARA_TEI_TYPE;
        /// <summary>逆段違い梁側面筋定着長判定符号</summary>
        private int? _KBARI_HARA_TEI_KIGO;
        /// <summary>逆段違い梁側面筋定着長判定が倍</summary>
        private int? _KBARI_HARA_TEI_KBAI;
        /// <summary>逆段違い梁側面筋定着長判定定着長</summary>
        private decimal? _KBARI_HARA_TEI_LEN;
        /// <summary>逆段違い梁側面筋対象判定数値</summary>
        private int? _KBARI_HARA_TGT_TYPE;
        /// <summary>逆段違い梁側面筋対象判定符号</summary>
        private int? _KBARI_HARA_TGT_KIGO;
        /// <summary>逆段違い梁側面筋対象判定が倍</summary>
        private int? _KBARI_HARA_TGT_KBAI;
        /// <summary>逆段違い梁側面筋対象判定定着長</summary>
        private decimal? _KBARI_HARA_TGT_LEN;
        /// <summary>逆段違い梁側面筋配力筋数値</summary>
        private int? _KBARI_HARA_HARI_SEI;
        /// <summary>逆段違い梁側面筋径数値</summary>
        private int? _KBARI_HARA_KEI;
        /// <summary>逆段違い梁側面筋本数</summary>
        private int? _KBARI_HARA_HON;
        /// <summary>段違い梁側面筋対象判定加点算定数値</summary>
        private int? _HARA_RBARI_TGT_KASHO_KEISOKU_TYPE;

        /// <summary>段違い梁側面筋間隔判定径数値</summary>
        private int? _IBARI_HABADOME_KEI;
        /// <summary>段違い梁側面筋間隔判定径数値</summary>
        private int? _IBARI_HABADOME_PITCH;
        /// <summary>逆段違い梁側面筋間隔判定径数値</summary>
        private int? _KBARI_HABADOME_KEI;
        /// <summary>逆段違い梁側面筋間隔判定径数値</summary>
        private int? _KBARI_HABADOME_PITCH;

        /// <summary>段違い梁外側補強筋形式区分</summary>
        private string _IBARI_GAI_ST_KEISHIKI_KBN;
        /// <summary>段違い梁外側補強筋径数値</summary>
        private int? _IBARI_GAI_ST_KEI;
        /// <summary>段違い梁外側補強筋ピッチ</summary>
        private int? _IBARI_GAI_ST_PITCH;
        /// <summary>段違い梁外側補強筋本数</summary>
        private int? _IBARI_GAI_ST_HON;
        /// <summary>段違い梁外側補強筋余掛け数値</summary>
        private int? _IBARI_GAI_ST_YOSETSU_KASHO;
        /// <summary>段違い梁外側補強筋対象判定数値</summary>
        private int? _IBARI_GAI_ST_TGT_TYPE;
        /// <summary>段違い梁外側補強筋対象判定符号</summary>
        private int? _IBARI_GAI_ST_TGT_KIGO;
        /// <summary>段違い梁外側補強筋対象判定が倍</summary>
        private int? _IBARI_GAI_ST_TGT_KBAI;
        /// <summary>段違い梁外側補強筋対象判定端部定着長</summary>
        private decimal? _IBARI_GAI_ST_TGT_LEN;

        /// <summary>段違い梁中央補強筋形式区分</summary>
        private string _IBARI_CHUO_ST_KEISHIKI_KBN;
        /// <summary>段違い梁中央補強筋径数値</summary>
        private int? _IBARI_CHUO_ST_KEI;
        /// <summary>段違い梁中央補強筋ピッチ</summary>
        private int? _IBARI_CHUO_ST_PITCH;
        /// <summary>段違い梁中央補強筋本数</summary>
        private int? _IBARI_CHUO_ST_HON;
        /// <summary>段違い梁中央補強筋余掛け数値</summary>
        private int? _IBARI_CHUO_ST_YOSETSU_KASHO;
        /// <summary>段違い梁中央補強筋対象判定数値</summary>
        private int? _IBARI_CHUO_ST_TGT_TYPE;
        /// <summary>段違い梁中央補強筋対象判定符号</summary>
        private int? _IBARI_CHUO_ST_TGT_KIGO;
        /// <summary>段違い梁中央補強筋対象判定が倍</summary>
        private int? _IBARI_CHUO_ST_TGT_KBAI;
        /// <summary>段違い梁中央補強筋対象判定端部定着長</summary>
        private decimal? _IBARI_CHUO_ST_TGT_LEN;
        /// <summary>段違い梁内側補強筋形式区分</summary>
        private string _IBARI_NAI_ST_KEISHIKI_KBN;
        /// <summary>段違い梁内側補強筋径数値</summary>
        private int? _IBARI_NAI_ST_KEI;
        /// <summary>段違い梁内側補強筋ピッチ</summary>
        private int? _IBARI_NAI_ST_PITCH;
        /// <summary>段違い梁内側補強筋本数</summary>
        private int? _IBARI_NAI_ST_HON;
        /// <summary>段違い梁内側補強筋余掛け数値</summary>
        private int? _IBARI_NAI_ST_YOSETSU_KASHO;
        /// <summary>段違い梁内側補強筋対象判定数値</summary>
        private int? _IBARI_NAI_ST_TGT_TYPE;
        /// <summary>段違い梁内側補強筋対象判定符号</summary>
        private int? _IBARI_NAI_ST_TGT_KIGO;
        /// <summary>段違い梁内側補強筋対象判定が倍</summary>
        private int? _IBARI_NAI_ST_TGT_KBAI;
        /// <summary>段違い梁内側補強筋対象判定端部定着長</summary>
        private decimal? _IBARI_NAI_ST_TGT_LEN;

        /// <summary>逆段違い梁外側補強筋形式区分</summary>
        private string _KBARI_GAI_ST_KEISHIKI_KBN;
        /// <summary>逆段違い梁外側補強筋径数値</summary>
        private int? _KBARI_GAI_ST_KEI;
        /// <summary>逆段違い梁外側補強筋ピッチ</summary>
        private int? _KBARI_GAI_ST_PITCH;
        /// <summary>逆段違い梁外側補強筋本数</summary>
        private int? _KBARI_GAI_ST_HON;
        /// <summary>逆段違い梁外側補強筋余掛け数値</summary>
        private int? _KBARI_GAI_ST_YOSETSU_KASHO;
        /// <summary>逆段違い梁外側補強筋対象判定数値</summary>
        private int? _KBARI_GAI_ST_TGT_TYPE;
        /// <summary>逆段違い梁外側補強筋対象判定符号</summary>
        private int? _KBARI_GAI_ST_TGT_KIGO;
        /// <summary>逆段違い梁外側補強筋対象判定が倍</summary>
        private int? _KBARI_GAI_ST_TGT_KBAI;
        /// <summary>逆段違い梁外側補強筋対象判定端部定着長</summary>
        private decimal? _KBARI_GAI_ST_TGT_LEN;

        /// <summary>逆段違い梁中央補強筋形式区分</summary>
        private string _KBARI_CHUO_ST_KEISHIKI_KBN;
        /// <summary>逆段違い梁中央補強筋径数値</summary>
        private int? _KBARI_CHUO_ST_KEI;
        /// <summary>逆段違い梁中央補強筋ピッチ</summary>
        private int? _KBARI_CHUO_ST_PITCH;
        /// <summary>逆段違い梁中央補強筋本数</summary>
        private int? _KBARI_CHUO_ST_HON;
        /// <summary>逆段違い梁中央補強筋余掛け数値</summary>
        private int? _KBARI_CHUO_ST_YOSETSU_KASHO;
        /// <summary>逆段違い梁中央補強筋対象判定数値</summary>
        private int? _KBARI_CHUO_ST_TGT_TYPE;
        /// <summary>逆段違い梁中央補強筋対象判定符号</summary>
        private int? _KBARI_CHUO_ST_TGT_KIGO;
        /// <summary>逆段違い梁中央補強筋対象判定が倍</summary>
        private int? _KBARI_CHUO_ST_TGT_KBAI;
        /// <summary>逆段違い梁中央補強筋対象判定端部定着長</summary>
        private decimal? _KBARI_CHUO_ST_TGT_LEN;

        /// <summary>逆段違い梁内側補強筋形式区分</summary>
        private string _KBARI_NAI_ST_KEISHIKI_KBN;
        /// <summary>逆段違い梁内側補強筋径数値</summary>
        private int? _KBARI_NAI_ST_KEI;
        /// <summary>逆段違い梁内側補強筋ピッチ</summary>
        private int? _KBARI_NAI_ST_PITCH;
        /// <summary>逆段違い梁内側補強筋本数</summary>
        private int? _KBARI_NAI_ST_HON;
        /// <summary>逆段違い梁内側補強筋余掛け数値</summary>
        private int? _KBARI_NAI_ST_YOSETSU_KASHO;
        /// <summary>逆段違い梁内側補強筋対象判定数値</summary>
        private int? _KBARI_NAI_ST_TGT_TYPE;
        /// <summary>逆段違い梁内側補強筋対象判定符号</summary>
        private int? _KBARI_NAI_ST_TGT_KIGO;
        /// <summary>逆段違い梁内側補強筋対象判定が倍</summary>
        private int? _KBARI_NAI_ST_TGT_KBAI;
        /// <summary>逆段違い梁内側補強筋対象判定端部定着長</summary>
        private decimal? _KBARI_NAI_ST_TGT_LEN;

        /// <summary>段違い梁補強筋割り付け範囲判定数値</summary>
        private int? _ST_WARI_HANI;

        /// <summary>段違い梁補強筋間隔位置判定径数値</summary>
        private int? _IBARI_NIDANUKE_KEI;
        /// <summary>段違い梁補強筋間隔位置判定ピッチ数値</summary>
        private int? _IBARI_NIDANUKE_PITCH;
        /// <summary>逆段違い梁補強筋間隔位置判定径数値</summary>
        private int? _KBARI_NIDANUKE_KEI;
        /// <summary>逆段違い梁補強筋間隔位置判定ピッチ数値</summary>
        private int? _KBARI_NIDANUKE_PITCH;

        /// <summary>段違い梁補強筋初段余掛け判定数値</summary>
        private int? _NIDANUKE_HON;

        /// <summary>フラットバー梁貫通孔段差判定数値（最細）</summary>
        private int? _HASHIRA_HABA_SAIJO_G_TYPE;
        /// <summary>フラットバー梁貫通孔段差判定数値（T-BAR/FB/G-BAR）</summary>
        private int? _HASHIRA_HABA_FG_TYPE;
        /// <summary>フラットバー梁貫通孔段差判定数値（最細連孔）</summary>
        private int? _HASHIRA_HABA_SAIJO_G_RENTAN_TYPE;
        /// <summary>フラットバー梁貫通孔段差判定数値（G-BAR開口広い）</summary>
        private int? _HASHIRA_HABA_G_KAIBAI_LANDANIA_TYPE;
        /// <summary>フラットバー梁貫通孔段差判定数値（T-BAR/FB側孔側壁壁厚さ）</summary>
        private int? _HASHIRA_HABA_FG_SOKOSA_TYPE;

        /// <summary>最細幅制限判定数値</summary>
        private int? _SAIJO_UWA_TEI_TYPE;
        /// <summary>梁判定類型区分</summary>
        private string _HANCHI_TYPE_KBN;
        /// <summary>梁判定類型釣用支数</summary>
        private int? _TSURI_TYPE;
        /// <summary>上端筋規格外れ判定符号</summary>
        private string _FG_HANCHI_TEI_LEN_SHIKI;
        /// <summary>上端筋規格外れ判定ピッチ・定着長</summary>
        private int? _FG_HANCHI_TEI_LEN;
        /// <summary>下端筋規格外れ判定符号</summary>
        private string _FB_HANCHI_TEI_LEN_SHIKI;
        /// <summary>下端筋規格外れ判定ピッチ・定着長</summary>
        private int? _FB_HANCHI_TEI_LEN;
        /// <summary>腹筋規格外れ判定符号</summary>
        private string _G_HANCHI_TEI_LEN_SHIKI;
        /// <summary>腹筋規格外れ判定ピッチ・定着長</summary>
        private int? _G_HANCHI_TEI_LEN;
        /// <summary>肋筋規格外れ判定符号</summary>
        private string _B_HANCHI_TEI_LEN_SHIKI;
        /// <summary>肋筋規格外れ判定ピッチ・定着長</summary>
        private int? _B_HANCHI_TEI_LEN;
        /// <summary>スパイラル筋対象判定数値</summary>
        private int? _SPIRAL_TGT_TYPE;
        /// <summary>スパイラル筋対象範囲算出数値①</summary>
        private int? _SPIRAL_TGT_KEISU_1;
        /// <summary>スパイラル筋対象範囲算出数値②</summary>
        private int? _SPIRAL_TGT_KEISU_2;
        /// <summary>スパイラル筋対象範囲算出数値③</summary>
        private int? _SPIRAL_TGT_KEISU_3;

        /// <summary>段差スパイラルフープ筋判定基準下限値(段上)</summary>
        private decimal? _TTHOKYO_1_HANDAN_KIJUN_S;
        /// <summary>段差スパイラルフープ筋判定基準上限値(段上)</summary>
        private decimal? _TTHOKYO_1_HANDAN_KIJUN_E;
        /// <summary>段差スパイラルフープ筋形状（段上）</summary>
        private string _TTHOKYO_1_ZAI_CD;
        /// <summary>段差スパイラルフープ筋鉄筋径判定数値（段上）</summary>
        private int? _TTHOKYO_1_KEI;
        /// <summary>段差スパイラルフープ筋本数判定数値（段上）</summary>
        private int? _TTHOKYO_1_HON;
        /// <summary>段差スパイラルフープ筋ピッチ判定数値（段上）</summary>
        private int? _TTHOKYO_1_PITCH;
        /// <summary>段差スパイラルフープ筋判定基準下限値(段下)</summary>
        private decimal? _TTHOKYO_2_HANDAN_KIJUN_S;
        /// <summary>段差スパイラルフープ筋判定基準上限値(段下)</summary>
        private decimal? _TTHOKYO_2_HANDAN_KIJUN_E;
        /// <summary>段差スパイラルフープ筋形状（段下）</summary>
        private string _TTHOKYO_2_ZAI_CD;
        /// <summary>段差スパイラルフープ筋鉄筋径判定数値（段下）</summary>
        private int? _TTHOKYO_2_KEI;
        /// <summary>段差スパイラルフープ筋ピッチ判定数値（段下）</summary>
        private int? _TTHOKYO_2_PITCH;
        /// <summary>段差スパイラルフープ筋ST側余掛フラグ</summary>
        private bool? _TTHOKYO_2_ST_FLG;

        /// <summary>横補強筋判定基準下限値(段上)</summary>
        private decimal? _YKHOKYO_HANDAN_KIJUN_S;
        /// <summary>横補強筋判定基準上限値(段上)</summary>
        private decimal? _YKHOKYO_HANDAN_KIJUN_E;
        /// <summary>横補強筋形状（段上）</summary>
        private string _YKHOKYO_ZAI_CD;
        /// <summary>横補強筋鉄筋径判定数値（段上）</summary>
        private int? _YKHOKYO_KEI;
        /// <summary>横補強筋ピッチ判定数値（段上）</summary>
        private int? _YKHOKYO_PITCH;
        /// <summary>横補強筋ST側余掛けフラグ</summary>
        private bool? _YKHOKYO_ST_FLG;

        /// <summary>段差スパイラルフープ筋定着長判定型区分(段上)</summary>
        private string _TTHOKYO_1_TEI_LEN_SHIKI;
        /// <summary>段差スパイラルフープ筋定着長数値(段上)</summary>
        private int? _TTHOKYO_1_TEI_LEN;
        /// <summary>段差スパイラルフープ筋定着長判定型区分(段下)</summary>
        private string _TTHOKYO_2_TEI_LEN_SHIKI;
        /// <summary>段差スパイラルフープ筋定着長数値(段下)</summary>
        private int? _TTHOKYO_2_TEI_LEN;
        /// <summary>横補強筋定着長判定型区分</summary>
        private string _YKHOKYO_TEI_LEN_SHIKI;
        /// <summary>横補強筋定着長数値</summary>
        private int? _YKHOKYO_TEI_LEN;

        /// <summary>段差スパイラルフープ筋定着長対象判定型区分(段上)</summary>
        private string _TTHOKYO_1_TGT_LEN_SHIKI;
        /// <summary>段差スパイラルフープ筋定着長対象判定数値(段上)</summary>
        private int? _TTHOKYO_1_TGT_LEN;
        /// <summary>段差スパイラルフープ筋定着長対象判定型区分(段下)</summary>
        private string _TTHOKYO_2_TGT_LEN_SHIKI;
        /// <summary>段差スパイラルフープ筋定着長対象判定数値(段下)</summary>
        private int? _TTHOKYO_2_TGT_LEN;
        /// <summary>横補強筋定着長対象判定型区分</summary>
        private string _YKHOKYO_TGT_LEN_SHIKI;
        /// <summary>横補強筋定着長対象判定数値</summary>
        private int? _YKHOKYO_TGT_LEN;
        #endregion // メンバ
    }
}
