namespace SOLREMEX.ViewEnum
{
    /// <summary>
    /// 帳票名
    /// </summary>
    public enum CHOHYO_NM
    {
        /// <summary>帳票.部位資料(APRFN210)</summary>
        BUI_SIRYO = 1,
        /// <summary>帳票.科目別集計表(APRFN220)</summary>
        KAMOKU_SHUKEI = 2,
        /// <summary>帳票.階科目別集計表(APRFN230)</summary>
        BRIMENIX_KAMOKU_SHUKEI = 3,
        /// <summary>帳票.部位集計表(APRFN240)</summary>
        BUI_SHUKEI = 4,
        /// <summary>帳票.仕上げ計算書(APRFN250)</summary>
        SHIAGE_KEISAN = 5,
        /// <summary>帳票.仕上げ部屋数量表(APRFN260)</summary>
        SHIAGE_HEYA_SURYO = 6,
        /// <summary>帳票.建具外壁集計表(APRFN270)</summary>
        TATEGU_HOHNTAI_SHUKEI = 7,
        /// <summary>帳票.建具集計表(APRFN280)</summary>
        TATEGU_SHUKEI = 8,
        /// <summary>帳票.建具階集計表(APRFN290)</summary>
        TATEGU_BRIMENIX_SHUKEI = 9,
        /// <summary>帳票.建具計算書(APRFN300)</summary>
        TATEGU_KEISAN = 10,
        /// <summary>帳票.木材集計表(APRFN310)</summary>
        MOKUZAI_SHUKEI = 11,
        /// <summary>帳票.木材計算書(APRFN320)</summary>
        MOKUZAI_KEISAN = 12,
        /// <summary>帳票.仕上げ一覧表(APRFN330)</summary>
        SHIAGE_LIST = 13,
        /// <summary>帳票.仕上表(APRFN340)</summary>
        SHIAGE_HYO = 14,
        /// <summary>帳票.エラーリスト(APRFN350)</summary>
        ERROR_LIST = 15,
        /// <summary>帳票.部位・部屋集計表(APRFN360)</summary>
        BUI_HEYA_SHUKEI = 16
    }
}
