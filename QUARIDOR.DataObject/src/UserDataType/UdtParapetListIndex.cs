/*
 * Holds one row of list data as a flat set of nullable values, each reached through a property
 * whose setter compares the incoming value with the stored one and, only when they differ, stores
 * it and then calls OnPropertyChanged from KUserDataTypeBase with the property's own name. No
 * member reads or writes any field but its own, so related values such as a numbered group or a
 * text and numeric pair agree only if callers set them together. Every public property carries
 * DataMember inside a DataContract type, so the data contract serializer moves them by property
 * name while the private backing fields carry no attribute.
 */
namespace QUARIDOR.DataObject.UserDataType
{
	using System.Runtime.Serialization;
	using ZENRARIA.DataObject.Base;

	/// <summary>
	/// manegrで使用する一覧表示用クラス
	/// </summary>
    [DataContract]
    public class UdtParapetListIndex : KUserDataTypeBase
    {
        #region Private Field

        // 物件番号
        private int? _BUI_CD;
        // 記号
        private string _KIGO;
        // 変更回数
        private int? _BRIMENIX_SEQ;
        // 根巻補強色区分
        private string _CON_KYODO_CD;
        // 形状
        private string _KATASHU_CD;
        // 集計部位
        private int? _SHUKEI_BUI_CD;
        // 記号出力フラグ
        private bool? _KIGO_PRINT_FLG;
        // 形状区分
        private string _KEIJO_KBN;
        // 厚さ
        private decimal? _ATSU_METER;
        // 高さ
        private decimal? _TAKASA_METER;
        // 間幅1
        private decimal? _AGO_HABA_1_METER;
        // 間高さ1
        private decimal? _AGO_TAKASA_1_METER;
        // 間幅2
        private decimal? _AGO_HABA_2_METER;
        // 間高さ2
        private decimal? _AGO_TAKASA_2_METER;
        // 間429処理
        private string _SWT_KBN;
        // 縦筋指示区分
        private string _TATEKIN_SHIJI_KBN;
        // 外縦筋材種
        private string _SOTO_TATEKIN_ZAI_CD_1;
        // 外縦筋径
        private int? _SOTO_TATEKIN_KEI_1;
        // 外縦筋材種2
        private string _SOTO_TATEKIN_ZAI_CD_2;
        // 外縦筋径2
        private int? _SOTO_TATEKIN_KEI_2;
        // 外縦筋ピッチ
        private decimal? _SOTO_TATEKIN_PITCH_METER;
        // 内縦筋材種
        private string _UCHI_TATEKIN_ZAI_CD_1;
        // 内縦筋径
        private int? _UCHI_TATEKIN_KEI_1;
        // 内縦筋材種2
        private string _UCHI_TATEKIN_ZAI_CD_2;
        // 内縦筋径2
        private int? _UCHI_TATEKIN_KEI_2;
        // 内縦筋ピッチ
        private decimal? _UCHI_TATEKIN_PITCH_METER;
        // 横筋１材種
        private string _YOKOKIN_1_ZAI_CD;
        // 横筋１径
        private int? _YOKOKIN_1_KEI;
        // 横筋１本数
        private int? _YOKOKIN_1_HON;
        // 横筋２材種
        private string _YOKOKIN_2_ZAI_CD;
        // 横筋２径
        private int? _YOKOKIN_2_KEI;
        // 横筋２本数
        private int? _YOKOKIN_2_HON;
        // 上部横補強材種1
        private string _JOBU_YKHOKYO_1_ZAI_CD;
        // 上部横補強径1
        private int? _JOBU_YKHOKYO_1_KEI;
        // 上部横補強本数1
        private int? _JOBU_YKHOKYO_1_HON;
        // 上部横補強材種2
        private string _JOBU_YKHOKYO_2_ZAI_CD;
        // 上部横補強径2
        private int? _JOBU_YKHOKYO_2_KEI;
        // 上部横補強本数2
        private int? _JOBU_YKHOKYO_2_HON;
        // 下部横補強材種1
        private string _KABU_YKHOKYO_1_ZAI_CD;
        // 下部横補強径1
        private int? _KABU_YKHOKYO_1_KEI;
        // 下部横補強本数1
        private int? _KABU_YKHOKYO_1_HON;
        // 下部横補強材種2
        private string _KABU_YKHOKYO_2_ZAI_CD;
        // 下部横補強径2
        private int? _KABU_YKHOKYO_2_KEI;
        // 下部横補強本数2
        private int? _KABU_YKHOKYO_2_HON;
        // 間縦筋材種1
        private string _AGO_TATEKIN_ZAI_CD_1;
        // 間縦筋径1
        private int? _AGO_TATEKIN_KEI_1;
        // 間縦筋材種2
        private string _AGO_TATEKIN_ZAI_CD_2;
        // 間縦筋径2
        private int? _AGO_TATEKIN_KEI_2;
        // 間縦筋ピッチ
        private decimal? _AGO_TATEKIN_PITCH_METER;
        // 間縦筋区分
        private string _AGO_TATEKIN_KBN;
        // 間縦筋長さ
        private decimal? _AGO_TATEKIN_LEN_METER;
        // 間用横筋１材種
        private string _AGO_YOKOKIN_1_ZAI_CD;
        // 間用横筋１径
        private int? _AGO_YOKOKIN_1_KEI;
        // 間用横筋１本数
        private int? _AGO_YOKOKIN_1_HON;
        // 間用横筋２材種
        private string _AGO_YOKOKIN_2_ZAI_CD;
        // 間用横筋２径
        private int? _AGO_YOKOKIN_2_KEI;
        // 間用横筋２本数
        private int? _AGO_YOKOKIN_2_HON;
        // コーナー１材種
        private string _CORNER_1_ZAI_CD;
        // コーナー１径
        private int? _CORNER_1_KEI;
        // コーナー１本数
        private int? _CORNER_1_HON;
        // コーナー２材種
        private string _CORNER_2_ZAI_CD;
        // コーナー２径
        private int? _CORNER_2_KEI;
        // コーナー２本数
        private int? _CORNER_2_HON;
        // 縦筋定寸式
        private string _TATEKIN_TEI_LEN_SHIKI;
        // 縦筋定寸
        private decimal? _TATEKIN_TEI_LEN_METER;
        // 間縦筋定寸式
        private string _AGO_TATEKIN_TEI_LEN_SHIKI;
        // 間縦筋定寸
        private decimal? _AGO_TATEKIN_TEI_LEN_METER;
        // その他鉄筋１品名
        private string _HOKA_1_NM;
        // その他鉄筋１材質
        private string _HOKA_1_ZAI_CD;
        // その他鉄筋１径
        private int? _HOKA_1_KEI;
        // その他鉄筋１長さ式
        private string _HOKA_1_LEN_SHIKI;
        // その他鉄筋１定常式
        private string _HOKA_1_TEI_LEN_SHIKI;
        // その他鉄筋１対象式
        private string _HOKA_1_TGT_LEN_SHIKI;
        // その他鉄筋１本数
        private int? _HOKA_1_HON;
        // その他鉄筋１間式
        private string _HOKA_1_PITCH_LEN_SHIKI;
        // その他鉄筋１間
        private decimal? _HOKA_1_PITCH_METER;
        // その他鉄筋２品名
        private string _HOKA_2_NM;
        // その他鉄筋２材質
        private string _HOKA_2_ZAI_CD;
        // その他鉄筋２径
        private int? _HOKA_2_KEI;
        // その他鉄筋２長さ
        private string _HOKA_2_LEN_SHIKI;
        // その他鉄筋２定常
        private string _HOKA_2_TEI_LEN_SHIKI;
        // その他鉄筋２対象式
        private string _HOKA_2_TGT_LEN_SHIKI;
        // その他鉄筋２本数
        private int? _HOKA_2_HON;
        // その他鉄筋２間式
        private string _HOKA_2_PITCH_LEN_SHIKI;
        // その他鉄筋２間
        private decimal? _HOKA_2_PITCH_METER;
        // その他鉄筋３品名
        private string _HOKA_3_NM;
        // その他鉄筋３材質
        private string _HOKA_3_ZAI_CD;
        // その他鉄筋３径
        private int? _HOKA_3_KEI;
        // その他鉄筋３長さ
        private string _HOKA_3_LEN_SHIKI;
        // その他鉄筋３定常
        private string _HOKA_3_TEI_LEN_SHIKI;
        // その他鉄筋３対象式
        private string _HOKA_3_TGT_LEN_SHIKI;
        // その他鉄筋３本数
        private int? _HOKA_3_HON;
        // その他鉄筋３間式
        private string _HOKA_3_PITCH_LEN_SHIKI;
        // その他鉄筋３間
        private decimal? _HOKA_3_PITCH_METER;
        // その他鉄筋４品名
        private string _HOKA_4_NM;
        // その他鉄筋４材質
        private string _HOKA_4_ZAI_CD;
        // その他鉄筋４径
        private int? _HOKA_4_KEI;
        // その他鉄筋４長さ
        private string _HOKA_4_LEN_SHIKI;
        // その他鉄筋４定常
        private string _HOKA_4_TEI_LEN_SHIKI;
        // その他鉄筋４対象式
        private string _HOKA_4_TGT_LEN_SHIKI;
        // その他鉄筋４本数
        private int? _HOKA_4_HON;
        // その他鉄筋４間式
        private string _HOKA_4_PITCH_LEN_SHIKI;
        // その他鉄筋４間
        private decimal? _HOKA_4_PITCH_METER;
        // 横筋１間
        private decimal? _YOKOKIN_1_PITCH_METER;
        // 横筋２間
        private decimal? _YOKOKIN_2_PITCH_METER;
        // その他根巻１色区分
        private string _HOKA_1_CON_KYODO_CD;
        // その他根巻１マイナス指示
        private string _HOKA_1_CON_MINUS_SHIJI;
        // その他根巻１袖板高さ式
        private string _HOKA_1_CON_TAKASA_SHIKI;
        // その他根巻１袖板幅式
        private string _HOKA_1_CON_HABA_SHIKI;
        // その他根巻１長さ式
        private string _HOKA_1_CON_LEN_SHIKI;
        // その他根巻１丸め
        private int? _HOKA_1_CON_KASHO;
        // その他根巻２色区分
        private string _HOKA_2_CON_KYODO_CD;
        // その他根巻２マイナス指示
        private string _HOKA_2_CON_MINUS_SHIJI;
        // その他根巻２袖板高さ式
        private string _HOKA_2_CON_TAKASA_SHIKI;
        // その他根巻２袖板幅式
        private string _HOKA_2_CON_HABA_SHIKI;
        // その他根巻２長さ式
        private string _HOKA_2_CON_LEN_SHIKI;
        // その他根巻２丸め
        private int? _HOKA_2_CON_KASHO;
        // その他根巻３色区分
        private string _HOKA_3_CON_KYODO_CD;
        // その他根巻３マイナス指示
        private string _HOKA_3_CON_MINUS_SHIJI;
        // その他根巻３袖板高さ式
        private string _HOKA_3_CON_TAKASA_SHIKI;
        // その他根巻３袖板幅式
        private string _HOKA_3_CON_HABA_SHIKI;
        // その他根巻３長さ式
        private string _HOKA_3_CON_LEN_SHIKI;
        // その他根巻３丸め
        private int? _HOKA_3_CON_KASHO;
        // その他根巻４色区分
        private string _HOKA_4_CON_KYODO_CD;
        // その他根巻４マイナス指示
        private string _HOKA_4_CON_MINUS_SHIJI;
        // その他根巻４袖板高さ式
        private string _HOKA_4_CON_TAKASA_SHIKI;
        // その他根巻４袖板幅式
        private string _HOKA_4_CON_HABA_SHIKI;
        // その他根巻４長さ式
        private string _HOKA_4_CON_LEN_SHIKI;
        // その他根巻４丸め
        private int? _HOKA_4_CON_KASHO;
        // その他鉄筋1大組区分
        private string _HOKA_1_KATASHU_CD;
        // その他鉄筋1枠幅マイナス指示
        private string _HOKA_1_WAKU_MINUS_SHIJI;
        // その他鉄筋1枠幅式
        private string _HOKA_1_WAKU_HABA_SHIKI;
        // その他鉄筋1枠長長さ式
        private string _HOKA_1_WAKU_LEN_SHIKI;
        // その他鉄筋1枠長丸め
        private int? _HOKA_1_WAKU_KASHO;
        // その他鉄筋2大組区分
        private string _HOKA_2_KATASHU_CD;
        // その他鉄筋2枠幅マイナス指示
        private string _HOKA_2_WAKU_MINUS_SHIJI;
        // その他鉄筋2枠幅式
        private string _HOKA_2_WAKU_HABA_SHIKI;
        // その他鉄筋2枠長長さ式
        private string _HOKA_2_WAKU_LEN_SHIKI;
        // その他鉄筋2枠長丸め
        private int? _HOKA_2_WAKU_KASHO;
        // その他鉄筋3大組区分
        private string _HOKA_3_KATASHU_CD;
        // その他鉄筋3枠幅マイナス指示
        private string _HOKA_3_WAKU_MINUS_SHIJI;
        // その他鉄筋3枠幅式
        private string _HOKA_3_WAKU_HABA_SHIKI;
        // その他鉄筋3枠長長さ式
        private string _HOKA_3_WAKU_LEN_SHIKI;
        // その他鉄筋3枠長丸め
        private int? _HOKA_3_WAKU_KASHO;
        // その他鉄筋4大組区分
        private string _HOKA_4_KATASHU_CD;
        // その他鉄筋4枠幅マイナス指示
        private string _HOKA_4_WAKU_MINUS_SHIJI;
        // その他鉄筋4枠幅式
        private string _HOKA_4_WAKU_HABA_SHIKI;
        // その他鉄筋4枠長長さ式
        private string _HOKA_4_WAKU_LEN_SHIKI;
        // その他鉄筋4枠長丸め
        private int? _HOKA_4_WAKU_KASHO;
        // その他鉄筋５品名
        private string _HOKA_5_NM;
        // その他鉄筋５材質
        private string _HOKA_5_ZAI_CD;
        // その他鉄筋５径
        private int? _HOKA_5_KEI;
        // その他鉄筋５長さ
        private string _HOKA_5_LEN_SHIKI;
        // その他鉄筋５定常
        private string _HOKA_5_TEI_LEN_SHIKI;
        // その他鉄筋５対象式
        private string _HOKA_5_TGT_LEN_SHIKI;
        // その他鉄筋５本数
        private int? _HOKA_5_HON;
        // その他鉄筋５間式
        private string _HOKA_5_PITCH_LEN_SHIKI;
        // その他鉄筋５間
        private decimal? _HOKA_5_PITCH_METER;
        // その他鉄筋６品名
        private string _HOKA_6_NM;
        // その他鉄筋６材質
        private string _HOKA_6_ZAI_CD;
        // その他鉄筋６径
        private int? _HOKA_6_KEI;
        // その他鉄筋６長さ
        private string _HOKA_6_LEN_SHIKI;
        // その他鉄筋６定常
        private string _HOKA_6_TEI_LEN_SHIKI;
        // その他鉄筋６対象式
        private string _HOKA_6_TGT_LEN_SHIKI;
        // その他鉄筋６本数
        private int? _HOKA_6_HON;
        // その他鉄筋６間式
        private string _HOKA_6_PITCH_LEN_SHIKI;
        // その他鉄筋６間
        private decimal? _HOKA_6_PITCH_METER;
        // その他鉄筋７品名
        private string _HOKA_7_NM;
        // その他鉄筋７材質
        private string _HOKA_7_ZAI_CD;
        // その他鉄筋７径
        private int? _HOKA_7_KEI;
        // その他鉄筋７長さ
        private string _HOKA_7_LEN_SHIKI;
        // その他鉄筋７定常
        private string _HOKA_7_TEI_LEN_SHIKI;
        // その他鉄筋７対象式
        private string _HOKA_7_TGT_LEN_SHIKI;
        // その他鉄筋７本数
        private int? _HOKA_7_HON;
        // その他鉄筋７間式
        private string _HOKA_7_PITCH_LEN_SHIKI;
        // その他鉄筋７間
        private decimal? _HOKA_7_PITCH_METER;
        // その他鉄筋８品名
        private string _HOKA_8_NM;
        // その他鉄筋８材質
        private string _HOKA_8_ZAI_CD;
        // その他鉄筋８径
        private int? _HOKA_8_KEI;
        // その他鉄筋８長さ
        private string _HOKA_8_LEN_SHIKI;
        // その他鉄筋８定常
        private string _HOKA_8_TEI_LEN_SHIKI;
        // その他鉄筋８対象式
        private string _HOKA_8_TGT_LEN_SHIKI;
        // その他鉄筋８本数
        private int? _HOKA_8_HON;
        // その他鉄筋８間式
        private string _HOKA_8_PITCH_LEN_SHIKI;
        // その他鉄筋８間
        private decimal? _HOKA_8_PITCH_METER;
        // その他鉄筋９品名
        private string _HOKA_9_NM;
        // その他鉄筋９材質
        private string _HOKA_9_ZAI_CD;
        // その他鉄筋９径
        private int? _HOKA_9_KEI;
        // その他鉄筋９長さ
        private string _HOKA_9_LEN_SHIKI;
        // その他鉄筋９定常
        private string _HOKA_9_TEI_LEN_SHIKI;
        // その他鉄筋９対象式
        private string _HOKA_9_TGT_LEN_SHIKI;
        // その他鉄筋９本数
        private int? _HOKA_9_HON;
        // その他鉄筋９間式
        private string _HOKA_9_PITCH_LEN_SHIKI;
        // その他鉄筋９間
        private decimal? _HOKA_9_PITCH_METER;
        // その他鉄筋１０品名
        private string _HOKA_10_NM;
        // その他鉄筋１０材質
        private string _HOKA_10_ZAI_CD;
        // その他鉄筋１０径
        private int? _HOKA_10_KEI;
        // その他鉄筋１０長さ
        private string _HOKA_10_LEN_SHIKI;
        // その他鉄筋１０定常
        private string _HOKA_10_TEI_LEN_SHIKI;
        // その他鉄筋１０対象式
        private string _HOKA_10_TGT_LEN_SHIKI;
        // その他鉄筋１０本数
        private int? _HOKA_10_HON;
        // その他鉄筋１０間式
        private string _HOKA_10_PITCH_LEN_SHIKI;
        // その他鉄筋１０間
        private decimal? _HOKA_10_PITCH_METER;
        // その他鉄筋１１品名
        private string _HOKA_11_NM;
        // その他鉄筋１１材質
        private string _HOKA_11_ZAI_CD;
        // その他鉄筋１１径
        private int? _HOKA_11_KEI;
        // その他鉄筋１１長さ
        private string _HOKA_11_LEN_SHIKI;
        // その他鉄筋１１定常
        private string _HOKA_11_TEI_LEN_SHIKI;
        // その他鉄筋１１対象式
        private string _HOKA_11_TGT_LEN_SHIKI;
        // その他鉄筋１１本数
        private int? _HOKA_11_HON;
        // その他鉄筋１１間式
        private string _HOKA_11_PITCH_LEN_SHIKI;
        // その他鉄筋１１間
        private decimal? _HOKA_11_PITCH_METER;
        // その他鉄筋１２品名
        private string _HOKA_12_NM;
        // その他鉄筋１２材質
        private string _HOKA_12_ZAI_CD;
        // その他鉄筋１２径
        private int? _HOKA_12_KEI;
        // その他鉄筋１２長さ
        private string _HOKA_12_LEN_SHIKI;
        // その他鉄筋１２定常
        private string _HOKA_12_TEI_LEN_SHIKI;
        // その他鉄筋１２対象式
        private string _HOKA_12_TGT_LEN_SHIKI;
        // その他鉄筋１２本数
        private int? _HOKA_12_HON;
        // その他鉄筋１２間式
        private string _HOKA_12_PITCH_LEN_SHIKI;
        // その他鉄筋１２間
        private decimal? _HOKA_12_PITCH_METER;
        // その他鉄筋１３品名
        private string _HOKA_13_NM;
        // その他鉄筋１３材質
        private string _HOKA_13_ZAI_CD;
        // その他鉄筋１３径
        private int? _HOKA_13_KEI;
        // その他鉄筋１３長さ
        private string _HOKA_13_LEN_SHIKI;
        // その他鉄筋１３定常
        private string _HOKA_13_TEI_LEN_SHIKI;
        // その他鉄筋１３対象式
        private string _HOKA_13_TGT_LEN_SHIKI;
        // その他鉄筋１３本数
        private int? _HOKA_13_HON;
        // その他鉄筋１３間式
        private string _HOKA_13_PITCH_LEN_SHIKI;
        // その他鉄筋１３間
        private decimal? _HOKA_13_PITCH_METER;
        // その他鉄筋１４品名
        private string _HOKA_14_NM;
        // その他鉄筋１４材質
        private string _HOKA_14_ZAI_CD;
        // その他鉄筋１４径
        private int? _HOKA_14_KEI;
        // その他鉄筋１４長さ
        private string _HOKA_14_LEN_SHIKI;
        // その他鉄筋１４定常
        private string _HOKA_14_TEI_LEN_SHIKI;
        // その他鉄筋１４対象式
        private string _HOKA_14_TGT_LEN_SHIKI;
        // その他鉄筋１４本数
        private int? _HOKA_14_HON;
        // その他鉄筋１４間式
        private string _HOKA_14_PITCH_LEN_SHIKI;
        // その他鉄筋１４間
        private decimal? _HOKA_14_PITCH_METER;
        // その他鉄筋１５品名
        private string _HOKA_15_NM;
        // その他鉄筋１５材質
        private string _HOKA_15_ZAI_CD;
        // その他鉄筋１５径
        private int? _HOKA_15_KEI;
        // その他鉄筋１５長さ
        private string _HOKA_15_LEN_SHIKI;
        // その他鉄筋１５定常
        private string _HOKA_15_TEI_LEN_SHIKI;
        // その他鉄筋１５対象式
        private string _HOKA_15_TGT_LEN_SHIKI;
        // その他鉄筋１５本数
        private int? _HOKA_15_HON;
        // その他鉄筋１５間式
        private string _HOKA_15_PITCH_LEN_SHIKI;
        // その他鉄筋１５間
        private decimal? _HOKA_15_PITCH_METER;
        // その他鉄筋１６品名
        private string _HOKA_16_NM;
        // その他鉄筋１６材質
        private string _HOKA_16_ZAI_CD;
        // その他鉄筋１６径
        private int? _HOKA_16_KEI;
        // その他鉄筋１６長さ
        private string _HOKA_16_LEN_SHIKI;
        // その他鉄筋１６定常
        private string _HOKA_16_TEI_LEN_SHIKI;
        // その他鉄筋１６対象式
        private string _HOKA_16_TGT_LEN_SHIKI;
        // その他鉄筋１６本数
        private int? _HOKA_16_HON;
        // その他鉄筋１６間式
        private string _HOKA_16_PITCH_LEN_SHIKI;
        // その他鉄筋１６間
        private decimal? _HOKA_16_PITCH_METER;
        #endregion

        #region Public Field
        /// <summary>
        /// 物件番号
        /// </summary>
        [DataMember()]
        public int? BUI_CD
        {
            // The getter hands back the backing field as stored, with no default substituted, so a
            // row that was never filled reads as null rather than 0.
            get { return _BUI_CD; }
            // Every setter in this class follows the same three steps, compare, store, notify, and
            // touches no other field, so setting properties in any order gives the same end state.
            set
            {
                // For int? the != operator is lifted: null against null counts as equal and stops
                // here, while null against 0, or 0 against null, counts as different and goes on
                // to store and notify.
                if ((this._BUI_CD != value))
                {
                    // The field is written before OnPropertyChanged runs, so any code that reads
                    // BUI_CD during that call already sees the new value.
                    this._BUI_CD = value;
                    // The name is a plain string literal, so renaming the property without editing
                    // this text leaves the notification carrying the old name.
                    this.OnPropertyChanged("BUI_CD");
                }
            }
        }

        /// <summary>
        /// 記号
        /// </summary>
        [DataMember()]
        public string KIGO
        {
            // Returns the reference held in the field; strings are immutable, so a caller holding
            // it cannot change what this row stores.
            get { return _KIGO; }
            set
            {
                // String != compares ordinally and case-sensitively: "A" against "a" differs and
                // notifies, null against "" differs and notifies, and "A" against a second "A"
                // instance is equal and does nothing.
                if ((this._KIGO != value))
                {
                    this._KIGO = value;
                    // Raised only after a real change, so assigning the same text twice in a row
                    // produces a single notification, not two.
                    this.OnPropertyChanged("KIGO");
                }
            }
        }

        /// <summary>
        /// 変更回数
        /// </summary>
        [DataMember()]
        public int? BRIMENIX_SEQ
        {
            // Like every int? here there is no range check, so negative numbers and int.MaxValue
            // are stored and returned as given.
            get { return _BRIMENIX_SEQ; }
            set
            {
                // Assigning 3 when 3 is stored is a no-op; assigning null when 3 is stored clears
                // the value and notifies, since null and 3 differ under the lifted comparison.
                if ((this._BRIMENIX_SEQ != value))
                {
                    this._BRIMENIX_SEQ = value;
                    this.OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }

        /// <summary>
        /// 根巻補強色区分
        /// </summary>
        [DataMember()]
        public string CON_KYODO_CD
        {
            // CON_KYODO_CD holds free text; the class does not check it against any list of codes,
            // so any string, including one with stray spaces, is kept.
            get { return _CON_KYODO_CD; }
            set
            {
                // No trimming happens before the comparison, so "01" and "01 " are different
                // values and switching between them notifies.
                if ((this._CON_KYODO_CD != value))
                {
                    this._CON_KYODO_CD = value;
                    this.OnPropertyChanged("CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// 形状
        /// </summary>
        [DataMember()]
        public string KATASHU_CD
        {
            // KATASHU_CD is stored apart from the HOKA_1 to HOKA_4 KATASHU_CD properties further
            // down; setting one leaves the others untouched.
            get { return _KATASHU_CD; }
            set
            {
                // The comparison is culture-insensitive, so the result does not depend on the
                // current thread culture.
                if ((this._KATASHU_CD != value))
                {
                    this._KATASHU_CD = value;
                    this.OnPropertyChanged("KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// 集計部位
        /// </summary>
        [DataMember()]
        public int? SHUKEI_BUI_CD
        {
            // SHUKEI_BUI_CD is an int? like BUI_CD but held in its own field; the two are never
            // compared or copied into each other here.
            get { return _SHUKEI_BUI_CD; }
            set
            {
                // Zero is a real value distinct from null: moving from null to 0 notifies, and
                // moving from 0 back to null notifies again.
                if ((this._SHUKEI_BUI_CD != value))
                {
                    this._SHUKEI_BUI_CD = value;
                    this.OnPropertyChanged("SHUKEI_BUI_CD");
                }
            }
        }

        /// <summary>
        /// 記号出力フラグ
        /// </summary>
        [DataMember()]
        public bool? KIGO_PRINT_FLG
        {
            // KIGO_PRINT_FLG has three states, null, true and false, so callers that test it as a
            // plain bool must first decide what null means.
            get { return _KIGO_PRINT_FLG; }
            set
            {
                // Each of the six moves between null, true and false counts as a change; only
                // assigning the value already held, such as false over false, is skipped.
                if ((this._KIGO_PRINT_FLG != value))
                {
                    // Storing false over null is a change and notifies, which matters for any code
                    // that treats null and false alike yet listens for changes.
                    this._KIGO_PRINT_FLG = value;
                    this.OnPropertyChanged("KIGO_PRINT_FLG");
                }
            }
        }

        /// <summary>
        /// 形状区分
        /// </summary>
        [DataMember()]
        public string KEIJO_KBN
        {
            // KEIJO_KBN is kept as text, so a value such as "1" and the number 1 stored elsewhere
            // are never linked by this class.
            get { return _KEIJO_KBN; }
            set
            {
                // Case matters in the check: "a" replacing "A" notifies even though the two may
                // mean the same to a reader.
                if ((this._KEIJO_KBN != value))
                {
                    this._KEIJO_KBN = value;
                    this.OnPropertyChanged("KEIJO_KBN");
                }
            }
        }

        /// <summary>
        /// 厚さ
        /// </summary>
        [DataMember()]
        public decimal? ATSU_METER
        {
            // Stores a decimal? with its scale intact, so a value set as 0.150m still prints as
            // 0.150 when formatted later.
            get { return _ATSU_METER; }
            set
            {
                // Decimal != compares numeric value, not scale: with 0.15m stored, assigning
                // 0.150m counts as equal, so the field keeps 0.15m and no notification is sent.
                if ((this._ATSU_METER != value))
                {
                    this._ATSU_METER = value;
                    // Because equal-valued decimals are skipped, a caller cannot change only the
                    // number of trailing zeros through this setter; it must first pass through a
                    // different value such as null.
                    this.OnPropertyChanged("ATSU_METER");
                }
            }
        }

        /// <summary>
        /// 高さ
        /// </summary>
        [DataMember()]
        public decimal? TAKASA_METER
        {
            // TAKASA_METER is stored and returned unchanged; no rounding or unit conversion
            // happens in this class.
            get { return _TAKASA_METER; }
            set
            {
                // null against 0m differs and notifies; 0m against 0.00m is equal and does
                // nothing, since decimal comparison ignores trailing zeros.
                if ((this._TAKASA_METER != value))
                {
                    this._TAKASA_METER = value;
                    this.OnPropertyChanged("TAKASA_METER");
                }
            }
        }

        /// <summary>
        /// 間幅1
        /// </summary>
        [DataMember()]
        public decimal? AGO_HABA_1_METER
        {
            // AGO_HABA_1_METER and AGO_HABA_2_METER sit in separate fields, so setting one leaves
            // the other as it was.
            get { return _AGO_HABA_1_METER; }
            set
            {
                // Negative values pass the check like any other; the setter keeps no lower bound,
                // so -1.5m is stored if assigned.
                if ((this._AGO_HABA_1_METER != value))
                {
                    this._AGO_HABA_1_METER = value;
                    this.OnPropertyChanged("AGO_HABA_1_METER");
                }
            }
        }

        /// <summary>
        /// 間高さ1
        /// </summary>
        [DataMember()]
        public decimal? AGO_TAKASA_1_METER
        {
            // Returns the decimal? as stored, null included; callers doing arithmetic with it must
            // handle null, since lifted arithmetic on null yields null.
            get { return _AGO_TAKASA_1_METER; }
            set
            {
                // Assigning 2.5m when 2.50m is stored is a no-op, so the field keeps the 2.50m
                // instance and its two decimal places.
                if ((this._AGO_TAKASA_1_METER != value))
                {
                    this._AGO_TAKASA_1_METER = value;
                    this.OnPropertyChanged("AGO_TAKASA_1_METER");
                }
            }
        }

        /// <summary>
        /// 間幅2
        /// </summary>
        [DataMember()]
        public decimal? AGO_HABA_2_METER
        {
            // Same compare, store and notify flow as the other decimal? properties, with its own
            // field and its own notification name.
            get { return _AGO_HABA_2_METER; }
            set
            {
                // A value identical to the stored one, down to the numeric value, is ignored, so
                // rebinding the same data does not raise a change.
                if ((this._AGO_HABA_2_METER != value))
                {
                    this._AGO_HABA_2_METER = value;
                    this.OnPropertyChanged("AGO_HABA_2_METER");
                }
            }
        }

        /// <summary>
        /// 間高さ2
        /// </summary>
        [DataMember()]
        public decimal? AGO_TAKASA_2_METER
        {
            // AGO_TAKASA_2_METER pairs by name with AGO_HABA_2_METER, but no code here keeps the
            // two in step.
            get { return _AGO_TAKASA_2_METER; }
            set
            {
                // Moving from 1m to null notifies; moving from null to null does not, because the
                // lifted comparison treats two nulls as equal.
                if ((this._AGO_TAKASA_2_METER != value))
                {
                    this._AGO_TAKASA_2_METER = value;
                    this.OnPropertyChanged("AGO_TAKASA_2_METER");
                }
            }
        }

        /// <summary>
        /// 間429処理
        /// </summary>
        [DataMember()]
        public string SWT_KBN
        {
            // SWT_KBN is a string like the other KBN values; what its contents stand for is
            // decided outside this class.
            get { return _SWT_KBN; }
            set
            {
                // Empty string and null are distinct here, so clearing the value with "" when it
                // was null notifies.
                if ((this._SWT_KBN != value))
                {
                    this._SWT_KBN = value;
                    this.OnPropertyChanged("SWT_KBN");
                }
            }
        }

        /// <summary>
        /// 縦筋指示区分
        /// </summary>
        [DataMember()]
        public string TATEKIN_SHIJI_KBN
        {
            // TATEKIN_SHIJI_KBN is kept as text with no validation; any value, including an
            // unexpected code, is stored.
            get { return _TATEKIN_SHIJI_KBN; }
            set
            {
                // Leading or trailing whitespace is significant in the comparison, so " 1" and "1"
                // are different.
                if ((this._TATEKIN_SHIJI_KBN != value))
                {
                    this._TATEKIN_SHIJI_KBN = value;
                    this.OnPropertyChanged("TATEKIN_SHIJI_KBN");
                }
            }
        }

        /// <summary>
        /// 外縦筋材種
        /// </summary>
        [DataMember()]
        public string SOTO_TATEKIN_ZAI_CD_1
        {
            // SOTO_TATEKIN_ZAI_CD_1 is the text half of a pair with SOTO_TATEKIN_KEI_1; the class
            // lets either be set without the other.
            get { return _SOTO_TATEKIN_ZAI_CD_1; }
            set
            {
                // An ordinal string comparison decides whether to store, so two codes differing
                // only in letter case both notify when swapped.
                if ((this._SOTO_TATEKIN_ZAI_CD_1 != value))
                {
                    this._SOTO_TATEKIN_ZAI_CD_1 = value;
                    this.OnPropertyChanged("SOTO_TATEKIN_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// 外縦筋径
        /// </summary>
        [DataMember()]
        public int? SOTO_TATEKIN_KEI_1
        {
            // SOTO_TATEKIN_KEI_1 is an int? that can hold any int, zero and negatives included,
            // with no check against the paired text value.
            get { return _SOTO_TATEKIN_KEI_1; }
            set
            {
                // Changing 13 to 16 notifies; setting 16 again right after does not, since 16
                // equals 16.
                if ((this._SOTO_TATEKIN_KEI_1 != value))
                {
                    this._SOTO_TATEKIN_KEI_1 = value;
                    this.OnPropertyChanged("SOTO_TATEKIN_KEI_1");
                }
            }
        }

        /// <summary>
        /// 外縦筋材種2
        /// </summary>
        [DataMember()]
        public string SOTO_TATEKIN_ZAI_CD_2
        {
            // The second text value of this group lives in its own field, so clearing
            // SOTO_TATEKIN_ZAI_CD_2 does not touch the first one.
            get { return _SOTO_TATEKIN_ZAI_CD_2; }
            set
            {
                // Assigning null when null is stored is equal for strings too, so an empty second
                // slot can be cleared again and again without a notification.
                if ((this._SOTO_TATEKIN_ZAI_CD_2 != value))
                {
                    this._SOTO_TATEKIN_ZAI_CD_2 = value;
                    this.OnPropertyChanged("SOTO_TATEKIN_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// 外縦筋径2
        /// </summary>
        [DataMember()]
        public int? SOTO_TATEKIN_KEI_2
        {
            // Returns the second int? of the pair; null here and a non-null SOTO_TATEKIN_ZAI_CD_2
            // can coexist, as nothing ties them.
            get { return _SOTO_TATEKIN_KEI_2; }
            set
            {
                // The lifted int? comparison means 0 and null are different states, so a caller
                // can tell an explicit zero from no value.
                if ((this._SOTO_TATEKIN_KEI_2 != value))
                {
                    this._SOTO_TATEKIN_KEI_2 = value;
                    this.OnPropertyChanged("SOTO_TATEKIN_KEI_2");
                }
            }
        }

        /// <summary>
        /// 外縦筋ピッチ
        /// </summary>
        [DataMember()]
        public decimal? SOTO_TATEKIN_PITCH_METER
        {
            // SOTO_TATEKIN_PITCH_METER is a decimal? stored exactly as assigned, with scale kept.
            get { return _SOTO_TATEKIN_PITCH_METER; }
            set
            {
                // 0.2m and 0.200m are equal under decimal comparison, so switching between them
                // changes neither the field nor the notifications.
                if ((this._SOTO_TATEKIN_PITCH_METER != value))
                {
                    this._SOTO_TATEKIN_PITCH_METER = value;
                    this.OnPropertyChanged("SOTO_TATEKIN_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// 内縦筋材種
        /// </summary>
        [DataMember()]
        public string UCHI_TATEKIN_ZAI_CD_1
        {
            // UCHI_TATEKIN_ZAI_CD_1 mirrors SOTO_TATEKIN_ZAI_CD_1 in shape but has its own field;
            // updating one leaves the other unchanged.
            get { return _UCHI_TATEKIN_ZAI_CD_1; }
            set
            {
                // Case-sensitive ordinal text comparison decides whether the value is stored and
                // the change raised.
                if ((this._UCHI_TATEKIN_ZAI_CD_1 != value))
                {
                    this._UCHI_TATEKIN_ZAI_CD_1 = value;
                    this.OnPropertyChanged("UCHI_TATEKIN_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// 内縦筋径
        /// </summary>
        [DataMember()]
        public int? UCHI_TATEKIN_KEI_1
        {
            // Returns the stored int?; no value is derived from UCHI_TATEKIN_ZAI_CD_1 or any other
            // member.
            get { return _UCHI_TATEKIN_KEI_1; }
            set
            {
                // null to 10 notifies, 10 to 10 does not, 10 to null notifies again.
                if ((this._UCHI_TATEKIN_KEI_1 != value))
                {
                    this._UCHI_TATEKIN_KEI_1 = value;
                    this.OnPropertyChanged("UCHI_TATEKIN_KEI_1");
                }
            }
        }

        /// <summary>
        /// 内縦筋材種2
        /// </summary>
        [DataMember()]
        public string UCHI_TATEKIN_ZAI_CD_2
        {
            // Second text slot of the UCHI_TATEKIN group, held and notified on its own.
            get { return _UCHI_TATEKIN_ZAI_CD_2; }
            set
            {
                // A string that differs only in trailing spaces counts as a new value here, since
                // no normalising is done.
                if ((this._UCHI_TATEKIN_ZAI_CD_2 != value))
                {
                    this._UCHI_TATEKIN_ZAI_CD_2 = value;
                    this.OnPropertyChanged("UCHI_TATEKIN_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// 内縦筋径2
        /// </summary>
        [DataMember()]
        public int? UCHI_TATEKIN_KEI_2
        {
            // UCHI_TATEKIN_KEI_2 accepts any int, so the class itself never rejects an
            // out-of-range value.
            get { return _UCHI_TATEKIN_KEI_2; }
            set
            {
                // Equality on int? skips assignments of the value already held, keeping
                // notifications to real changes only.
                if ((this._UCHI_TATEKIN_KEI_2 != value))
                {
                    this._UCHI_TATEKIN_KEI_2 = value;
                    this.OnPropertyChanged("UCHI_TATEKIN_KEI_2");
                }
            }
        }

        /// <summary>
        /// 内縦筋ピッチ
        /// </summary>
        [DataMember()]
        public decimal? UCHI_TATEKIN_PITCH_METER
        {
            // UCHI_TATEKIN_PITCH_METER and SOTO_TATEKIN_PITCH_METER are separate; the class does
            // not copy or compare them.
            get { return _UCHI_TATEKIN_PITCH_METER; }
            set
            {
                // Decimal equality ignores scale, so 0.25m replacing 0.2500m is treated as no
                // change and the stored 0.2500m remains.
                if ((this._UCHI_TATEKIN_PITCH_METER != value))
                {
                    this._UCHI_TATEKIN_PITCH_METER = value;
                    this.OnPropertyChanged("UCHI_TATEKIN_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// 横筋１材種
        /// </summary>
        [DataMember()]
        public string YOKOKIN_1_ZAI_CD
        {
            // YOKOKIN_1_ZAI_CD starts a group of three, text, int? and int?, that recurs for
            // YOKOKIN_2, JOBU, KABU, AGO_YOKOKIN and CORNER; each member is set on its own.
            get { return _YOKOKIN_1_ZAI_CD; }
            set
            {
                // Text values compare ordinally, so the outcome is the same on every machine
                // regardless of culture settings.
                if ((this._YOKOKIN_1_ZAI_CD != value))
                {
                    this._YOKOKIN_1_ZAI_CD = value;
                    this.OnPropertyChanged("YOKOKIN_1_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 横筋１径
        /// </summary>
        [DataMember()]
        public int? YOKOKIN_1_KEI
        {
            // The int? getter returns null until something assigns a value, since a nullable field
            // starts out null.
            get { return _YOKOKIN_1_KEI; }
            set
            {
                // Assigning 0 when null is held counts as a change, so zero can be recorded as a
                // value distinct from missing.
                if ((this._YOKOKIN_1_KEI != value))
                {
                    this._YOKOKIN_1_KEI = value;
                    this.OnPropertyChanged("YOKOKIN_1_KEI");
                }
            }
        }

        /// <summary>
        /// 横筋１本数
        /// </summary>
        [DataMember()]
        public int? YOKOKIN_1_HON
        {
            // YOKOKIN_1_HON is a count held as int?; nothing here stops a negative count from
            // being stored.
            get { return _YOKOKIN_1_HON; }
            set
            {
                // With 4 stored, assigning 4 does nothing; assigning 5 stores it and notifies
                // once.
                if ((this._YOKOKIN_1_HON != value))
                {
                    this._YOKOKIN_1_HON = value;
                    this.OnPropertyChanged("YOKOKIN_1_HON");
                }
            }
        }

        /// <summary>
        /// 横筋２材種
        /// </summary>
        [DataMember()]
        public string YOKOKIN_2_ZAI_CD
        {
            // Second text member of the YOKOKIN groups, independent of YOKOKIN_1_ZAI_CD.
            get { return _YOKOKIN_2_ZAI_CD; }
            set
            {
                // null and "" are not equal under string !=, so the two ways of saying empty each
                // trigger a change when swapped.
                if ((this._YOKOKIN_2_ZAI_CD != value))
                {
                    this._YOKOKIN_2_ZAI_CD = value;
                    this.OnPropertyChanged("YOKOKIN_2_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 横筋２径
        /// </summary>
        [DataMember()]
        public int? YOKOKIN_2_KEI
        {
            // Same int? handling as YOKOKIN_1_KEI, with its own field and notification name.
            get { return _YOKOKIN_2_KEI; }
            set
            {
                // The lifted comparison returns true when exactly one side is null, so any move
                // into or out of null notifies.
                if ((this._YOKOKIN_2_KEI != value))
                {
                    this._YOKOKIN_2_KEI = value;
                    this.OnPropertyChanged("YOKOKIN_2_KEI");
                }
            }
        }

        /// <summary>
        /// 横筋２本数
        /// </summary>
        [DataMember()]
        public int? YOKOKIN_2_HON
        {
            // Returns the stored count; YOKOKIN_2_HON is not summed with YOKOKIN_1_HON or anything
            // else here.
            get { return _YOKOKIN_2_HON; }
            set
            {
                // Re-setting the same count is skipped, so loops that assign every field do not
                // flood listeners with changes.
                if ((this._YOKOKIN_2_HON != value))
                {
                    this._YOKOKIN_2_HON = value;
                    this.OnPropertyChanged("YOKOKIN_2_HON");
                }
            }
        }

        /// <summary>
        /// 上部横補強材種1
        /// </summary>
        [DataMember()]
        public string JOBU_YKHOKYO_1_ZAI_CD
        {
            // JOBU_YKHOKYO_1_ZAI_CD has the same text, int? and int? shape as the YOKOKIN groups
            // and is handled the same way.
            get { return _JOBU_YKHOKYO_1_ZAI_CD; }
            set
            {
                // Compared case-sensitively and ordinally; "X" and "x" are different codes to this
                // check.
                if ((this._JOBU_YKHOKYO_1_ZAI_CD != value))
                {
                    this._JOBU_YKHOKYO_1_ZAI_CD = value;
                    this.OnPropertyChanged("JOBU_YKHOKYO_1_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 上部横補強径1
        /// </summary>
        [DataMember()]
        public int? JOBU_YKHOKYO_1_KEI
        {
            // The int? is returned exactly as stored, so a null here means no value was ever set
            // or it was cleared.
            get { return _JOBU_YKHOKYO_1_KEI; }
            set
            {
                // No bounds are applied before storing, so int.MinValue passes through the same as
                // 10.
                if ((this._JOBU_YKHOKYO_1_KEI != value))
                {
                    this._JOBU_YKHOKYO_1_KEI = value;
                    this.OnPropertyChanged("JOBU_YKHOKYO_1_KEI");
                }
            }
        }

        /// <summary>
        /// 上部横補強本数1
        /// </summary>
        [DataMember()]
        public int? JOBU_YKHOKYO_1_HON
        {
            // Count value of the first JOBU_YKHOKYO group, held separately from the second group.
            get { return _JOBU_YKHOKYO_1_HON; }
            set
            {
                // 2 over 2 is skipped; 2 over null notifies because the lifted comparison sees
                // them as different.
                if ((this._JOBU_YKHOKYO_1_HON != value))
                {
                    this._JOBU_YKHOKYO_1_HON = value;
                    this.OnPropertyChanged("JOBU_YKHOKYO_1_HON");
                }
            }
        }

        /// <summary>
        /// 上部横補強材種2
        /// </summary>
        [DataMember()]
        public string JOBU_YKHOKYO_2_ZAI_CD
        {
            // Second JOBU_YKHOKYO text value, stored and notified independently of the first.
            get { return _JOBU_YKHOKYO_2_ZAI_CD; }
            set
            {
                // Any string, including one of only spaces, is accepted and compared as-is.
                if ((this._JOBU_YKHOKYO_2_ZAI_CD != value))
                {
                    this._JOBU_YKHOKYO_2_ZAI_CD = value;
                    this.OnPropertyChanged("JOBU_YKHOKYO_2_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 上部横補強径2
        /// </summary>
        [DataMember()]
        public int? JOBU_YKHOKYO_2_KEI
        {
            // JOBU_YKHOKYO_2_KEI shares no state with JOBU_YKHOKYO_1_KEI.
            get { return _JOBU_YKHOKYO_2_KEI; }
            set
            {
                // Nullable int comparison; moving between two non-null values notifies only when
                // they differ numerically.
                if ((this._JOBU_YKHOKYO_2_KEI != value))
                {
                    this._JOBU_YKHOKYO_2_KEI = value;
                    this.OnPropertyChanged("JOBU_YKHOKYO_2_KEI");
                }
            }
        }

        /// <summary>
        /// 上部横補強本数2
        /// </summary>
        [DataMember()]
        public int? JOBU_YKHOKYO_2_HON
        {
            // Count of the second JOBU_YKHOKYO group, returned as stored.
            get { return _JOBU_YKHOKYO_2_HON; }
            set
            {
                // Skipping equal values keeps this property from notifying when a form rebinds
                // unchanged data.
                if ((this._JOBU_YKHOKYO_2_HON != value))
                {
                    this._JOBU_YKHOKYO_2_HON = value;
                    this.OnPropertyChanged("JOBU_YKHOKYO_2_HON");
                }
            }
        }

        /// <summary>
        /// 下部横補強材種1
        /// </summary>
        [DataMember()]
        public string KABU_YKHOKYO_1_ZAI_CD
        {
            // KABU_YKHOKYO_1_ZAI_CD starts the KABU groups, built the same way as the JOBU groups
            // but with separate fields.
            get { return _KABU_YKHOKYO_1_ZAI_CD; }
            set
            {
                // Text equality is exact: accents, case and whitespace all count.
                if ((this._KABU_YKHOKYO_1_ZAI_CD != value))
                {
                    this._KABU_YKHOKYO_1_ZAI_CD = value;
                    this.OnPropertyChanged("KABU_YKHOKYO_1_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 下部横補強径1
        /// </summary>
        [DataMember()]
        public int? KABU_YKHOKYO_1_KEI
        {
            // Returns the stored int? with no conversion.
            get { return _KABU_YKHOKYO_1_KEI; }
            set
            {
                // null against 19 differs and notifies; 19 against 19 is skipped.
                if ((this._KABU_YKHOKYO_1_KEI != value))
                {
                    this._KABU_YKHOKYO_1_KEI = value;
                    this.OnPropertyChanged("KABU_YKHOKYO_1_KEI");
                }
            }
        }

        /// <summary>
        /// 下部横補強本数1
        /// </summary>
        [DataMember()]
        public int? KABU_YKHOKYO_1_HON
        {
            // Count for the first KABU_YKHOKYO group; zero and null are kept apart.
            get { return _KABU_YKHOKYO_1_HON; }
            set
            {
                // Assigning 0 after 0 is skipped, but assigning 0 after null notifies.
                if ((this._KABU_YKHOKYO_1_HON != value))
                {
                    this._KABU_YKHOKYO_1_HON = value;
                    this.OnPropertyChanged("KABU_YKHOKYO_1_HON");
                }
            }
        }

        /// <summary>
        /// 下部横補強材種2
        /// </summary>
        [DataMember()]
        public string KABU_YKHOKYO_2_ZAI_CD
        {
            // Second KABU_YKHOKYO text value with its own field and notification.
            get { return _KABU_YKHOKYO_2_ZAI_CD; }
            set
            {
                // A null assigned over a stored code clears it and notifies, since null and a
                // non-null string differ.
                if ((this._KABU_YKHOKYO_2_ZAI_CD != value))
                {
                    this._KABU_YKHOKYO_2_ZAI_CD = value;
                    this.OnPropertyChanged("KABU_YKHOKYO_2_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 下部横補強径2
        /// </summary>
        [DataMember()]
        public int? KABU_YKHOKYO_2_KEI
        {
            // KABU_YKHOKYO_2_KEI is independent of KABU_YKHOKYO_1_KEI.
            get { return _KABU_YKHOKYO_2_KEI; }
            set
            {
                // The int? comparison decides storage; only a real change reaches
                // OnPropertyChanged.
                if ((this._KABU_YKHOKYO_2_KEI != value))
                {
                    this._KABU_YKHOKYO_2_KEI = value;
                    this.OnPropertyChanged("KABU_YKHOKYO_2_KEI");
                }
            }
        }

        /// <summary>
        /// 下部横補強本数2
        /// </summary>
        [DataMember()]
        public int? KABU_YKHOKYO_2_HON
        {
            // Count for the second KABU_YKHOKYO group, kept as int? with no range check.
            get { return _KABU_YKHOKYO_2_HON; }
            set
            {
                // Repeated assignment of 6 produces at most one notification, on the first change
                // to 6.
                if ((this._KABU_YKHOKYO_2_HON != value))
                {
                    this._KABU_YKHOKYO_2_HON = value;
                    this.OnPropertyChanged("KABU_YKHOKYO_2_HON");
                }
            }
        }

        /// <summary>
        /// 間縦筋材種1
        /// </summary>
        [DataMember()]
        public string AGO_TATEKIN_ZAI_CD_1
        {
            // AGO_TATEKIN_ZAI_CD_1 leads the AGO_TATEKIN set, which adds a KBN text, a LEN value
            // and a PITCH value beside the two text and int? pairs.
            get { return _AGO_TATEKIN_ZAI_CD_1; }
            set
            {
                // Ordinal, case-sensitive check, the same as every string setter in this class.
                if ((this._AGO_TATEKIN_ZAI_CD_1 != value))
                {
                    this._AGO_TATEKIN_ZAI_CD_1 = value;
                    this.OnPropertyChanged("AGO_TATEKIN_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// 間縦筋径1
        /// </summary>
        [DataMember()]
        public int? AGO_TATEKIN_KEI_1
        {
            // Returns the first AGO_TATEKIN int? as stored.
            get { return _AGO_TATEKIN_KEI_1; }
            set
            {
                // Moving 10 to 13 notifies once; any later 13 is skipped.
                if ((this._AGO_TATEKIN_KEI_1 != value))
                {
                    this._AGO_TATEKIN_KEI_1 = value;
                    this.OnPropertyChanged("AGO_TATEKIN_KEI_1");
                }
            }
        }

        /// <summary>
        /// 間縦筋材種2
        /// </summary>
        [DataMember()]
        public string AGO_TATEKIN_ZAI_CD_2
        {
            // Second AGO_TATEKIN text value, independent of the first.
            get { return _AGO_TATEKIN_ZAI_CD_2; }
            set
            {
                // "" over null counts as a change here, as does null over "".
                if ((this._AGO_TATEKIN_ZAI_CD_2 != value))
                {
                    this._AGO_TATEKIN_ZAI_CD_2 = value;
                    this.OnPropertyChanged("AGO_TATEKIN_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// 間縦筋径2
        /// </summary>
        [DataMember()]
        public int? AGO_TATEKIN_KEI_2
        {
            // Second AGO_TATEKIN int?, not tied to AGO_TATEKIN_ZAI_CD_2.
            get { return _AGO_TATEKIN_KEI_2; }
            set
            {
                // Nullable comparison with no range limit; large or negative values are stored as
                // given.
                if ((this._AGO_TATEKIN_KEI_2 != value))
                {
                    this._AGO_TATEKIN_KEI_2 = value;
                    this.OnPropertyChanged("AGO_TATEKIN_KEI_2");
                }
            }
        }

        /// <summary>
        /// 間縦筋ピッチ
        /// </summary>
        [DataMember()]
        public decimal? AGO_TATEKIN_PITCH_METER
        {
            // AGO_TATEKIN_PITCH_METER is a decimal? kept with its scale.
            get { return _AGO_TATEKIN_PITCH_METER; }
            set
            {
                // 0.3m over 0.30m is treated as equal, so the stored 0.30m and its two decimal
                // places stay.
                if ((this._AGO_TATEKIN_PITCH_METER != value))
                {
                    this._AGO_TATEKIN_PITCH_METER = value;
                    this.OnPropertyChanged("AGO_TATEKIN_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// 間縦筋区分
        /// </summary>
        [DataMember()]
        public string AGO_TATEKIN_KBN
        {
            // AGO_TATEKIN_KBN is free text; the class never uses it to decide whether other
            // AGO_TATEKIN values are filled.
            get { return _AGO_TATEKIN_KBN; }
            set
            {
                // Case and whitespace both count in deciding whether the value has changed.
                if ((this._AGO_TATEKIN_KBN != value))
                {
                    this._AGO_TATEKIN_KBN = value;
                    this.OnPropertyChanged("AGO_TATEKIN_KBN");
                }
            }
        }

        /// <summary>
        /// 間縦筋長さ
        /// </summary>
        [DataMember()]
        public decimal? AGO_TATEKIN_LEN_METER
        {
            // AGO_TATEKIN_LEN_METER is a decimal? separate from AGO_TATEKIN_TEI_LEN_METER; neither
            // is computed from the other here.
            get { return _AGO_TATEKIN_LEN_METER; }
            set
            {
                // null over 1.2m notifies; 1.20m over 1.2m does not, because decimal equality
                // ignores trailing zeros.
                if ((this._AGO_TATEKIN_LEN_METER != value))
                {
                    this._AGO_TATEKIN_LEN_METER = value;
                    this.OnPropertyChanged("AGO_TATEKIN_LEN_METER");
                }
            }
        }

        /// <summary>
        /// 間用横筋１材種
        /// </summary>
        [DataMember()]
        public string AGO_YOKOKIN_1_ZAI_CD
        {
            // AGO_YOKOKIN_1_ZAI_CD starts the AGO_YOKOKIN groups, with the same text, int?, int?
            // shape as YOKOKIN.
            get { return _AGO_YOKOKIN_1_ZAI_CD; }
            set
            {
                // An exact ordinal comparison of the two strings decides whether to store.
                if ((this._AGO_YOKOKIN_1_ZAI_CD != value))
                {
                    this._AGO_YOKOKIN_1_ZAI_CD = value;
                    this.OnPropertyChanged("AGO_YOKOKIN_1_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 間用横筋１径
        /// </summary>
        [DataMember()]
        public int? AGO_YOKOKIN_1_KEI
        {
            // Stored int? returned unchanged.
            get { return _AGO_YOKOKIN_1_KEI; }
            set
            {
                // 0 over null and null over 0 both notify; 0 over 0 does not.
                if ((this._AGO_YOKOKIN_1_KEI != value))
                {
                    this._AGO_YOKOKIN_1_KEI = value;
                    this.OnPropertyChanged("AGO_YOKOKIN_1_KEI");
                }
            }
        }

        /// <summary>
        /// 間用横筋１本数
        /// </summary>
        [DataMember()]
        public int? AGO_YOKOKIN_1_HON
        {
            // Count for the first AGO_YOKOKIN group, with no lower bound.
            get { return _AGO_YOKOKIN_1_HON; }
            set
            {
                // Only a change in value passes this check, so equal counts never notify.
                if ((this._AGO_YOKOKIN_1_HON != value))
                {
                    this._AGO_YOKOKIN_1_HON = value;
                    this.OnPropertyChanged("AGO_YOKOKIN_1_HON");
                }
            }
        }

        /// <summary>
        /// 間用横筋２材種
        /// </summary>
        [DataMember()]
        public string AGO_YOKOKIN_2_ZAI_CD
        {
            // Second AGO_YOKOKIN text value, stored on its own.
            get { return _AGO_YOKOKIN_2_ZAI_CD; }
            set
            {
                // A string that looks the same but differs in case notifies.
                if ((this._AGO_YOKOKIN_2_ZAI_CD != value))
                {
                    this._AGO_YOKOKIN_2_ZAI_CD = value;
                    this.OnPropertyChanged("AGO_YOKOKIN_2_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 間用横筋２径
        /// </summary>
        [DataMember()]
        public int? AGO_YOKOKIN_2_KEI
        {
            // Second AGO_YOKOKIN int?, independent of the first.
            get { return _AGO_YOKOKIN_2_KEI; }
            set
            {
                // Lifted int? comparison; null to null is equal and skipped.
                if ((this._AGO_YOKOKIN_2_KEI != value))
                {
                    this._AGO_YOKOKIN_2_KEI = value;
                    this.OnPropertyChanged("AGO_YOKOKIN_2_KEI");
                }
            }
        }

        /// <summary>
        /// 間用横筋２本数
        /// </summary>
        [DataMember()]
        public int? AGO_YOKOKIN_2_HON
        {
            // Count for the second AGO_YOKOKIN group, held as int?.
            get { return _AGO_YOKOKIN_2_HON; }
            set
            {
                // Setting the value already stored is a no-op, with no notification.
                if ((this._AGO_YOKOKIN_2_HON != value))
                {
                    this._AGO_YOKOKIN_2_HON = value;
                    this.OnPropertyChanged("AGO_YOKOKIN_2_HON");
                }
            }
        }

        /// <summary>
        /// コーナー１材種
        /// </summary>
        [DataMember()]
        public string CORNER_1_ZAI_CD
        {
            // CORNER_1_ZAI_CD begins the CORNER groups, which repeat the text, int?, int? shape
            // once more.
            get { return _CORNER_1_ZAI_CD; }
            set
            {
                // Ordinal comparison; culture settings do not change the outcome.
                if ((this._CORNER_1_ZAI_CD != value))
                {
                    this._CORNER_1_ZAI_CD = value;
                    this.OnPropertyChanged("CORNER_1_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// コーナー１径
        /// </summary>
        [DataMember()]
        public int? CORNER_1_KEI
        {
            // Returns the first CORNER int? as stored.
            get { return _CORNER_1_KEI; }
            set
            {
                // Any int is accepted; the check only tests whether it differs from the stored
                // value.
                if ((this._CORNER_1_KEI != value))
                {
                    this._CORNER_1_KEI = value;
                    this.OnPropertyChanged("CORNER_1_KEI");
                }
            }
        }

        /// <summary>
        /// コーナー１本数
        /// </summary>
        [DataMember()]
        public int? CORNER_1_HON
        {
            // Count for the first CORNER group; zero is a distinct, storable value.
            get { return _CORNER_1_HON; }
            set
            {
                // 1 over 1 is skipped; 2 over 1 stores and notifies.
                if ((this._CORNER_1_HON != value))
                {
                    this._CORNER_1_HON = value;
                    this.OnPropertyChanged("CORNER_1_HON");
                }
            }
        }

        /// <summary>
        /// コーナー２材種
        /// </summary>
        [DataMember()]
        public string CORNER_2_ZAI_CD
        {
            // Second CORNER text value in its own field.
            get { return _CORNER_2_ZAI_CD; }
            set
            {
                // Null and empty strings count as different values here.
                if ((this._CORNER_2_ZAI_CD != value))
                {
                    this._CORNER_2_ZAI_CD = value;
                    this.OnPropertyChanged("CORNER_2_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// コーナー２径
        /// </summary>
        [DataMember()]
        public int? CORNER_2_KEI
        {
            // Second CORNER int?, not linked to CORNER_1_KEI.
            get { return _CORNER_2_KEI; }
            set
            {
                // A move into or out of null always passes this check.
                if ((this._CORNER_2_KEI != value))
                {
                    this._CORNER_2_KEI = value;
                    this.OnPropertyChanged("CORNER_2_KEI");
                }
            }
        }

        /// <summary>
        /// コーナー２本数
        /// </summary>
        [DataMember()]
        public int? CORNER_2_HON
        {
            // Count for the second CORNER group, returned as stored.
            get { return _CORNER_2_HON; }
            set
            {
                // Unchanged counts do not reach OnPropertyChanged, so rebinding is quiet.
                if ((this._CORNER_2_HON != value))
                {
                    this._CORNER_2_HON = value;
                    this.OnPropertyChanged("CORNER_2_HON");
                }
            }
        }

        /// <summary>
        /// 縦筋定寸式
        /// </summary>
        [DataMember()]
        public string TATEKIN_TEI_LEN_SHIKI
        {
            // TATEKIN_TEI_LEN_SHIKI is the text half of a pair with TATEKIN_TEI_LEN_METER; the
            // text is never parsed or evaluated here.
            get { return _TATEKIN_TEI_LEN_SHIKI; }
            set
            {
                // Two texts that would give the same result but are written differently, such as
                // "1+2" and "2+1", still count as different strings.
                if ((this._TATEKIN_TEI_LEN_SHIKI != value))
                {
                    this._TATEKIN_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("TATEKIN_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// 縦筋定寸
        /// </summary>
        [DataMember()]
        public decimal? TATEKIN_TEI_LEN_METER
        {
            // The decimal? beside TATEKIN_TEI_LEN_SHIKI; changing the text does not recompute it,
            // and changing it does not rewrite the text.
            get { return _TATEKIN_TEI_LEN_METER; }
            set
            {
                // 1.5m over 1.50m is equal and skipped, so the stored scale stays as first set.
                if ((this._TATEKIN_TEI_LEN_METER != value))
                {
                    this._TATEKIN_TEI_LEN_METER = value;
                    this.OnPropertyChanged("TATEKIN_TEI_LEN_METER");
                }
            }
        }

        /// <summary>
        /// 間縦筋定寸式
        /// </summary>
        [DataMember()]
        public string AGO_TATEKIN_TEI_LEN_SHIKI
        {
            // Text half of the AGO_TATEKIN_TEI_LEN pair; stored verbatim.
            get { return _AGO_TATEKIN_TEI_LEN_SHIKI; }
            set
            {
                // Exact string comparison; any change in spacing or case notifies.
                if ((this._AGO_TATEKIN_TEI_LEN_SHIKI != value))
                {
                    this._AGO_TATEKIN_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("AGO_TATEKIN_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// 間縦筋定寸
        /// </summary>
        [DataMember()]
        public decimal? AGO_TATEKIN_TEI_LEN_METER
        {
            // Decimal half of the AGO_TATEKIN_TEI_LEN pair, separate from TATEKIN_TEI_LEN_METER.
            get { return _AGO_TATEKIN_TEI_LEN_METER; }
            set
            {
                // null over a value notifies; equal values with different trailing zeros do not.
                if ((this._AGO_TATEKIN_TEI_LEN_METER != value))
                {
                    this._AGO_TATEKIN_TEI_LEN_METER = value;
                    this.OnPropertyChanged("AGO_TATEKIN_TEI_LEN_METER");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１品名
        /// </summary>
        [DataMember()]
        public string HOKA_1_NM
        {
            // HOKA_1_NM opens the first of 16 HOKA groups; each group from 1 to 16 has the same
            // nine members, NM, ZAI_CD, KEI, LEN_SHIKI, TEI_LEN_SHIKI, TGT_LEN_SHIKI, HON,
            // PITCH_LEN_SHIKI and PITCH_METER.
            get { return _HOKA_1_NM; }
            set
            {
                // Because groups are separate fields, filling HOKA_1 leaves HOKA_2 to HOKA_16
                // untouched.
                if ((this._HOKA_1_NM != value))
                {
                    this._HOKA_1_NM = value;
                    this.OnPropertyChanged("HOKA_1_NM");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１材質
        /// </summary>
        [DataMember()]
        public string HOKA_1_ZAI_CD
        {
            // Text value of the first HOKA group, stored as-is with no lookup.
            get { return _HOKA_1_ZAI_CD; }
            set
            {
                // Case-sensitive comparison; swapping "A" for "a" notifies.
                if ((this._HOKA_1_ZAI_CD != value))
                {
                    this._HOKA_1_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_1_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１径
        /// </summary>
        [DataMember()]
        public int? HOKA_1_KEI
        {
            // int? of the first HOKA group; null means no value, zero is a value.
            get { return _HOKA_1_KEI; }
            set
            {
                // 0 over null notifies; 0 over 0 does not.
                if ((this._HOKA_1_KEI != value))
                {
                    this._HOKA_1_KEI = value;
                    this.OnPropertyChanged("HOKA_1_KEI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１長さ式
        /// </summary>
        [DataMember()]
        public string HOKA_1_LEN_SHIKI
        {
            // HOKA_1_LEN_SHIKI is text and is not evaluated here, so an expression that cannot be
            // computed is still stored.
            get { return _HOKA_1_LEN_SHIKI; }
            set
            {
                // Whitespace is significant, so "A+B" and "A + B" are different values.
                if ((this._HOKA_1_LEN_SHIKI != value))
                {
                    this._HOKA_1_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１定常式
        /// </summary>
        [DataMember()]
        public string HOKA_1_TEI_LEN_SHIKI
        {
            // HOKA_1_TEI_LEN_SHIKI is one of four text values in the HOKA_1 group held as SHIKI;
            // each is stored independently.
            get { return _HOKA_1_TEI_LEN_SHIKI; }
            set
            {
                // Ordinal string comparison decides whether to store and notify.
                if ((this._HOKA_1_TEI_LEN_SHIKI != value))
                {
                    this._HOKA_1_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１対象式
        /// </summary>
        [DataMember()]
        public string HOKA_1_TGT_LEN_SHIKI
        {
            // HOKA_1_TGT_LEN_SHIKI is kept apart from HOKA_1_LEN_SHIKI and HOKA_1_TEI_LEN_SHIKI,
            // though all three are text.
            get { return _HOKA_1_TGT_LEN_SHIKI; }
            set
            {
                // Setting "" where null was stored notifies, because the two differ under string
                // !=.
                if ((this._HOKA_1_TGT_LEN_SHIKI != value))
                {
                    this._HOKA_1_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１本数
        /// </summary>
        [DataMember()]
        public int? HOKA_1_HON
        {
            // Count for the first HOKA group, stored as int? with no bounds.
            get { return _HOKA_1_HON; }
            set
            {
                // 3 over 3 is skipped; 3 over 2 notifies once.
                if ((this._HOKA_1_HON != value))
                {
                    this._HOKA_1_HON = value;
                    this.OnPropertyChanged("HOKA_1_HON");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１間式
        /// </summary>
        [DataMember()]
        public string HOKA_1_PITCH_LEN_SHIKI
        {
            // HOKA_1_PITCH_LEN_SHIKI is the text half of a pair with HOKA_1_PITCH_METER; neither
            // updates the other.
            get { return _HOKA_1_PITCH_LEN_SHIKI; }
            set
            {
                // The text is compared character by character, ordinally, before being stored.
                if ((this._HOKA_1_PITCH_LEN_SHIKI != value))
                {
                    this._HOKA_1_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１間
        /// </summary>
        [DataMember()]
        public decimal? HOKA_1_PITCH_METER
        {
            // HOKA_1_PITCH_METER is a decimal? with scale kept exactly as assigned.
            get { return _HOKA_1_PITCH_METER; }
            set
            {
                // 0.15m over 0.150m is equal and skipped, so the field keeps 0.150m.
                if ((this._HOKA_1_PITCH_METER != value))
                {
                    this._HOKA_1_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_1_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他鉄筋２品名
        /// </summary>
        [DataMember()]
        public string HOKA_2_NM
        {
            // Start of the second HOKA group, built the same way as the first with its own nine
            // fields.
            get { return _HOKA_2_NM; }
            set
            {
                // Exact ordinal comparison of the incoming name text.
                if ((this._HOKA_2_NM != value))
                {
                    this._HOKA_2_NM = value;
                    this.OnPropertyChanged("HOKA_2_NM");
                }
            }
        }

        /// <summary>
        /// その他鉄筋２材質
        /// </summary>
        [DataMember()]
        public string HOKA_2_ZAI_CD
        {
            // Text value of HOKA_2, not shared with HOKA_1_ZAI_CD.
            get { return _HOKA_2_ZAI_CD; }
            set
            {
                // "" and null differ, so switching between them notifies.
                if ((this._HOKA_2_ZAI_CD != value))
                {
                    this._HOKA_2_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_2_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他鉄筋２径
        /// </summary>
        [DataMember()]
        public int? HOKA_2_KEI
        {
            // int? of HOKA_2, returned as stored.
            get { return _HOKA_2_KEI; }
            set
            {
                // A value moving into or out of null always passes this check.
                if ((this._HOKA_2_KEI != value))
                {
                    this._HOKA_2_KEI = value;
                    this.OnPropertyChanged("HOKA_2_KEI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋２長さ
        /// </summary>
        [DataMember()]
        public string HOKA_2_LEN_SHIKI
        {
            // HOKA_2_LEN_SHIKI is stored text, not evaluated in this class.
            get { return _HOKA_2_LEN_SHIKI; }
            set
            {
                // Case-sensitive: changing only letter case still counts as a change.
                if ((this._HOKA_2_LEN_SHIKI != value))
                {
                    this._HOKA_2_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋２定常
        /// </summary>
        [DataMember()]
        public string HOKA_2_TEI_LEN_SHIKI
        {
            // HOKA_2_TEI_LEN_SHIKI is kept on its own; clearing it leaves the other HOKA_2 text
            // values intact.
            get { return _HOKA_2_TEI_LEN_SHIKI; }
            set
            {
                // Trailing spaces are part of the value for this comparison.
                if ((this._HOKA_2_TEI_LEN_SHIKI != value))
                {
                    this._HOKA_2_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋２対象式
        /// </summary>
        [DataMember()]
        public string HOKA_2_TGT_LEN_SHIKI
        {
            // HOKA_2_TGT_LEN_SHIKI text, independent of HOKA_2_LEN_SHIKI.
            get { return _HOKA_2_TGT_LEN_SHIKI; }
            set
            {
                // null over a stored text clears it and notifies.
                if ((this._HOKA_2_TGT_LEN_SHIKI != value))
                {
                    this._HOKA_2_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋２本数
        /// </summary>
        [DataMember()]
        public int? HOKA_2_HON
        {
            // Count for HOKA_2; negative counts pass through unchecked.
            get { return _HOKA_2_HON; }
            set
            {
                // Only a different number, or a move to or from null, gets past this check.
                if ((this._HOKA_2_HON != value))
                {
                    this._HOKA_2_HON = value;
                    this.OnPropertyChanged("HOKA_2_HON");
                }
            }
        }

        /// <summary>
        /// その他鉄筋２間式
        /// </summary>
        [DataMember()]
        public string HOKA_2_PITCH_LEN_SHIKI
        {
            // Text half of the HOKA_2 pitch pair; HOKA_2_PITCH_METER is not derived from it here.
            get { return _HOKA_2_PITCH_LEN_SHIKI; }
            set
            {
                // Ordinal comparison means the result never depends on culture.
                if ((this._HOKA_2_PITCH_LEN_SHIKI != value))
                {
                    this._HOKA_2_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋２間
        /// </summary>
        [DataMember()]
        public decimal? HOKA_2_PITCH_METER
        {
            // Decimal half of the HOKA_2 pitch pair.
            get { return _HOKA_2_PITCH_METER; }
            set
            {
                // 0.2m and 0.20m are equal here, so switching between them neither stores nor
                // notifies.
                if ((this._HOKA_2_PITCH_METER != value))
                {
                    this._HOKA_2_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_2_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他鉄筋３品名
        /// </summary>
        [DataMember()]
        public string HOKA_3_NM
        {
            // Third HOKA group, same nine members, separate storage.
            get { return _HOKA_3_NM; }
            set
            {
                // String compared exactly before being stored.
                if ((this._HOKA_3_NM != value))
                {
                    this._HOKA_3_NM = value;
                    this.OnPropertyChanged("HOKA_3_NM");
                }
            }
        }

        /// <summary>
        /// その他鉄筋３材質
        /// </summary>
        [DataMember()]
        public string HOKA_3_ZAI_CD
        {
            // Text value of HOKA_3.
            get { return _HOKA_3_ZAI_CD; }
            set
            {
                // Case differences count as changes.
                if ((this._HOKA_3_ZAI_CD != value))
                {
                    this._HOKA_3_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_3_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他鉄筋３径
        /// </summary>
        [DataMember()]
        public int? HOKA_3_KEI
        {
            // int? of HOKA_3 with no range check.
            get { return _HOKA_3_KEI; }
            set
            {
                // 16 over 16 is skipped; null over 16 notifies.
                if ((this._HOKA_3_KEI != value))
                {
                    this._HOKA_3_KEI = value;
                    this.OnPropertyChanged("HOKA_3_KEI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋３長さ
        /// </summary>
        [DataMember()]
        public string HOKA_3_LEN_SHIKI
        {
            // HOKA_3_LEN_SHIKI is text, stored without parsing.
            get { return _HOKA_3_LEN_SHIKI; }
            set
            {
                // Exact comparison; formatting differences in the text count.
                if ((this._HOKA_3_LEN_SHIKI != value))
                {
                    this._HOKA_3_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋３定常
        /// </summary>
        [DataMember()]
        public string HOKA_3_TEI_LEN_SHIKI
        {
            // HOKA_3_TEI_LEN_SHIKI, separate from the other HOKA_3 text values.
            get { return _HOKA_3_TEI_LEN_SHIKI; }
            set
            {
                // null over "" and "" over null both notify.
                if ((this._HOKA_3_TEI_LEN_SHIKI != value))
                {
                    this._HOKA_3_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋３対象式
        /// </summary>
        [DataMember()]
        public string HOKA_3_TGT_LEN_SHIKI
        {
            // HOKA_3_TGT_LEN_SHIKI, held on its own.
            get { return _HOKA_3_TGT_LEN_SHIKI; }
            set
            {
                // Ordinal, case-sensitive comparison.
                if ((this._HOKA_3_TGT_LEN_SHIKI != value))
                {
                    this._HOKA_3_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋３本数
        /// </summary>
        [DataMember()]
        public int? HOKA_3_HON
        {
            // Count for HOKA_3, returned unchanged.
            get { return _HOKA_3_HON; }
            set
            {
                // Zero and null are different values here, so each move between them notifies.
                if ((this._HOKA_3_HON != value))
                {
                    this._HOKA_3_HON = value;
                    this.OnPropertyChanged("HOKA_3_HON");
                }
            }
        }

        /// <summary>
        /// その他鉄筋３間式
        /// </summary>
        [DataMember()]
        public string HOKA_3_PITCH_LEN_SHIKI
        {
            // Text half of the HOKA_3 pitch pair.
            get { return _HOKA_3_PITCH_LEN_SHIKI; }
            set
            {
                // Whitespace and case both matter in this comparison.
                if ((this._HOKA_3_PITCH_LEN_SHIKI != value))
                {
                    this._HOKA_3_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋３間
        /// </summary>
        [DataMember()]
        public decimal? HOKA_3_PITCH_METER
        {
            // Decimal half of the HOKA_3 pitch pair, scale preserved.
            get { return _HOKA_3_PITCH_METER; }
            set
            {
                // Numeric equality only: 1m and 1.000m are treated as the same value.
                if ((this._HOKA_3_PITCH_METER != value))
                {
                    this._HOKA_3_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_3_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他鉄筋４品名
        /// </summary>
        [DataMember()]
        public string HOKA_4_NM
        {
            // Fourth HOKA group; unlike groups 5 to 16, groups 1 to 4 also have matching CON and
            // WAKU members further down.
            get { return _HOKA_4_NM; }
            set
            {
                // Exact string comparison before storing.
                if ((this._HOKA_4_NM != value))
                {
                    this._HOKA_4_NM = value;
                    this.OnPropertyChanged("HOKA_4_NM");
                }
            }
        }

        /// <summary>
        /// その他鉄筋４材質
        /// </summary>
        [DataMember()]
        public string HOKA_4_ZAI_CD
        {
            // Text value of HOKA_4.
            get { return _HOKA_4_ZAI_CD; }
            set
            {
                // A change in case alone still notifies.
                if ((this._HOKA_4_ZAI_CD != value))
                {
                    this._HOKA_4_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_4_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他鉄筋４径
        /// </summary>
        [DataMember()]
        public int? HOKA_4_KEI
        {
            // int? of HOKA_4.
            get { return _HOKA_4_KEI; }
            set
            {
                // null over 0 notifies; 0 over 0 is skipped.
                if ((this._HOKA_4_KEI != value))
                {
                    this._HOKA_4_KEI = value;
                    this.OnPropertyChanged("HOKA_4_KEI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋４長さ
        /// </summary>
        [DataMember()]
        public string HOKA_4_LEN_SHIKI
        {
            // HOKA_4_LEN_SHIKI text, not evaluated.
            get { return _HOKA_4_LEN_SHIKI; }
            set
            {
                // Ordinal comparison decides storage.
                if ((this._HOKA_4_LEN_SHIKI != value))
                {
                    this._HOKA_4_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋４定常
        /// </summary>
        [DataMember()]
        public string HOKA_4_TEI_LEN_SHIKI
        {
            // HOKA_4_TEI_LEN_SHIKI, independent of other HOKA_4 text.
            get { return _HOKA_4_TEI_LEN_SHIKI; }
            set
            {
                // "" and null are distinct values here.
                if ((this._HOKA_4_TEI_LEN_SHIKI != value))
                {
                    this._HOKA_4_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋４対象式
        /// </summary>
        [DataMember()]
        public string HOKA_4_TGT_LEN_SHIKI
        {
            // HOKA_4_TGT_LEN_SHIKI, stored verbatim.
            get { return _HOKA_4_TGT_LEN_SHIKI; }
            set
            {
                // Any difference in characters passes the check.
                if ((this._HOKA_4_TGT_LEN_SHIKI != value))
                {
                    this._HOKA_4_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋４本数
        /// </summary>
        [DataMember()]
        public int? HOKA_4_HON
        {
            // Count for HOKA_4, any int accepted.
            get { return _HOKA_4_HON; }
            set
            {
                // Equal counts are skipped; different ones store and notify.
                if ((this._HOKA_4_HON != value))
                {
                    this._HOKA_4_HON = value;
                    this.OnPropertyChanged("HOKA_4_HON");
                }
            }
        }

        /// <summary>
        /// その他鉄筋４間式
        /// </summary>
        [DataMember()]
        public string HOKA_4_PITCH_LEN_SHIKI
        {
            // Text half of the HOKA_4 pitch pair.
            get { return _HOKA_4_PITCH_LEN_SHIKI; }
            set
            {
                // Compared exactly, including whitespace.
                if ((this._HOKA_4_PITCH_LEN_SHIKI != value))
                {
                    this._HOKA_4_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋４間
        /// </summary>
        [DataMember()]
        public decimal? HOKA_4_PITCH_METER
        {
            // Decimal half of the HOKA_4 pitch pair.
            get { return _HOKA_4_PITCH_METER; }
            set
            {
                // 0.5m over 0.50m is a no-op; 0.6m over 0.5m stores and notifies.
                if ((this._HOKA_4_PITCH_METER != value))
                {
                    this._HOKA_4_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_4_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// 横筋１間
        /// </summary>
        [DataMember()]
        public decimal? YOKOKIN_1_PITCH_METER
        {
            // YOKOKIN_1_PITCH_METER belongs with the YOKOKIN_1 values by name but is declared
            // later and stored in its own field.
            get { return _YOKOKIN_1_PITCH_METER; }
            set
            {
                // Decimal comparison ignores scale, so 0.25m and 0.250m count as the same.
                if ((this._YOKOKIN_1_PITCH_METER != value))
                {
                    this._YOKOKIN_1_PITCH_METER = value;
                    this.OnPropertyChanged("YOKOKIN_1_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// 横筋２間
        /// </summary>
        [DataMember()]
        public decimal? YOKOKIN_2_PITCH_METER
        {
            // YOKOKIN_2_PITCH_METER, independent of YOKOKIN_1_PITCH_METER.
            get { return _YOKOKIN_2_PITCH_METER; }
            set
            {
                // null over a value notifies; equal values do not.
                if ((this._YOKOKIN_2_PITCH_METER != value))
                {
                    this._YOKOKIN_2_PITCH_METER = value;
                    this.OnPropertyChanged("YOKOKIN_2_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他根巻１色区分
        /// </summary>
        [DataMember()]
        public string HOKA_1_CON_KYODO_CD
        {
            // HOKA_1_CON_KYODO_CD starts the first of four CON groups, each with KYODO_CD,
            // MINUS_SHIJI, TAKASA_SHIKI, HABA_SHIKI, LEN_SHIKI and an int? KASHO.
            get { return _HOKA_1_CON_KYODO_CD; }
            set
            {
                // Exact ordinal comparison; CON_KYODO_CD at the top of the class is a separate
                // field.
                if ((this._HOKA_1_CON_KYODO_CD != value))
                {
                    this._HOKA_1_CON_KYODO_CD = value;
                    this.OnPropertyChanged("HOKA_1_CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// その他根巻１マイナス指示
        /// </summary>
        [DataMember()]
        public string HOKA_1_CON_MINUS_SHIJI
        {
            // HOKA_1_CON_MINUS_SHIJI is text, not a number or flag, so its meaning is decided by
            // whatever reads it.
            get { return _HOKA_1_CON_MINUS_SHIJI; }
            set
            {
                // Case and whitespace count in the comparison.
                if ((this._HOKA_1_CON_MINUS_SHIJI != value))
                {
                    this._HOKA_1_CON_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_1_CON_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// その他根巻１袖板高さ式
        /// </summary>
        [DataMember()]
        public string HOKA_1_CON_TAKASA_SHIKI
        {
            // HOKA_1_CON_TAKASA_SHIKI text, stored without evaluation.
            get { return _HOKA_1_CON_TAKASA_SHIKI; }
            set
            {
                // Different spellings of the same expression count as different values.
                if ((this._HOKA_1_CON_TAKASA_SHIKI != value))
                {
                    this._HOKA_1_CON_TAKASA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_CON_TAKASA_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他根巻１袖板幅式
        /// </summary>
        [DataMember()]
        public string HOKA_1_CON_HABA_SHIKI
        {
            // HOKA_1_CON_HABA_SHIKI, independent of the HOKA_1_CON_TAKASA_SHIKI text.
            get { return _HOKA_1_CON_HABA_SHIKI; }
            set
            {
                // null and "" differ under this check.
                if ((this._HOKA_1_CON_HABA_SHIKI != value))
                {
                    this._HOKA_1_CON_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_CON_HABA_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他根巻１長さ式
        /// </summary>
        [DataMember()]
        public string HOKA_1_CON_LEN_SHIKI
        {
            // HOKA_1_CON_LEN_SHIKI is separate from HOKA_1_LEN_SHIKI, though both belong to group
            // 1 by name.
            get { return _HOKA_1_CON_LEN_SHIKI; }
            set
            {
                // Ordinal comparison before storing.
                if ((this._HOKA_1_CON_LEN_SHIKI != value))
                {
                    this._HOKA_1_CON_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_CON_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他根巻１丸め
        /// </summary>
        [DataMember()]
        public int? HOKA_1_CON_KASHO
        {
            // HOKA_1_CON_KASHO is the only int? in the CON group; zero and null are distinct.
            get { return _HOKA_1_CON_KASHO; }
            set
            {
                // 0 over null notifies; 1 over 1 is skipped.
                if ((this._HOKA_1_CON_KASHO != value))
                {
                    this._HOKA_1_CON_KASHO = value;
                    this.OnPropertyChanged("HOKA_1_CON_KASHO");
                }
            }
        }

        /// <summary>
        /// その他根巻２色区分
        /// </summary>
        [DataMember()]
        public string HOKA_2_CON_KYODO_CD
        {
            // Second CON group, same six members as the first, held separately.
            get { return _HOKA_2_CON_KYODO_CD; }
            set
            {
                // Exact string comparison.
                if ((this._HOKA_2_CON_KYODO_CD != value))
                {
                    this._HOKA_2_CON_KYODO_CD = value;
                    this.OnPropertyChanged("HOKA_2_CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// その他根巻２マイナス指示
        /// </summary>
        [DataMember()]
        public string HOKA_2_CON_MINUS_SHIJI
        {
            // HOKA_2_CON_MINUS_SHIJI text.
            get { return _HOKA_2_CON_MINUS_SHIJI; }
            set
            {
                // Case-sensitive check.
                if ((this._HOKA_2_CON_MINUS_SHIJI != value))
                {
                    this._HOKA_2_CON_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_2_CON_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// その他根巻２袖板高さ式
        /// </summary>
        [DataMember()]
        public string HOKA_2_CON_TAKASA_SHIKI
        {
            // HOKA_2_CON_TAKASA_SHIKI text, stored as given.
            get { return _HOKA_2_CON_TAKASA_SHIKI; }
            set
            {
                // Whitespace differences count as changes.
                if ((this._HOKA_2_CON_TAKASA_SHIKI != value))
                {
                    this._HOKA_2_CON_TAKASA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_CON_TAKASA_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他根巻２袖板幅式
        /// </summary>
        [DataMember()]
        public string HOKA_2_CON_HABA_SHIKI
        {
            // HOKA_2_CON_HABA_SHIKI text.
            get { return _HOKA_2_CON_HABA_SHIKI; }
            set
            {
                // null over text clears and notifies.
                if ((this._HOKA_2_CON_HABA_SHIKI != value))
                {
                    this._HOKA_2_CON_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_CON_HABA_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他根巻２長さ式
        /// </summary>
        [DataMember()]
        public string HOKA_2_CON_LEN_SHIKI
        {
            // HOKA_2_CON_LEN_SHIKI text.
            get { return _HOKA_2_CON_LEN_SHIKI; }
            set
            {
                // Ordinal comparison decides storage.
                if ((this._HOKA_2_CON_LEN_SHIKI != value))
                {
                    this._HOKA_2_CON_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_CON_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他根巻２丸め
        /// </summary>
        [DataMember()]
        public int? HOKA_2_CON_KASHO
        {
            // HOKA_2_CON_KASHO int?, any int accepted.
            get { return _HOKA_2_CON_KASHO; }
            set
            {
                // null over 2 notifies; 2 over 2 does not.
                if ((this._HOKA_2_CON_KASHO != value))
                {
                    this._HOKA_2_CON_KASHO = value;
                    this.OnPropertyChanged("HOKA_2_CON_KASHO");
                }
            }
        }

        /// <summary>
        /// その他根巻３色区分
        /// </summary>
        [DataMember()]
        public string HOKA_3_CON_KYODO_CD
        {
            // Third CON group, independent of groups 1, 2 and 4.
            get { return _HOKA_3_CON_KYODO_CD; }
            set
            {
                // Exact comparison of the incoming text.
                if ((this._HOKA_3_CON_KYODO_CD != value))
                {
                    this._HOKA_3_CON_KYODO_CD = value;
                    this.OnPropertyChanged("HOKA_3_CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// その他根巻３マイナス指示
        /// </summary>
        [DataMember()]
        public string HOKA_3_CON_MINUS_SHIJI
        {
            // HOKA_3_CON_MINUS_SHIJI text.
            get { return _HOKA_3_CON_MINUS_SHIJI; }
            set
            {
                // "" and null count as different.
                if ((this._HOKA_3_CON_MINUS_SHIJI != value))
                {
                    this._HOKA_3_CON_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_3_CON_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// その他根巻３袖板高さ式
        /// </summary>
        [DataMember()]
        public string HOKA_3_CON_TAKASA_SHIKI
        {
            // HOKA_3_CON_TAKASA_SHIKI text.
            get { return _HOKA_3_CON_TAKASA_SHIKI; }
            set
            {
                // Case counts in this comparison.
                if ((this._HOKA_3_CON_TAKASA_SHIKI != value))
                {
                    this._HOKA_3_CON_TAKASA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_CON_TAKASA_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他根巻３袖板幅式
        /// </summary>
        [DataMember()]
        public string HOKA_3_CON_HABA_SHIKI
        {
            // HOKA_3_CON_HABA_SHIKI text.
            get { return _HOKA_3_CON_HABA_SHIKI; }
            set
            {
                // Ordinal comparison.
                if ((this._HOKA_3_CON_HABA_SHIKI != value))
                {
                    this._HOKA_3_CON_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_CON_HABA_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他根巻３長さ式
        /// </summary>
        [DataMember()]
        public string HOKA_3_CON_LEN_SHIKI
        {
            // HOKA_3_CON_LEN_SHIKI text.
            get { return _HOKA_3_CON_LEN_SHIKI; }
            set
            {
                // Any character difference passes the check.
                if ((this._HOKA_3_CON_LEN_SHIKI != value))
                {
                    this._HOKA_3_CON_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_CON_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他根巻３丸め
        /// </summary>
        [DataMember()]
        public int? HOKA_3_CON_KASHO
        {
            // HOKA_3_CON_KASHO int?.
            get { return _HOKA_3_CON_KASHO; }
            set
            {
                // A move into or out of null always notifies.
                if ((this._HOKA_3_CON_KASHO != value))
                {
                    this._HOKA_3_CON_KASHO = value;
                    this.OnPropertyChanged("HOKA_3_CON_KASHO");
                }
            }
        }

        /// <summary>
        /// その他根巻４色区分
        /// </summary>
        [DataMember()]
        public string HOKA_4_CON_KYODO_CD
        {
            // Fourth and last CON group; there are no CON members for HOKA groups 5 to 16.
            get { return _HOKA_4_CON_KYODO_CD; }
            set
            {
                // Exact ordinal comparison.
                if ((this._HOKA_4_CON_KYODO_CD != value))
                {
                    this._HOKA_4_CON_KYODO_CD = value;
                    this.OnPropertyChanged("HOKA_4_CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// その他根巻４マイナス指示
        /// </summary>
        [DataMember()]
        public string HOKA_4_CON_MINUS_SHIJI
        {
            // HOKA_4_CON_MINUS_SHIJI text.
            get { return _HOKA_4_CON_MINUS_SHIJI; }
            set
            {
                // Case and whitespace matter here.
                if ((this._HOKA_4_CON_MINUS_SHIJI != value))
                {
                    this._HOKA_4_CON_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_4_CON_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// その他根巻４袖板高さ式
        /// </summary>
        [DataMember()]
        public string HOKA_4_CON_TAKASA_SHIKI
        {
            // HOKA_4_CON_TAKASA_SHIKI text.
            get { return _HOKA_4_CON_TAKASA_SHIKI; }
            set
            {
                // Compared exactly before storing.
                if ((this._HOKA_4_CON_TAKASA_SHIKI != value))
                {
                    this._HOKA_4_CON_TAKASA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_CON_TAKASA_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他根巻４袖板幅式
        /// </summary>
        [DataMember()]
        public string HOKA_4_CON_HABA_SHIKI
        {
            // HOKA_4_CON_HABA_SHIKI text.
            get { return _HOKA_4_CON_HABA_SHIKI; }
            set
            {
                // null and "" are distinct.
                if ((this._HOKA_4_CON_HABA_SHIKI != value))
                {
                    this._HOKA_4_CON_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_CON_HABA_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他根巻４長さ式
        /// </summary>
        [DataMember()]
        public string HOKA_4_CON_LEN_SHIKI
        {
            // HOKA_4_CON_LEN_SHIKI text.
            get { return _HOKA_4_CON_LEN_SHIKI; }
            set
            {
                // Ordinal check.
                if ((this._HOKA_4_CON_LEN_SHIKI != value))
                {
                    this._HOKA_4_CON_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_CON_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他根巻４丸め
        /// </summary>
        [DataMember()]
        public int? HOKA_4_CON_KASHO
        {
            // HOKA_4_CON_KASHO int?, no range check.
            get { return _HOKA_4_CON_KASHO; }
            set
            {
                // Equal values skipped; any other change stores and notifies.
                if ((this._HOKA_4_CON_KASHO != value))
                {
                    this._HOKA_4_CON_KASHO = value;
                    this.OnPropertyChanged("HOKA_4_CON_KASHO");
                }
            }
        }

        /// <summary>
        /// その他鉄筋1大組区分
        /// </summary>
        [DataMember()]
        public string HOKA_1_KATASHU_CD
        {
            // HOKA_1_KATASHU_CD starts the first of four WAKU groups, each with KATASHU_CD,
            // WAKU_MINUS_SHIJI, WAKU_HABA_SHIKI, WAKU_LEN_SHIKI and an int? WAKU_KASHO.
            get { return _HOKA_1_KATASHU_CD; }
            set
            {
                // Separate from the top-level KATASHU_CD; the two are never compared.
                if ((this._HOKA_1_KATASHU_CD != value))
                {
                    this._HOKA_1_KATASHU_CD = value;
                    this.OnPropertyChanged("HOKA_1_KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// その他鉄筋1枠幅マイナス指示
        /// </summary>
        [DataMember()]
        public string HOKA_1_WAKU_MINUS_SHIJI
        {
            // HOKA_1_WAKU_MINUS_SHIJI is distinct from HOKA_1_CON_MINUS_SHIJI and is set on its
            // own.
            get { return _HOKA_1_WAKU_MINUS_SHIJI; }
            set
            {
                // Exact string comparison.
                if ((this._HOKA_1_WAKU_MINUS_SHIJI != value))
                {
                    this._HOKA_1_WAKU_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_1_WAKU_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋1枠幅式
        /// </summary>
        [DataMember()]
        public string HOKA_1_WAKU_HABA_SHIKI
        {
            // HOKA_1_WAKU_HABA_SHIKI text.
            get { return _HOKA_1_WAKU_HABA_SHIKI; }
            set
            {
                // Case-sensitive check.
                if ((this._HOKA_1_WAKU_HABA_SHIKI != value))
                {
                    this._HOKA_1_WAKU_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_WAKU_HABA_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋1枠長長さ式
        /// </summary>
        [DataMember()]
        public string HOKA_1_WAKU_LEN_SHIKI
        {
            // HOKA_1_WAKU_LEN_SHIKI text, separate from HOKA_1_CON_LEN_SHIKI and HOKA_1_LEN_SHIKI.
            get { return _HOKA_1_WAKU_LEN_SHIKI; }
            set
            {
                // Whitespace counts in the comparison.
                if ((this._HOKA_1_WAKU_LEN_SHIKI != value))
                {
                    this._HOKA_1_WAKU_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_WAKU_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋1枠長丸め
        /// </summary>
        [DataMember()]
        public int? HOKA_1_WAKU_KASHO
        {
            // HOKA_1_WAKU_KASHO int?, independent of HOKA_1_CON_KASHO.
            get { return _HOKA_1_WAKU_KASHO; }
            set
            {
                // 0 over null notifies.
                if ((this._HOKA_1_WAKU_KASHO != value))
                {
                    this._HOKA_1_WAKU_KASHO = value;
                    this.OnPropertyChanged("HOKA_1_WAKU_KASHO");
                }
            }
        }

        /// <summary>
        /// その他鉄筋2大組区分
        /// </summary>
        [DataMember()]
        public string HOKA_2_KATASHU_CD
        {
            // Second WAKU group.
            get { return _HOKA_2_KATASHU_CD; }
            set
            {
                // Ordinal comparison.
                if ((this._HOKA_2_KATASHU_CD != value))
                {
                    this._HOKA_2_KATASHU_CD = value;
                    this.OnPropertyChanged("HOKA_2_KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// その他鉄筋2枠幅マイナス指示
        /// </summary>
        [DataMember()]
        public string HOKA_2_WAKU_MINUS_SHIJI
        {
            // HOKA_2_WAKU_MINUS_SHIJI text.
            get { return _HOKA_2_WAKU_MINUS_SHIJI; }
            set
            {
                // "" and null differ.
                if ((this._HOKA_2_WAKU_MINUS_SHIJI != value))
                {
                    this._HOKA_2_WAKU_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_2_WAKU_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋2枠幅式
        /// </summary>
        [DataMember()]
        public string HOKA_2_WAKU_HABA_SHIKI
        {
            // HOKA_2_WAKU_HABA_SHIKI text.
            get { return _HOKA_2_WAKU_HABA_SHIKI; }
            set
            {
                // Exact comparison.
                if ((this._HOKA_2_WAKU_HABA_SHIKI != value))
                {
                    this._HOKA_2_WAKU_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_WAKU_HABA_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋2枠長長さ式
        /// </summary>
        [DataMember()]
        public string HOKA_2_WAKU_LEN_SHIKI
        {
            // HOKA_2_WAKU_LEN_SHIKI text.
            get { return _HOKA_2_WAKU_LEN_SHIKI; }
            set
            {
                // Case counts.
                if ((this._HOKA_2_WAKU_LEN_SHIKI != value))
                {
                    this._HOKA_2_WAKU_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_WAKU_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋2枠長丸め
        /// </summary>
        [DataMember()]
        public int? HOKA_2_WAKU_KASHO
        {
            // HOKA_2_WAKU_KASHO int?.
            get { return _HOKA_2_WAKU_KASHO; }
            set
            {
                // Equal values skipped.
                if ((this._HOKA_2_WAKU_KASHO != value))
                {
                    this._HOKA_2_WAKU_KASHO = value;
                    this.OnPropertyChanged("HOKA_2_WAKU_KASHO");
                }
            }
        }

        /// <summary>
        /// その他鉄筋3大組区分
        /// </summary>
        [DataMember()]
        public string HOKA_3_KATASHU_CD
        {
            // Third WAKU group.
            get { return _HOKA_3_KATASHU_CD; }
            set
            {
                // Exact string comparison.
                if ((this._HOKA_3_KATASHU_CD != value))
                {
                    this._HOKA_3_KATASHU_CD = value;
                    this.OnPropertyChanged("HOKA_3_KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// その他鉄筋3枠幅マイナス指示
        /// </summary>
        [DataMember()]
        public string HOKA_3_WAKU_MINUS_SHIJI
        {
            // HOKA_3_WAKU_MINUS_SHIJI text.
            get { return _HOKA_3_WAKU_MINUS_SHIJI; }
            set
            {
                // Whitespace counts.
                if ((this._HOKA_3_WAKU_MINUS_SHIJI != value))
                {
                    this._HOKA_3_WAKU_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_3_WAKU_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋3枠幅式
        /// </summary>
        [DataMember()]
        public string HOKA_3_WAKU_HABA_SHIKI
        {
            // HOKA_3_WAKU_HABA_SHIKI text.
            get { return _HOKA_3_WAKU_HABA_SHIKI; }
            set
            {
                // Ordinal check.
                if ((this._HOKA_3_WAKU_HABA_SHIKI != value))
                {
                    this._HOKA_3_WAKU_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_WAKU_HABA_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋3枠長長さ式
        /// </summary>
        [DataMember()]
        public string HOKA_3_WAKU_LEN_SHIKI
        {
            // HOKA_3_WAKU_LEN_SHIKI text.
            get { return _HOKA_3_WAKU_LEN_SHIKI; }
            set
            {
                // null over text notifies.
                if ((this._HOKA_3_WAKU_LEN_SHIKI != value))
                {
                    this._HOKA_3_WAKU_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_WAKU_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋3枠長丸め
        /// </summary>
        [DataMember()]
        public int? HOKA_3_WAKU_KASHO
        {
            // HOKA_3_WAKU_KASHO int?.
            get { return _HOKA_3_WAKU_KASHO; }
            set
            {
                // Moves into or out of null notify.
                if ((this._HOKA_3_WAKU_KASHO != value))
                {
                    this._HOKA_3_WAKU_KASHO = value;
                    this.OnPropertyChanged("HOKA_3_WAKU_KASHO");
                }
            }
        }

        /// <summary>
        /// その他鉄筋4大組区分
        /// </summary>
        [DataMember()]
        public string HOKA_4_KATASHU_CD
        {
            // Fourth and last WAKU group.
            get { return _HOKA_4_KATASHU_CD; }
            set
            {
                // Ordinal comparison.
                if ((this._HOKA_4_KATASHU_CD != value))
                {
                    this._HOKA_4_KATASHU_CD = value;
                    this.OnPropertyChanged("HOKA_4_KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// その他鉄筋4枠幅マイナス指示
        /// </summary>
        [DataMember()]
        public string HOKA_4_WAKU_MINUS_SHIJI
        {
            // HOKA_4_WAKU_MINUS_SHIJI text.
            get { return _HOKA_4_WAKU_MINUS_SHIJI; }
            set
            {
                // Case counts.
                if ((this._HOKA_4_WAKU_MINUS_SHIJI != value))
                {
                    this._HOKA_4_WAKU_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_4_WAKU_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋4枠幅式
        /// </summary>
        [DataMember()]
        public string HOKA_4_WAKU_HABA_SHIKI
        {
            // HOKA_4_WAKU_HABA_SHIKI text.
            get { return _HOKA_4_WAKU_HABA_SHIKI; }
            set
            {
                // Exact comparison.
                if ((this._HOKA_4_WAKU_HABA_SHIKI != value))
                {
                    this._HOKA_4_WAKU_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_WAKU_HABA_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋4枠長長さ式
        /// </summary>
        [DataMember()]
        public string HOKA_4_WAKU_LEN_SHIKI
        {
            // HOKA_4_WAKU_LEN_SHIKI text.
            get { return _HOKA_4_WAKU_LEN_SHIKI; }
            set
            {
                // "" and null differ.
                if ((this._HOKA_4_WAKU_LEN_SHIKI != value))
                {
                    this._HOKA_4_WAKU_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_WAKU_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋4枠長丸め
        /// </summary>
        [DataMember()]
        public int? HOKA_4_WAKU_KASHO
        {
            // HOKA_4_WAKU_KASHO int?.
            get { return _HOKA_4_WAKU_KASHO; }
            set
            {
                // Equal values skipped; others store and notify.
                if ((this._HOKA_4_WAKU_KASHO != value))
                {
                    this._HOKA_4_WAKU_KASHO = value;
                    this.OnPropertyChanged("HOKA_4_WAKU_KASHO");
                }
            }
        }

        /// <summary>
        /// その他鉄筋５品名
        /// </summary>
        [DataMember()]
        public string HOKA_5_NM
        {
            // Fifth HOKA group; from here to group 16 the groups have only the nine base members
            // and no CON or WAKU values.
            get { return _HOKA_5_NM; }
            set
            {
                // Exact ordinal comparison.
                if ((this._HOKA_5_NM != value))
                {
                    this._HOKA_5_NM = value;
                    this.OnPropertyChanged("HOKA_5_NM");
                }
            }
        }

        /// <summary>
        /// その他鉄筋５材質
        /// </summary>
        [DataMember()]
        public string HOKA_5_ZAI_CD
        {
            // Text value of HOKA_5.
            get { return _HOKA_5_ZAI_CD; }
            set
            {
                // Case counts.
                if ((this._HOKA_5_ZAI_CD != value))
                {
                    this._HOKA_5_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_5_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他鉄筋５径
        /// </summary>
        [DataMember()]
        public int? HOKA_5_KEI
        {
            // int? of HOKA_5.
            get { return _HOKA_5_KEI; }
            set
            {
                // null over 0 notifies.
                if ((this._HOKA_5_KEI != value))
                {
                    this._HOKA_5_KEI = value;
                    this.OnPropertyChanged("HOKA_5_KEI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋５長さ
        /// </summary>
        [DataMember()]
        public string HOKA_5_LEN_SHIKI
        {
            // HOKA_5_LEN_SHIKI text.
            get { return _HOKA_5_LEN_SHIKI; }
            set
            {
                // Whitespace counts.
                if ((this._HOKA_5_LEN_SHIKI != value))
                {
                    this._HOKA_5_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_5_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋５定常
        /// </summary>
        [DataMember()]
        public string HOKA_5_TEI_LEN_SHIKI
        {
            // HOKA_5_TEI_LEN_SHIKI text.
            get { return _HOKA_5_TEI_LEN_SHIKI; }
            set
            {
                // Ordinal check.
                if ((this._HOKA_5_TEI_LEN_SHIKI != value))
                {
                    this._HOKA_5_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_5_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋５対象式
        /// </summary>
        [DataMember()]
        public string HOKA_5_TGT_LEN_SHIKI
        {
            // HOKA_5_TGT_LEN_SHIKI text.
            get { return _HOKA_5_TGT_LEN_SHIKI; }
            set
            {
                // "" and null differ.
                if ((this._HOKA_5_TGT_LEN_SHIKI != value))
                {
                    this._HOKA_5_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_5_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋５本数
        /// </summary>
        [DataMember()]
        public int? HOKA_5_HON
        {
            // Count for HOKA_5.
            get { return _HOKA_5_HON; }
            set
            {
                // Equal counts skipped.
                if ((this._HOKA_5_HON != value))
                {
                    this._HOKA_5_HON = value;
                    this.OnPropertyChanged("HOKA_5_HON");
                }
            }
        }

        /// <summary>
        /// その他鉄筋５間式
        /// </summary>
        [DataMember()]
        public string HOKA_5_PITCH_LEN_SHIKI
        {
            // Text half of the HOKA_5 pitch pair.
            get { return _HOKA_5_PITCH_LEN_SHIKI; }
            set
            {
                // Exact comparison.
                if ((this._HOKA_5_PITCH_LEN_SHIKI != value))
                {
                    this._HOKA_5_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_5_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋５間
        /// </summary>
        [DataMember()]
        public decimal? HOKA_5_PITCH_METER
        {
            // Decimal half of the HOKA_5 pitch pair.
            get { return _HOKA_5_PITCH_METER; }
            set
            {
                // Scale ignored: 0.1m equals 0.10m here.
                if ((this._HOKA_5_PITCH_METER != value))
                {
                    this._HOKA_5_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_5_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他鉄筋６品名
        /// </summary>
        [DataMember()]
        public string HOKA_6_NM
        {
            // Sixth HOKA group.
            get { return _HOKA_6_NM; }
            set
            {
                // Ordinal comparison.
                if ((this._HOKA_6_NM != value))
                {
                    this._HOKA_6_NM = value;
                    this.OnPropertyChanged("HOKA_6_NM");
                }
            }
        }

        /// <summary>
        /// その他鉄筋６材質
        /// </summary>
        [DataMember()]
        public string HOKA_6_ZAI_CD
        {
            // Text value of HOKA_6.
            get { return _HOKA_6_ZAI_CD; }
            set
            {
                // Case counts.
                if ((this._HOKA_6_ZAI_CD != value))
                {
                    this._HOKA_6_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_6_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他鉄筋６径
        /// </summary>
        [DataMember()]
        public int? HOKA_6_KEI
        {
            // int? of HOKA_6.
            get { return _HOKA_6_KEI; }
            set
            {
                // Null moves notify.
                if ((this._HOKA_6_KEI != value))
                {
                    this._HOKA_6_KEI = value;
                    this.OnPropertyChanged("HOKA_6_KEI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋６長さ
        /// </summary>
        [DataMember()]
        public string HOKA_6_LEN_SHIKI
        {
            // HOKA_6_LEN_SHIKI text.
            get { return _HOKA_6_LEN_SHIKI; }
            set
            {
                // Exact comparison.
                if ((this._HOKA_6_LEN_SHIKI != value))
                {
                    this._HOKA_6_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_6_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋６定常
        /// </summary>
        [DataMember()]
        public string HOKA_6_TEI_LEN_SHIKI
        {
            // HOKA_6_TEI_LEN_SHIKI text.
            get { return _HOKA_6_TEI_LEN_SHIKI; }
            set
            {
                // Whitespace counts.
                if ((this._HOKA_6_TEI_LEN_SHIKI != value))
                {
                    this._HOKA_6_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_6_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋６対象式
        /// </summary>
        [DataMember()]
        public string HOKA_6_TGT_LEN_SHIKI
        {
            // HOKA_6_TGT_LEN_SHIKI text.
            get { return _HOKA_6_TGT_LEN_SHIKI; }
            set
            {
                // "" and null differ.
                if ((this._HOKA_6_TGT_LEN_SHIKI != value))
                {
                    this._HOKA_6_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_6_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋６本数
        /// </summary>
        [DataMember()]
        public int? HOKA_6_HON
        {
            // Count for HOKA_6.
            get { return _HOKA_6_HON; }
            set
            {
                // Equal counts skipped.
                if ((this._HOKA_6_HON != value))
                {
                    this._HOKA_6_HON = value;
                    this.OnPropertyChanged("HOKA_6_HON");
                }
            }
        }

        /// <summary>
        /// その他鉄筋６間式
        /// </summary>
        [DataMember()]
        public string HOKA_6_PITCH_LEN_SHIKI
        {
            // Text half of the HOKA_6 pitch pair.
            get { return _HOKA_6_PITCH_LEN_SHIKI; }
            set
            {
                // Ordinal check.
                if ((this._HOKA_6_PITCH_LEN_SHIKI != value))
                {
                    this._HOKA_6_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_6_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋６間
        /// </summary>
        [DataMember()]
        public decimal? HOKA_6_PITCH_METER
        {
            // Decimal half of the HOKA_6 pitch pair.
            get { return _HOKA_6_PITCH_METER; }
            set
            {
                // 2m over 2.0m is a no-op.
                if ((this._HOKA_6_PITCH_METER != value))
                {
                    this._HOKA_6_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_6_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他鉄筋７品名
        /// </summary>
        [DataMember()]
        public string HOKA_7_NM
        {
            // Seventh HOKA group.
            get { return _HOKA_7_NM; }
            set
            {
                // Exact comparison.
                if ((this._HOKA_7_NM != value))
                {
                    this._HOKA_7_NM = value;
                    this.OnPropertyChanged("HOKA_7_NM");
                }
            }
        }

        /// <summary>
        /// その他鉄筋７材質
        /// </summary>
        [DataMember()]
        public string HOKA_7_ZAI_CD
        {
            // Text value of HOKA_7.
            get { return _HOKA_7_ZAI_CD; }
            set
            {
                // Case counts.
                if ((this._HOKA_7_ZAI_CD != value))
                {
                    this._HOKA_7_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_7_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他鉄筋７径
        /// </summary>
        [DataMember()]
        public int? HOKA_7_KEI
        {
            // int? of HOKA_7.
            get { return _HOKA_7_KEI; }
            set
            {
                // 0 and null differ.
                if ((this._HOKA_7_KEI != value))
                {
                    this._HOKA_7_KEI = value;
                    this.OnPropertyChanged("HOKA_7_KEI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋７長さ
        /// </summary>
        [DataMember()]
        public string HOKA_7_LEN_SHIKI
        {
            // HOKA_7_LEN_SHIKI text.
            get { return _HOKA_7_LEN_SHIKI; }
            set
            {
                // Ordinal check.
                if ((this._HOKA_7_LEN_SHIKI != value))
                {
                    this._HOKA_7_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_7_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋７定常
        /// </summary>
        [DataMember()]
        public string HOKA_7_TEI_LEN_SHIKI
        {
            // HOKA_7_TEI_LEN_SHIKI text.
            get { return _HOKA_7_TEI_LEN_SHIKI; }
            set
            {
                // Whitespace counts.
                if ((this._HOKA_7_TEI_LEN_SHIKI != value))
                {
                    this._HOKA_7_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_7_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋７対象式
        /// </summary>
        [DataMember()]
        public string HOKA_7_TGT_LEN_SHIKI
        {
            // HOKA_7_TGT_LEN_SHIKI text.
            get { return _HOKA_7_TGT_LEN_SHIKI; }
            set
            {
                // Exact comparison.
                if ((this._HOKA_7_TGT_LEN_SHIKI != value))
                {
                    this._HOKA_7_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_7_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋７本数
        /// </summary>
        [DataMember()]
        public int? HOKA_7_HON
        {
            // Count for HOKA_7.
            get { return _HOKA_7_HON; }
            set
            {
                // Equal counts skipped.
                if ((this._HOKA_7_HON != value))
                {
                    this._HOKA_7_HON = value;
                    this.OnPropertyChanged("HOKA_7_HON");
                }
            }
        }

        /// <summary>
        /// その他鉄筋７間式
        /// </summary>
        [DataMember()]
        public string HOKA_7_PITCH_LEN_SHIKI
        {
            // Text half of the HOKA_7 pitch pair.
            get { return _HOKA_7_PITCH_LEN_SHIKI; }
            set
            {
                // "" and null differ.
                if ((this._HOKA_7_PITCH_LEN_SHIKI != value))
                {
                    this._HOKA_7_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_7_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋７間
        /// </summary>
        [DataMember()]
        public decimal? HOKA_7_PITCH_METER
        {
            // Decimal half of the HOKA_7 pitch pair.
            get { return _HOKA_7_PITCH_METER; }
            set
            {
                // Scale ignored in the comparison.
                if ((this._HOKA_7_PITCH_METER != value))
                {
                    this._HOKA_7_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_7_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他鉄筋８品名
        /// </summary>
        [DataMember()]
        public string HOKA_8_NM
        {
            // Eighth HOKA group.
            get { return _HOKA_8_NM; }
            set
            {
                // Ordinal comparison.
                if ((this._HOKA_8_NM != value))
                {
                    this._HOKA_8_NM = value;
                    this.OnPropertyChanged("HOKA_8_NM");
                }
            }
        }

        /// <summary>
        /// その他鉄筋８材質
        /// </summary>
        [DataMember()]
        public string HOKA_8_ZAI_CD
        {
            // Text value of HOKA_8.
            get { return _HOKA_8_ZAI_CD; }
            set
            {
                // Case counts.
                if ((this._HOKA_8_ZAI_CD != value))
                {
                    this._HOKA_8_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_8_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他鉄筋８径
        /// </summary>
        [DataMember()]
        public int? HOKA_8_KEI
        {
            // int? of HOKA_8.
            get { return _HOKA_8_KEI; }
            set
            {
                // Null moves notify.
                if ((this._HOKA_8_KEI != value))
                {
                    this._HOKA_8_KEI = value;
                    this.OnPropertyChanged("HOKA_8_KEI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋８長さ
        /// </summary>
        [DataMember()]
        public string HOKA_8_LEN_SHIKI
        {
            // HOKA_8_LEN_SHIKI text.
            get { return _HOKA_8_LEN_SHIKI; }
            set
            {
                // Exact comparison.
                if ((this._HOKA_8_LEN_SHIKI != value))
                {
                    this._HOKA_8_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_8_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋８定常
        /// </summary>
        [DataMember()]
        public string HOKA_8_TEI_LEN_SHIKI
        {
            // HOKA_8_TEI_LEN_SHIKI text.
            get { return _HOKA_8_TEI_LEN_SHIKI; }
            set
            {
                // Whitespace counts.
                if ((this._HOKA_8_TEI_LEN_SHIKI != value))
                {
                    this._HOKA_8_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_8_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋８対象式
        /// </summary>
        [DataMember()]
        public string HOKA_8_TGT_LEN_SHIKI
        {
            // HOKA_8_TGT_LEN_SHIKI text.
            get { return _HOKA_8_TGT_LEN_SHIKI; }
            set
            {
                // Ordinal check.
                if ((this._HOKA_8_TGT_LEN_SHIKI != value))
                {
                    this._HOKA_8_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_8_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋８本数
        /// </summary>
        [DataMember()]
        public int? HOKA_8_HON
        {
            // Count for HOKA_8.
            get { return _HOKA_8_HON; }
            set
            {
                // Equal counts skipped.
                if ((this._HOKA_8_HON != value))
                {
                    this._HOKA_8_HON = value;
                    this.OnPropertyChanged("HOKA_8_HON");
                }
            }
        }

        /// <summary>
        /// その他鉄筋８間式
        /// </summary>
        [DataMember()]
        public string HOKA_8_PITCH_LEN_SHIKI
        {
            // Text half of the HOKA_8 pitch pair.
            get { return _HOKA_8_PITCH_LEN_SHIKI; }
            set
            {
                // "" and null differ.
                if ((this._HOKA_8_PITCH_LEN_SHIKI != value))
                {
                    this._HOKA_8_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_8_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋８間
        /// </summary>
        [DataMember()]
        public decimal? HOKA_8_PITCH_METER
        {
            // Decimal half of the HOKA_8 pitch pair.
            get { return _HOKA_8_PITCH_METER; }
            set
            {
                // 0.30m over 0.3m is a no-op.
                if ((this._HOKA_8_PITCH_METER != value))
                {
                    this._HOKA_8_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_8_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他鉄筋９品名
        /// </summary>
        [DataMember()]
        public string HOKA_9_NM
        {
            // Ninth HOKA group.
            get { return _HOKA_9_NM; }
            set
            {
                // Exact comparison.
                if ((this._HOKA_9_NM != value))
                {
                    this._HOKA_9_NM = value;
                    this.OnPropertyChanged("HOKA_9_NM");
                }
            }
        }

        /// <summary>
        /// その他鉄筋９材質
        /// </summary>
        [DataMember()]
        public string HOKA_9_ZAI_CD
        {
            // Text value of HOKA_9.
            get { return _HOKA_9_ZAI_CD; }
            set
            {
                // Case counts.
                if ((this._HOKA_9_ZAI_CD != value))
                {
                    this._HOKA_9_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_9_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他鉄筋９径
        /// </summary>
        [DataMember()]
        public int? HOKA_9_KEI
        {
            // int? of HOKA_9.
            get { return _HOKA_9_KEI; }
            set
            {
                // 0 and null differ.
                if ((this._HOKA_9_KEI != value))
                {
                    this._HOKA_9_KEI = value;
                    this.OnPropertyChanged("HOKA_9_KEI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋９長さ
        /// </summary>
        [DataMember()]
        public string HOKA_9_LEN_SHIKI
        {
            // HOKA_9_LEN_SHIKI text.
            get { return _HOKA_9_LEN_SHIKI; }
            set
            {
                // Ordinal check.
                if ((this._HOKA_9_LEN_SHIKI != value))
                {
                    this._HOKA_9_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_9_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋９定常
        /// </summary>
        [DataMember()]
        public string HOKA_9_TEI_LEN_SHIKI
        {
            // HOKA_9_TEI_LEN_SHIKI text.
            get { return _HOKA_9_TEI_LEN_SHIKI; }
            set
            {
                // Whitespace counts.
                if ((this._HOKA_9_TEI_LEN_SHIKI != value))
                {
                    this._HOKA_9_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_9_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋９対象式
        /// </summary>
        [DataMember()]
        public string HOKA_9_TGT_LEN_SHIKI
        {
            // HOKA_9_TGT_LEN_SHIKI text.
            get { return _HOKA_9_TGT_LEN_SHIKI; }
            set
            {
                // Exact comparison.
                if ((this._HOKA_9_TGT_LEN_SHIKI != value))
                {
                    this._HOKA_9_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_9_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋９本数
        /// </summary>
        [DataMember()]
        public int? HOKA_9_HON
        {
            // Count for HOKA_9.
            get { return _HOKA_9_HON; }
            set
            {
                // Equal counts skipped.
                if ((this._HOKA_9_HON != value))
                {
                    this._HOKA_9_HON = value;
                    this.OnPropertyChanged("HOKA_9_HON");
                }
            }
        }

        /// <summary>
        /// その他鉄筋９間式
        /// </summary>
        [DataMember()]
        public string HOKA_9_PITCH_LEN_SHIKI
        {
            // Text half of the HOKA_9 pitch pair.
            get { return _HOKA_9_PITCH_LEN_SHIKI; }
            set
            {
                // "" and null differ.
                if ((this._HOKA_9_PITCH_LEN_SHIKI != value))
                {
                    this._HOKA_9_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_9_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋９間
        /// </summary>
        [DataMember()]
        public decimal? HOKA_9_PITCH_METER
        {
            // Decimal half of the HOKA_9 pitch pair.
            get { return _HOKA_9_PITCH_METER; }
            set
            {
                // Scale ignored.
                if ((this._HOKA_9_PITCH_METER != value))
                {
                    this._HOKA_9_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_9_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１０品名
        /// </summary>
        [DataMember()]
        public string HOKA_10_NM
        {
            // Tenth HOKA group; by name the data contract serializer orders HOKA_10 members before
            // HOKA_2 members, not in declaration order.
            get { return _HOKA_10_NM; }
            set
            {
                // Ordinal comparison.
                if ((this._HOKA_10_NM != value))
                {
                    this._HOKA_10_NM = value;
                    this.OnPropertyChanged("HOKA_10_NM");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１０材質
        /// </summary>
        [DataMember()]
        public string HOKA_10_ZAI_CD
        {
            // Text value of HOKA_10.
            get { return _HOKA_10_ZAI_CD; }
            set
            {
                // Case counts.
                if ((this._HOKA_10_ZAI_CD != value))
                {
                    this._HOKA_10_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_10_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１０径
        /// </summary>
        [DataMember()]
        public int? HOKA_10_KEI
        {
            // int? of HOKA_10.
            get { return _HOKA_10_KEI; }
            set
            {
                // Null moves notify.
                if ((this._HOKA_10_KEI != value))
                {
                    this._HOKA_10_KEI = value;
                    this.OnPropertyChanged("HOKA_10_KEI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１０長さ
        /// </summary>
        [DataMember()]
        public string HOKA_10_LEN_SHIKI
        {
            // HOKA_10_LEN_SHIKI text.
            get { return _HOKA_10_LEN_SHIKI; }
            set
            {
                // Exact comparison.
                if ((this._HOKA_10_LEN_SHIKI != value))
                {
                    this._HOKA_10_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_10_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１０定常
        /// </summary>
        [DataMember()]
        public string HOKA_10_TEI_LEN_SHIKI
        {
            // HOKA_10_TEI_LEN_SHIKI text.
            get { return _HOKA_10_TEI_LEN_SHIKI; }
            set
            {
                // Whitespace counts.
                if ((this._HOKA_10_TEI_LEN_SHIKI != value))
                {
                    this._HOKA_10_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_10_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１０対象式
        /// </summary>
        [DataMember()]
        public string HOKA_10_TGT_LEN_SHIKI
        {
            // HOKA_10_TGT_LEN_SHIKI text.
            get { return _HOKA_10_TGT_LEN_SHIKI; }
            set
            {
                // Ordinal check.
                if ((this._HOKA_10_TGT_LEN_SHIKI != value))
                {
                    this._HOKA_10_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_10_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１０本数
        /// </summary>
        [DataMember()]
        public int? HOKA_10_HON
        {
            // Count for HOKA_10.
            get { return _HOKA_10_HON; }
            set
            {
                // Equal counts skipped.
                if ((this._HOKA_10_HON != value))
                {
                    this._HOKA_10_HON = value;
                    this.OnPropertyChanged("HOKA_10_HON");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１０間式
        /// </summary>
        [DataMember()]
        public string HOKA_10_PITCH_LEN_SHIKI
        {
            // Text half of the HOKA_10 pitch pair.
            get { return _HOKA_10_PITCH_LEN_SHIKI; }
            set
            {
                // "" and null differ.
                if ((this._HOKA_10_PITCH_LEN_SHIKI != value))
                {
                    this._HOKA_10_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_10_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１０間
        /// </summary>
        [DataMember()]
        public decimal? HOKA_10_PITCH_METER
        {
            // Decimal half of the HOKA_10 pitch pair.
            get { return _HOKA_10_PITCH_METER; }
            set
            {
                // 1.0m over 1m is a no-op.
                if ((this._HOKA_10_PITCH_METER != value))
                {
                    this._HOKA_10_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_10_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１１品名
        /// </summary>
        [DataMember()]
        public string HOKA_11_NM
        {
            // Eleventh HOKA group.
            get { return _HOKA_11_NM; }
            set
            {
                // Exact comparison.
                if ((this._HOKA_11_NM != value))
                {
                    this._HOKA_11_NM = value;
                    this.OnPropertyChanged("HOKA_11_NM");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１１材質
        /// </summary>
        [DataMember()]
        public string HOKA_11_ZAI_CD
        {
            // Text value of HOKA_11.
            get { return _HOKA_11_ZAI_CD; }
            set
            {
                // Case counts.
                if ((this._HOKA_11_ZAI_CD != value))
                {
                    this._HOKA_11_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_11_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１１径
        /// </summary>
        [DataMember()]
        public int? HOKA_11_KEI
        {
            // int? of HOKA_11.
            get { return _HOKA_11_KEI; }
            set
            {
                // 0 and null differ.
                if ((this._HOKA_11_KEI != value))
                {
                    this._HOKA_11_KEI = value;
                    this.OnPropertyChanged("HOKA_11_KEI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１１長さ
        /// </summary>
        [DataMember()]
        public string HOKA_11_LEN_SHIKI
        {
            // HOKA_11_LEN_SHIKI text.
            get { return _HOKA_11_LEN_SHIKI; }
            set
            {
                // Ordinal check.
                if ((this._HOKA_11_LEN_SHIKI != value))
                {
                    this._HOKA_11_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_11_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１１定常
        /// </summary>
        [DataMember()]
        public string HOKA_11_TEI_LEN_SHIKI
        {
            // HOKA_11_TEI_LEN_SHIKI text.
            get { return _HOKA_11_TEI_LEN_SHIKI; }
            set
            {
                // Whitespace counts.
                if ((this._HOKA_11_TEI_LEN_SHIKI != value))
                {
                    this._HOKA_11_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_11_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１１対象式
        /// </summary>
        [DataMember()]
        public string HOKA_11_TGT_LEN_SHIKI
        {
            // HOKA_11_TGT_LEN_SHIKI text.
            get { return _HOKA_11_TGT_LEN_SHIKI; }
            set
            {
                // Exact comparison.
                if ((this._HOKA_11_TGT_LEN_SHIKI != value))
                {
                    this._HOKA_11_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_11_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１１本数
        /// </summary>
        [DataMember()]
        public int? HOKA_11_HON
        {
            // Count for HOKA_11.
            get { return _HOKA_11_HON; }
            set
            {
                // Equal counts skipped.
                if ((this._HOKA_11_HON != value))
                {
                    this._HOKA_11_HON = value;
                    this.OnPropertyChanged("HOKA_11_HON");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１１間式
        /// </summary>
        [DataMember()]
        public string HOKA_11_PITCH_LEN_SHIKI
        {
            // Text half of the HOKA_11 pitch pair.
            get { return _HOKA_11_PITCH_LEN_SHIKI; }
            set
            {
                // "" and null differ.
                if ((this._HOKA_11_PITCH_LEN_SHIKI != value))
                {
                    this._HOKA_11_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_11_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１１間
        /// </summary>
        [DataMember()]
        public decimal? HOKA_11_PITCH_METER
        {
            // Decimal half of the HOKA_11 pitch pair.
            get { return _HOKA_11_PITCH_METER; }
            set
            {
                // Scale ignored.
                if ((this._HOKA_11_PITCH_METER != value))
                {
                    this._HOKA_11_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_11_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１２品名
        /// </summary>
        [DataMember()]
        public string HOKA_12_NM
        {
            // Twelfth HOKA group.
            get { return _HOKA_12_NM; }
            set
            {
                // Ordinal comparison.
                if ((this._HOKA_12_NM != value))
                {
                    this._HOKA_12_NM = value;
                    this.OnPropertyChanged("HOKA_12_NM");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１２材質
        /// </summary>
        [DataMember()]
        public string HOKA_12_ZAI_CD
        {
            // Text value of HOKA_12.
            get { return _HOKA_12_ZAI_CD; }
            set
            {
                // Case counts.
                if ((this._HOKA_12_ZAI_CD != value))
                {
                    this._HOKA_12_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_12_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１２径
        /// </summary>
        [DataMember()]
        public int? HOKA_12_KEI
        {
            // int? of HOKA_12.
            get { return _HOKA_12_KEI; }
            set
            {
                // Null moves notify.
                if ((this._HOKA_12_KEI != value))
                {
                    this._HOKA_12_KEI = value;
                    this.OnPropertyChanged("HOKA_12_KEI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１２長さ
        /// </summary>
        [DataMember()]
        public string HOKA_12_LEN_SHIKI
        {
            // HOKA_12_LEN_SHIKI text.
            get { return _HOKA_12_LEN_SHIKI; }
            set
            {
                // Exact comparison.
                if ((this._HOKA_12_LEN_SHIKI != value))
                {
                    this._HOKA_12_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_12_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１２定常
        /// </summary>
        [DataMember()]
        public string HOKA_12_TEI_LEN_SHIKI
        {
            // HOKA_12_TEI_LEN_SHIKI text.
            get { return _HOKA_12_TEI_LEN_SHIKI; }
            set
            {
                // Whitespace counts.
                if ((this._HOKA_12_TEI_LEN_SHIKI != value))
                {
                    this._HOKA_12_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_12_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１２対象式
        /// </summary>
        [DataMember()]
        public string HOKA_12_TGT_LEN_SHIKI
        {
            // HOKA_12_TGT_LEN_SHIKI text.
            get { return _HOKA_12_TGT_LEN_SHIKI; }
            set
            {
                // Ordinal check.
                if ((this._HOKA_12_TGT_LEN_SHIKI != value))
                {
                    this._HOKA_12_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_12_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１２本数
        /// </summary>
        [DataMember()]
        public int? HOKA_12_HON
        {
            // Count for HOKA_12.
            get { return _HOKA_12_HON; }
            set
            {
                // Equal counts skipped.
                if ((this._HOKA_12_HON != value))
                {
                    this._HOKA_12_HON = value;
                    this.OnPropertyChanged("HOKA_12_HON");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１２間式
        /// </summary>
        [DataMember()]
        public string HOKA_12_PITCH_LEN_SHIKI
        {
            // Text half of the HOKA_12 pitch pair.
            get { return _HOKA_12_PITCH_LEN_SHIKI; }
            set
            {
                // "" and null differ.
                if ((this._HOKA_12_PITCH_LEN_SHIKI != value))
                {
                    this._HOKA_12_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_12_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１２間
        /// </summary>
        [DataMember()]
        public decimal? HOKA_12_PITCH_METER
        {
            // Decimal half of the HOKA_12 pitch pair.
            get { return _HOKA_12_PITCH_METER; }
            set
            {
                // 0.50m over 0.5m is a no-op.
                if ((this._HOKA_12_PITCH_METER != value))
                {
                    this._HOKA_12_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_12_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１３品名
        /// </summary>
        [DataMember()]
        public string HOKA_13_NM
        {
            // Thirteenth HOKA group.
            get { return _HOKA_13_NM; }
            set
            {
                // Exact comparison.
                if ((this._HOKA_13_NM != value))
                {
                    this._HOKA_13_NM = value;
                    this.OnPropertyChanged("HOKA_13_NM");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１３材質
        /// </summary>
        [DataMember()]
        public string HOKA_13_ZAI_CD
        {
            // Text value of HOKA_13.
            get { return _HOKA_13_ZAI_CD; }
            set
            {
                // Case counts.
                if ((this._HOKA_13_ZAI_CD != value))
                {
                    this._HOKA_13_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_13_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１３径
        /// </summary>
        [DataMember()]
        public int? HOKA_13_KEI
        {
            // int? of HOKA_13.
            get { return _HOKA_13_KEI; }
            set
            {
                // 0 and null differ.
                if ((this._HOKA_13_KEI != value))
                {
                    this._HOKA_13_KEI = value;
                    this.OnPropertyChanged("HOKA_13_KEI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１３長さ
        /// </summary>
        [DataMember()]
        public string HOKA_13_LEN_SHIKI
        {
            // HOKA_13_LEN_SHIKI text.
            get { return _HOKA_13_LEN_SHIKI; }
            set
            {
                // Ordinal check.
                if ((this._HOKA_13_LEN_SHIKI != value))
                {
                    this._HOKA_13_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_13_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１３定常
        /// </summary>
        [DataMember()]
        public string HOKA_13_TEI_LEN_SHIKI
        {
            // HOKA_13_TEI_LEN_SHIKI text.
            get { return _HOKA_13_TEI_LEN_SHIKI; }
            set
            {
                // Whitespace counts.
                if ((this._HOKA_13_TEI_LEN_SHIKI != value))
                {
                    this._HOKA_13_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_13_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１３対象式
        /// </summary>
        [DataMember()]
        public string HOKA_13_TGT_LEN_SHIKI
        {
            // HOKA_13_TGT_LEN_SHIKI text.
            get { return _HOKA_13_TGT_LEN_SHIKI; }
            set
            {
                // Exact comparison.
                if ((this._HOKA_13_TGT_LEN_SHIKI != value))
                {
                    this._HOKA_13_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_13_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１３本数
        /// </summary>
        [DataMember()]
        public int? HOKA_13_HON
        {
            // Count for HOKA_13.
            get { return _HOKA_13_HON; }
            set
            {
                // Equal counts skipped.
                if ((this._HOKA_13_HON != value))
                {
                    this._HOKA_13_HON = value;
                    this.OnPropertyChanged("HOKA_13_HON");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１３間式
        /// </summary>
        [DataMember()]
        public string HOKA_13_PITCH_LEN_SHIKI
        {
            // Text half of the HOKA_13 pitch pair.
            get { return _HOKA_13_PITCH_LEN_SHIKI; }
            set
            {
                // "" and null differ.
                if ((this._HOKA_13_PITCH_LEN_SHIKI != value))
                {
                    this._HOKA_13_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_13_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１３間
        /// </summary>
        [DataMember()]
        public decimal? HOKA_13_PITCH_METER
        {
            // Decimal half of the HOKA_13 pitch pair.
            get { return _HOKA_13_PITCH_METER; }
            set
            {
                // Scale ignored.
                if ((this._HOKA_13_PITCH_METER != value))
                {
                    this._HOKA_13_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_13_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１４品名
        /// </summary>
        [DataMember()]
        public string HOKA_14_NM
        {
            // Fourteenth HOKA group.
            get { return _HOKA_14_NM; }
            set
            {
                // Ordinal comparison.
                if ((this._HOKA_14_NM != value))
                {
                    this._HOKA_14_NM = value;
                    this.OnPropertyChanged("HOKA_14_NM");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１４材質
        /// </summary>
        [DataMember()]
        public string HOKA_14_ZAI_CD
        {
            // Text value of HOKA_14.
            get { return _HOKA_14_ZAI_CD; }
            set
            {
                // Case counts.
                if ((this._HOKA_14_ZAI_CD != value))
                {
                    this._HOKA_14_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_14_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１４径
        /// </summary>
        [DataMember()]
        public int? HOKA_14_KEI
        {
            // int? of HOKA_14.
            get { return _HOKA_14_KEI; }
            set
            {
                // Null moves notify.
                if ((this._HOKA_14_KEI != value))
                {
                    this._HOKA_14_KEI = value;
                    this.OnPropertyChanged("HOKA_14_KEI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１４長さ
        /// </summary>
        [DataMember()]
        public string HOKA_14_LEN_SHIKI
        {
            // HOKA_14_LEN_SHIKI text.
            get { return _HOKA_14_LEN_SHIKI; }
            set
            {
                // Exact comparison.
                if ((this._HOKA_14_LEN_SHIKI != value))
                {
                    this._HOKA_14_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_14_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１４定常
        /// </summary>
        [DataMember()]
        public string HOKA_14_TEI_LEN_SHIKI
        {
            // HOKA_14_TEI_LEN_SHIKI text.
            get { return _HOKA_14_TEI_LEN_SHIKI; }
            set
            {
                // Whitespace counts.
                if ((this._HOKA_14_TEI_LEN_SHIKI != value))
                {
                    this._HOKA_14_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_14_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１４対象式
        /// </summary>
        [DataMember()]
        public string HOKA_14_TGT_LEN_SHIKI
        {
            // HOKA_14_TGT_LEN_SHIKI text.
            get { return _HOKA_14_TGT_LEN_SHIKI; }
            set
            {
                // Ordinal check.
                if ((this._HOKA_14_TGT_LEN_SHIKI != value))
                {
                    this._HOKA_14_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_14_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１４本数
        /// </summary>
        [DataMember()]
        public int? HOKA_14_HON
        {
            // Count for HOKA_14.
            get { return _HOKA_14_HON; }
            set
            {
                // Equal counts skipped.
                if ((this._HOKA_14_HON != value))
                {
                    this._HOKA_14_HON = value;
                    this.OnPropertyChanged("HOKA_14_HON");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１４間式
        /// </summary>
        [DataMember()]
        public string HOKA_14_PITCH_LEN_SHIKI
        {
            // Text half of the HOKA_14 pitch pair.
            get { return _HOKA_14_PITCH_LEN_SHIKI; }
            set
            {
                // "" and null differ.
                if ((this._HOKA_14_PITCH_LEN_SHIKI != value))
                {
                    this._HOKA_14_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_14_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１４間
        /// </summary>
        [DataMember()]
        public decimal? HOKA_14_PITCH_METER
        {
            // Decimal half of the HOKA_14 pitch pair.
            get { return _HOKA_14_PITCH_METER; }
            set
            {
                // 3m over 3.00m is a no-op.
                if ((this._HOKA_14_PITCH_METER != value))
                {
                    this._HOKA_14_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_14_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１５品名
        /// </summary>
        [DataMember()]
        public string HOKA_15_NM
        {
            // Fifteenth HOKA group.
            get { return _HOKA_15_NM; }
            set
            {
                // Exact comparison.
                if ((this._HOKA_15_NM != value))
                {
                    this._HOKA_15_NM = value;
                    this.OnPropertyChanged("HOKA_15_NM");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１５材質
        /// </summary>
        [DataMember()]
        public string HOKA_15_ZAI_CD
        {
            // Text value of HOKA_15.
            get { return _HOKA_15_ZAI_CD; }
            set
            {
                // Case counts.
                if ((this._HOKA_15_ZAI_CD != value))
                {
                    this._HOKA_15_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_15_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１５径
        /// </summary>
        [DataMember()]
        public int? HOKA_15_KEI
        {
            // int? of HOKA_15.
            get { return _HOKA_15_KEI; }
            set
            {
                // 0 and null differ.
                if ((this._HOKA_15_KEI != value))
                {
                    this._HOKA_15_KEI = value;
                    this.OnPropertyChanged("HOKA_15_KEI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１５長さ
        /// </summary>
        [DataMember()]
        public string HOKA_15_LEN_SHIKI
        {
            // HOKA_15_LEN_SHIKI text.
            get { return _HOKA_15_LEN_SHIKI; }
            set
            {
                // Ordinal check.
                if ((this._HOKA_15_LEN_SHIKI != value))
                {
                    this._HOKA_15_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_15_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１５定常
        /// </summary>
        [DataMember()]
        public string HOKA_15_TEI_LEN_SHIKI
        {
            // HOKA_15_TEI_LEN_SHIKI text.
            get { return _HOKA_15_TEI_LEN_SHIKI; }
            set
            {
                // Whitespace counts.
                if ((this._HOKA_15_TEI_LEN_SHIKI != value))
                {
                    this._HOKA_15_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_15_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１５対象式
        /// </summary>
        [DataMember()]
        public string HOKA_15_TGT_LEN_SHIKI
        {
            // HOKA_15_TGT_LEN_SHIKI text.
            get { return _HOKA_15_TGT_LEN_SHIKI; }
            set
            {
                // Exact comparison.
                if ((this._HOKA_15_TGT_LEN_SHIKI != value))
                {
                    this._HOKA_15_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_15_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１５本数
        /// </summary>
        [DataMember()]
        public int? HOKA_15_HON
        {
            // Count for HOKA_15.
            get { return _HOKA_15_HON; }
            set
            {
                // Equal counts skipped.
                if ((this._HOKA_15_HON != value))
                {
                    this._HOKA_15_HON = value;
                    this.OnPropertyChanged("HOKA_15_HON");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１５間式
        /// </summary>
        [DataMember()]
        public string HOKA_15_PITCH_LEN_SHIKI
        {
            // Text half of the HOKA_15 pitch pair.
            get { return _HOKA_15_PITCH_LEN_SHIKI; }
            set
            {
                // "" and null differ.
                if ((this._HOKA_15_PITCH_LEN_SHIKI != value))
                {
                    this._HOKA_15_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_15_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１５間
        /// </summary>
        [DataMember()]
        public decimal? HOKA_15_PITCH_METER
        {
            // Decimal half of the HOKA_15 pitch pair.
            get { return _HOKA_15_PITCH_METER; }
            set
            {
                // Scale ignored.
                if ((this._HOKA_15_PITCH_METER != value))
                {
                    this._HOKA_15_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_15_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１６品名
        /// </summary>
        [DataMember()]
        public string HOKA_16_NM
        {
            // Sixteenth and last HOKA group; nothing here reserves room for more groups, so
            // another one needs its own fields and properties.
            get { return _HOKA_16_NM; }
            set
            {
                // Ordinal comparison.
                if ((this._HOKA_16_NM != value))
                {
                    this._HOKA_16_NM = value;
                    this.OnPropertyChanged("HOKA_16_NM");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１６材質
        /// </summary>
        [DataMember()]
        public string HOKA_16_ZAI_CD
        {
            // Text value of HOKA_16.
            get { return _HOKA_16_ZAI_CD; }
            set
            {
                // Case counts.
                if ((this._HOKA_16_ZAI_CD != value))
                {
                    this._HOKA_16_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_16_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１６径
        /// </summary>
        [DataMember()]
        public int? HOKA_16_KEI
        {
            // int? of HOKA_16.
            get { return _HOKA_16_KEI; }
            set
            {
                // Null moves notify.
                if ((this._HOKA_16_KEI != value))
                {
                    this._HOKA_16_KEI = value;
                    this.OnPropertyChanged("HOKA_16_KEI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１６長さ
        /// </summary>
        [DataMember()]
        public string HOKA_16_LEN_SHIKI
        {
            // HOKA_16_LEN_SHIKI text.
            get { return _HOKA_16_LEN_SHIKI; }
            set
            {
                // Exact comparison.
                if ((this._HOKA_16_LEN_SHIKI != value))
                {
                    this._HOKA_16_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_16_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１６定常
        /// </summary>
        [DataMember()]
        public string HOKA_16_TEI_LEN_SHIKI
        {
            // HOKA_16_TEI_LEN_SHIKI text.
            get { return _HOKA_16_TEI_LEN_SHIKI; }
            set
            {
                // Whitespace counts.
                if ((this._HOKA_16_TEI_LEN_SHIKI != value))
                {
                    this._HOKA_16_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_16_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１６対象式
        /// </summary>
        [DataMember()]
        public string HOKA_16_TGT_LEN_SHIKI
        {
            // HOKA_16_TGT_LEN_SHIKI text.
            get { return _HOKA_16_TGT_LEN_SHIKI; }
            set
            {
                // Ordinal check.
                if ((this._HOKA_16_TGT_LEN_SHIKI != value))
                {
                    this._HOKA_16_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_16_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１６本数
        /// </summary>
        [DataMember()]
        public int? HOKA_16_HON
        {
            // Count for HOKA_16.
            get { return _HOKA_16_HON; }
            set
            {
                // Equal counts skipped.
                if ((this._HOKA_16_HON != value))
                {
                    this._HOKA_16_HON = value;
                    this.OnPropertyChanged("HOKA_16_HON");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１６間式
        /// </summary>
        [DataMember()]
        public string HOKA_16_PITCH_LEN_SHIKI
        {
            // Text half of the HOKA_16 pitch pair.
            get { return _HOKA_16_PITCH_LEN_SHIKI; }
            set
            {
                // "" and null differ.
                if ((this._HOKA_16_PITCH_LEN_SHIKI != value))
                {
                    this._HOKA_16_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_16_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他鉄筋１６間
        /// </summary>
        [DataMember()]
        public decimal? HOKA_16_PITCH_METER
        {
            // Decimal half of the HOKA_16 pitch pair and the last property of the class.
            get { return _HOKA_16_PITCH_METER; }
            set
            {
                // 0.75m over 0.750m is a no-op, so the stored 0.750m keeps its three decimal
                // places.
                if ((this._HOKA_16_PITCH_METER != value))
                {
                    this._HOKA_16_PITCH_METER = value;
                    // Last notification in the class; like the others it names only this property
                    // and runs after the field is written.
                    this.OnPropertyChanged("HOKA_16_PITCH_METER");
                }
            }
        }
        #endregion

    }
}
