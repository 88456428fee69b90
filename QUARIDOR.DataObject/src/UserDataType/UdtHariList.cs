/*
 * Holds one row of editable data as a flat set of nullable properties. Each property is backed by
 * a private field that starts out null, because the class declares no constructor. Every setter
 * compares the incoming value with the stored one and only on a difference stores it and then
 * calls the inherited OnPropertyChanged with the property's own name, so assigning the current
 * value again raises nothing. KIGO_PRINT_FLG is the one setter with a side effect: it also assigns
 * KIGO_PRINT_FLG_DISP through that property's setter, before its own notification. The class is
 * marked [DataContract] and every public property [DataMember], so serialization goes through
 * these properties rather than the fields. No member checks ranges, totals counts or relates one
 * property to another beyond that single flag sync.
 */
using System;
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>HARIC_MAS[UdtHariList]</summary>
    [DataContract]
    public class UdtHariList : KUserDataTypeBase
    {
        #region Private変数
        /// <summary>
        /// _UPDATE_CD backs UPDATE_CD and, like every field here, starts null. Only the UPDATE_CD
        /// setter writes it, so the first non-null assignment always counts as a change.
        /// </summary>
        private string _UPDATE_CD;
        /// <summary>KEY</summary>        
        private int? _KEY;
        /// <summary>表示順</summary>        
        private int? _HYOJI_JUN;
        /// <summary>行色</summary>        
        private int? _ROW_COLOR;
        /// <summary>部材文字</summary>        
        private string _BUI_MOJI;
        /// <summary>記号</summary>        
        private string _KIGO;
        /// <summary>開始工区</summary>        
        private string _BRIMENIX_CD_S;
        /// <summary>終了工区</summary>        
        private string _BRIMENIX_CD_E;
        /// <summary>メモ</summary>        
        private string _MEMO;
        /// <summary>コンクリート強度マスタ</summary>        
        private string _CON_KYODO_CD;
        /// <summary>Half PC用コンクリート強度マスタ</summary>        
        private string _HALF_PC_CON_KYODO_CD;
        /// <summary>型種類マスタ</summary>        
        private string _KATASHU_CD;
        /// <summary>集計部材</summary>        
        private string _SHUKEI_BUI_MOJI;
        /// <summary>記号印刷フラグ</summary>        
        private bool? _KIGO_PRINT_FLG;
        /// <summary>理配種別区分</summary>        
        private string _HARI_SHUBETSU_KBN;
        /// <summary>理配幅</summary>        
        private int? _HARI_HABA;
        /// <summary>理配背</summary>        
        private int? _HARI_SEI;
        /// <summary>端長　</summary>        
        private string _HANCHI_LEN_SHIKI;
        /// <summary>端幅　</summary>        
        private int? _HANCHI_HABA;
        /// <summary>端背　</summary>        
        private int? _HANCHI_SEI;
        /// <summary>半長計上区分</summary>        
        private string _HANCHI_KEIJO_KBN;
        /// <summary>半体区分</summary>        
        private string _HANCHI_KATA_KBN;
        /// <summary>傾斜コンクリート厚（mm）</summary>        
        private int? _TOPCON_ATSU;

        /// <summary>集.1 材料マスタ</summary>        
        private string _SHUKIN_1_ZAI_CD;
        /// <summary>集.1 径</summary>        
        private int? _SHUKIN_1_KEI;
        /// <summary>集.1(外）上１段本数</summary>        
        private int? _SHUKIN_1_GAI_UWA_1DAN_HON;
        /// <summary>集.1(外）上２段本数</summary>        
        private int? _SHUKIN_1_GAI_UWA_2DAN_HON;
        /// <summary>集.1(外）上３段本数</summary>        
        private int? _SHUKIN_1_GAI_UWA_3DAN_HON;
        /// <summary>集.1(外）下３段本数</summary>        
        private int? _SHUKIN_1_GAI_SHITA_3DAN_HON;
        /// <summary>集.1(外）下２段本数</summary>        
        private int? _SHUKIN_1_GAI_SHITA_2DAN_HON;
        /// <summary>集.1(外）下１段本数</summary>        
        private int? _SHUKIN_1_GAI_SHITA_1DAN_HON;
        /// <summary>集.1(中）上１段本数</summary>        
        private int? _SHUKIN_1_CHUO_UWA_1DAN_HON;
        /// <summary>集.1(中）上２段本数</summary>        
        private int? _SHUKIN_1_CHUO_UWA_2DAN_HON;
        /// <summary>集.1(中）上３段本数</summary>        
        private int? _SHUKIN_1_CHUO_UWA_3DAN_HON;
        /// <summary>集.1(中）下３段本数</summary>        
        private int? _SHUKIN_1_CHUO_SHITA_3DAN_HON;
        /// <summary>集.1(中）下２段本数</summary>        
        private int? _SHUKIN_1_CHUO_SHITA_2DAN_HON;
        /// <summary>集.1(中）下１段本数</summary>        
        private int? _SHUKIN_1_CHUO_SHITA_1DAN_HON;
        /// <summary>集.1(内）上１段本数</summary>        
        private int? _SHUKIN_1_NAI_UWA_1DAN_HON;
        /// <summary>集.1(内）上２段本数</summary>        
        private int? _SHUKIN_1_NAI_UWA_2DAN_HON;
        /// <summary>集.1(内）上３段本数</summary>        
        private int? _SHUKIN_1_NAI_UWA_3DAN_HON;
        /// <summary>集.1(内）下３段本数</summary>        
        private int? _SHUKIN_1_NAI_SHITA_3DAN_HON;
        /// <summary>集.1(内）下２段本数</summary>        
        private int? _SHUKIN_1_NAI_SHITA_2DAN_HON;
        /// <summary>集.1(内）下１段本数</summary>        
        private int? _SHUKIN_1_NAI_SHITA_1DAN_HON;
        /// <summary>集.2 材料マスタ</summary>        
        private string _SHUKIN_2_ZAI_CD;
        /// <summary>集.2 径</summary>        
        private int? _SHUKIN_2_KEI;
        /// <summary>集.2(外）上１段本数</summary>        
        private int? _SHUKIN_2_GAI_UWA_1DAN_HON;
        /// <summary>集.2(外）上２段本数</summary>        
        private int? _SHUKIN_2_GAI_UWA_2DAN_HON;
        /// <summary>集.2(外）上３段本数</summary>        
        private int? _SHUKIN_2_GAI_UWA_3DAN_HON;
        /// <summary>集.2(外）下３段本数</summary>        
        private int? _SHUKIN_2_GAI_SHITA_3DAN_HON;
        /// <summary>集.2(外）下２段本数</summary>        
        private int? _SHUKIN_2_GAI_SHITA_2DAN_HON;
        /// <summary>集.2(外）下１段本数</summary>        
        private int? _SHUKIN_2_GAI_SHITA_1DAN_HON;
        /// <summary>集.2(中）上１段本数</summary>        
        private int? _SHUKIN_2_CHUO_UWA_1DAN_HON;
        /// <summary>集.2(中）上２段本数</summary>        
        private int? _SHUKIN_2_CHUO_UWA_2DAN_HON;
        /// <summary>集.2(中）上３段本数</summary>        
        private int? _SHUKIN_2_CHUO_UWA_3DAN_HON;
        /// <summary>集.2(中）下３段本数</summary>        
        private int? _SHUKIN_2_CHUO_SHITA_3DAN_HON;
        /// <summary>集.2(中）下２段本数</summary>        
        private int? _SHUKIN_2_CHUO_SHITA_2DAN_HON;
        /// <summary>集.2(中）下１段本数</summary>        
        private int? _SHUKIN_2_CHUO_SHITA_1DAN_HON;
        /// <summary>集.2(内）上１段本数</summary>        
        private int? _SHUKIN_2_NAI_UWA_1DAN_HON;
        /// <summary>集.2(内）上２段本数</summary>        
        private int? _SHUKIN_2_NAI_UWA_2DAN_HON;
        /// <summary>集.2(内）上３段本数</summary>        
        private int? _SHUKIN_2_NAI_UWA_3DAN_HON;
        /// <summary>集.2(内）下３段本数</summary>        
        private int? _SHUKIN_2_NAI_SHITA_3DAN_HON;
        /// <summary>集.2(内）下２段本数</summary>        
        private int? _SHUKIN_2_NAI_SHITA_2DAN_HON;
        /// <summary>集.2(内）下１段本数</summary>        
        private int? _SHUKIN_2_NAI_SHITA_1DAN_HON;
        /// <summary>外外－ST 材料マスタ</summary>        
        private string _GAI_GAISHU_ST_ZAI_CD;
        /// <summary>外外－ST 径</summary>        
        private int? _GAI_GAISHU_ST_KEI;
        /// <summary>外外－ST 形式区分</summary>        
        private string _GAI_GAISHU_ST_KEISHIKI_KBN;
        /// <summary>外外－ST 本数</summary>        
        private int? _GAI_GAISHU_ST_HON;
        /// <summary>外外－ST ピッチ</summary>        
        private int? _GAI_GAISHU_ST_PITCH;
        /// <summary>外外－ST 長さ</summary>        
        private int? _GAI_GAISHU_ST_LEN;
        /// <summary>外外－ST 余接加章</summary>        
        private int? _GAI_GAISHU_ST_YOSETSU_KASHO;
        /// <summary>中外－ST 材料マスタ</summary>        
        private string _CHUO_GAISHU_ST_ZAI_CD;
        /// <summary>中外－ST 径</summary>        
        private int? _CHUO_GAISHU_ST_KEI;
        /// <summary>中外－ST 形式区分</summary>        
        private string _CHUO_GAISHU_ST_KEISHIKI_KBN;
        /// <summary>中外－ST 本数</summary>        
        private int? _CHUO_GAISHU_ST_HON;
        /// <summary>中外－ST ピッチ</summary>        
        private int? _CHUO_GAISHU_ST_PITCH;
        /// <summary>中外－ST 長さ</summary>        
        private int? _CHUO_GAISHU_ST_LEN;
        /// <summary>中外－ST 余接加章</summary>        
        private int? _CHUO_GAISHU_ST_YOSETSU_KASHO;
        /// <summary>内外－ST 材料マスタ</summary>        
        private string _NAI_GAISHU_ST_ZAI_CD;
        /// <summary>内外－ST 径</summary>        
        private int? _NAI_GAISHU_ST_KEI;
        /// <summary>内外－ST 形式区分</summary>        
        private string _NAI_GAISHU_ST_KEISHIKI_KBN;
        /// <summary>内外－ST 本数</summary>        
        private int? _NAI_GAISHU_ST_HON;
        /// <summary>内外－ST ピッチ</summary>        
        private int? _NAI_GAISHU_ST_PITCH;
        /// <summary>内外－ST 長さ</summary>        
        private int? _NAI_GAISHU_ST_LEN;
        /// <summary>内外－ST 余接加章</summary>        
        private int? _NAI_GAISHU_ST_YOSETSU_KASHO;
        /// <summary>外内－ST 材料マスタ</summary>        
        private string _GAI_NAISHU_ST_ZAI_CD;
        /// <summary>外内－ST 径</summary>        
        private int? _GAI_NAISHU_ST_KEI;
        /// <summary>外内－ST 長さ</summary>        
        private int? _GAI_NAISHU_ST_LEN;
        /// <summary>中内－ST 材料マスタ</summary>        
        private string _CHUO_NAISHU_ST_ZAI_CD;
        /// <summary>中内－ST 径</summary>        
        private int? _CHUO_NAISHU_ST_KEI;
        /// <summary>中内－ST 長さ</summary>        
        private int? _CHUO_NAISHU_ST_LEN;
        /// <summary>内内－ST 材料マスタ</summary>        
        private string _NAI_NAISHU_ST_ZAI_CD;
        /// <summary>内内－ST 径</summary>        
        private int? _NAI_NAISHU_ST_KEI;
        /// <summary>内内－ST 長さ</summary>        
        private int? _NAI_NAISHU_ST_LEN;
        /// <summary>腹鉄筋①　材料マスタ</summary>        
        private string _HARA_1_ZAI_CD;
        /// <summary>腹鉄筋①　径</summary>        
        private int? _HARA_1_KEI;
        /// <summary>腹鉄筋①　本数</summary>        
        private int? _HARA_1_HON;
        /// <summary>腹鉄筋②　材料マスタ</summary>        
        private string _HARA_2_ZAI_CD;
        /// <summary>腹鉄筋②　径</summary>        
        private int? _HARA_2_KEI;
        /// <summary>腹鉄筋②　本数</summary>        
        private int? _HARA_2_HON;
        /// <summary>幅止　材料マスタ</summary>        
        private string _HABADOME_ZAI_CD;
        /// <summary>幅止　径</summary>        
        private int? _HABADOME_KEI;
        /// <summary>幅止　本数</summary>        
        private int? _HABADOME_HON;
        /// <summary>幅止　ピッチ</summary>        
        private int? _HABADOME_PITCH;
        /// <summary>荷重受け　材料マスタ</summary>        
        private string _NIDANUKE_ZAI_CD;
        /// <summary>荷重受け　径</summary>        
        private int? _NIDANUKE_KEI;
        /// <summary>荷重受け　ピッチ</summary>        
        private int? _NIDANUKE_PITCH;
        /// <summary>カット(上端)長式　</summary>        
        private string _CUTOFF_UWA_LEN_SHIKI;
        /// <summary>カット(上端)余接長式</summary>        
        private string _CUTOFF_UWA_YOT_LEN_SHIKI;
        /// <summary>カット(下端)長式</summary>        
        private string _CUTOFF_SHITA_LEN_SHIKI;
        /// <summary>カット(下端)余接長式</summary>        
        private string _CUTOFF_SHITA_YOT_LEN_SHIKI;
        /// <summary>集鉄筋(上端)定尺長式　</summary>        
        private string _SHUKIN_UWA_TEI_LEN_SHIKI;
        /// <summary>集鉄筋(上端)定尺余接長式</summary>        
        private string _SHUKIN_UWA_TEI_YOT_LEN_SHIKI;
        /// <summary>集鉄筋(下端)定尺長式</summary>        
        private string _SHUKIN_SHITA_TEI_LEN_SHIKI;
        /// <summary>集鉄筋(下端)定尺余接長式</summary>        
        private string _SHUKIN_SHITA_TEI_YOT_LEN_SHIKI;
        /// <summary>腹鉄筋 定尺長式</summary>        
        private string _HARA_TEI_LEN_SHIKI;
        /// <summary>腹鉄筋 短尺検出長式</summary>        
        private string _HARA_TGT_LEN_SHIKI;
        /// <summary>その他部材１　配筋部材名</summary>        
        private string _HOKA_1_NM;
        /// <summary>その他部材１　材料マスタ</summary>        
        private string _HOKA_1_ZAI_CD;
        /// <summary>その他部材１　径</summary>        
        private int? _HOKA_1_KEI;
        /// <summary>その他部材１　本数計算式</summary>        
        private string _HOKA_1_LEN_SHIKI;
        /// <summary>その他部材１　定尺長検出式</summary>        
        private string _HOKA_1_TEI_LEN_SHIKI;
        /// <summary>その他部材１　短尺検出長式</summary>        
        private string _HOKA_1_TGT_LEN_SHIKI;
        /// <summary>その他部材１　本数</summary>        
        private int? _HOKA_1_HON;
        /// <summary>その他部材１　ピッチ計算式</summary>        
        private string _HOKA_1_PITCH_LEN_SHIKI;
        /// <summary>その他部材１　ピッチ</summary>        
        private int? _HOKA_1_PITCH;
        /// <summary>その他部材２　配筋部材名</summary>        
        private string _HOKA_2_NM;
        /// <summary>その他部材２　材料マスタ</summary>        
        private string _HOKA_2_ZAI_CD;
        /// <summary>その他部材２　径</summary>        
        private int? _HOKA_2_KEI;
        /// <summary>その他部材２　本数計算式</summary>        
        private string _HOKA_2_LEN_SHIKI;
        /// <summary>その他部材２　定尺長検出式</summary>        
        private string _HOKA_2_TEI_LEN_SHIKI;
        /// <summary>その他部材２　短尺検出長式</summary>        
        private string _HOKA_2_TGT_LEN_SHIKI;
        /// <summary>その他部材２　本数</summary>        
        private int? _HOKA_2_HON;
        /// <summary>その他部材２　ピッチ計算式</summary>        
        private string _HOKA_2_PITCH_LEN_SHIKI;
        /// <summary>その他部材２　ピッチ</summary>        
        private int? _HOKA_2_PITCH;
        /// <summary>その他部材３　配筋部材名</summary>        
        private string _HOKA_3_NM;
        /// <summary>その他部材３　材料マスタ</summary>        
        private string _HOKA_3_ZAI_CD;
        /// <summary>その他部材３　径</summary>        
        private int? _HOKA_3_KEI;
        /// <summary>その他部材３　本数計算式</summary>        
        private string _HOKA_3_LEN_SHIKI;
        /// <summary>その他部材３　定尺長検出式</summary>        
        private string _HOKA_3_TEI_LEN_SHIKI;
        /// <summary>その他部材３　短尺検出長式</summary>        
        private string _HOKA_3_TGT_LEN_SHIKI;
        /// <summary>その他部材３　本数</summary>        
        private int? _HOKA_3_HON;
        /// <summary>その他部材３　ピッチ計算式</summary>        
        private string _HOKA_3_PITCH_LEN_SHIKI;
        /// <summary>その他部材３　ピッチ</summary>        
        private int? _HOKA_3_PITCH;
        /// <summary>その他部材４　配筋部材名</summary>        
        private string _HOKA_4_NM;
        /// <summary>その他部材４　材料マスタ</summary>        
        private string _HOKA_4_ZAI_CD;
        /// <summary>その他部材４　径</summary>        
        private int? _HOKA_4_KEI;
        /// <summary>その他部材４　本数計算式</summary>        
        private string _HOKA_4_LEN_SHIKI;
        /// <summary>その他部材４　定尺長検出式</summary>        
        private string _HOKA_4_TEI_LEN_SHIKI;
        /// <summary>その他部材４　短尺検出長式</summary>        
        private string _HOKA_4_TGT_LEN_SHIKI;
        /// <summary>その他部材４　本数</summary>        
        private int? _HOKA_4_HON;
        /// <summary>その他部材４　ピッチ計算式</summary>        
        private string _HOKA_4_PITCH_LEN_SHIKI;
        /// <summary>その他部材４　ピッチ</summary>        
        private int? _HOKA_4_PITCH;
        /// <summary>行番号</summary>        
        private int? _SEQ;
        /// <summary>記号印刷フラグ(Disp)</summary>        
        private int? _KIGO_PRINT_FLG_DISP;
        /// <summary>その他部材１　コンクリート強度マスタ</summary>        
        private string _HOKA_1_CON_KYODO_CD;
        /// <summary>その他部材１　■形状(-)</summary>        
        private string _HOKA_1_CON_MINUS_SHIJI;
        /// <summary>その他部材１　■形状(高さ)</summary>        
        private string _HOKA_1_CON_TAKASA_SHIKI;
        /// <summary>その他部材１　■形状(幅)</summary>        
        private string _HOKA_1_CON_HABA_SHIKI;
        /// <summary>その他部材１　■加章(長さ)</summary>        
        private string _HOKA_1_CON_LEN_SHIKI;
        /// <summary>その他部材１　■数学加章(数値)</summary>        
        private int? _HOKA_1_CON_KASHO;
        /// <summary>その他部材２　コンクリート強度マスタ</summary>        
        private string _HOKA_2_CON_KYODO_CD;
        /// <summary>その他部材２　■形状(-)</summary>        
        private string _HOKA_2_CON_MINUS_SHIJI;
        /// <summary>その他部材２　■形状(高さ)</summary>        
        private string _HOKA_2_CON_TAKASA_SHIKI;
        /// <summary>その他部材２　■形状(幅)</summary>        
        private string _HOKA_2_CON_HABA_SHIKI;
        /// <summary>その他部材２　■加章(長さ)</summary>        
        private string _HOKA_2_CON_LEN_SHIKI;
        /// <summary>その他部材２　■数学加章(数値)</summary>        
        private int? _HOKA_2_CON_KASHO;
        /// <summary>その他部材３　コンクリート強度マスタ</summary>        
        private string _HOKA_3_CON_KYODO_CD;
        /// <summary>その他部材３　■形状(-)</summary>        
        private string _HOKA_3_CON_MINUS_SHIJI;
        /// <summary>その他部材３　■形状(高さ)</summary>        
        private string _HOKA_3_CON_TAKASA_SHIKI;
        /// <summary>その他部材３　■形状(幅)</summary>        
        private string _HOKA_3_CON_HABA_SHIKI;
        /// <summary>その他部材３　■加章(長さ)</summary>        
        private string _HOKA_3_CON_LEN_SHIKI;
        /// <summary>その他部材３　■数学加章(数値)</summary>        
        private int? _HOKA_3_CON_KASHO;
        /// <summary>その他部材４　コンクリート強度マスタ</summary>        
        private string _HOKA_4_CON_KYODO_CD;
        /// <summary>その他部材４　■形状(-)</summary>        
        private string _HOKA_4_CON_MINUS_SHIJI;
        /// <summary>その他部材４　■形状(高さ)</summary>        
        private string _HOKA_4_CON_TAKASA_SHIKI;
        /// <summary>その他部材４　■形状(幅)</summary>        
        private string _HOKA_4_CON_HABA_SHIKI;
        /// <summary>その他部材４　■加章(長さ)</summary>        
        private string _HOKA_4_CON_LEN_SHIKI;
        /// <summary>その他部材４　■数学加章(数値)</summary>        
        private int? _HOKA_4_CON_KASHO;
        /// <summary>その他部材１　型種類マスタ</summary>        
        private string _HOKA_1_KATASHU_CD;
        /// <summary>その他部材１　■形状(-)</summary>        
        private string _HOKA_1_WAKU_MINUS_SHIJI;
        /// <summary>その他部材１　■形状(幅)</summary>        
        private string _HOKA_1_WAKU_HABA_SHIKI;
        /// <summary>その他部材１　■加章(長さ)</summary>        
        private string _HOKA_1_WAKU_LEN_SHIKI;
        /// <summary>その他部材１　■数学加章(数値)</summary>        
        private int? _HOKA_1_WAKU_KASHO;
        /// <summary>その他部材２　型種類マスタ</summary>        
        private string _HOKA_2_KATASHU_CD;
        /// <summary>その他部材２　■形状(-)</summary>        
        private string _HOKA_2_WAKU_MINUS_SHIJI;
        /// <summary>その他部材２　■形状(幅)</summary>        
        private string _HOKA_2_WAKU_HABA_SHIKI;
        /// <summary>その他部材２　■加章(長さ)</summary>        
        private string _HOKA_2_WAKU_LEN_SHIKI;
        /// <summary>その他部材２　■数学加章(数値)</summary>        
        private int? _HOKA_2_WAKU_KASHO;
        /// <summary>その他部材３　型種類マスタ</summary>        
        private string _HOKA_3_KATASHU_CD;
        /// <summary>その他部材３　■形状(-)</summary>        
        private string _HOKA_3_WAKU_MINUS_SHIJI;
        /// <summary>その他部材３　■形状(幅)</summary>        
        private string _HOKA_3_WAKU_HABA_SHIKI;
        /// <summary>その他部材３　■加章(長さ)</summary>        
        private string _HOKA_3_WAKU_LEN_SHIKI;
        /// <summary>その他部材３　■数学加章(数値)</summary>        
        private int? _HOKA_3_WAKU_KASHO;
        /// <summary>その他部材４　型種類マスタ</summary>        
        private string _HOKA_4_KATASHU_CD;
        /// <summary>その他部材４　■形状(-)</summary>        
        private string _HOKA_4_WAKU_MINUS_SHIJI;
        /// <summary>その他部材４　■形状(幅)</summary>        
        private string _HOKA_4_WAKU_HABA_SHIKI;
        /// <summary>その他部材４　■加章(長さ)</summary>        
        private string _HOKA_4_WAKU_LEN_SHIKI;
        /// <summary>その他部材４　■数学加章(数値)</summary>        
        private int? _HOKA_4_WAKU_KASHO;
        /// <summary>その他部材５　配筋部材名</summary>        
        private string _HOKA_5_NM;
        /// <summary>その他部材５　材料マスタ</summary>        
        private string _HOKA_5_ZAI_CD;
        /// <summary>その他部材５　径</summary>        
        private int? _HOKA_5_KEI;
        /// <summary>その他部材５　本数計算式</summary>        
        private string _HOKA_5_LEN_SHIKI;
        /// <summary>その他部材５　定尺長検出式</summary>        
        private string _HOKA_5_TEI_LEN_SHIKI;
        /// <summary>その他部材５　短尺検出長式</summary>        
        private string _HOKA_5_TGT_LEN_SHIKI;
        /// <summary>その他部材５　本数</summary>        
        private int? _HOKA_5_HON;
        /// <summary>その他部材５　ピッチ計算式</summary>        
        private string _HOKA_5_PITCH_LEN_SHIKI;
        /// <summary>その他部材５　ピッチ</summary>        
        private int? _HOKA_5_PITCH;
        /// <summary>その他部材６　配筋部材名</summary>        
        private string _HOKA_6_NM;
        /// <summary>その他部材６　材料マスタ</summary>        
        private string _HOKA_6_ZAI_CD;
        /// <summary>その他部材６　径</summary>        
        private int? _HOKA_6_KEI;
        /// <summary>その他部材６　本数計算式</summary>        
        private string _HOKA_6_LEN_SHIKI;
        /// <summary>その他部材６　定尺長検出式</summary>        
        private string _HOKA_6_TEI_LEN_SHIKI;
        /// <summary>その他部材６　短尺検出長式</summary>        
        private string _HOKA_6_TGT_LEN_SHIKI;
        /// <summary>その他部材６　本数</summary>        
        private int? _HOKA_6_HON;
        /// <summary>その他部材６　ピッチ計算式</summary>        
        private string _HOKA_6_PITCH_LEN_SHIKI;
        /// <summary>その他部材６　ピッチ</summary>        
        private int? _HOKA_6_PITCH;
        /// <summary>その他部材７　配筋部材名</summary>        
        private string _HOKA_7_NM;
        /// <summary>その他部材７　材料マスタ</summary>        
        private string _HOKA_7_ZAI_CD;
        /// <summary>その他部材７　径</summary>        
        private int? _HOKA_7_KEI;
        /// <summary>その他部材７　本数計算式</summary>        
        private string _HOKA_7_LEN_SHIKI;
        /// <summary>その他部材７　定尺長検出式</summary>        
        private string _HOKA_7_TEI_LEN_SHIKI;
        /// <summary>その他部材７　短尺検出長式</summary>        
        private string _HOKA_7_TGT_LEN_SHIKI;
        /// <summary>その他部材７　本数</summary>        
        private int? _HOKA_7_HON;
        /// <summary>その他部材７　ピッチ計算式</summary>        
        private string _HOKA_7_PITCH_LEN_SHIKI;
        /// <summary>その他部材７　ピッチ</summary>        
        private int? _HOKA_7_PITCH;
        /// <summary>その他部材８　配筋部材名</summary>        
        private string _HOKA_8_NM;
        /// <summary>その他部材８　材料マスタ</summary>        
        private string _HOKA_8_ZAI_CD;
        /// <summary>その他部材８　径</summary>        
        private int? _HOKA_8_KEI;
        /// <summary>その他部材８　本数計算式</summary>        
        private string _HOKA_8_LEN_SHIKI;
        /// <summary>その他部材８　定尺長検出式</summary>        
        private string _HOKA_8_TEI_LEN_SHIKI;
        /// <summary>その他部材８　短尺検出長式</summary>        
        private string _HOKA_8_TGT_LEN_SHIKI;
        /// <summary>その他部材８　本数</summary>        
        private int? _HOKA_8_HON;
        /// <summary>その他部材８　ピッチ計算式</summary>        
        private string _HOKA_8_PITCH_LEN_SHIKI;
        /// <summary>その他部材８　ピッチ</summary>        
        private int? _HOKA_8_PITCH;
        /// <summary>その他部材９　配筋部材名</summary>        
        private string _HOKA_9_NM;
        /// <summary>その他部材９　材料マスタ</summary>        
        private string _HOKA_9_ZAI_CD;
        /// <summary>その他部材９　径</summary>        
        private int? _HOKA_9_KEI;
        /// <summary>その他部材９　本数計算式</summary>        
        private string _HOKA_9_LEN_SHIKI;
        /// <summary>その他部材９　定尺長検出式</summary>        
        private string _HOKA_9_TEI_LEN_SHIKI;
        /// <summary>その他部材９　短尺検出長式</summary>        
        private string _HOKA_9_TGT_LEN_SHIKI;
        /// <summary>その他部材９　本数</summary>        
        private int? _HOKA_9_HON;
        /// <summary>その他部材９　ピッチ計算式</summary>        
        private string _HOKA_9_PITCH_LEN_SHIKI;
        /// <summary>その他部材９　ピッチ</summary>        
        private int? _HOKA_9_PITCH;
        /// <summary>その他部材１０　配筋部材名</summary>        
        private string _HOKA_10_NM;
        /// <summary>その他部材１０　材料マスタ</summary>        
        private string _HOKA_10_ZAI_CD;
        /// <summary>その他部材１０　径</summary>        
        private int? _HOKA_10_KEI;
        /// <summary>その他部材１０　本数計算式</summary>        
        private string _HOKA_10_LEN_SHIKI;
        /// <summary>その他部材１０　定尺長検出式</summary>        
        private string _HOKA_10_TEI_LEN_SHIKI;
        /// <summary>その他部材１０　短尺検出長式</summary>        
        private string _HOKA_10_TGT_LEN_SHIKI;
        /// <summary>その他部材１０　本数</summary>        
        private int? _HOKA_10_HON;
        /// <summary>その他部材１０　ピッチ計算式</summary>        
        private string _HOKA_10_PITCH_LEN_SHIKI;
        /// <summary>その他部材１０　ピッチ</summary>        
        private int? _HOKA_10_PITCH;
        /// <summary>その他部材１１　配筋部材名</summary>        
        private string _HOKA_11_NM;
        /// <summary>その他部材１１　材料マスタ</summary>        
        private string _HOKA_11_ZAI_CD;
        /// <summary>その他部材１１　径</summary>        
        private int? _HOKA_11_KEI;
        /// <summary>その他部材１１　本数計算式</summary>        
        private string _HOKA_11_LEN_SHIKI;
        /// <summary>その他部材１１　定尺長検出式</summary>        
        private string _HOKA_11_TEI_LEN_SHIKI;
        /// <summary>その他部材１１　短尺検出長式</summary>        
        private string _HOKA_11_TGT_LEN_SHIKI;
        /// <summary>その他部材１１　本数</summary>        
        private int? _HOKA_11_HON;
        /// <summary>その他部材１１　ピッチ計算式</summary>        
        private string _HOKA_11_PITCH_LEN_SHIKI;
        /// <summary>その他部材１１　ピッチ</summary>        
        private int? _HOKA_11_PITCH;
        /// <summary>その他部材１２　配筋部材名</summary>        
        private string _HOKA_12_NM;
        /// <summary>その他部材１２　材料マスタ</summary>        
        private string _HOKA_12_ZAI_CD;
        /// <summary>その他部材１２　径</summary>        
        private int? _HOKA_12_KEI;
        /// <summary>その他部材１２　本数計算式</summary>        
        private string _HOKA_12_LEN_SHIKI;
        /// <summary>その他部材１２　定尺長検出式</summary>        
        private string _HOKA_12_TEI_LEN_SHIKI;
        /// <summary>その他部材１２　短尺検出長式</summary>        
        private string _HOKA_12_TGT_LEN_SHIKI;
        /// <summary>その他部材１２　本数</summary>        
        private int? _HOKA_12_HON;
        /// <summary>その他部材１２　ピッチ計算式</summary>        
        private string _HOKA_12_PITCH_LEN_SHIKI;
        /// <summary>その他部材１２　ピッチ</summary>        
        private int? _HOKA_12_PITCH;
        /// <summary>その他部材１３　配筋部材名</summary>        
        private string _HOKA_13_NM;
        /// <summary>その他部材１３　材料マスタ</summary>        
        private string _HOKA_13_ZAI_CD;
        /// <summary>その他部材１３　径</summary>        
        private int? _HOKA_13_KEI;
        /// <summary>その他部材１３　本数計算式</summary>        
        private string _HOKA_13_LEN_SHIKI;
        /// <summary>その他部材１３　定尺長検出式</summary>        
        private string _HOKA_13_TEI_LEN_SHIKI;
        /// <summary>その他部材１３　短尺検出長式</summary>        
        private string _HOKA_13_TGT_LEN_SHIKI;
        /// <summary>その他部材１３　本数</summary>        
        private int? _HOKA_13_HON;
        /// <summary>その他部材１３　ピッチ計算式</summary>        
        private string _HOKA_13_PITCH_LEN_SHIKI;
        /// <summary>その他部材１３　ピッチ</summary>        
        private int? _HOKA_13_PITCH;
        /// <summary>その他部材１４　配筋部材名</summary>        
        private string _HOKA_14_NM;
        /// <summary>その他部材１４　材料マスタ</summary>        
        private string _HOKA_14_ZAI_CD;
        /// <summary>その他部材１４　径</summary>        
        private int? _HOKA_14_KEI;
        /// <summary>その他部材１４　本数計算式</summary>        
        private string _HOKA_14_LEN_SHIKI;
        /// <summary>その他部材１４　定尺長検出式</summary>        
        private string _HOKA_14_TEI_LEN_SHIKI;
        /// <summary>その他部材１４　短尺検出長式</summary>        
        private string _HOKA_14_TGT_LEN_SHIKI;
        /// <summary>その他部材１４　本数</summary>        
        private int? _HOKA_14_HON;
        /// <summary>その他部材１４　ピッチ計算式</summary>        
        private string _HOKA_14_PITCH_LEN_SHIKI;
        /// <summary>その他部材１４　ピッチ</summary>        
        private int? _HOKA_14_PITCH;
        /// <summary>その他部材１５　配筋部材名</summary>        
        private string _HOKA_15_NM;
        /// <summary>その他部材１５　材料マスタ</summary>        
        private string _HOKA_15_ZAI_CD;
        /// <summary>その他部材１５　径</summary>        
        private int? _HOKA_15_KEI;
        /// <summary>その他部材１５　本数計算式</summary>        
        private string _HOKA_15_LEN_SHIKI;
        /// <summary>その他部材１５　定尺長検出式</summary>        
        private string _HOKA_15_TEI_LEN_SHIKI;
        /// <summary>その他部材１５　短尺検出長式</summary>        
        private string _HOKA_15_TGT_LEN_SHIKI;
        /// <summary>その他部材１５　本数</summary>        
        private int? _HOKA_15_HON;
        /// <summary>その他部材１５　ピッチ計算式</summary>        
        private string _HOKA_15_PITCH_LEN_SHIKI;
        /// <summary>その他部材１５　ピッチ</summary>        
        private int? _HOKA_15_PITCH;
        /// <summary>その他部材１６　配筋部材名</summary>        
        private string _HOKA_16_NM;
        /// <summary>その他部材１６　材料マスタ</summary>        
        private string _HOKA_16_ZAI_CD;
        /// <summary>その他部材１６　径</summary>        
        private int? _HOKA_16_KEI;
        /// <summary>その他部材１６　本数計算式</summary>        
        private string _HOKA_16_LEN_SHIKI;
        /// <summary>その他部材１６　定尺長検出式</summary>        
        private string _HOKA_16_TEI_LEN_SHIKI;
        /// <summary>その他部材１６　短尺検出長式</summary>        
        private string _HOKA_16_TGT_LEN_SHIKI;
        /// <summary>その他部材１６　本数</summary>        
        private int? _HOKA_16_HON;
        /// <summary>その他部材１６　ピッチ計算式</summary>        
        private string _HOKA_16_PITCH_LEN_SHIKI;
        /// <summary>その他部材１６　ピッチ</summary>        
        private int? _HOKA_16_PITCH;

        /// <summary>材質区分</summary>        
        private string _ZAISHITSU_CD;
        /// <summary>材種区分</summary>        
        private string _ZAISHU_CD;
        /// <summary>断面寸法　A</summary>        
        private decimal? _SIZE_A;
        /// <summary>断面寸法　B</summary>        
        private decimal? _SIZE_B;
        /// <summary>断面寸法　C</summary>        
        private decimal? _SIZE_C;
        /// <summary>断面寸法　D</summary>        
        private decimal? _SIZE_D;

        #endregion Private変数
        /// <summary>UPDATE_CD</summary>
        [DataMember]
        public string UPDATE_CD
        {
            // Nothing in this class assigns UPDATE_CD when other properties change; it moves only
            // when its own setter receives a different string.
            get { return _UPDATE_CD; }
            set
            {
                // String != compares contents ordinally, so an equal string held in a different
                // instance is skipped. Null against an empty string, or a change only in letter
                // case, counts as a change and notifies.
                if (value != _UPDATE_CD)
                {
                    // The field is written before OnPropertyChanged runs, so any handler that
                    // reads UPDATE_CD back during the notification already sees the new value;
                    // every setter below keeps this same order.
                    _UPDATE_CD = value;
                    // The literal must match the property name. Renaming UPDATE_CD without
                    // changing this string would send listeners a name that no longer exists, and
                    // the same holds for every setter in the class.
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        /// <summary>KEY</summary>
        [DataMember]
        public int? KEY
        {
            // KEY is a plain stored value; nothing in this class generates it or checks it for
            // uniqueness across rows.
            get { return _KEY; }
            set
            {
                // For int? the lifted != treats two nulls as equal and null against any number as
                // different. With _KEY null, setting 0 stores 0 and notifies; setting 0 again does
                // nothing.
                if (value != _KEY)
                {
                    _KEY = value;
                    OnPropertyChanged("KEY");
                }
            }
        }

        /// <summary>表示順</summary>
        [DataMember]
        public int? HYOJI_JUN
        {
            get { return _HYOJI_JUN; }
            set
            {
                // No ordering is applied here: two rows can carry the same HYOJI_JUN, and a
                // negative value is stored like any other. Setting 3 over 3 raises no
                // notification.
                if (value != _HYOJI_JUN)
                {
                    _HYOJI_JUN = value;
                    OnPropertyChanged("HYOJI_JUN");
                }
            }
        }

        /// <summary>行色</summary>
        [DataMember]
        public int? ROW_COLOR
        {
            get { return _ROW_COLOR; }
            set
            {
                // Any int or null is accepted and the class attaches no meaning to the number.
                // Clearing it by setting null over 5 counts as a change and notifies.
                if (value != _ROW_COLOR)
                {
                    _ROW_COLOR = value;
                    OnPropertyChanged("ROW_COLOR");
                }
            }
        }

        /// <summary>部材文字</summary>
        [DataMember]
        public string BUI_MOJI
        {
            get { return _BUI_MOJI; }
            set
            {
                // Trailing spaces make a different string, so "A " over "A" is stored and notifies
                // even though the two may look alike when shown.
                if (value != _BUI_MOJI)
                {
                    _BUI_MOJI = value;
                    OnPropertyChanged("BUI_MOJI");
                }
            }
        }

        /// <summary>記号</summary>
        [DataMember]
        public string KIGO
        {
            get { return _KIGO; }
            set
            {
                // KIGO is stored with no link to KIGO_PRINT_FLG; changing one leaves the other
                // untouched.
                if (value != _KIGO)
                {
                    _KIGO = value;
                    OnPropertyChanged("KIGO");
                }
            }
        }

        /// <summary>開始工区</summary>
        [DataMember]
        public string BRIMENIX_CD_S
        {
            get { return _BRIMENIX_CD_S; }
            set
            {
                // Nothing compares BRIMENIX_CD_S with BRIMENIX_CD_E, so either can be set alone,
                // left null, or hold the same code as the other.
                if (value != _BRIMENIX_CD_S)
                {
                    _BRIMENIX_CD_S = value;
                    OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }

        /// <summary>終了工区</summary>
        [DataMember]
        public string BRIMENIX_CD_E
        {
            get { return _BRIMENIX_CD_E; }
            set
            {
                // Setting this property never touches BRIMENIX_CD_S. If the pair must stay
                // consistent, callers have to assign both.
                if (value != _BRIMENIX_CD_E)
                {
                    _BRIMENIX_CD_E = value;
                    OnPropertyChanged("BRIMENIX_CD_E");
                }
            }
        }

        /// <summary>メモ</summary>
        [DataMember]
        public string MEMO
        {
            get { return _MEMO; }
            set
            {
                // Text of any length is accepted and nothing is trimmed, so a value that differs
                // only by a line break or a trailing space counts as a change.
                if (value != _MEMO)
                {
                    _MEMO = value;
                    OnPropertyChanged("MEMO");
                }
            }
        }

        /// <summary>コンクリート強度マスタ</summary>
        [DataMember]
        public string CON_KYODO_CD
        {
            get { return _CON_KYODO_CD; }
            set
            {
                // Held as a code string only; the class does not look it up, so a code that
                // matches no entry is stored as readily as any other.
                if (value != _CON_KYODO_CD)
                {
                    _CON_KYODO_CD = value;
                    OnPropertyChanged("CON_KYODO_CD");
                }
            }
        }

        /// <summary>Half PC用コンクリート強度マスタ</summary>
        [DataMember]
        public string HALF_PC_CON_KYODO_CD
        {
            get { return _HALF_PC_CON_KYODO_CD; }
            set
            {
                // Independent of CON_KYODO_CD: setting one never copies to or clears the other,
                // and both may hold the same code.
                if (value != _HALF_PC_CON_KYODO_CD)
                {
                    _HALF_PC_CON_KYODO_CD = value;
                    OnPropertyChanged("HALF_PC_CON_KYODO_CD");
                }
            }
        }

        /// <summary>型種類マスタ</summary>
        [DataMember]
        public string KATASHU_CD
        {
            get { return _KATASHU_CD; }
            set
            {
                // Independent of the HOKA_1 to HOKA_4 KATASHU_CD properties; a change here does
                // not cascade to them.
                if (value != _KATASHU_CD)
                {
                    _KATASHU_CD = value;
                    OnPropertyChanged("KATASHU_CD");
                }
            }
        }

        /// <summary>集計部材</summary>
        [DataMember]
        public string SHUKEI_BUI_MOJI
        {
            get { return _SHUKEI_BUI_MOJI; }
            set
            {
                // Separate from BUI_MOJI. The class does not default one from the other, so
                // SHUKEI_BUI_MOJI stays null until assigned.
                if (value != _SHUKEI_BUI_MOJI)
                {
                    _SHUKEI_BUI_MOJI = value;
                    OnPropertyChanged("SHUKEI_BUI_MOJI");
                }
            }
        }

        /// <summary>記号印刷フラグ</summary>
        [DataMember]
        public bool? KIGO_PRINT_FLG
        {
            // Unlike every other property, this setter writes a second property.
            // KIGO_PRINT_FLG_DISP is derived from it one way only, and setting KIGO_PRINT_FLG_DISP
            // directly never changes KIGO_PRINT_FLG.
            get { return _KIGO_PRINT_FLG; }
            set
            {
                // bool? comparison treats null, false and true as three distinct states, so moving
                // from null to false is a change that stores false, recomputes DISP and notifies.
                if (value != _KIGO_PRINT_FLG)
                {
                    // The derivation below gives these values: true makes KIGO_PRINT_FLG_DISP 1,
                    // while false and null both make it null, so DISP cannot tell an unchecked
                    // flag from an unset one. The flag field is written first, so a handler
                    // reacting to DISP's notification already reads the new flag.
                    _KIGO_PRINT_FLG = value;

                    // KIGO_PRINT_FLG_DISPも、チェックON=1 , OFF=null を親(Model)側でセットしておく
                    KIGO_PRINT_FLG_DISP = (value != null && value == true) ? (int?)1 : null;

                    // This notification follows any KIGO_PRINT_FLG_DISP notification raised just
                    // above, so listeners see the DISP change first. DISP raises nothing when its
                    // value does not move; for example, the flag going from null to false leaves
                    // DISP null.
                    OnPropertyChanged("KIGO_PRINT_FLG");
                }
            }
        }

        /// <summary>理配種別区分</summary>
        [DataMember]
        public string HARI_SHUBETSU_KBN
        {
            get { return _HARI_SHUBETSU_KBN; }
            set
            {
                // Stored as a string code with no fixed list here. Changing it does not clear
                // HARI_HABA or HARI_SEI.
                if (value != _HARI_SHUBETSU_KBN)
                {
                    _HARI_SHUBETSU_KBN = value;
                    OnPropertyChanged("HARI_SHUBETSU_KBN");
                }
            }
        }

        /// <summary>理配幅</summary>
        [DataMember]
        public int? HARI_HABA
        {
            get { return _HARI_HABA; }
            set
            {
                // Setting 300 over null stores 300 and notifies. No bound is enforced, so 0 or a
                // negative number is accepted too.
                if (value != _HARI_HABA)
                {
                    _HARI_HABA = value;
                    OnPropertyChanged("HARI_HABA");
                }
            }
        }

        /// <summary>理配背</summary>
        [DataMember]
        public int? HARI_SEI
        {
            get { return _HARI_SEI; }
            set
            {
                // Independent of HARI_HABA. The two are never checked against each other, and each
                // notifies only for its own change.
                if (value != _HARI_SEI)
                {
                    _HARI_SEI = value;
                    OnPropertyChanged("HARI_SEI");
                }
            }
        }

        /// <summary>端長　</summary>
        [DataMember]
        public string HANCHI_LEN_SHIKI
        {
            get { return _HANCHI_LEN_SHIKI; }
            set
            {
                // Unlike HANCHI_HABA and HANCHI_SEI this is a string, so the class neither parses
                // nor evaluates it; any text is stored as given.
                if (value != _HANCHI_LEN_SHIKI)
                {
                    _HANCHI_LEN_SHIKI = value;
                    OnPropertyChanged("HANCHI_LEN_SHIKI");
                }
            }
        }

        /// <summary>端幅　</summary>
        [DataMember]
        public int? HANCHI_HABA
        {
            get { return _HANCHI_HABA; }
            set
            {
                // With the field at 0, setting null is a change, because null and 0 are unequal
                // under lifted !=, so the value is cleared and listeners are notified.
                if (value != _HANCHI_HABA)
                {
                    _HANCHI_HABA = value;
                    OnPropertyChanged("HANCHI_HABA");
                }
            }
        }

        /// <summary>端背　</summary>
        [DataMember]
        public int? HANCHI_SEI
        {
            get { return _HANCHI_SEI; }
            set
            {
                // Same compare, store and notify rule: setting 450 twice in a row raises one
                // notification, not two.
                if (value != _HANCHI_SEI)
                {
                    _HANCHI_SEI = value;
                    OnPropertyChanged("HANCHI_SEI");
                }
            }
        }

        /// <summary>半長計上区分</summary>
        [DataMember]
        public string HANCHI_KEIJO_KBN
        {
            get { return _HANCHI_KEIJO_KBN; }
            set
            {
                // A string code compared ordinally, so "1" and " 1" are different values here and
                // either is stored exactly as given.
                if (value != _HANCHI_KEIJO_KBN)
                {
                    _HANCHI_KEIJO_KBN = value;
                    OnPropertyChanged("HANCHI_KEIJO_KBN");
                }
            }
        }

        /// <summary>半体区分</summary>
        [DataMember]
        public string HANCHI_KATA_KBN
        {
            get { return _HANCHI_KATA_KBN; }
            set
            {
                // Does not depend on HANCHI_KEIJO_KBN; neither setter reads or resets the other.
                if (value != _HANCHI_KATA_KBN)
                {
                    _HANCHI_KATA_KBN = value;
                    OnPropertyChanged("HANCHI_KATA_KBN");
                }
            }
        }

        /// <summary>傾斜コンクリート厚（mm）</summary>
        [DataMember]
        public int? TOPCON_ATSU
        {
            get { return _TOPCON_ATSU; }
            set
            {
                // Typed int?, so fractional input has to be rounded or truncated by the caller
                // before it reaches this setter.
                if (value != _TOPCON_ATSU)
                {
                    _TOPCON_ATSU = value;
                    OnPropertyChanged("TOPCON_ATSU");
                }
            }
        }

        /// <summary>集.1 材料マスタ</summary>
        [DataMember]
        public string SHUKIN_1_ZAI_CD
        {
            // SHUKIN_1 groups a ZAI_CD, a KEI and eighteen count properties (GAI, CHUO and NAI,
            // each with UWA and SHITA at 1DAN to 3DAN). SHUKIN_2 repeats the same twenty names
            // with its own fields.
            get { return _SHUKIN_1_ZAI_CD; }
            set
            {
                // Changing this code does not reset SHUKIN_1_KEI or any SHUKIN_1 count; they keep
                // their old values until assigned.
                if (value != _SHUKIN_1_ZAI_CD)
                {
                    _SHUKIN_1_ZAI_CD = value;
                    OnPropertyChanged("SHUKIN_1_ZAI_CD");
                }
            }
        }

        /// <summary>集.1 径</summary>
        [DataMember]
        public int? SHUKIN_1_KEI
        {
            get { return _SHUKIN_1_KEI; }
            set
            {
                // Stored as given, with no check tying it to SHUKIN_1_ZAI_CD; setting 22 over 22
                // raises nothing.
                if (value != _SHUKIN_1_KEI)
                {
                    _SHUKIN_1_KEI = value;
                    OnPropertyChanged("SHUKIN_1_KEI");
                }
            }
        }

        /// <summary>集.1(外）上１段本数</summary>
        [DataMember]
        public int? SHUKIN_1_GAI_UWA_1DAN_HON
        {
            get { return _SHUKIN_1_GAI_UWA_1DAN_HON; }
            set
            {
                // Null and 0 are distinct here: the count can be unset or zero, and switching
                // between the two is a change that notifies.
                if (value != _SHUKIN_1_GAI_UWA_1DAN_HON)
                {
                    _SHUKIN_1_GAI_UWA_1DAN_HON = value;
                    OnPropertyChanged("SHUKIN_1_GAI_UWA_1DAN_HON");
                }
            }
        }

        /// <summary>集.1(外）上２段本数</summary>
        [DataMember]
        public int? SHUKIN_1_GAI_UWA_2DAN_HON
        {
            get { return _SHUKIN_1_GAI_UWA_2DAN_HON; }
            set
            {
                // No upper limit is applied; setting 12 over 4 stores 12 without looking at the
                // other GAI counts.
                if (value != _SHUKIN_1_GAI_UWA_2DAN_HON)
                {
                    _SHUKIN_1_GAI_UWA_2DAN_HON = value;
                    OnPropertyChanged("SHUKIN_1_GAI_UWA_2DAN_HON");
                }
            }
        }

        /// <summary>集.1(外）上３段本数</summary>
        [DataMember]
        public int? SHUKIN_1_GAI_UWA_3DAN_HON
        {
            get { return _SHUKIN_1_GAI_UWA_3DAN_HON; }
            set
            {
                // A negative count such as -1 passes the != test and is stored, so callers must
                // keep whatever range they expect.
                if (value != _SHUKIN_1_GAI_UWA_3DAN_HON)
                {
                    _SHUKIN_1_GAI_UWA_3DAN_HON = value;
                    OnPropertyChanged("SHUKIN_1_GAI_UWA_3DAN_HON");
                }
            }
        }

        /// <summary>集.1(外）下３段本数</summary>
        [DataMember]
        public int? SHUKIN_1_GAI_SHITA_3DAN_HON
        {
            get { return _SHUKIN_1_GAI_SHITA_3DAN_HON; }
            set
            {
                // Repeating the current count, for example writing 3 over 3, skips both the store
                // and the notification.
                if (value != _SHUKIN_1_GAI_SHITA_3DAN_HON)
                {
                    _SHUKIN_1_GAI_SHITA_3DAN_HON = value;
                    OnPropertyChanged("SHUKIN_1_GAI_SHITA_3DAN_HON");
                }
            }
        }

        /// <summary>集.1(外）下２段本数</summary>
        [DataMember]
        public int? SHUKIN_1_GAI_SHITA_2DAN_HON
        {
            get { return _SHUKIN_1_GAI_SHITA_2DAN_HON; }
            set
            {
                // Independent of SHUKIN_1_GAI_SHITA_1DAN_HON and SHUKIN_1_GAI_SHITA_3DAN_HON; no
                // total across the SHITA counts is kept anywhere in this class.
                if (value != _SHUKIN_1_GAI_SHITA_2DAN_HON)
                {
                    _SHUKIN_1_GAI_SHITA_2DAN_HON = value;
                    OnPropertyChanged("SHUKIN_1_GAI_SHITA_2DAN_HON");
                }
            }
        }

        /// <summary>集.1(外）下１段本数</summary>
        [DataMember]
        public int? SHUKIN_1_GAI_SHITA_1DAN_HON
        {
            get { return _SHUKIN_1_GAI_SHITA_1DAN_HON; }
            set
            {
                // Clearing the count by setting null over 2 is a change: the field becomes null
                // and listeners hear about SHUKIN_1_GAI_SHITA_1DAN_HON.
                if (value != _SHUKIN_1_GAI_SHITA_1DAN_HON)
                {
                    _SHUKIN_1_GAI_SHITA_1DAN_HON = value;
                    OnPropertyChanged("SHUKIN_1_GAI_SHITA_1DAN_HON");
                }
            }
        }

        /// <summary>集.1(中）上１段本数</summary>
        [DataMember]
        public int? SHUKIN_1_CHUO_UWA_1DAN_HON
        {
            get { return _SHUKIN_1_CHUO_UWA_1DAN_HON; }
            set
            {
                // The CHUO counts are separate fields from the GAI and NAI ones; writing 5 here
                // leaves SHUKIN_1_GAI_UWA_1DAN_HON unchanged.
                if (value != _SHUKIN_1_CHUO_UWA_1DAN_HON)
                {
                    _SHUKIN_1_CHUO_UWA_1DAN_HON = value;
                    OnPropertyChanged("SHUKIN_1_CHUO_UWA_1DAN_HON");
                }
            }
        }

        /// <summary>集.1(中）上２段本数</summary>
        [DataMember]
        public int? SHUKIN_1_CHUO_UWA_2DAN_HON
        {
            get { return _SHUKIN_1_CHUO_UWA_2DAN_HON; }
            set
            {
                // Setting 0 over null stores 0 and notifies, because lifted != treats a value
                // against null as different.
                if (value != _SHUKIN_1_CHUO_UWA_2DAN_HON)
                {
                    _SHUKIN_1_CHUO_UWA_2DAN_HON = value;
                    OnPropertyChanged("SHUKIN_1_CHUO_UWA_2DAN_HON");
                }
            }
        }

        /// <summary>集.1(中）上３段本数</summary>
        [DataMember]
        public int? SHUKIN_1_CHUO_UWA_3DAN_HON
        {
            get { return _SHUKIN_1_CHUO_UWA_3DAN_HON; }
            set
            {
                // Accepts any int, including values beyond what the other SHUKIN_1 counts hold; no
                // cross-check is made.
                if (value != _SHUKIN_1_CHUO_UWA_3DAN_HON)
                {
                    _SHUKIN_1_CHUO_UWA_3DAN_HON = value;
                    OnPropertyChanged("SHUKIN_1_CHUO_UWA_3DAN_HON");
                }
            }
        }

        /// <summary>集.1(中）下３段本数</summary>
        [DataMember]
        public int? SHUKIN_1_CHUO_SHITA_3DAN_HON
        {
            get { return _SHUKIN_1_CHUO_SHITA_3DAN_HON; }
            set
            {
                // Equal values are skipped: with 4 stored, assigning 4 again changes nothing and
                // raises no event.
                if (value != _SHUKIN_1_CHUO_SHITA_3DAN_HON)
                {
                    _SHUKIN_1_CHUO_SHITA_3DAN_HON = value;
                    OnPropertyChanged("SHUKIN_1_CHUO_SHITA_3DAN_HON");
                }
            }
        }

        /// <summary>集.1(中）下２段本数</summary>
        [DataMember]
        public int? SHUKIN_1_CHUO_SHITA_2DAN_HON
        {
            get { return _SHUKIN_1_CHUO_SHITA_2DAN_HON; }
            set
            {
                // Changing SHUKIN_1_ZAI_CD or SHUKIN_1_KEI never touches this count; it only moves
                // through this setter.
                if (value != _SHUKIN_1_CHUO_SHITA_2DAN_HON)
                {
                    _SHUKIN_1_CHUO_SHITA_2DAN_HON = value;
                    OnPropertyChanged("SHUKIN_1_CHUO_SHITA_2DAN_HON");
                }
            }
        }

        /// <summary>集.1(中）下１段本数</summary>
        [DataMember]
        public int? SHUKIN_1_CHUO_SHITA_1DAN_HON
        {
            get { return _SHUKIN_1_CHUO_SHITA_1DAN_HON; }
            set
            {
                // A write of null over null is treated as equal, so clearing an already empty
                // count raises nothing.
                if (value != _SHUKIN_1_CHUO_SHITA_1DAN_HON)
                {
                    _SHUKIN_1_CHUO_SHITA_1DAN_HON = value;
                    OnPropertyChanged("SHUKIN_1_CHUO_SHITA_1DAN_HON");
                }
            }
        }

        /// <summary>集.1(内）上１段本数</summary>
        [DataMember]
        public int? SHUKIN_1_NAI_UWA_1DAN_HON
        {
            get { return _SHUKIN_1_NAI_UWA_1DAN_HON; }
            set
            {
                // The NAI counts mirror the GAI and CHUO ones in type and behavior; setting 6 over
                // 2 stores 6 and notifies once.
                if (value != _SHUKIN_1_NAI_UWA_1DAN_HON)
                {
                    _SHUKIN_1_NAI_UWA_1DAN_HON = value;
                    OnPropertyChanged("SHUKIN_1_NAI_UWA_1DAN_HON");
                }
            }
        }

        /// <summary>集.1(内）上２段本数</summary>
        [DataMember]
        public int? SHUKIN_1_NAI_UWA_2DAN_HON
        {
            get { return _SHUKIN_1_NAI_UWA_2DAN_HON; }
            set
            {
                // Stored independently of SHUKIN_1_NAI_UWA_1DAN_HON and SHUKIN_1_NAI_UWA_3DAN_HON;
                // no order between the 1DAN, 2DAN and 3DAN counts is enforced.
                if (value != _SHUKIN_1_NAI_UWA_2DAN_HON)
                {
                    _SHUKIN_1_NAI_UWA_2DAN_HON = value;
                    OnPropertyChanged("SHUKIN_1_NAI_UWA_2DAN_HON");
                }
            }
        }

        /// <summary>集.1(内）上３段本数</summary>
        [DataMember]
        public int? SHUKIN_1_NAI_UWA_3DAN_HON
        {
            get { return _SHUKIN_1_NAI_UWA_3DAN_HON; }
            set
            {
                // A zero here is kept as 0, not turned into null, so code reading it back must
                // handle both null and 0.
                if (value != _SHUKIN_1_NAI_UWA_3DAN_HON)
                {
                    _SHUKIN_1_NAI_UWA_3DAN_HON = value;
                    OnPropertyChanged("SHUKIN_1_NAI_UWA_3DAN_HON");
                }
            }
        }

        /// <summary>集.1(内）下３段本数</summary>
        [DataMember]
        public int? SHUKIN_1_NAI_SHITA_3DAN_HON
        {
            get { return _SHUKIN_1_NAI_SHITA_3DAN_HON; }
            set
            {
                // Same rule as every count: only a different value is stored and announced; 1 over
                // 1 does nothing.
                if (value != _SHUKIN_1_NAI_SHITA_3DAN_HON)
                {
                    _SHUKIN_1_NAI_SHITA_3DAN_HON = value;
                    OnPropertyChanged("SHUKIN_1_NAI_SHITA_3DAN_HON");
                }
            }
        }

        /// <summary>集.1(内）下２段本数</summary>
        [DataMember]
        public int? SHUKIN_1_NAI_SHITA_2DAN_HON
        {
            get { return _SHUKIN_1_NAI_SHITA_2DAN_HON; }
            set
            {
                // Negative or very large values pass straight through; the class keeps whatever
                // int the caller supplies.
                if (value != _SHUKIN_1_NAI_SHITA_2DAN_HON)
                {
                    _SHUKIN_1_NAI_SHITA_2DAN_HON = value;
                    OnPropertyChanged("SHUKIN_1_NAI_SHITA_2DAN_HON");
                }
            }
        }

        /// <summary>集.1(内）下１段本数</summary>
        [DataMember]
        public int? SHUKIN_1_NAI_SHITA_1DAN_HON
        {
            get { return _SHUKIN_1_NAI_SHITA_1DAN_HON; }
            set
            {
                // Last of the eighteen SHUKIN_1 counts; none of them is summed or validated within
                // this class.
                if (value != _SHUKIN_1_NAI_SHITA_1DAN_HON)
                {
                    _SHUKIN_1_NAI_SHITA_1DAN_HON = value;
                    OnPropertyChanged("SHUKIN_1_NAI_SHITA_1DAN_HON");
                }
            }
        }

        /// <summary>集.2 材料マスタ</summary>
        [DataMember]
        public string SHUKIN_2_ZAI_CD
        {
            get { return _SHUKIN_2_ZAI_CD; }
            set
            {
                // SHUKIN_2 has its own fields; changing this code never copies to or from
                // SHUKIN_1_ZAI_CD.
                if (value != _SHUKIN_2_ZAI_CD)
                {
                    _SHUKIN_2_ZAI_CD = value;
                    OnPropertyChanged("SHUKIN_2_ZAI_CD");
                }
            }
        }

        /// <summary>集.2 径</summary>
        [DataMember]
        public int? SHUKIN_2_KEI
        {
            get { return _SHUKIN_2_KEI; }
            set
            {
                // Independent of SHUKIN_1_KEI, so the two can differ or match freely; setting 25
                // over null stores 25 and notifies.
                if (value != _SHUKIN_2_KEI)
                {
                    _SHUKIN_2_KEI = value;
                    OnPropertyChanged("SHUKIN_2_KEI");
                }
            }
        }

        /// <summary>集.2(外）上１段本数</summary>
        [DataMember]
        public int? SHUKIN_2_GAI_UWA_1DAN_HON
        {
            get { return _SHUKIN_2_GAI_UWA_1DAN_HON; }
            set
            {
                // Setting 0 over null is a change and notifies; a later null over 0 is a change
                // again.
                if (value != _SHUKIN_2_GAI_UWA_1DAN_HON)
                {
                    _SHUKIN_2_GAI_UWA_1DAN_HON = value;
                    OnPropertyChanged("SHUKIN_2_GAI_UWA_1DAN_HON");
                }
            }
        }

        /// <summary>集.2(外）上２段本数</summary>
        [DataMember]
        public int? SHUKIN_2_GAI_UWA_2DAN_HON
        {
            get { return _SHUKIN_2_GAI_UWA_2DAN_HON; }
            set
            {
                // No limit or cross-check against SHUKIN_2_GAI_UWA_1DAN_HON; any int, including a
                // negative one, is stored.
                if (value != _SHUKIN_2_GAI_UWA_2DAN_HON)
                {
                    _SHUKIN_2_GAI_UWA_2DAN_HON = value;
                    OnPropertyChanged("SHUKIN_2_GAI_UWA_2DAN_HON");
                }
            }
        }

        /// <summary>集.2(外）上３段本数</summary>
        [DataMember]
        public int? SHUKIN_2_GAI_UWA_3DAN_HON
        {
            get { return _SHUKIN_2_GAI_UWA_3DAN_HON; }
            set
            {
                // Writing the value already held, such as 2 over 2, leaves the field and the
                // listeners untouched.
                if (value != _SHUKIN_2_GAI_UWA_3DAN_HON)
                {
                    _SHUKIN_2_GAI_UWA_3DAN_HON = value;
                    OnPropertyChanged("SHUKIN_2_GAI_UWA_3DAN_HON");
                }
            }
        }

        /// <summary>集.2(外）下３段本数</summary>
        [DataMember]
        public int? SHUKIN_2_GAI_SHITA_3DAN_HON
        {
            get { return _SHUKIN_2_GAI_SHITA_3DAN_HON; }
            set
            {
                // The SHITA counts are not derived from the UWA counts; each is stored only when
                // its own setter gets a different value.
                if (value != _SHUKIN_2_GAI_SHITA_3DAN_HON)
                {
                    _SHUKIN_2_GAI_SHITA_3DAN_HON = value;
                    OnPropertyChanged("SHUKIN_2_GAI_SHITA_3DAN_HON");
                }
            }
        }

        /// <summary>集.2(外）下２段本数</summary>
        [DataMember]
        public int? SHUKIN_2_GAI_SHITA_2DAN_HON
        {
            get { return _SHUKIN_2_GAI_SHITA_2DAN_HON; }
            set
            {
                // Clearing with null over 3 stores null and notifies; null over null is skipped.
                if (value != _SHUKIN_2_GAI_SHITA_2DAN_HON)
                {
                    _SHUKIN_2_GAI_SHITA_2DAN_HON = value;
                    OnPropertyChanged("SHUKIN_2_GAI_SHITA_2DAN_HON");
                }
            }
        }

        /// <summary>集.2(外）下１段本数</summary>
        [DataMember]
        public int? SHUKIN_2_GAI_SHITA_1DAN_HON
        {
            get { return _SHUKIN_2_GAI_SHITA_1DAN_HON; }
            set
            {
                // Independent of the matching SHUKIN_1 count; setting 4 here does not copy it to
                // SHUKIN_1_GAI_SHITA_1DAN_HON.
                if (value != _SHUKIN_2_GAI_SHITA_1DAN_HON)
                {
                    _SHUKIN_2_GAI_SHITA_1DAN_HON = value;
                    OnPropertyChanged("SHUKIN_2_GAI_SHITA_1DAN_HON");
                }
            }
        }

        /// <summary>集.2(中）上１段本数</summary>
        [DataMember]
        public int? SHUKIN_2_CHUO_UWA_1DAN_HON
        {
            get { return _SHUKIN_2_CHUO_UWA_1DAN_HON; }
            set
            {
                // Any int is accepted; a row may hold a CHUO count larger than the GAI ones
                // without complaint from this class.
                if (value != _SHUKIN_2_CHUO_UWA_1DAN_HON)
                {
                    _SHUKIN_2_CHUO_UWA_1DAN_HON = value;
                    OnPropertyChanged("SHUKIN_2_CHUO_UWA_1DAN_HON");
                }
            }
        }

        /// <summary>集.2(中）上２段本数</summary>
        [DataMember]
        public int? SHUKIN_2_CHUO_UWA_2DAN_HON
        {
            get { return _SHUKIN_2_CHUO_UWA_2DAN_HON; }
            set
            {
                // The first non-null assignment on a fresh object always notifies, because every
                // field starts at null.
                if (value != _SHUKIN_2_CHUO_UWA_2DAN_HON)
                {
                    _SHUKIN_2_CHUO_UWA_2DAN_HON = value;
                    OnPropertyChanged("SHUKIN_2_CHUO_UWA_2DAN_HON");
                }
            }
        }

        /// <summary>集.2(中）上３段本数</summary>
        [DataMember]
        public int? SHUKIN_2_CHUO_UWA_3DAN_HON
        {
            get { return _SHUKIN_2_CHUO_UWA_3DAN_HON; }
            set
            {
                // With 7 stored, setting 7 again raises nothing; setting 8 stores 8 and raises one
                // notification.
                if (value != _SHUKIN_2_CHUO_UWA_3DAN_HON)
                {
                    _SHUKIN_2_CHUO_UWA_3DAN_HON = value;
                    OnPropertyChanged("SHUKIN_2_CHUO_UWA_3DAN_HON");
                }
            }
        }

        /// <summary>集.2(中）下３段本数</summary>
        [DataMember]
        public int? SHUKIN_2_CHUO_SHITA_3DAN_HON
        {
            get { return _SHUKIN_2_CHUO_SHITA_3DAN_HON; }
            set
            {
                // Kept separate from the other CHUO SHITA counts; there is no total field that
                // would need recomputing.
                if (value != _SHUKIN_2_CHUO_SHITA_3DAN_HON)
                {
                    _SHUKIN_2_CHUO_SHITA_3DAN_HON = value;
                    OnPropertyChanged("SHUKIN_2_CHUO_SHITA_3DAN_HON");
                }
            }
        }

        /// <summary>集.2(中）下２段本数</summary>
        [DataMember]
        public int? SHUKIN_2_CHUO_SHITA_2DAN_HON
        {
            get { return _SHUKIN_2_CHUO_SHITA_2DAN_HON; }
            set
            {
                // Changing SHUKIN_2_ZAI_CD or SHUKIN_2_KEI never resets this count; stale counts
                // stay until reassigned.
                if (value != _SHUKIN_2_CHUO_SHITA_2DAN_HON)
                {
                    _SHUKIN_2_CHUO_SHITA_2DAN_HON = value;
                    OnPropertyChanged("SHUKIN_2_CHUO_SHITA_2DAN_HON");
                }
            }
        }

        /// <summary>集.2(中）下１段本数</summary>
        [DataMember]
        public int? SHUKIN_2_CHUO_SHITA_1DAN_HON
        {
            get { return _SHUKIN_2_CHUO_SHITA_1DAN_HON; }
            set
            {
                // 0 and null remain distinct after a round trip through this setter: 0 is stored
                // as 0.
                if (value != _SHUKIN_2_CHUO_SHITA_1DAN_HON)
                {
                    _SHUKIN_2_CHUO_SHITA_1DAN_HON = value;
                    OnPropertyChanged("SHUKIN_2_CHUO_SHITA_1DAN_HON");
                }
            }
        }

        /// <summary>集.2(内）上１段本数</summary>
        [DataMember]
        public int? SHUKIN_2_NAI_UWA_1DAN_HON
        {
            get { return _SHUKIN_2_NAI_UWA_1DAN_HON; }
            set
            {
                // Setting 6 over null stores 6 and notifies once; a repeated 6 is ignored.
                if (value != _SHUKIN_2_NAI_UWA_1DAN_HON)
                {
                    _SHUKIN_2_NAI_UWA_1DAN_HON = value;
                    OnPropertyChanged("SHUKIN_2_NAI_UWA_1DAN_HON");
                }
            }
        }

        /// <summary>集.2(内）上２段本数</summary>
        [DataMember]
        public int? SHUKIN_2_NAI_UWA_2DAN_HON
        {
            get { return _SHUKIN_2_NAI_UWA_2DAN_HON; }
            set
            {
                // No ordering between the 1DAN, 2DAN and 3DAN counts is checked, so 2DAN may
                // exceed 1DAN.
                if (value != _SHUKIN_2_NAI_UWA_2DAN_HON)
                {
                    _SHUKIN_2_NAI_UWA_2DAN_HON = value;
                    OnPropertyChanged("SHUKIN_2_NAI_UWA_2DAN_HON");
                }
            }
        }

        /// <summary>集.2(内）上３段本数</summary>
        [DataMember]
        public int? SHUKIN_2_NAI_UWA_3DAN_HON
        {
            get { return _SHUKIN_2_NAI_UWA_3DAN_HON; }
            set
            {
                // A negative value passes the != test and is stored as given.
                if (value != _SHUKIN_2_NAI_UWA_3DAN_HON)
                {
                    _SHUKIN_2_NAI_UWA_3DAN_HON = value;
                    OnPropertyChanged("SHUKIN_2_NAI_UWA_3DAN_HON");
                }
            }
        }

        /// <summary>集.2(内）下３段本数</summary>
        [DataMember]
        public int? SHUKIN_2_NAI_SHITA_3DAN_HON
        {
            get { return _SHUKIN_2_NAI_SHITA_3DAN_HON; }
            set
            {
                // Same compare, store and notify pattern: equal values skip both the store and the
                // event.
                if (value != _SHUKIN_2_NAI_SHITA_3DAN_HON)
                {
                    _SHUKIN_2_NAI_SHITA_3DAN_HON = value;
                    OnPropertyChanged("SHUKIN_2_NAI_SHITA_3DAN_HON");
                }
            }
        }

        /// <summary>集.2(内）下２段本数</summary>
        [DataMember]
        public int? SHUKIN_2_NAI_SHITA_2DAN_HON
        {
            get { return _SHUKIN_2_NAI_SHITA_2DAN_HON; }
            set
            {
                // Independent of every SHUKIN_1 field; nothing mirrors SHUKIN_2 counts into
                // SHUKIN_1.
                if (value != _SHUKIN_2_NAI_SHITA_2DAN_HON)
                {
                    _SHUKIN_2_NAI_SHITA_2DAN_HON = value;
                    OnPropertyChanged("SHUKIN_2_NAI_SHITA_2DAN_HON");
                }
            }
        }

        /// <summary>集.2(内）下１段本数</summary>
        [DataMember]
        public int? SHUKIN_2_NAI_SHITA_1DAN_HON
        {
            get { return _SHUKIN_2_NAI_SHITA_1DAN_HON; }
            set
            {
                // Last of the SHUKIN_2 counts; like the other seventeen it is never summed or
                // checked here.
                if (value != _SHUKIN_2_NAI_SHITA_1DAN_HON)
                {
                    _SHUKIN_2_NAI_SHITA_1DAN_HON = value;
                    OnPropertyChanged("SHUKIN_2_NAI_SHITA_1DAN_HON");
                }
            }
        }

        /// <summary>外外－ST 材料マスタ</summary>
        [DataMember]
        public string GAI_GAISHU_ST_ZAI_CD
        {
            // GAI_GAISHU_ST, CHUO_GAISHU_ST and NAI_GAISHU_ST each have seven properties (ZAI_CD,
            // KEI, KEISHIKI_KBN, HON, PITCH, LEN, YOSETSU_KASHO), while the NAISHU_ST groups
            // further down have only ZAI_CD, KEI and LEN.
            get { return _GAI_GAISHU_ST_ZAI_CD; }
            set
            {
                // Ordinal string comparison: a code differing only by case, such as "a" against
                // "A", is treated as a new value and notifies.
                if (value != _GAI_GAISHU_ST_ZAI_CD)
                {
                    _GAI_GAISHU_ST_ZAI_CD = value;
                    OnPropertyChanged("GAI_GAISHU_ST_ZAI_CD");
                }
            }
        }

        /// <summary>外外－ST 径</summary>
        [DataMember]
        public int? GAI_GAISHU_ST_KEI
        {
            get { return _GAI_GAISHU_ST_KEI; }
            set
            {
                // Setting 13 over null stores 13 and notifies; there is no check against
                // GAI_GAISHU_ST_ZAI_CD.
                if (value != _GAI_GAISHU_ST_KEI)
                {
                    _GAI_GAISHU_ST_KEI = value;
                    OnPropertyChanged("GAI_GAISHU_ST_KEI");
                }
            }
        }

        /// <summary>外外－ST 形式区分</summary>
        [DataMember]
        public string GAI_GAISHU_ST_KEISHIKI_KBN
        {
            get { return _GAI_GAISHU_ST_KEISHIKI_KBN; }
            set
            {
                // Stored as a string code; nothing here reacts to it by clearing HON, PITCH or
                // LEN.
                if (value != _GAI_GAISHU_ST_KEISHIKI_KBN)
                {
                    _GAI_GAISHU_ST_KEISHIKI_KBN = value;
                    OnPropertyChanged("GAI_GAISHU_ST_KEISHIKI_KBN");
                }
            }
        }

        /// <summary>外外－ST 本数</summary>
        [DataMember]
        public int? GAI_GAISHU_ST_HON
        {
            get { return _GAI_GAISHU_ST_HON; }
            set
            {
                // HON and PITCH are stored separately; setting HON to 20 does not recompute
                // GAI_GAISHU_ST_PITCH or the other way round.
                if (value != _GAI_GAISHU_ST_HON)
                {
                    _GAI_GAISHU_ST_HON = value;
                    OnPropertyChanged("GAI_GAISHU_ST_HON");
                }
            }
        }

        /// <summary>外外－ST ピッチ</summary>
        [DataMember]
        public int? GAI_GAISHU_ST_PITCH
        {
            get { return _GAI_GAISHU_ST_PITCH; }
            set
            {
                // Any int, including 0, is stored; the class never divides by this value, so 0
                // raises no error here.
                if (value != _GAI_GAISHU_ST_PITCH)
                {
                    _GAI_GAISHU_ST_PITCH = value;
                    OnPropertyChanged("GAI_GAISHU_ST_PITCH");
                }
            }
        }

        /// <summary>外外－ST 長さ</summary>
        [DataMember]
        public int? GAI_GAISHU_ST_LEN
        {
            get { return _GAI_GAISHU_ST_LEN; }
            set
            {
                // Independent of PITCH and HON; a LEN of 1200 over 1000 is stored and notified on
                // its own.
                if (value != _GAI_GAISHU_ST_LEN)
                {
                    _GAI_GAISHU_ST_LEN = value;
                    OnPropertyChanged("GAI_GAISHU_ST_LEN");
                }
            }
        }

        /// <summary>外外－ST 余接加章</summary>
        [DataMember]
        public int? GAI_GAISHU_ST_YOSETSU_KASHO
        {
            get { return _GAI_GAISHU_ST_YOSETSU_KASHO; }
            set
            {
                // An int? like the counts; setting null over 0 is a change that clears the value
                // and notifies.
                if (value != _GAI_GAISHU_ST_YOSETSU_KASHO)
                {
                    _GAI_GAISHU_ST_YOSETSU_KASHO = value;
                    OnPropertyChanged("GAI_GAISHU_ST_YOSETSU_KASHO");
                }
            }
        }

        /// <summary>中外－ST 材料マスタ</summary>
        [DataMember]
        public string CHUO_GAISHU_ST_ZAI_CD
        {
            get { return _CHUO_GAISHU_ST_ZAI_CD; }
            set
            {
                // CHUO_GAISHU_ST has its own fields; changing this code does not copy to the GAI
                // or NAI groups.
                if (value != _CHUO_GAISHU_ST_ZAI_CD)
                {
                    _CHUO_GAISHU_ST_ZAI_CD = value;
                    OnPropertyChanged("CHUO_GAISHU_ST_ZAI_CD");
                }
            }
        }

        /// <summary>中外－ST 径</summary>
        [DataMember]
        public int? CHUO_GAISHU_ST_KEI
        {
            get { return _CHUO_GAISHU_ST_KEI; }
            set
            {
                // With 10 stored, assigning 10 again raises nothing; assigning 13 stores it and
                // notifies once.
                if (value != _CHUO_GAISHU_ST_KEI)
                {
                    _CHUO_GAISHU_ST_KEI = value;
                    OnPropertyChanged("CHUO_GAISHU_ST_KEI");
                }
            }
        }

        /// <summary>中外－ST 形式区分</summary>
        [DataMember]
        public string CHUO_GAISHU_ST_KEISHIKI_KBN
        {
            get { return _CHUO_GAISHU_ST_KEISHIKI_KBN; }
            set
            {
                // Not linked to GAI_GAISHU_ST_KEISHIKI_KBN; the two groups may hold the same or
                // different codes.
                if (value != _CHUO_GAISHU_ST_KEISHIKI_KBN)
                {
                    _CHUO_GAISHU_ST_KEISHIKI_KBN = value;
                    OnPropertyChanged("CHUO_GAISHU_ST_KEISHIKI_KBN");
                }
            }
        }

        /// <summary>中外－ST 本数</summary>
        [DataMember]
        public int? CHUO_GAISHU_ST_HON
        {
            get { return _CHUO_GAISHU_ST_HON; }
            set
            {
                // Setting 0 over null is a change; 0 is kept as 0 rather than treated as unset.
                if (value != _CHUO_GAISHU_ST_HON)
                {
                    _CHUO_GAISHU_ST_HON = value;
                    OnPropertyChanged("CHUO_GAISHU_ST_HON");
                }
            }
        }

        /// <summary>中外－ST ピッチ</summary>
        [DataMember]
        public int? CHUO_GAISHU_ST_PITCH
        {
            get { return _CHUO_GAISHU_ST_PITCH; }
            set
            {
                // PITCH is not derived from HON or LEN here; each of the three moves only through
                // its own setter.
                if (value != _CHUO_GAISHU_ST_PITCH)
                {
                    _CHUO_GAISHU_ST_PITCH = value;
                    OnPropertyChanged("CHUO_GAISHU_ST_PITCH");
                }
            }
        }

        /// <summary>中外－ST 長さ</summary>
        [DataMember]
        public int? CHUO_GAISHU_ST_LEN
        {
            get { return _CHUO_GAISHU_ST_LEN; }
            set
            {
                // A negative length passes through and is stored; no range check is made.
                if (value != _CHUO_GAISHU_ST_LEN)
                {
                    _CHUO_GAISHU_ST_LEN = value;
                    OnPropertyChanged("CHUO_GAISHU_ST_LEN");
                }
            }
        }

        /// <summary>中外－ST 余接加章</summary>
        [DataMember]
        public int? CHUO_GAISHU_ST_YOSETSU_KASHO
        {
            get { return _CHUO_GAISHU_ST_YOSETSU_KASHO; }
            set
            {
                // Same compare, store and notify rule as every int? property: a repeated value is
                // ignored.
                if (value != _CHUO_GAISHU_ST_YOSETSU_KASHO)
                {
                    _CHUO_GAISHU_ST_YOSETSU_KASHO = value;
                    OnPropertyChanged("CHUO_GAISHU_ST_YOSETSU_KASHO");
                }
            }
        }

        /// <summary>内外－ST 材料マスタ</summary>
        [DataMember]
        public string NAI_GAISHU_ST_ZAI_CD
        {
            get { return _NAI_GAISHU_ST_ZAI_CD; }
            set
            {
                // NAI_GAISHU_ST repeats the seven-property layout with its own fields, independent
                // of the GAI and CHUO groups.
                if (value != _NAI_GAISHU_ST_ZAI_CD)
                {
                    _NAI_GAISHU_ST_ZAI_CD = value;
                    OnPropertyChanged("NAI_GAISHU_ST_ZAI_CD");
                }
            }
        }

        /// <summary>内外－ST 径</summary>
        [DataMember]
        public int? NAI_GAISHU_ST_KEI
        {
            get { return _NAI_GAISHU_ST_KEI; }
            set
            {
                // Setting 16 over null stores 16 and notifies; null over null is skipped.
                if (value != _NAI_GAISHU_ST_KEI)
                {
                    _NAI_GAISHU_ST_KEI = value;
                    OnPropertyChanged("NAI_GAISHU_ST_KEI");
                }
            }
        }

        /// <summary>内外－ST 形式区分</summary>
        [DataMember]
        public string NAI_GAISHU_ST_KEISHIKI_KBN
        {
            get { return _NAI_GAISHU_ST_KEISHIKI_KBN; }
            set
            {
                // String codes are compared ordinally, so a trailing space makes the value differ
                // and triggers a store.
                if (value != _NAI_GAISHU_ST_KEISHIKI_KBN)
                {
                    _NAI_GAISHU_ST_KEISHIKI_KBN = value;
                    OnPropertyChanged("NAI_GAISHU_ST_KEISHIKI_KBN");
                }
            }
        }

        /// <summary>内外－ST 本数</summary>
        [DataMember]
        public int? NAI_GAISHU_ST_HON
        {
            get { return _NAI_GAISHU_ST_HON; }
            set
            {
                // HON here is not summed with GAI_GAISHU_ST_HON or CHUO_GAISHU_ST_HON anywhere in
                // this class.
                if (value != _NAI_GAISHU_ST_HON)
                {
                    _NAI_GAISHU_ST_HON = value;
                    OnPropertyChanged("NAI_GAISHU_ST_HON");
                }
            }
        }

        /// <summary>内外－ST ピッチ</summary>
        [DataMember]
        public int? NAI_GAISHU_ST_PITCH
        {
            get { return _NAI_GAISHU_ST_PITCH; }
            set
            {
                // Any int is accepted; writing 200 twice raises only one notification.
                if (value != _NAI_GAISHU_ST_PITCH)
                {
                    _NAI_GAISHU_ST_PITCH = value;
                    OnPropertyChanged("NAI_GAISHU_ST_PITCH");
                }
            }
        }

        /// <summary>内外－ST 長さ</summary>
        [DataMember]
        public int? NAI_GAISHU_ST_LEN
        {
            get { return _NAI_GAISHU_ST_LEN; }
            set
            {
                // Length is stored as a plain int? with no unit conversion applied by this class.
                if (value != _NAI_GAISHU_ST_LEN)
                {
                    _NAI_GAISHU_ST_LEN = value;
                    OnPropertyChanged("NAI_GAISHU_ST_LEN");
                }
            }
        }

        /// <summary>内外－ST 余接加章</summary>
        [DataMember]
        public int? NAI_GAISHU_ST_YOSETSU_KASHO
        {
            get { return _NAI_GAISHU_ST_YOSETSU_KASHO; }
            set
            {
                // Last of the GAISHU groups; clearing it by setting null over 3 notifies, and null
                // over null does not.
                if (value != _NAI_GAISHU_ST_YOSETSU_KASHO)
                {
                    _NAI_GAISHU_ST_YOSETSU_KASHO = value;
                    OnPropertyChanged("NAI_GAISHU_ST_YOSETSU_KASHO");
                }
            }
        }

        /// <summary>外内－ST 材料マスタ</summary>
        [DataMember]
        public string GAI_NAISHU_ST_ZAI_CD
        {
            get { return _GAI_NAISHU_ST_ZAI_CD; }
            set
            {
                // The NAISHU_ST groups have no KEISHIKI_KBN, HON, PITCH or YOSETSU_KASHO, so code
                // that walks GAISHU and NAISHU groups alike must handle those absent properties.
                if (value != _GAI_NAISHU_ST_ZAI_CD)
                {
                    _GAI_NAISHU_ST_ZAI_CD = value;
                    OnPropertyChanged("GAI_NAISHU_ST_ZAI_CD");
                }
            }
        }

        /// <summary>外内－ST 径</summary>
        [DataMember]
        public int? GAI_NAISHU_ST_KEI
        {
            get { return _GAI_NAISHU_ST_KEI; }
            set
            {
                // Setting 10 over null stores 10 and notifies; no tie to GAI_NAISHU_ST_ZAI_CD is
                // checked.
                if (value != _GAI_NAISHU_ST_KEI)
                {
                    _GAI_NAISHU_ST_KEI = value;
                    OnPropertyChanged("GAI_NAISHU_ST_KEI");
                }
            }
        }

        /// <summary>外内－ST 長さ</summary>
        [DataMember]
        public int? GAI_NAISHU_ST_LEN
        {
            get { return _GAI_NAISHU_ST_LEN; }
            set
            {
                // Stored as given; 0 and null stay distinct, and switching between them notifies.
                if (value != _GAI_NAISHU_ST_LEN)
                {
                    _GAI_NAISHU_ST_LEN = value;
                    OnPropertyChanged("GAI_NAISHU_ST_LEN");
                }
            }
        }

        /// <summary>中内－ST 材料マスタ</summary>
        [DataMember]
        public string CHUO_NAISHU_ST_ZAI_CD
        {
            get { return _CHUO_NAISHU_ST_ZAI_CD; }
            set
            {
                // Independent of GAI_NAISHU_ST_ZAI_CD and NAI_NAISHU_ST_ZAI_CD; no value is copied
                // across groups.
                if (value != _CHUO_NAISHU_ST_ZAI_CD)
                {
                    _CHUO_NAISHU_ST_ZAI_CD = value;
                    OnPropertyChanged("CHUO_NAISHU_ST_ZAI_CD");
                }
            }
        }

        /// <summary>中内－ST 径</summary>
        [DataMember]
        public int? CHUO_NAISHU_ST_KEI
        {
            get { return _CHUO_NAISHU_ST_KEI; }
            set
            {
                // A repeated value such as 13 over 13 is skipped with no event.
                if (value != _CHUO_NAISHU_ST_KEI)
                {
                    _CHUO_NAISHU_ST_KEI = value;
                    OnPropertyChanged("CHUO_NAISHU_ST_KEI");
                }
            }
        }

        /// <summary>中内－ST 長さ</summary>
        [DataMember]
        public int? CHUO_NAISHU_ST_LEN
        {
            get { return _CHUO_NAISHU_ST_LEN; }
            set
            {
                // Any int, including a negative one, passes the != test and is stored.
                if (value != _CHUO_NAISHU_ST_LEN)
                {
                    _CHUO_NAISHU_ST_LEN = value;
                    OnPropertyChanged("CHUO_NAISHU_ST_LEN");
                }
            }
        }

        /// <summary>内内－ST 材料マスタ</summary>
        [DataMember]
        public string NAI_NAISHU_ST_ZAI_CD
        {
            get { return _NAI_NAISHU_ST_ZAI_CD; }
            set
            {
                // Same three-property layout as the other NAISHU groups; a code differing only by
                // case counts as new.
                if (value != _NAI_NAISHU_ST_ZAI_CD)
                {
                    _NAI_NAISHU_ST_ZAI_CD = value;
                    OnPropertyChanged("NAI_NAISHU_ST_ZAI_CD");
                }
            }
        }

        /// <summary>内内－ST 径</summary>
        [DataMember]
        public int? NAI_NAISHU_ST_KEI
        {
            get { return _NAI_NAISHU_ST_KEI; }
            set
            {
                // Setting null over 10 clears the field and notifies.
                if (value != _NAI_NAISHU_ST_KEI)
                {
                    _NAI_NAISHU_ST_KEI = value;
                    OnPropertyChanged("NAI_NAISHU_ST_KEI");
                }
            }
        }

        /// <summary>内内－ST 長さ</summary>
        [DataMember]
        public int? NAI_NAISHU_ST_LEN
        {
            get { return _NAI_NAISHU_ST_LEN; }
            set
            {
                // Last NAISHU_ST property; like the others it is never compared with the matching
                // GAISHU LEN.
                if (value != _NAI_NAISHU_ST_LEN)
                {
                    _NAI_NAISHU_ST_LEN = value;
                    OnPropertyChanged("NAI_NAISHU_ST_LEN");
                }
            }
        }

        /// <summary>腹鉄筋①　材料マスタ</summary>
        [DataMember]
        public string HARA_1_ZAI_CD
        {
            get { return _HARA_1_ZAI_CD; }
            set
            {
                // HARA_1 and HARA_2 each hold ZAI_CD, KEI and HON; changing this code leaves
                // HARA_1_KEI and HARA_1_HON as they were.
                if (value != _HARA_1_ZAI_CD)
                {
                    _HARA_1_ZAI_CD = value;
                    OnPropertyChanged("HARA_1_ZAI_CD");
                }
            }
        }

        /// <summary>腹鉄筋①　径</summary>
        [DataMember]
        public int? HARA_1_KEI
        {
            get { return _HARA_1_KEI; }
            set
            {
                // Setting 10 over null stores 10 and notifies once.
                if (value != _HARA_1_KEI)
                {
                    _HARA_1_KEI = value;
                    OnPropertyChanged("HARA_1_KEI");
                }
            }
        }

        /// <summary>腹鉄筋①　本数</summary>
        [DataMember]
        public int? HARA_1_HON
        {
            get { return _HARA_1_HON; }
            set
            {
                // 0 and null are kept apart; clearing 2 to null is a change that notifies.
                if (value != _HARA_1_HON)
                {
                    _HARA_1_HON = value;
                    OnPropertyChanged("HARA_1_HON");
                }
            }
        }

        /// <summary>腹鉄筋②　材料マスタ</summary>
        [DataMember]
        public string HARA_2_ZAI_CD
        {
            get { return _HARA_2_ZAI_CD; }
            set
            {
                // HARA_2 has its own fields and never copies from HARA_1.
                if (value != _HARA_2_ZAI_CD)
                {
                    _HARA_2_ZAI_CD = value;
                    OnPropertyChanged("HARA_2_ZAI_CD");
                }
            }
        }

        /// <summary>腹鉄筋②　径</summary>
        [DataMember]
        public int? HARA_2_KEI
        {
            get { return _HARA_2_KEI; }
            set
            {
                // Independent of HARA_1_KEI; both may hold the same value.
                if (value != _HARA_2_KEI)
                {
                    _HARA_2_KEI = value;
                    OnPropertyChanged("HARA_2_KEI");
                }
            }
        }

        /// <summary>腹鉄筋②　本数</summary>
        [DataMember]
        public int? HARA_2_HON
        {
            get { return _HARA_2_HON; }
            set
            {
                // Any int is stored; no total of HARA_1_HON and HARA_2_HON is kept.
                if (value != _HARA_2_HON)
                {
                    _HARA_2_HON = value;
                    OnPropertyChanged("HARA_2_HON");
                }
            }
        }

        /// <summary>幅止　材料マスタ</summary>
        [DataMember]
        public string HABADOME_ZAI_CD
        {
            get { return _HABADOME_ZAI_CD; }
            set
            {
                // HABADOME has ZAI_CD, KEI, HON and PITCH; changing the code resets none of the
                // others.
                if (value != _HABADOME_ZAI_CD)
                {
                    _HABADOME_ZAI_CD = value;
                    OnPropertyChanged("HABADOME_ZAI_CD");
                }
            }
        }

        /// <summary>幅止　径</summary>
        [DataMember]
        public int? HABADOME_KEI
        {
            get { return _HABADOME_KEI; }
            set
            {
                // A repeated value is ignored; 10 over 10 raises no event.
                if (value != _HABADOME_KEI)
                {
                    _HABADOME_KEI = value;
                    OnPropertyChanged("HABADOME_KEI");
                }
            }
        }

        /// <summary>幅止　本数</summary>
        [DataMember]
        public int? HABADOME_HON
        {
            get { return _HABADOME_HON; }
            set
            {
                // HON and PITCH are not derived from each other here; setting HON to 4 leaves
                // HABADOME_PITCH untouched.
                if (value != _HABADOME_HON)
                {
                    _HABADOME_HON = value;
                    OnPropertyChanged("HABADOME_HON");
                }
            }
        }

        /// <summary>幅止　ピッチ</summary>
        [DataMember]
        public int? HABADOME_PITCH
        {
            get { return _HABADOME_PITCH; }
            set
            {
                // Any int, including 0, is accepted; this class performs no division by it.
                if (value != _HABADOME_PITCH)
                {
                    _HABADOME_PITCH = value;
                    OnPropertyChanged("HABADOME_PITCH");
                }
            }
        }

        /// <summary>荷重受け　材料マスタ</summary>
        [DataMember]
        public string NIDANUKE_ZAI_CD
        {
            get { return _NIDANUKE_ZAI_CD; }
            set
            {
                // NIDANUKE has ZAI_CD, KEI and PITCH but no HON property, unlike HABADOME.
                if (value != _NIDANUKE_ZAI_CD)
                {
                    _NIDANUKE_ZAI_CD = value;
                    OnPropertyChanged("NIDANUKE_ZAI_CD");
                }
            }
        }

        /// <summary>荷重受け　径</summary>
        [DataMember]
        public int? NIDANUKE_KEI
        {
            get { return _NIDANUKE_KEI; }
            set
            {
                // Setting 13 over null stores 13 and notifies.
                if (value != _NIDANUKE_KEI)
                {
                    _NIDANUKE_KEI = value;
                    OnPropertyChanged("NIDANUKE_KEI");
                }
            }
        }

        /// <summary>荷重受け　ピッチ</summary>
        [DataMember]
        public int? NIDANUKE_PITCH
        {
            get { return _NIDANUKE_PITCH; }
            set
            {
                // A negative or zero pitch is stored as given; there is no range check.
                if (value != _NIDANUKE_PITCH)
                {
                    _NIDANUKE_PITCH = value;
                    OnPropertyChanged("NIDANUKE_PITCH");
                }
            }
        }

        /// <summary>カット(上端)長式　</summary>
        [DataMember]
        public string CUTOFF_UWA_LEN_SHIKI
        {
            get { return _CUTOFF_UWA_LEN_SHIKI; }
            set
            {
                // The CUTOFF and TEI strings are held as text only; no parsing or evaluation
                // happens in this class, so malformed text is stored without error.
                if (value != _CUTOFF_UWA_LEN_SHIKI)
                {
                    _CUTOFF_UWA_LEN_SHIKI = value;
                    OnPropertyChanged("CUTOFF_UWA_LEN_SHIKI");
                }
            }
        }

        /// <summary>カット(上端)余接長式</summary>
        [DataMember]
        public string CUTOFF_UWA_YOT_LEN_SHIKI
        {
            get { return _CUTOFF_UWA_YOT_LEN_SHIKI; }
            set
            {
                // Independent of CUTOFF_UWA_LEN_SHIKI; setting one leaves the other as it was.
                if (value != _CUTOFF_UWA_YOT_LEN_SHIKI)
                {
                    _CUTOFF_UWA_YOT_LEN_SHIKI = value;
                    OnPropertyChanged("CUTOFF_UWA_YOT_LEN_SHIKI");
                }
            }
        }

        /// <summary>カット(下端)長式</summary>
        [DataMember]
        public string CUTOFF_SHITA_LEN_SHIKI
        {
            get { return _CUTOFF_SHITA_LEN_SHIKI; }
            set
            {
                // Ordinal comparison means whitespace differences count: "a+b" and "a + b" are two
                // distinct values here.
                if (value != _CUTOFF_SHITA_LEN_SHIKI)
                {
                    _CUTOFF_SHITA_LEN_SHIKI = value;
                    OnPropertyChanged("CUTOFF_SHITA_LEN_SHIKI");
                }
            }
        }

        /// <summary>カット(下端)余接長式</summary>
        [DataMember]
        public string CUTOFF_SHITA_YOT_LEN_SHIKI
        {
            get { return _CUTOFF_SHITA_YOT_LEN_SHIKI; }
            set
            {
                // Setting the same text again skips the store and raises no notification.
                if (value != _CUTOFF_SHITA_YOT_LEN_SHIKI)
                {
                    _CUTOFF_SHITA_YOT_LEN_SHIKI = value;
                    OnPropertyChanged("CUTOFF_SHITA_YOT_LEN_SHIKI");
                }
            }
        }

        /// <summary>集鉄筋(上端)定尺長式　</summary>
        [DataMember]
        public string SHUKIN_UWA_TEI_LEN_SHIKI
        {
            get { return _SHUKIN_UWA_TEI_LEN_SHIKI; }
            set
            {
                // Held as a string; the class does not check that it yields a number or agrees
                // with SHUKIN_UWA_TEI_YOT_LEN_SHIKI.
                if (value != _SHUKIN_UWA_TEI_LEN_SHIKI)
                {
                    _SHUKIN_UWA_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("SHUKIN_UWA_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>集鉄筋(上端)定尺余接長式</summary>
        [DataMember]
        public string SHUKIN_UWA_TEI_YOT_LEN_SHIKI
        {
            get { return _SHUKIN_UWA_TEI_YOT_LEN_SHIKI; }
            set
            {
                // Stored independently of SHUKIN_UWA_TEI_LEN_SHIKI; each notifies only for its own
                // change.
                if (value != _SHUKIN_UWA_TEI_YOT_LEN_SHIKI)
                {
                    _SHUKIN_UWA_TEI_YOT_LEN_SHIKI = value;
                    OnPropertyChanged("SHUKIN_UWA_TEI_YOT_LEN_SHIKI");
                }
            }
        }

        /// <summary>集鉄筋(下端)定尺長式</summary>
        [DataMember]
        public string SHUKIN_SHITA_TEI_LEN_SHIKI
        {
            get { return _SHUKIN_SHITA_TEI_LEN_SHIKI; }
            set
            {
                // Null and an empty string differ under !=, so moving from one to the other stores
                // and notifies.
                if (value != _SHUKIN_SHITA_TEI_LEN_SHIKI)
                {
                    _SHUKIN_SHITA_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("SHUKIN_SHITA_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>集鉄筋(下端)定尺余接長式</summary>
        [DataMember]
        public string SHUKIN_SHITA_TEI_YOT_LEN_SHIKI
        {
            get { return _SHUKIN_SHITA_TEI_YOT_LEN_SHIKI; }
            set
            {
                // Last of the SHUKIN TEI strings; like the rest it is kept verbatim.
                if (value != _SHUKIN_SHITA_TEI_YOT_LEN_SHIKI)
                {
                    _SHUKIN_SHITA_TEI_YOT_LEN_SHIKI = value;
                    OnPropertyChanged("SHUKIN_SHITA_TEI_YOT_LEN_SHIKI");
                }
            }
        }

        /// <summary>腹鉄筋 定尺長式</summary>
        [DataMember]
        public string HARA_TEI_LEN_SHIKI
        {
            get { return _HARA_TEI_LEN_SHIKI; }
            set
            {
                // Not evaluated here; HARA_TEI_LEN_SHIKI and HARA_TGT_LEN_SHIKI move
                // independently.
                if (value != _HARA_TEI_LEN_SHIKI)
                {
                    _HARA_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HARA_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>腹鉄筋 短尺検出長式</summary>
        [DataMember]
        public string HARA_TGT_LEN_SHIKI
        {
            get { return _HARA_TGT_LEN_SHIKI; }
            set
            {
                // Text is stored exactly as supplied, with no trimming, so a trailing space makes
                // a new value.
                if (value != _HARA_TGT_LEN_SHIKI)
                {
                    _HARA_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HARA_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１　配筋部材名</summary>
        [DataMember]
        public string HOKA_1_NM
        {
            // HOKA_1 through HOKA_16 each repeat the same nine properties (NM, ZAI_CD, KEI,
            // LEN_SHIKI, TEI_LEN_SHIKI, TGT_LEN_SHIKI, HON, PITCH_LEN_SHIKI, PITCH). Only HOKA_1
            // to HOKA_4 also have CON and WAKU properties further down, so code that loops over
            // all sixteen must not expect those for 5 and up.
            get { return _HOKA_1_NM; }
            set
            {
                // A name differing only by case is a new value here and notifies.
                if (value != _HOKA_1_NM)
                {
                    _HOKA_1_NM = value;
                    OnPropertyChanged("HOKA_1_NM");
                }
            }
        }

        /// <summary>その他部材１　材料マスタ</summary>
        [DataMember]
        public string HOKA_1_ZAI_CD
        {
            get { return _HOKA_1_ZAI_CD; }
            set
            {
                // Changing the code does not clear HOKA_1_KEI or HOKA_1_HON; they stay until
                // reassigned.
                if (value != _HOKA_1_ZAI_CD)
                {
                    _HOKA_1_ZAI_CD = value;
                    OnPropertyChanged("HOKA_1_ZAI_CD");
                }
            }
        }

        /// <summary>その他部材１　径</summary>
        [DataMember]
        public int? HOKA_1_KEI
        {
            get { return _HOKA_1_KEI; }
            set
            {
                // Setting 10 over null stores 10 and notifies; null over null is skipped.
                if (value != _HOKA_1_KEI)
                {
                    _HOKA_1_KEI = value;
                    OnPropertyChanged("HOKA_1_KEI");
                }
            }
        }

        /// <summary>その他部材１　本数計算式</summary>
        [DataMember]
        public string HOKA_1_LEN_SHIKI
        {
            get { return _HOKA_1_LEN_SHIKI; }
            set
            {
                // Stored as text only. Setting it does not recompute HOKA_1_HON; the two are kept
                // independently.
                if (value != _HOKA_1_LEN_SHIKI)
                {
                    _HOKA_1_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１　定尺長検出式</summary>
        [DataMember]
        public string HOKA_1_TEI_LEN_SHIKI
        {
            get { return _HOKA_1_TEI_LEN_SHIKI; }
            set
            {
                // Not parsed here, so any text, valid or not, is stored and announced.
                if (value != _HOKA_1_TEI_LEN_SHIKI)
                {
                    _HOKA_1_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１　短尺検出長式</summary>
        [DataMember]
        public string HOKA_1_TGT_LEN_SHIKI
        {
            get { return _HOKA_1_TGT_LEN_SHIKI; }
            set
            {
                // Independent of HOKA_1_TEI_LEN_SHIKI; both can hold the same text.
                if (value != _HOKA_1_TGT_LEN_SHIKI)
                {
                    _HOKA_1_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１　本数</summary>
        [DataMember]
        public int? HOKA_1_HON
        {
            get { return _HOKA_1_HON; }
            set
            {
                // Assigned separately from HOKA_1_LEN_SHIKI, so the count and its text can
                // disagree unless callers keep them aligned.
                if (value != _HOKA_1_HON)
                {
                    _HOKA_1_HON = value;
                    OnPropertyChanged("HOKA_1_HON");
                }
            }
        }

        /// <summary>その他部材１　ピッチ計算式</summary>
        [DataMember]
        public string HOKA_1_PITCH_LEN_SHIKI
        {
            get { return _HOKA_1_PITCH_LEN_SHIKI; }
            set
            {
                // Setting this text leaves HOKA_1_PITCH unchanged; no evaluation ties them
                // together.
                if (value != _HOKA_1_PITCH_LEN_SHIKI)
                {
                    _HOKA_1_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１　ピッチ</summary>
        [DataMember]
        public int? HOKA_1_PITCH
        {
            get { return _HOKA_1_PITCH; }
            set
            {
                // Any int, including 0, is stored; this class never divides by it.
                if (value != _HOKA_1_PITCH)
                {
                    _HOKA_1_PITCH = value;
                    OnPropertyChanged("HOKA_1_PITCH");
                }
            }
        }

        /// <summary>その他部材２　配筋部材名</summary>
        [DataMember]
        public string HOKA_2_NM
        {
            get { return _HOKA_2_NM; }
            set
            {
                // HOKA_2 uses its own fields; nothing copies from HOKA_1.
                if (value != _HOKA_2_NM)
                {
                    _HOKA_2_NM = value;
                    OnPropertyChanged("HOKA_2_NM");
                }
            }
        }

        /// <summary>その他部材２　材料マスタ</summary>
        [DataMember]
        public string HOKA_2_ZAI_CD
        {
            get { return _HOKA_2_ZAI_CD; }
            set
            {
                // Ordinal comparison; a trailing space makes a new value that is stored and
                // notified.
                if (value != _HOKA_2_ZAI_CD)
                {
                    _HOKA_2_ZAI_CD = value;
                    OnPropertyChanged("HOKA_2_ZAI_CD");
                }
            }
        }

        /// <summary>その他部材２　径</summary>
        [DataMember]
        public int? HOKA_2_KEI
        {
            get { return _HOKA_2_KEI; }
            set
            {
                // A repeated value such as 13 over 13 does nothing.
                if (value != _HOKA_2_KEI)
                {
                    _HOKA_2_KEI = value;
                    OnPropertyChanged("HOKA_2_KEI");
                }
            }
        }

        /// <summary>その他部材２　本数計算式</summary>
        [DataMember]
        public string HOKA_2_LEN_SHIKI
        {
            get { return _HOKA_2_LEN_SHIKI; }
            set
            {
                // Kept as text with no evaluation; HOKA_2_HON does not follow it automatically.
                if (value != _HOKA_2_LEN_SHIKI)
                {
                    _HOKA_2_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_2_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材２　定尺長検出式</summary>
        [DataMember]
        public string HOKA_2_TEI_LEN_SHIKI
        {
            get { return _HOKA_2_TEI_LEN_SHIKI; }
            set
            {
                // Null and empty are distinct here; switching between them notifies.
                if (value != _HOKA_2_TEI_LEN_SHIKI)
                {
                    _HOKA_2_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_2_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材２　短尺検出長式</summary>
        [DataMember]
        public string HOKA_2_TGT_LEN_SHIKI
        {
            get { return _HOKA_2_TGT_LEN_SHIKI; }
            set
            {
                // Stored verbatim and independently of HOKA_2_TEI_LEN_SHIKI.
                if (value != _HOKA_2_TGT_LEN_SHIKI)
                {
                    _HOKA_2_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_2_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材２　本数</summary>
        [DataMember]
        public int? HOKA_2_HON
        {
            get { return _HOKA_2_HON; }
            set
            {
                // Setting 0 over null is a change; 0 is kept as 0.
                if (value != _HOKA_2_HON)
                {
                    _HOKA_2_HON = value;
                    OnPropertyChanged("HOKA_2_HON");
                }
            }
        }

        /// <summary>その他部材２　ピッチ計算式</summary>
        [DataMember]
        public string HOKA_2_PITCH_LEN_SHIKI
        {
            get { return _HOKA_2_PITCH_LEN_SHIKI; }
            set
            {
                // Not evaluated; HOKA_2_PITCH keeps its old value when this text changes.
                if (value != _HOKA_2_PITCH_LEN_SHIKI)
                {
                    _HOKA_2_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_2_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材２　ピッチ</summary>
        [DataMember]
        public int? HOKA_2_PITCH
        {
            get { return _HOKA_2_PITCH; }
            set
            {
                // Negative values pass the != test and are stored as given.
                if (value != _HOKA_2_PITCH)
                {
                    _HOKA_2_PITCH = value;
                    OnPropertyChanged("HOKA_2_PITCH");
                }
            }
        }

        /// <summary>その他部材３　配筋部材名</summary>
        [DataMember]
        public string HOKA_3_NM
        {
            get { return _HOKA_3_NM; }
            set
            {
                // HOKA_3 has its own fields; setting this name does not affect HOKA_2_NM or
                // HOKA_4_NM.
                if (value != _HOKA_3_NM)
                {
                    _HOKA_3_NM = value;
                    OnPropertyChanged("HOKA_3_NM");
                }
            }
        }

        /// <summary>その他部材３　材料マスタ</summary>
        [DataMember]
        public string HOKA_3_ZAI_CD
        {
            get { return _HOKA_3_ZAI_CD; }
            set
            {
                // Changing the code leaves the other HOKA_3 properties as they were.
                if (value != _HOKA_3_ZAI_CD)
                {
                    _HOKA_3_ZAI_CD = value;
                    OnPropertyChanged("HOKA_3_ZAI_CD");
                }
            }
        }

        /// <summary>その他部材３　径</summary>
        [DataMember]
        public int? HOKA_3_KEI
        {
            get { return _HOKA_3_KEI; }
            set
            {
                // Setting 16 over null stores 16 and notifies once.
                if (value != _HOKA_3_KEI)
                {
                    _HOKA_3_KEI = value;
                    OnPropertyChanged("HOKA_3_KEI");
                }
            }
        }

        /// <summary>その他部材３　本数計算式</summary>
        [DataMember]
        public string HOKA_3_LEN_SHIKI
        {
            get { return _HOKA_3_LEN_SHIKI; }
            set
            {
                // Text only; the count in HOKA_3_HON is set separately.
                if (value != _HOKA_3_LEN_SHIKI)
                {
                    _HOKA_3_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_3_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材３　定尺長検出式</summary>
        [DataMember]
        public string HOKA_3_TEI_LEN_SHIKI
        {
            get { return _HOKA_3_TEI_LEN_SHIKI; }
            set
            {
                // Any string is accepted without parsing.
                if (value != _HOKA_3_TEI_LEN_SHIKI)
                {
                    _HOKA_3_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_3_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材３　短尺検出長式</summary>
        [DataMember]
        public string HOKA_3_TGT_LEN_SHIKI
        {
            get { return _HOKA_3_TGT_LEN_SHIKI; }
            set
            {
                // Same compare, store and notify rule; equal text is skipped.
                if (value != _HOKA_3_TGT_LEN_SHIKI)
                {
                    _HOKA_3_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_3_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材３　本数</summary>
        [DataMember]
        public int? HOKA_3_HON
        {
            get { return _HOKA_3_HON; }
            set
            {
                // Clearing 5 to null is a change that notifies.
                if (value != _HOKA_3_HON)
                {
                    _HOKA_3_HON = value;
                    OnPropertyChanged("HOKA_3_HON");
                }
            }
        }

        /// <summary>その他部材３　ピッチ計算式</summary>
        [DataMember]
        public string HOKA_3_PITCH_LEN_SHIKI
        {
            get { return _HOKA_3_PITCH_LEN_SHIKI; }
            set
            {
                // Independent of HOKA_3_PITCH; no evaluation links the two.
                if (value != _HOKA_3_PITCH_LEN_SHIKI)
                {
                    _HOKA_3_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_3_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材３　ピッチ</summary>
        [DataMember]
        public int? HOKA_3_PITCH
        {
            get { return _HOKA_3_PITCH; }
            set
            {
                // With 150 stored, 150 again raises nothing; 200 stores and notifies once.
                if (value != _HOKA_3_PITCH)
                {
                    _HOKA_3_PITCH = value;
                    OnPropertyChanged("HOKA_3_PITCH");
                }
            }
        }

        /// <summary>その他部材４　配筋部材名</summary>
        [DataMember]
        public string HOKA_4_NM
        {
            get { return _HOKA_4_NM; }
            set
            {
                // HOKA_4 is the last group that also has CON and WAKU properties; from HOKA_5 on
                // only the nine base properties exist.
                if (value != _HOKA_4_NM)
                {
                    _HOKA_4_NM = value;
                    OnPropertyChanged("HOKA_4_NM");
                }
            }
        }

        /// <summary>その他部材４　材料マスタ</summary>
        [DataMember]
        public string HOKA_4_ZAI_CD
        {
            get { return _HOKA_4_ZAI_CD; }
            set
            {
                // A code differing only by case counts as new.
                if (value != _HOKA_4_ZAI_CD)
                {
                    _HOKA_4_ZAI_CD = value;
                    OnPropertyChanged("HOKA_4_ZAI_CD");
                }
            }
        }

        /// <summary>その他部材４　径</summary>
        [DataMember]
        public int? HOKA_4_KEI
        {
            get { return _HOKA_4_KEI; }
            set
            {
                // Null and 0 are distinct values for this setter.
                if (value != _HOKA_4_KEI)
                {
                    _HOKA_4_KEI = value;
                    OnPropertyChanged("HOKA_4_KEI");
                }
            }
        }

        /// <summary>その他部材４　本数計算式</summary>
        [DataMember]
        public string HOKA_4_LEN_SHIKI
        {
            get { return _HOKA_4_LEN_SHIKI; }
            set
            {
                // Not evaluated; HOKA_4_HON is not updated from it.
                if (value != _HOKA_4_LEN_SHIKI)
                {
                    _HOKA_4_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_4_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材４　定尺長検出式</summary>
        [DataMember]
        public string HOKA_4_TEI_LEN_SHIKI
        {
            get { return _HOKA_4_TEI_LEN_SHIKI; }
            set
            {
                // Stored exactly as given, including surrounding spaces.
                if (value != _HOKA_4_TEI_LEN_SHIKI)
                {
                    _HOKA_4_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_4_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材４　短尺検出長式</summary>
        [DataMember]
        public string HOKA_4_TGT_LEN_SHIKI
        {
            get { return _HOKA_4_TGT_LEN_SHIKI; }
            set
            {
                // Independent of HOKA_4_TEI_LEN_SHIKI.
                if (value != _HOKA_4_TGT_LEN_SHIKI)
                {
                    _HOKA_4_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_4_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材４　本数</summary>
        [DataMember]
        public int? HOKA_4_HON
        {
            get { return _HOKA_4_HON; }
            set
            {
                // Any int is stored; repeated values are ignored.
                if (value != _HOKA_4_HON)
                {
                    _HOKA_4_HON = value;
                    OnPropertyChanged("HOKA_4_HON");
                }
            }
        }

        /// <summary>その他部材４　ピッチ計算式</summary>
        [DataMember]
        public string HOKA_4_PITCH_LEN_SHIKI
        {
            get { return _HOKA_4_PITCH_LEN_SHIKI; }
            set
            {
                // Setting this text does not change HOKA_4_PITCH.
                if (value != _HOKA_4_PITCH_LEN_SHIKI)
                {
                    _HOKA_4_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_4_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材４　ピッチ</summary>
        [DataMember]
        public int? HOKA_4_PITCH
        {
            get { return _HOKA_4_PITCH; }
            set
            {
                // Setting 0 over null stores 0 and notifies.
                if (value != _HOKA_4_PITCH)
                {
                    _HOKA_4_PITCH = value;
                    OnPropertyChanged("HOKA_4_PITCH");
                }
            }
        }

        /// <summary>行番号</summary>
        [DataMember]
        public int? SEQ
        {
            // SEQ is a separate field from KEY and HYOJI_JUN; none of the three is derived from
            // another in this class.
            get { return _SEQ; }
            set
            {
                // No uniqueness or ordering is enforced; two rows may share a SEQ.
                if (value != _SEQ)
                {
                    _SEQ = value;
                    OnPropertyChanged("SEQ");
                }
            }
        }

        /// <summary>記号印刷フラグ(Disp)</summary>
        [DataMember]
        public int? KIGO_PRINT_FLG_DISP
        {
            // Besides this setter, only the KIGO_PRINT_FLG setter writes this property, and it
            // always goes through this setter, so the compare and notify below apply to that path
            // too.
            get { return _KIGO_PRINT_FLG_DISP; }
            set
            {
                // A value written directly, such as 0 or 2, is kept until KIGO_PRINT_FLG actually
                // changes and overwrites it with 1 or null. Setting KIGO_PRINT_FLG to the value it
                // already holds does not reset it.
                if (value != _KIGO_PRINT_FLG_DISP)
                {
                    _KIGO_PRINT_FLG_DISP = value;
                    OnPropertyChanged("KIGO_PRINT_FLG_DISP");
                }
            }
        }

        /// <summary>その他部材１　コンクリート強度マスタ</summary>
        [DataMember]
        public string HOKA_1_CON_KYODO_CD
        {
            // The CON properties for HOKA_1 (KYODO_CD, MINUS_SHIJI, TAKASA_SHIKI, HABA_SHIKI,
            // LEN_SHIKI, KASHO) exist only for HOKA_1 to HOKA_4.
            get { return _HOKA_1_CON_KYODO_CD; }
            set
            {
                // Independent of the top-level CON_KYODO_CD; setting one does not copy into the
                // other.
                if (value != _HOKA_1_CON_KYODO_CD)
                {
                    _HOKA_1_CON_KYODO_CD = value;
                    OnPropertyChanged("HOKA_1_CON_KYODO_CD");
                }
            }
        }

        /// <summary>その他部材１　■形状(-)</summary>
        [DataMember]
        public string HOKA_1_CON_MINUS_SHIJI
        {
            get { return _HOKA_1_CON_MINUS_SHIJI; }
            set
            {
                // Stored as a string without parsing; any text is accepted.
                if (value != _HOKA_1_CON_MINUS_SHIJI)
                {
                    _HOKA_1_CON_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_1_CON_MINUS_SHIJI");
                }
            }
        }

        /// <summary>その他部材１　■形状(高さ)</summary>
        [DataMember]
        public string HOKA_1_CON_TAKASA_SHIKI
        {
            get { return _HOKA_1_CON_TAKASA_SHIKI; }
            set
            {
                // Held as text and not evaluated; a change here does not touch
                // HOKA_1_CON_HABA_SHIKI.
                if (value != _HOKA_1_CON_TAKASA_SHIKI)
                {
                    _HOKA_1_CON_TAKASA_SHIKI = value;
                    OnPropertyChanged("HOKA_1_CON_TAKASA_SHIKI");
                }
            }
        }

        /// <summary>その他部材１　■形状(幅)</summary>
        [DataMember]
        public string HOKA_1_CON_HABA_SHIKI
        {
            get { return _HOKA_1_CON_HABA_SHIKI; }
            set
            {
                // Ordinal comparison; "a" and "A" are different values here.
                if (value != _HOKA_1_CON_HABA_SHIKI)
                {
                    _HOKA_1_CON_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_1_CON_HABA_SHIKI");
                }
            }
        }

        /// <summary>その他部材１　■加章(長さ)</summary>
        [DataMember]
        public string HOKA_1_CON_LEN_SHIKI
        {
            get { return _HOKA_1_CON_LEN_SHIKI; }
            set
            {
                // Independent of HOKA_1_WAKU_LEN_SHIKI, which has its own field.
                if (value != _HOKA_1_CON_LEN_SHIKI)
                {
                    _HOKA_1_CON_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_CON_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１　■数学加章(数値)</summary>
        [DataMember]
        public int? HOKA_1_CON_KASHO
        {
            get { return _HOKA_1_CON_KASHO; }
            set
            {
                // An int? unlike the neighboring strings; null over 0 is a change that notifies.
                if (value != _HOKA_1_CON_KASHO)
                {
                    _HOKA_1_CON_KASHO = value;
                    OnPropertyChanged("HOKA_1_CON_KASHO");
                }
            }
        }

        /// <summary>その他部材２　コンクリート強度マスタ</summary>
        [DataMember]
        public string HOKA_2_CON_KYODO_CD
        {
            get { return _HOKA_2_CON_KYODO_CD; }
            set
            {
                // HOKA_2's CON properties are separate from HOKA_1's; nothing is shared between
                // them.
                if (value != _HOKA_2_CON_KYODO_CD)
                {
                    _HOKA_2_CON_KYODO_CD = value;
                    OnPropertyChanged("HOKA_2_CON_KYODO_CD");
                }
            }
        }

        /// <summary>その他部材２　■形状(-)</summary>
        [DataMember]
        public string HOKA_2_CON_MINUS_SHIJI
        {
            get { return _HOKA_2_CON_MINUS_SHIJI; }
            set
            {
                // Any text is stored as given.
                if (value != _HOKA_2_CON_MINUS_SHIJI)
                {
                    _HOKA_2_CON_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_2_CON_MINUS_SHIJI");
                }
            }
        }

        /// <summary>その他部材２　■形状(高さ)</summary>
        [DataMember]
        public string HOKA_2_CON_TAKASA_SHIKI
        {
            get { return _HOKA_2_CON_TAKASA_SHIKI; }
            set
            {
                // Not evaluated; equal text is skipped with no event.
                if (value != _HOKA_2_CON_TAKASA_SHIKI)
                {
                    _HOKA_2_CON_TAKASA_SHIKI = value;
                    OnPropertyChanged("HOKA_2_CON_TAKASA_SHIKI");
                }
            }
        }

        /// <summary>その他部材２　■形状(幅)</summary>
        [DataMember]
        public string HOKA_2_CON_HABA_SHIKI
        {
            get { return _HOKA_2_CON_HABA_SHIKI; }
            set
            {
                // Null and empty are distinct; moving between them notifies.
                if (value != _HOKA_2_CON_HABA_SHIKI)
                {
                    _HOKA_2_CON_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_2_CON_HABA_SHIKI");
                }
            }
        }

        /// <summary>その他部材２　■加章(長さ)</summary>
        [DataMember]
        public string HOKA_2_CON_LEN_SHIKI
        {
            get { return _HOKA_2_CON_LEN_SHIKI; }
            set
            {
                // Stored verbatim and independently of HOKA_2_CON_HABA_SHIKI.
                if (value != _HOKA_2_CON_LEN_SHIKI)
                {
                    _HOKA_2_CON_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_2_CON_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材２　■数学加章(数値)</summary>
        [DataMember]
        public int? HOKA_2_CON_KASHO
        {
            get { return _HOKA_2_CON_KASHO; }
            set
            {
                // Setting 2 over null stores 2 and notifies once.
                if (value != _HOKA_2_CON_KASHO)
                {
                    _HOKA_2_CON_KASHO = value;
                    OnPropertyChanged("HOKA_2_CON_KASHO");
                }
            }
        }

        /// <summary>その他部材３　コンクリート強度マスタ</summary>
        [DataMember]
        public string HOKA_3_CON_KYODO_CD
        {
            get { return _HOKA_3_CON_KYODO_CD; }
            set
            {
                // Independent of HOKA_3_KATASHU_CD and of the top-level CON_KYODO_CD.
                if (value != _HOKA_3_CON_KYODO_CD)
                {
                    _HOKA_3_CON_KYODO_CD = value;
                    OnPropertyChanged("HOKA_3_CON_KYODO_CD");
                }
            }
        }

        /// <summary>その他部材３　■形状(-)</summary>
        [DataMember]
        public string HOKA_3_CON_MINUS_SHIJI
        {
            get { return _HOKA_3_CON_MINUS_SHIJI; }
            set
            {
                // Any string is accepted without checks.
                if (value != _HOKA_3_CON_MINUS_SHIJI)
                {
                    _HOKA_3_CON_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_3_CON_MINUS_SHIJI");
                }
            }
        }

        /// <summary>その他部材３　■形状(高さ)</summary>
        [DataMember]
        public string HOKA_3_CON_TAKASA_SHIKI
        {
            get { return _HOKA_3_CON_TAKASA_SHIKI; }
            set
            {
                // Text only; changing it recomputes nothing.
                if (value != _HOKA_3_CON_TAKASA_SHIKI)
                {
                    _HOKA_3_CON_TAKASA_SHIKI = value;
                    OnPropertyChanged("HOKA_3_CON_TAKASA_SHIKI");
                }
            }
        }

        /// <summary>その他部材３　■形状(幅)</summary>
        [DataMember]
        public string HOKA_3_CON_HABA_SHIKI
        {
            get { return _HOKA_3_CON_HABA_SHIKI; }
            set
            {
                // A trailing space makes a new value, which is stored and notified.
                if (value != _HOKA_3_CON_HABA_SHIKI)
                {
                    _HOKA_3_CON_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_3_CON_HABA_SHIKI");
                }
            }
        }

        /// <summary>その他部材３　■加章(長さ)</summary>
        [DataMember]
        public string HOKA_3_CON_LEN_SHIKI
        {
            get { return _HOKA_3_CON_LEN_SHIKI; }
            set
            {
                // Same compare, store and notify rule as every string property.
                if (value != _HOKA_3_CON_LEN_SHIKI)
                {
                    _HOKA_3_CON_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_3_CON_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材３　■数学加章(数値)</summary>
        [DataMember]
        public int? HOKA_3_CON_KASHO
        {
            get { return _HOKA_3_CON_KASHO; }
            set
            {
                // Negative values pass through; no range check.
                if (value != _HOKA_3_CON_KASHO)
                {
                    _HOKA_3_CON_KASHO = value;
                    OnPropertyChanged("HOKA_3_CON_KASHO");
                }
            }
        }

        /// <summary>その他部材４　コンクリート強度マスタ</summary>
        [DataMember]
        public string HOKA_4_CON_KYODO_CD
        {
            get { return _HOKA_4_CON_KYODO_CD; }
            set
            {
                // HOKA_4's CON properties are the last of their kind; HOKA_5 onward has none.
                if (value != _HOKA_4_CON_KYODO_CD)
                {
                    _HOKA_4_CON_KYODO_CD = value;
                    OnPropertyChanged("HOKA_4_CON_KYODO_CD");
                }
            }
        }

        /// <summary>その他部材４　■形状(-)</summary>
        [DataMember]
        public string HOKA_4_CON_MINUS_SHIJI
        {
            get { return _HOKA_4_CON_MINUS_SHIJI; }
            set
            {
                // Stored verbatim; ordinal comparison decides whether it changed.
                if (value != _HOKA_4_CON_MINUS_SHIJI)
                {
                    _HOKA_4_CON_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_4_CON_MINUS_SHIJI");
                }
            }
        }

        /// <summary>その他部材４　■形状(高さ)</summary>
        [DataMember]
        public string HOKA_4_CON_TAKASA_SHIKI
        {
            get { return _HOKA_4_CON_TAKASA_SHIKI; }
            set
            {
                // Not evaluated; HOKA_4_CON_HABA_SHIKI is unaffected.
                if (value != _HOKA_4_CON_TAKASA_SHIKI)
                {
                    _HOKA_4_CON_TAKASA_SHIKI = value;
                    OnPropertyChanged("HOKA_4_CON_TAKASA_SHIKI");
                }
            }
        }

        /// <summary>その他部材４　■形状(幅)</summary>
        [DataMember]
        public string HOKA_4_CON_HABA_SHIKI
        {
            get { return _HOKA_4_CON_HABA_SHIKI; }
            set
            {
                // Equal text is skipped; different text is stored and notified once.
                if (value != _HOKA_4_CON_HABA_SHIKI)
                {
                    _HOKA_4_CON_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_4_CON_HABA_SHIKI");
                }
            }
        }

        /// <summary>その他部材４　■加章(長さ)</summary>
        [DataMember]
        public string HOKA_4_CON_LEN_SHIKI
        {
            get { return _HOKA_4_CON_LEN_SHIKI; }
            set
            {
                // Independent of HOKA_4_WAKU_LEN_SHIKI.
                if (value != _HOKA_4_CON_LEN_SHIKI)
                {
                    _HOKA_4_CON_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_4_CON_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材４　■数学加章(数値)</summary>
        [DataMember]
        public int? HOKA_4_CON_KASHO
        {
            get { return _HOKA_4_CON_KASHO; }
            set
            {
                // 0 and null are distinct; switching between them notifies.
                if (value != _HOKA_4_CON_KASHO)
                {
                    _HOKA_4_CON_KASHO = value;
                    OnPropertyChanged("HOKA_4_CON_KASHO");
                }
            }
        }

        /// <summary>その他部材１　型種類マスタ</summary>
        [DataMember]
        public string HOKA_1_KATASHU_CD
        {
            // The WAKU properties for HOKA_1 (KATASHU_CD, MINUS_SHIJI, HABA_SHIKI, LEN_SHIKI,
            // KASHO) have no TAKASA_SHIKI, unlike the CON set.
            get { return _HOKA_1_KATASHU_CD; }
            set
            {
                // Independent of the top-level KATASHU_CD; no copy happens either way.
                if (value != _HOKA_1_KATASHU_CD)
                {
                    _HOKA_1_KATASHU_CD = value;
                    OnPropertyChanged("HOKA_1_KATASHU_CD");
                }
            }
        }

        /// <summary>その他部材１　■形状(-)</summary>
        [DataMember]
        public string HOKA_1_WAKU_MINUS_SHIJI
        {
            get { return _HOKA_1_WAKU_MINUS_SHIJI; }
            set
            {
                // Separate from HOKA_1_CON_MINUS_SHIJI even though both hold similar-looking text.
                if (value != _HOKA_1_WAKU_MINUS_SHIJI)
                {
                    _HOKA_1_WAKU_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_1_WAKU_MINUS_SHIJI");
                }
            }
        }

        /// <summary>その他部材１　■形状(幅)</summary>
        [DataMember]
        public string HOKA_1_WAKU_HABA_SHIKI
        {
            get { return _HOKA_1_WAKU_HABA_SHIKI; }
            set
            {
                // Stored as text without evaluation.
                if (value != _HOKA_1_WAKU_HABA_SHIKI)
                {
                    _HOKA_1_WAKU_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_1_WAKU_HABA_SHIKI");
                }
            }
        }

        /// <summary>その他部材１　■加章(長さ)</summary>
        [DataMember]
        public string HOKA_1_WAKU_LEN_SHIKI
        {
            get { return _HOKA_1_WAKU_LEN_SHIKI; }
            set
            {
                // Independent of HOKA_1_CON_LEN_SHIKI.
                if (value != _HOKA_1_WAKU_LEN_SHIKI)
                {
                    _HOKA_1_WAKU_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_WAKU_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１　■数学加章(数値)</summary>
        [DataMember]
        public int? HOKA_1_WAKU_KASHO
        {
            get { return _HOKA_1_WAKU_KASHO; }
            set
            {
                // Separate from HOKA_1_CON_KASHO; setting 3 over null here stores and notifies
                // only this one.
                if (value != _HOKA_1_WAKU_KASHO)
                {
                    _HOKA_1_WAKU_KASHO = value;
                    OnPropertyChanged("HOKA_1_WAKU_KASHO");
                }
            }
        }

        /// <summary>その他部材２　型種類マスタ</summary>
        [DataMember]
        public string HOKA_2_KATASHU_CD
        {
            get { return _HOKA_2_KATASHU_CD; }
            set
            {
                // HOKA_2's WAKU fields are independent of HOKA_1's.
                if (value != _HOKA_2_KATASHU_CD)
                {
                    _HOKA_2_KATASHU_CD = value;
                    OnPropertyChanged("HOKA_2_KATASHU_CD");
                }
            }
        }

        /// <summary>その他部材２　■形状(-)</summary>
        [DataMember]
        public string HOKA_2_WAKU_MINUS_SHIJI
        {
            get { return _HOKA_2_WAKU_MINUS_SHIJI; }
            set
            {
                // Any text is accepted and compared ordinally.
                if (value != _HOKA_2_WAKU_MINUS_SHIJI)
                {
                    _HOKA_2_WAKU_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_2_WAKU_MINUS_SHIJI");
                }
            }
        }

        /// <summary>その他部材２　■形状(幅)</summary>
        [DataMember]
        public string HOKA_2_WAKU_HABA_SHIKI
        {
            get { return _HOKA_2_WAKU_HABA_SHIKI; }
            set
            {
                // Not evaluated; changing it leaves HOKA_2_WAKU_LEN_SHIKI unchanged.
                if (value != _HOKA_2_WAKU_HABA_SHIKI)
                {
                    _HOKA_2_WAKU_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_2_WAKU_HABA_SHIKI");
                }
            }
        }

        /// <summary>その他部材２　■加章(長さ)</summary>
        [DataMember]
        public string HOKA_2_WAKU_LEN_SHIKI
        {
            get { return _HOKA_2_WAKU_LEN_SHIKI; }
            set
            {
                // Equal text is skipped; different text notifies once.
                if (value != _HOKA_2_WAKU_LEN_SHIKI)
                {
                    _HOKA_2_WAKU_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_2_WAKU_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材２　■数学加章(数値)</summary>
        [DataMember]
        public int? HOKA_2_WAKU_KASHO
        {
            get { return _HOKA_2_WAKU_KASHO; }
            set
            {
                // Null over 0 clears the value and notifies.
                if (value != _HOKA_2_WAKU_KASHO)
                {
                    _HOKA_2_WAKU_KASHO = value;
                    OnPropertyChanged("HOKA_2_WAKU_KASHO");
                }
            }
        }

        /// <summary>その他部材３　型種類マスタ</summary>
        [DataMember]
        public string HOKA_3_KATASHU_CD
        {
            get { return _HOKA_3_KATASHU_CD; }
            set
            {
                // Independent of HOKA_3_CON_KYODO_CD and the top-level KATASHU_CD.
                if (value != _HOKA_3_KATASHU_CD)
                {
                    _HOKA_3_KATASHU_CD = value;
                    OnPropertyChanged("HOKA_3_KATASHU_CD");
                }
            }
        }

        /// <summary>その他部材３　■形状(-)</summary>
        [DataMember]
        public string HOKA_3_WAKU_MINUS_SHIJI
        {
            get { return _HOKA_3_WAKU_MINUS_SHIJI; }
            set
            {
                // Stored verbatim without checks.
                if (value != _HOKA_3_WAKU_MINUS_SHIJI)
                {
                    _HOKA_3_WAKU_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_3_WAKU_MINUS_SHIJI");
                }
            }
        }

        /// <summary>その他部材３　■形状(幅)</summary>
        [DataMember]
        public string HOKA_3_WAKU_HABA_SHIKI
        {
            get { return _HOKA_3_WAKU_HABA_SHIKI; }
            set
            {
                // Text only; no computation follows a change.
                if (value != _HOKA_3_WAKU_HABA_SHIKI)
                {
                    _HOKA_3_WAKU_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_3_WAKU_HABA_SHIKI");
                }
            }
        }

        /// <summary>その他部材３　■加章(長さ)</summary>
        [DataMember]
        public string HOKA_3_WAKU_LEN_SHIKI
        {
            get { return _HOKA_3_WAKU_LEN_SHIKI; }
            set
            {
                // A trailing space counts as a change here.
                if (value != _HOKA_3_WAKU_LEN_SHIKI)
                {
                    _HOKA_3_WAKU_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_3_WAKU_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材３　■数学加章(数値)</summary>
        [DataMember]
        public int? HOKA_3_WAKU_KASHO
        {
            get { return _HOKA_3_WAKU_KASHO; }
            set
            {
                // A repeated value, such as 1 over 1, raises nothing.
                if (value != _HOKA_3_WAKU_KASHO)
                {
                    _HOKA_3_WAKU_KASHO = value;
                    OnPropertyChanged("HOKA_3_WAKU_KASHO");
                }
            }
        }

        /// <summary>その他部材４　型種類マスタ</summary>
        [DataMember]
        public string HOKA_4_KATASHU_CD
        {
            get { return _HOKA_4_KATASHU_CD; }
            set
            {
                // HOKA_4's WAKU properties are the last WAKU set; HOKA_5 onward has none.
                if (value != _HOKA_4_KATASHU_CD)
                {
                    _HOKA_4_KATASHU_CD = value;
                    OnPropertyChanged("HOKA_4_KATASHU_CD");
                }
            }
        }

        /// <summary>その他部材４　■形状(-)</summary>
        [DataMember]
        public string HOKA_4_WAKU_MINUS_SHIJI
        {
            get { return _HOKA_4_WAKU_MINUS_SHIJI; }
            set
            {
                // Any string is stored as given.
                if (value != _HOKA_4_WAKU_MINUS_SHIJI)
                {
                    _HOKA_4_WAKU_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_4_WAKU_MINUS_SHIJI");
                }
            }
        }

        /// <summary>その他部材４　■形状(幅)</summary>
        [DataMember]
        public string HOKA_4_WAKU_HABA_SHIKI
        {
            get { return _HOKA_4_WAKU_HABA_SHIKI; }
            set
            {
                // Not evaluated; equal text is ignored.
                if (value != _HOKA_4_WAKU_HABA_SHIKI)
                {
                    _HOKA_4_WAKU_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_4_WAKU_HABA_SHIKI");
                }
            }
        }

        /// <summary>その他部材４　■加章(長さ)</summary>
        [DataMember]
        public string HOKA_4_WAKU_LEN_SHIKI
        {
            get { return _HOKA_4_WAKU_LEN_SHIKI; }
            set
            {
                // Stored independently of HOKA_4_CON_LEN_SHIKI.
                if (value != _HOKA_4_WAKU_LEN_SHIKI)
                {
                    _HOKA_4_WAKU_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_4_WAKU_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材４　■数学加章(数値)</summary>
        [DataMember]
        public int? HOKA_4_WAKU_KASHO
        {
            get { return _HOKA_4_WAKU_KASHO; }
            set
            {
                // Negative values are accepted and stored.
                if (value != _HOKA_4_WAKU_KASHO)
                {
                    _HOKA_4_WAKU_KASHO = value;
                    OnPropertyChanged("HOKA_4_WAKU_KASHO");
                }
            }
        }

        /// <summary>その他部材５　配筋部材名</summary>
        [DataMember]
        public string HOKA_5_NM
        {
            // HOKA_5 starts the groups that carry only the nine base properties, with no CON or
            // WAKU counterpart.
            get { return _HOKA_5_NM; }
            set
            {
                // Case-only differences count as a change.
                if (value != _HOKA_5_NM)
                {
                    _HOKA_5_NM = value;
                    OnPropertyChanged("HOKA_5_NM");
                }
            }
        }

        /// <summary>その他部材５　材料マスタ</summary>
        [DataMember]
        public string HOKA_5_ZAI_CD
        {
            get { return _HOKA_5_ZAI_CD; }
            set
            {
                // Changing the code leaves HOKA_5_KEI and HOKA_5_HON unchanged.
                if (value != _HOKA_5_ZAI_CD)
                {
                    _HOKA_5_ZAI_CD = value;
                    OnPropertyChanged("HOKA_5_ZAI_CD");
                }
            }
        }

        /// <summary>その他部材５　径</summary>
        [DataMember]
        public int? HOKA_5_KEI
        {
            get { return _HOKA_5_KEI; }
            set
            {
                // Setting 10 over null stores 10 and notifies.
                if (value != _HOKA_5_KEI)
                {
                    _HOKA_5_KEI = value;
                    OnPropertyChanged("HOKA_5_KEI");
                }
            }
        }

        /// <summary>その他部材５　本数計算式</summary>
        [DataMember]
        public string HOKA_5_LEN_SHIKI
        {
            get { return _HOKA_5_LEN_SHIKI; }
            set
            {
                // Text only; HOKA_5_HON is set separately.
                if (value != _HOKA_5_LEN_SHIKI)
                {
                    _HOKA_5_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_5_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材５　定尺長検出式</summary>
        [DataMember]
        public string HOKA_5_TEI_LEN_SHIKI
        {
            get { return _HOKA_5_TEI_LEN_SHIKI; }
            set
            {
                // Not parsed; any text is stored.
                if (value != _HOKA_5_TEI_LEN_SHIKI)
                {
                    _HOKA_5_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_5_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材５　短尺検出長式</summary>
        [DataMember]
        public string HOKA_5_TGT_LEN_SHIKI
        {
            get { return _HOKA_5_TGT_LEN_SHIKI; }
            set
            {
                // Independent of HOKA_5_TEI_LEN_SHIKI.
                if (value != _HOKA_5_TGT_LEN_SHIKI)
                {
                    _HOKA_5_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_5_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材５　本数</summary>
        [DataMember]
        public int? HOKA_5_HON
        {
            get { return _HOKA_5_HON; }
            set
            {
                // 0 is stored as 0; clearing to null notifies.
                if (value != _HOKA_5_HON)
                {
                    _HOKA_5_HON = value;
                    OnPropertyChanged("HOKA_5_HON");
                }
            }
        }

        /// <summary>その他部材５　ピッチ計算式</summary>
        [DataMember]
        public string HOKA_5_PITCH_LEN_SHIKI
        {
            get { return _HOKA_5_PITCH_LEN_SHIKI; }
            set
            {
                // Not evaluated; HOKA_5_PITCH keeps its value.
                if (value != _HOKA_5_PITCH_LEN_SHIKI)
                {
                    _HOKA_5_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_5_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材５　ピッチ</summary>
        [DataMember]
        public int? HOKA_5_PITCH
        {
            get { return _HOKA_5_PITCH; }
            set
            {
                // Any int, including 0, is stored without division.
                if (value != _HOKA_5_PITCH)
                {
                    _HOKA_5_PITCH = value;
                    OnPropertyChanged("HOKA_5_PITCH");
                }
            }
        }

        /// <summary>その他部材６　配筋部材名</summary>
        [DataMember]
        public string HOKA_6_NM
        {
            get { return _HOKA_6_NM; }
            set
            {
                // HOKA_6 uses its own fields, independent of HOKA_5.
                if (value != _HOKA_6_NM)
                {
                    _HOKA_6_NM = value;
                    OnPropertyChanged("HOKA_6_NM");
                }
            }
        }

        /// <summary>その他部材６　材料マスタ</summary>
        [DataMember]
        public string HOKA_6_ZAI_CD
        {
            get { return _HOKA_6_ZAI_CD; }
            set
            {
                // Compared ordinally; trailing spaces count.
                if (value != _HOKA_6_ZAI_CD)
                {
                    _HOKA_6_ZAI_CD = value;
                    OnPropertyChanged("HOKA_6_ZAI_CD");
                }
            }
        }

        /// <summary>その他部材６　径</summary>
        [DataMember]
        public int? HOKA_6_KEI
        {
            get { return _HOKA_6_KEI; }
            set
            {
                // A repeated value is ignored.
                if (value != _HOKA_6_KEI)
                {
                    _HOKA_6_KEI = value;
                    OnPropertyChanged("HOKA_6_KEI");
                }
            }
        }

        /// <summary>その他部材６　本数計算式</summary>
        [DataMember]
        public string HOKA_6_LEN_SHIKI
        {
            get { return _HOKA_6_LEN_SHIKI; }
            set
            {
                // Text only; the HOKA_6_HON count does not follow it.
                if (value != _HOKA_6_LEN_SHIKI)
                {
                    _HOKA_6_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_6_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材６　定尺長検出式</summary>
        [DataMember]
        public string HOKA_6_TEI_LEN_SHIKI
        {
            get { return _HOKA_6_TEI_LEN_SHIKI; }
            set
            {
                // Null and empty are distinct here.
                if (value != _HOKA_6_TEI_LEN_SHIKI)
                {
                    _HOKA_6_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_6_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材６　短尺検出長式</summary>
        [DataMember]
        public string HOKA_6_TGT_LEN_SHIKI
        {
            get { return _HOKA_6_TGT_LEN_SHIKI; }
            set
            {
                // Stored verbatim and independently.
                if (value != _HOKA_6_TGT_LEN_SHIKI)
                {
                    _HOKA_6_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_6_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材６　本数</summary>
        [DataMember]
        public int? HOKA_6_HON
        {
            get { return _HOKA_6_HON; }
            set
            {
                // Negative counts pass through unchanged.
                if (value != _HOKA_6_HON)
                {
                    _HOKA_6_HON = value;
                    OnPropertyChanged("HOKA_6_HON");
                }
            }
        }

        /// <summary>その他部材６　ピッチ計算式</summary>
        [DataMember]
        public string HOKA_6_PITCH_LEN_SHIKI
        {
            get { return _HOKA_6_PITCH_LEN_SHIKI; }
            set
            {
                // Not evaluated; HOKA_6_PITCH is unaffected.
                if (value != _HOKA_6_PITCH_LEN_SHIKI)
                {
                    _HOKA_6_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_6_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材６　ピッチ</summary>
        [DataMember]
        public int? HOKA_6_PITCH
        {
            get { return _HOKA_6_PITCH; }
            set
            {
                // Setting 200 twice raises a single notification.
                if (value != _HOKA_6_PITCH)
                {
                    _HOKA_6_PITCH = value;
                    OnPropertyChanged("HOKA_6_PITCH");
                }
            }
        }

        /// <summary>その他部材７　配筋部材名</summary>
        [DataMember]
        public string HOKA_7_NM
        {
            get { return _HOKA_7_NM; }
            set
            {
                // HOKA_7 has no link to the other groups' names.
                if (value != _HOKA_7_NM)
                {
                    _HOKA_7_NM = value;
                    OnPropertyChanged("HOKA_7_NM");
                }
            }
        }

        /// <summary>その他部材７　材料マスタ</summary>
        [DataMember]
        public string HOKA_7_ZAI_CD
        {
            get { return _HOKA_7_ZAI_CD; }
            set
            {
                // Changing the code resets no other HOKA_7 property.
                if (value != _HOKA_7_ZAI_CD)
                {
                    _HOKA_7_ZAI_CD = value;
                    OnPropertyChanged("HOKA_7_ZAI_CD");
                }
            }
        }

        /// <summary>その他部材７　径</summary>
        [DataMember]
        public int? HOKA_7_KEI
        {
            get { return _HOKA_7_KEI; }
            set
            {
                // Null over null is skipped; 13 over null stores and notifies.
                if (value != _HOKA_7_KEI)
                {
                    _HOKA_7_KEI = value;
                    OnPropertyChanged("HOKA_7_KEI");
                }
            }
        }

        /// <summary>その他部材７　本数計算式</summary>
        [DataMember]
        public string HOKA_7_LEN_SHIKI
        {
            get { return _HOKA_7_LEN_SHIKI; }
            set
            {
                // Text only, not evaluated.
                if (value != _HOKA_7_LEN_SHIKI)
                {
                    _HOKA_7_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_7_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材７　定尺長検出式</summary>
        [DataMember]
        public string HOKA_7_TEI_LEN_SHIKI
        {
            get { return _HOKA_7_TEI_LEN_SHIKI; }
            set
            {
                // Any string is accepted.
                if (value != _HOKA_7_TEI_LEN_SHIKI)
                {
                    _HOKA_7_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_7_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材７　短尺検出長式</summary>
        [DataMember]
        public string HOKA_7_TGT_LEN_SHIKI
        {
            get { return _HOKA_7_TGT_LEN_SHIKI; }
            set
            {
                // Same compare, store and notify rule.
                if (value != _HOKA_7_TGT_LEN_SHIKI)
                {
                    _HOKA_7_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_7_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材７　本数</summary>
        [DataMember]
        public int? HOKA_7_HON
        {
            get { return _HOKA_7_HON; }
            set
            {
                // 0 and null remain distinct.
                if (value != _HOKA_7_HON)
                {
                    _HOKA_7_HON = value;
                    OnPropertyChanged("HOKA_7_HON");
                }
            }
        }

        /// <summary>その他部材７　ピッチ計算式</summary>
        [DataMember]
        public string HOKA_7_PITCH_LEN_SHIKI
        {
            get { return _HOKA_7_PITCH_LEN_SHIKI; }
            set
            {
                // Setting this text does not change HOKA_7_PITCH.
                if (value != _HOKA_7_PITCH_LEN_SHIKI)
                {
                    _HOKA_7_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_7_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材７　ピッチ</summary>
        [DataMember]
        public int? HOKA_7_PITCH
        {
            get { return _HOKA_7_PITCH; }
            set
            {
                // Any int is stored as given.
                if (value != _HOKA_7_PITCH)
                {
                    _HOKA_7_PITCH = value;
                    OnPropertyChanged("HOKA_7_PITCH");
                }
            }
        }

        /// <summary>その他部材８　配筋部材名</summary>
        [DataMember]
        public string HOKA_8_NM
        {
            get { return _HOKA_8_NM; }
            set
            {
                // HOKA_8 has its own fields; nothing is copied from HOKA_7.
                if (value != _HOKA_8_NM)
                {
                    _HOKA_8_NM = value;
                    OnPropertyChanged("HOKA_8_NM");
                }
            }
        }

        /// <summary>その他部材８　材料マスタ</summary>
        [DataMember]
        public string HOKA_8_ZAI_CD
        {
            get { return _HOKA_8_ZAI_CD; }
            set
            {
                // Case-only differences count as a change.
                if (value != _HOKA_8_ZAI_CD)
                {
                    _HOKA_8_ZAI_CD = value;
                    OnPropertyChanged("HOKA_8_ZAI_CD");
                }
            }
        }

        /// <summary>その他部材８　径</summary>
        [DataMember]
        public int? HOKA_8_KEI
        {
            get { return _HOKA_8_KEI; }
            set
            {
                // Setting 16 over null stores and notifies once.
                if (value != _HOKA_8_KEI)
                {
                    _HOKA_8_KEI = value;
                    OnPropertyChanged("HOKA_8_KEI");
                }
            }
        }

        /// <summary>その他部材８　本数計算式</summary>
        [DataMember]
        public string HOKA_8_LEN_SHIKI
        {
            get { return _HOKA_8_LEN_SHIKI; }
            set
            {
                // Not evaluated; HOKA_8_HON is assigned separately.
                if (value != _HOKA_8_LEN_SHIKI)
                {
                    _HOKA_8_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_8_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材８　定尺長検出式</summary>
        [DataMember]
        public string HOKA_8_TEI_LEN_SHIKI
        {
            get { return _HOKA_8_TEI_LEN_SHIKI; }
            set
            {
                // Stored verbatim.
                if (value != _HOKA_8_TEI_LEN_SHIKI)
                {
                    _HOKA_8_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_8_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材８　短尺検出長式</summary>
        [DataMember]
        public string HOKA_8_TGT_LEN_SHIKI
        {
            get { return _HOKA_8_TGT_LEN_SHIKI; }
            set
            {
                // Independent of HOKA_8_TEI_LEN_SHIKI.
                if (value != _HOKA_8_TGT_LEN_SHIKI)
                {
                    _HOKA_8_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_8_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材８　本数</summary>
        [DataMember]
        public int? HOKA_8_HON
        {
            get { return _HOKA_8_HON; }
            set
            {
                // Clearing to null is a change that notifies.
                if (value != _HOKA_8_HON)
                {
                    _HOKA_8_HON = value;
                    OnPropertyChanged("HOKA_8_HON");
                }
            }
        }

        /// <summary>その他部材８　ピッチ計算式</summary>
        [DataMember]
        public string HOKA_8_PITCH_LEN_SHIKI
        {
            get { return _HOKA_8_PITCH_LEN_SHIKI; }
            set
            {
                // Text only; HOKA_8_PITCH does not follow it.
                if (value != _HOKA_8_PITCH_LEN_SHIKI)
                {
                    _HOKA_8_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_8_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材８　ピッチ</summary>
        [DataMember]
        public int? HOKA_8_PITCH
        {
            get { return _HOKA_8_PITCH; }
            set
            {
                // Zero is accepted and stored.
                if (value != _HOKA_8_PITCH)
                {
                    _HOKA_8_PITCH = value;
                    OnPropertyChanged("HOKA_8_PITCH");
                }
            }
        }

        /// <summary>その他部材９　配筋部材名</summary>
        [DataMember]
        public string HOKA_9_NM
        {
            get { return _HOKA_9_NM; }
            set
            {
                // HOKA_9 stands alone; no name is shared or checked across groups.
                if (value != _HOKA_9_NM)
                {
                    _HOKA_9_NM = value;
                    OnPropertyChanged("HOKA_9_NM");
                }
            }
        }

        /// <summary>その他部材９　材料マスタ</summary>
        [DataMember]
        public string HOKA_9_ZAI_CD
        {
            get { return _HOKA_9_ZAI_CD; }
            set
            {
                // Ordinal comparison decides whether it changed.
                if (value != _HOKA_9_ZAI_CD)
                {
                    _HOKA_9_ZAI_CD = value;
                    OnPropertyChanged("HOKA_9_ZAI_CD");
                }
            }
        }

        /// <summary>その他部材９　径</summary>
        [DataMember]
        public int? HOKA_9_KEI
        {
            get { return _HOKA_9_KEI; }
            set
            {
                // A repeated value is ignored.
                if (value != _HOKA_9_KEI)
                {
                    _HOKA_9_KEI = value;
                    OnPropertyChanged("HOKA_9_KEI");
                }
            }
        }

        /// <summary>その他部材９　本数計算式</summary>
        [DataMember]
        public string HOKA_9_LEN_SHIKI
        {
            get { return _HOKA_9_LEN_SHIKI; }
            set
            {
                // Not evaluated; the count in HOKA_9_HON is set separately.
                if (value != _HOKA_9_LEN_SHIKI)
                {
                    _HOKA_9_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_9_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材９　定尺長検出式</summary>
        [DataMember]
        public string HOKA_9_TEI_LEN_SHIKI
        {
            get { return _HOKA_9_TEI_LEN_SHIKI; }
            set
            {
                // Any text is stored.
                if (value != _HOKA_9_TEI_LEN_SHIKI)
                {
                    _HOKA_9_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_9_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材９　短尺検出長式</summary>
        [DataMember]
        public string HOKA_9_TGT_LEN_SHIKI
        {
            get { return _HOKA_9_TGT_LEN_SHIKI; }
            set
            {
                // Null and empty differ; moving between them notifies.
                if (value != _HOKA_9_TGT_LEN_SHIKI)
                {
                    _HOKA_9_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_9_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材９　本数</summary>
        [DataMember]
        public int? HOKA_9_HON
        {
            get { return _HOKA_9_HON; }
            set
            {
                // Negative values pass through.
                if (value != _HOKA_9_HON)
                {
                    _HOKA_9_HON = value;
                    OnPropertyChanged("HOKA_9_HON");
                }
            }
        }

        /// <summary>その他部材９　ピッチ計算式</summary>
        [DataMember]
        public string HOKA_9_PITCH_LEN_SHIKI
        {
            get { return _HOKA_9_PITCH_LEN_SHIKI; }
            set
            {
                // Not evaluated; HOKA_9_PITCH keeps its value.
                if (value != _HOKA_9_PITCH_LEN_SHIKI)
                {
                    _HOKA_9_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_9_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材９　ピッチ</summary>
        [DataMember]
        public int? HOKA_9_PITCH
        {
            get { return _HOKA_9_PITCH; }
            set
            {
                // 150 over 150 raises nothing; 180 stores and notifies.
                if (value != _HOKA_9_PITCH)
                {
                    _HOKA_9_PITCH = value;
                    OnPropertyChanged("HOKA_9_PITCH");
                }
            }
        }

        /// <summary>その他部材１０　配筋部材名</summary>
        [DataMember]
        public string HOKA_10_NM
        {
            get { return _HOKA_10_NM; }
            set
            {
                // HOKA_10 has its own fields, independent of HOKA_1 to HOKA_9.
                if (value != _HOKA_10_NM)
                {
                    _HOKA_10_NM = value;
                    OnPropertyChanged("HOKA_10_NM");
                }
            }
        }

        /// <summary>その他部材１０　材料マスタ</summary>
        [DataMember]
        public string HOKA_10_ZAI_CD
        {
            get { return _HOKA_10_ZAI_CD; }
            set
            {
                // Trailing spaces count as a change.
                if (value != _HOKA_10_ZAI_CD)
                {
                    _HOKA_10_ZAI_CD = value;
                    OnPropertyChanged("HOKA_10_ZAI_CD");
                }
            }
        }

        /// <summary>その他部材１０　径</summary>
        [DataMember]
        public int? HOKA_10_KEI
        {
            get { return _HOKA_10_KEI; }
            set
            {
                // Setting 10 over null stores and notifies.
                if (value != _HOKA_10_KEI)
                {
                    _HOKA_10_KEI = value;
                    OnPropertyChanged("HOKA_10_KEI");
                }
            }
        }

        /// <summary>その他部材１０　本数計算式</summary>
        [DataMember]
        public string HOKA_10_LEN_SHIKI
        {
            get { return _HOKA_10_LEN_SHIKI; }
            set
            {
                // Text only; HOKA_10_HON does not follow it.
                if (value != _HOKA_10_LEN_SHIKI)
                {
                    _HOKA_10_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_10_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１０　定尺長検出式</summary>
        [DataMember]
        public string HOKA_10_TEI_LEN_SHIKI
        {
            get { return _HOKA_10_TEI_LEN_SHIKI; }
            set
            {
                // Not parsed; stored as given.
                if (value != _HOKA_10_TEI_LEN_SHIKI)
                {
                    _HOKA_10_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_10_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１０　短尺検出長式</summary>
        [DataMember]
        public string HOKA_10_TGT_LEN_SHIKI
        {
            get { return _HOKA_10_TGT_LEN_SHIKI; }
            set
            {
                // Independent of HOKA_10_TEI_LEN_SHIKI.
                if (value != _HOKA_10_TGT_LEN_SHIKI)
                {
                    _HOKA_10_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_10_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１０　本数</summary>
        [DataMember]
        public int? HOKA_10_HON
        {
            get { return _HOKA_10_HON; }
            set
            {
                // 0 is kept distinct from null.
                if (value != _HOKA_10_HON)
                {
                    _HOKA_10_HON = value;
                    OnPropertyChanged("HOKA_10_HON");
                }
            }
        }

        /// <summary>その他部材１０　ピッチ計算式</summary>
        [DataMember]
        public string HOKA_10_PITCH_LEN_SHIKI
        {
            get { return _HOKA_10_PITCH_LEN_SHIKI; }
            set
            {
                // Not evaluated; HOKA_10_PITCH is unaffected.
                if (value != _HOKA_10_PITCH_LEN_SHIKI)
                {
                    _HOKA_10_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_10_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１０　ピッチ</summary>
        [DataMember]
        public int? HOKA_10_PITCH
        {
            get { return _HOKA_10_PITCH; }
            set
            {
                // Any int is stored.
                if (value != _HOKA_10_PITCH)
                {
                    _HOKA_10_PITCH = value;
                    OnPropertyChanged("HOKA_10_PITCH");
                }
            }
        }

        /// <summary>その他部材１１　配筋部材名</summary>
        [DataMember]
        public string HOKA_11_NM
        {
            get { return _HOKA_11_NM; }
            set
            {
                // HOKA_11 uses separate fields; nothing is copied.
                if (value != _HOKA_11_NM)
                {
                    _HOKA_11_NM = value;
                    OnPropertyChanged("HOKA_11_NM");
                }
            }
        }

        /// <summary>その他部材１１　材料マスタ</summary>
        [DataMember]
        public string HOKA_11_ZAI_CD
        {
            get { return _HOKA_11_ZAI_CD; }
            set
            {
                // Compared ordinally; case differences count.
                if (value != _HOKA_11_ZAI_CD)
                {
                    _HOKA_11_ZAI_CD = value;
                    OnPropertyChanged("HOKA_11_ZAI_CD");
                }
            }
        }

        /// <summary>その他部材１１　径</summary>
        [DataMember]
        public int? HOKA_11_KEI
        {
            get { return _HOKA_11_KEI; }
            set
            {
                // Null over null is skipped.
                if (value != _HOKA_11_KEI)
                {
                    _HOKA_11_KEI = value;
                    OnPropertyChanged("HOKA_11_KEI");
                }
            }
        }

        /// <summary>その他部材１１　本数計算式</summary>
        [DataMember]
        public string HOKA_11_LEN_SHIKI
        {
            get { return _HOKA_11_LEN_SHIKI; }
            set
            {
                // Text only, not evaluated.
                if (value != _HOKA_11_LEN_SHIKI)
                {
                    _HOKA_11_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_11_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１１　定尺長検出式</summary>
        [DataMember]
        public string HOKA_11_TEI_LEN_SHIKI
        {
            get { return _HOKA_11_TEI_LEN_SHIKI; }
            set
            {
                // Stored verbatim.
                if (value != _HOKA_11_TEI_LEN_SHIKI)
                {
                    _HOKA_11_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_11_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１１　短尺検出長式</summary>
        [DataMember]
        public string HOKA_11_TGT_LEN_SHIKI
        {
            get { return _HOKA_11_TGT_LEN_SHIKI; }
            set
            {
                // Same compare, store and notify rule.
                if (value != _HOKA_11_TGT_LEN_SHIKI)
                {
                    _HOKA_11_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_11_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１１　本数</summary>
        [DataMember]
        public int? HOKA_11_HON
        {
            get { return _HOKA_11_HON; }
            set
            {
                // Clearing to null notifies.
                if (value != _HOKA_11_HON)
                {
                    _HOKA_11_HON = value;
                    OnPropertyChanged("HOKA_11_HON");
                }
            }
        }

        /// <summary>その他部材１１　ピッチ計算式</summary>
        [DataMember]
        public string HOKA_11_PITCH_LEN_SHIKI
        {
            get { return _HOKA_11_PITCH_LEN_SHIKI; }
            set
            {
                // HOKA_11_PITCH is not recomputed from this text.
                if (value != _HOKA_11_PITCH_LEN_SHIKI)
                {
                    _HOKA_11_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_11_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１１　ピッチ</summary>
        [DataMember]
        public int? HOKA_11_PITCH
        {
            get { return _HOKA_11_PITCH; }
            set
            {
                // Zero and negative values are accepted.
                if (value != _HOKA_11_PITCH)
                {
                    _HOKA_11_PITCH = value;
                    OnPropertyChanged("HOKA_11_PITCH");
                }
            }
        }

        /// <summary>その他部材１２　配筋部材名</summary>
        [DataMember]
        public string HOKA_12_NM
        {
            get { return _HOKA_12_NM; }
            set
            {
                // HOKA_12 has its own fields.
                if (value != _HOKA_12_NM)
                {
                    _HOKA_12_NM = value;
                    OnPropertyChanged("HOKA_12_NM");
                }
            }
        }

        /// <summary>その他部材１２　材料マスタ</summary>
        [DataMember]
        public string HOKA_12_ZAI_CD
        {
            get { return _HOKA_12_ZAI_CD; }
            set
            {
                // Changing the code resets no other HOKA_12 property.
                if (value != _HOKA_12_ZAI_CD)
                {
                    _HOKA_12_ZAI_CD = value;
                    OnPropertyChanged("HOKA_12_ZAI_CD");
                }
            }
        }

        /// <summary>その他部材１２　径</summary>
        [DataMember]
        public int? HOKA_12_KEI
        {
            get { return _HOKA_12_KEI; }
            set
            {
                // Setting 13 over null stores and notifies once.
                if (value != _HOKA_12_KEI)
                {
                    _HOKA_12_KEI = value;
                    OnPropertyChanged("HOKA_12_KEI");
                }
            }
        }

        /// <summary>その他部材１２　本数計算式</summary>
        [DataMember]
        public string HOKA_12_LEN_SHIKI
        {
            get { return _HOKA_12_LEN_SHIKI; }
            set
            {
                // Not evaluated; HOKA_12_HON is set separately.
                if (value != _HOKA_12_LEN_SHIKI)
                {
                    _HOKA_12_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_12_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１２　定尺長検出式</summary>
        [DataMember]
        public string HOKA_12_TEI_LEN_SHIKI
        {
            get { return _HOKA_12_TEI_LEN_SHIKI; }
            set
            {
                // Any text is accepted.
                if (value != _HOKA_12_TEI_LEN_SHIKI)
                {
                    _HOKA_12_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_12_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１２　短尺検出長式</summary>
        [DataMember]
        public string HOKA_12_TGT_LEN_SHIKI
        {
            get { return _HOKA_12_TGT_LEN_SHIKI; }
            set
            {
                // Independent of HOKA_12_TEI_LEN_SHIKI.
                if (value != _HOKA_12_TGT_LEN_SHIKI)
                {
                    _HOKA_12_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_12_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１２　本数</summary>
        [DataMember]
        public int? HOKA_12_HON
        {
            get { return _HOKA_12_HON; }
            set
            {
                // A repeated count is ignored.
                if (value != _HOKA_12_HON)
                {
                    _HOKA_12_HON = value;
                    OnPropertyChanged("HOKA_12_HON");
                }
            }
        }

        /// <summary>その他部材１２　ピッチ計算式</summary>
        [DataMember]
        public string HOKA_12_PITCH_LEN_SHIKI
        {
            get { return _HOKA_12_PITCH_LEN_SHIKI; }
            set
            {
                // HOKA_12_PITCH does not follow this text.
                if (value != _HOKA_12_PITCH_LEN_SHIKI)
                {
                    _HOKA_12_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_12_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１２　ピッチ</summary>
        [DataMember]
        public int? HOKA_12_PITCH
        {
            get { return _HOKA_12_PITCH; }
            set
            {
                // Any int is stored as given.
                if (value != _HOKA_12_PITCH)
                {
                    _HOKA_12_PITCH = value;
                    OnPropertyChanged("HOKA_12_PITCH");
                }
            }
        }

        /// <summary>その他部材１３　配筋部材名</summary>
        [DataMember]
        public string HOKA_13_NM
        {
            get { return _HOKA_13_NM; }
            set
            {
                // HOKA_13 is independent of the other groups.
                if (value != _HOKA_13_NM)
                {
                    _HOKA_13_NM = value;
                    OnPropertyChanged("HOKA_13_NM");
                }
            }
        }

        /// <summary>その他部材１３　材料マスタ</summary>
        [DataMember]
        public string HOKA_13_ZAI_CD
        {
            get { return _HOKA_13_ZAI_CD; }
            set
            {
                // Trailing spaces count as a change.
                if (value != _HOKA_13_ZAI_CD)
                {
                    _HOKA_13_ZAI_CD = value;
                    OnPropertyChanged("HOKA_13_ZAI_CD");
                }
            }
        }

        /// <summary>その他部材１３　径</summary>
        [DataMember]
        public int? HOKA_13_KEI
        {
            get { return _HOKA_13_KEI; }
            set
            {
                // 0 and null remain distinct.
                if (value != _HOKA_13_KEI)
                {
                    _HOKA_13_KEI = value;
                    OnPropertyChanged("HOKA_13_KEI");
                }
            }
        }

        /// <summary>その他部材１３　本数計算式</summary>
        [DataMember]
        public string HOKA_13_LEN_SHIKI
        {
            get { return _HOKA_13_LEN_SHIKI; }
            set
            {
                // Text only, not evaluated.
                if (value != _HOKA_13_LEN_SHIKI)
                {
                    _HOKA_13_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_13_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１３　定尺長検出式</summary>
        [DataMember]
        public string HOKA_13_TEI_LEN_SHIKI
        {
            get { return _HOKA_13_TEI_LEN_SHIKI; }
            set
            {
                // Stored verbatim.
                if (value != _HOKA_13_TEI_LEN_SHIKI)
                {
                    _HOKA_13_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_13_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１３　短尺検出長式</summary>
        [DataMember]
        public string HOKA_13_TGT_LEN_SHIKI
        {
            get { return _HOKA_13_TGT_LEN_SHIKI; }
            set
            {
                // Null and empty are distinct here.
                if (value != _HOKA_13_TGT_LEN_SHIKI)
                {
                    _HOKA_13_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_13_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１３　本数</summary>
        [DataMember]
        public int? HOKA_13_HON
        {
            get { return _HOKA_13_HON; }
            set
            {
                // Negative counts pass through.
                if (value != _HOKA_13_HON)
                {
                    _HOKA_13_HON = value;
                    OnPropertyChanged("HOKA_13_HON");
                }
            }
        }

        /// <summary>その他部材１３　ピッチ計算式</summary>
        [DataMember]
        public string HOKA_13_PITCH_LEN_SHIKI
        {
            get { return _HOKA_13_PITCH_LEN_SHIKI; }
            set
            {
                // HOKA_13_PITCH keeps its value when this text changes.
                if (value != _HOKA_13_PITCH_LEN_SHIKI)
                {
                    _HOKA_13_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_13_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１３　ピッチ</summary>
        [DataMember]
        public int? HOKA_13_PITCH
        {
            get { return _HOKA_13_PITCH; }
            set
            {
                // 200 over 200 raises nothing.
                if (value != _HOKA_13_PITCH)
                {
                    _HOKA_13_PITCH = value;
                    OnPropertyChanged("HOKA_13_PITCH");
                }
            }
        }

        /// <summary>その他部材１４　配筋部材名</summary>
        [DataMember]
        public string HOKA_14_NM
        {
            get { return _HOKA_14_NM; }
            set
            {
                // HOKA_14 has separate fields.
                if (value != _HOKA_14_NM)
                {
                    _HOKA_14_NM = value;
                    OnPropertyChanged("HOKA_14_NM");
                }
            }
        }

        /// <summary>その他部材１４　材料マスタ</summary>
        [DataMember]
        public string HOKA_14_ZAI_CD
        {
            get { return _HOKA_14_ZAI_CD; }
            set
            {
                // Ordinal comparison decides the change.
                if (value != _HOKA_14_ZAI_CD)
                {
                    _HOKA_14_ZAI_CD = value;
                    OnPropertyChanged("HOKA_14_ZAI_CD");
                }
            }
        }

        /// <summary>その他部材１４　径</summary>
        [DataMember]
        public int? HOKA_14_KEI
        {
            get { return _HOKA_14_KEI; }
            set
            {
                // Setting 16 over null stores and notifies.
                if (value != _HOKA_14_KEI)
                {
                    _HOKA_14_KEI = value;
                    OnPropertyChanged("HOKA_14_KEI");
                }
            }
        }

        /// <summary>その他部材１４　本数計算式</summary>
        [DataMember]
        public string HOKA_14_LEN_SHIKI
        {
            get { return _HOKA_14_LEN_SHIKI; }
            set
            {
                // Not evaluated; HOKA_14_HON is assigned separately.
                if (value != _HOKA_14_LEN_SHIKI)
                {
                    _HOKA_14_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_14_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１４　定尺長検出式</summary>
        [DataMember]
        public string HOKA_14_TEI_LEN_SHIKI
        {
            get { return _HOKA_14_TEI_LEN_SHIKI; }
            set
            {
                // Any string is stored.
                if (value != _HOKA_14_TEI_LEN_SHIKI)
                {
                    _HOKA_14_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_14_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１４　短尺検出長式</summary>
        [DataMember]
        public string HOKA_14_TGT_LEN_SHIKI
        {
            get { return _HOKA_14_TGT_LEN_SHIKI; }
            set
            {
                // Independent of HOKA_14_TEI_LEN_SHIKI.
                if (value != _HOKA_14_TGT_LEN_SHIKI)
                {
                    _HOKA_14_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_14_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１４　本数</summary>
        [DataMember]
        public int? HOKA_14_HON
        {
            get { return _HOKA_14_HON; }
            set
            {
                // Clearing to null notifies.
                if (value != _HOKA_14_HON)
                {
                    _HOKA_14_HON = value;
                    OnPropertyChanged("HOKA_14_HON");
                }
            }
        }

        /// <summary>その他部材１４　ピッチ計算式</summary>
        [DataMember]
        public string HOKA_14_PITCH_LEN_SHIKI
        {
            get { return _HOKA_14_PITCH_LEN_SHIKI; }
            set
            {
                // Not evaluated; HOKA_14_PITCH is unaffected.
                if (value != _HOKA_14_PITCH_LEN_SHIKI)
                {
                    _HOKA_14_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_14_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１４　ピッチ</summary>
        [DataMember]
        public int? HOKA_14_PITCH
        {
            get { return _HOKA_14_PITCH; }
            set
            {
                // Zero is accepted.
                if (value != _HOKA_14_PITCH)
                {
                    _HOKA_14_PITCH = value;
                    OnPropertyChanged("HOKA_14_PITCH");
                }
            }
        }

        /// <summary>その他部材１５　配筋部材名</summary>
        [DataMember]
        public string HOKA_15_NM
        {
            get { return _HOKA_15_NM; }
            set
            {
                // HOKA_15 uses its own fields.
                if (value != _HOKA_15_NM)
                {
                    _HOKA_15_NM = value;
                    OnPropertyChanged("HOKA_15_NM");
                }
            }
        }

        /// <summary>その他部材１５　材料マスタ</summary>
        [DataMember]
        public string HOKA_15_ZAI_CD
        {
            get { return _HOKA_15_ZAI_CD; }
            set
            {
                // Case-only differences count.
                if (value != _HOKA_15_ZAI_CD)
                {
                    _HOKA_15_ZAI_CD = value;
                    OnPropertyChanged("HOKA_15_ZAI_CD");
                }
            }
        }

        /// <summary>その他部材１５　径</summary>
        [DataMember]
        public int? HOKA_15_KEI
        {
            get { return _HOKA_15_KEI; }
            set
            {
                // A repeated value is ignored.
                if (value != _HOKA_15_KEI)
                {
                    _HOKA_15_KEI = value;
                    OnPropertyChanged("HOKA_15_KEI");
                }
            }
        }

        /// <summary>その他部材１５　本数計算式</summary>
        [DataMember]
        public string HOKA_15_LEN_SHIKI
        {
            get { return _HOKA_15_LEN_SHIKI; }
            set
            {
                // Text only; the count is set separately.
                if (value != _HOKA_15_LEN_SHIKI)
                {
                    _HOKA_15_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_15_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１５　定尺長検出式</summary>
        [DataMember]
        public string HOKA_15_TEI_LEN_SHIKI
        {
            get { return _HOKA_15_TEI_LEN_SHIKI; }
            set
            {
                // Stored as given.
                if (value != _HOKA_15_TEI_LEN_SHIKI)
                {
                    _HOKA_15_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_15_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１５　短尺検出長式</summary>
        [DataMember]
        public string HOKA_15_TGT_LEN_SHIKI
        {
            get { return _HOKA_15_TGT_LEN_SHIKI; }
            set
            {
                // Same compare, store and notify rule.
                if (value != _HOKA_15_TGT_LEN_SHIKI)
                {
                    _HOKA_15_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_15_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１５　本数</summary>
        [DataMember]
        public int? HOKA_15_HON
        {
            get { return _HOKA_15_HON; }
            set
            {
                // 0 and null are distinct values.
                if (value != _HOKA_15_HON)
                {
                    _HOKA_15_HON = value;
                    OnPropertyChanged("HOKA_15_HON");
                }
            }
        }

        /// <summary>その他部材１５　ピッチ計算式</summary>
        [DataMember]
        public string HOKA_15_PITCH_LEN_SHIKI
        {
            get { return _HOKA_15_PITCH_LEN_SHIKI; }
            set
            {
                // HOKA_15_PITCH does not follow this text.
                if (value != _HOKA_15_PITCH_LEN_SHIKI)
                {
                    _HOKA_15_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_15_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１５　ピッチ</summary>
        [DataMember]
        public int? HOKA_15_PITCH
        {
            get { return _HOKA_15_PITCH; }
            set
            {
                // Any int is stored.
                if (value != _HOKA_15_PITCH)
                {
                    _HOKA_15_PITCH = value;
                    OnPropertyChanged("HOKA_15_PITCH");
                }
            }
        }

        /// <summary>その他部材１６　配筋部材名</summary>
        [DataMember]
        public string HOKA_16_NM
        {
            // HOKA_16 is the last group, so code indexing these groups by number runs from 1 to
            // 16.
            get { return _HOKA_16_NM; }
            set
            {
                // Trailing spaces count as a change.
                if (value != _HOKA_16_NM)
                {
                    _HOKA_16_NM = value;
                    OnPropertyChanged("HOKA_16_NM");
                }
            }
        }

        /// <summary>その他部材１６　材料マスタ</summary>
        [DataMember]
        public string HOKA_16_ZAI_CD
        {
            get { return _HOKA_16_ZAI_CD; }
            set
            {
                // Changing the code resets no other HOKA_16 property.
                if (value != _HOKA_16_ZAI_CD)
                {
                    _HOKA_16_ZAI_CD = value;
                    OnPropertyChanged("HOKA_16_ZAI_CD");
                }
            }
        }

        /// <summary>その他部材１６　径</summary>
        [DataMember]
        public int? HOKA_16_KEI
        {
            get { return _HOKA_16_KEI; }
            set
            {
                // Setting 10 over null stores and notifies.
                if (value != _HOKA_16_KEI)
                {
                    _HOKA_16_KEI = value;
                    OnPropertyChanged("HOKA_16_KEI");
                }
            }
        }

        /// <summary>その他部材１６　本数計算式</summary>
        [DataMember]
        public string HOKA_16_LEN_SHIKI
        {
            get { return _HOKA_16_LEN_SHIKI; }
            set
            {
                // Text only, not evaluated.
                if (value != _HOKA_16_LEN_SHIKI)
                {
                    _HOKA_16_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_16_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１６　定尺長検出式</summary>
        [DataMember]
        public string HOKA_16_TEI_LEN_SHIKI
        {
            get { return _HOKA_16_TEI_LEN_SHIKI; }
            set
            {
                // Any text is accepted.
                if (value != _HOKA_16_TEI_LEN_SHIKI)
                {
                    _HOKA_16_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_16_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１６　短尺検出長式</summary>
        [DataMember]
        public string HOKA_16_TGT_LEN_SHIKI
        {
            get { return _HOKA_16_TGT_LEN_SHIKI; }
            set
            {
                // Independent of HOKA_16_TEI_LEN_SHIKI.
                if (value != _HOKA_16_TGT_LEN_SHIKI)
                {
                    _HOKA_16_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_16_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１６　本数</summary>
        [DataMember]
        public int? HOKA_16_HON
        {
            get { return _HOKA_16_HON; }
            set
            {
                // A repeated count is ignored.
                if (value != _HOKA_16_HON)
                {
                    _HOKA_16_HON = value;
                    OnPropertyChanged("HOKA_16_HON");
                }
            }
        }

        /// <summary>その他部材１６　ピッチ計算式</summary>
        [DataMember]
        public string HOKA_16_PITCH_LEN_SHIKI
        {
            get { return _HOKA_16_PITCH_LEN_SHIKI; }
            set
            {
                // HOKA_16_PITCH is not recomputed from this text.
                if (value != _HOKA_16_PITCH_LEN_SHIKI)
                {
                    _HOKA_16_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_16_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>その他部材１６　ピッチ</summary>
        [DataMember]
        public int? HOKA_16_PITCH
        {
            get { return _HOKA_16_PITCH; }
            set
            {
                // Negative and zero values are stored as given.
                if (value != _HOKA_16_PITCH)
                {
                    _HOKA_16_PITCH = value;
                    OnPropertyChanged("HOKA_16_PITCH");
                }
            }
        }

        /// <summary>材質区分</summary>
        [DataMember]
        public string ZAISHITSU_CD
        {
            get { return _ZAISHITSU_CD; }
            set
            {
                // Stored as a string code, independent of ZAISHU_CD.
                if (value != _ZAISHITSU_CD)
                {
                    _ZAISHITSU_CD = value;
                    OnPropertyChanged("ZAISHITSU_CD");
                }
            }
        }

        /// <summary>材種区分</summary>
        [DataMember]
        public string ZAISHU_CD
        {
            get { return _ZAISHU_CD; }
            set
            {
                // Changing it neither clears nor validates ZAISHITSU_CD.
                if (value != _ZAISHU_CD)
                {
                    _ZAISHU_CD = value;
                    OnPropertyChanged("ZAISHU_CD");
                }
            }
        }

        /// <summary>断面寸法　A</summary>
        [DataMember]
        public decimal? SIZE_A
        {
            // SIZE_A to SIZE_D are the only decimal? properties; all other numbers in the class
            // are int?.
            get { return _SIZE_A; }
            set
            {
                // Decimal equality ignores scale: with 1.5 stored, assigning 1.50 compares equal,
                // so the field keeps 1.5 and no notification is raised.
                if (value != _SIZE_A)
                {
                    _SIZE_A = value;
                    OnPropertyChanged("SIZE_A");
                }
            }
        }

        /// <summary>断面寸法　B</summary>
        [DataMember]
        public decimal? SIZE_B
        {
            get { return _SIZE_B; }
            set
            {
                // Independent of SIZE_A; null over 0 is a change, and 0 over 0.0 is not, because
                // the values compare equal.
                if (value != _SIZE_B)
                {
                    _SIZE_B = value;
                    OnPropertyChanged("SIZE_B");
                }
            }
        }

        /// <summary>断面寸法　C</summary>
        [DataMember]
        public decimal? SIZE_C
        {
            get { return _SIZE_C; }
            set
            {
                // Any decimal, including a negative one, is stored; no relation among the four
                // sizes is checked.
                if (value != _SIZE_C)
                {
                    _SIZE_C = value;
                    OnPropertyChanged("SIZE_C");
                }
            }
        }

        /// <summary>断面寸法　D</summary>
        [DataMember]
        public decimal? SIZE_D
        {
            get { return _SIZE_D; }
            set
            {
                // Same rule as the other sizes: only a numerically different value is stored and
                // announced, so 2.00 over 2 changes nothing.
                if (value != _SIZE_D)
                {
                    _SIZE_D = value;
                    OnPropertyChanged("SIZE_D");
                }
            }
        }
    }
}
