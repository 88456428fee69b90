namespace SOLREMEX.Constant
{
    /// <summary>
    /// 仕上拾い定数
    /// </summary>
    public static class FnShiageLandaniaConstant
    {
        /// <summary>HYOKA_SHUBETSU</summary>
        public enum HYOKA_SHUBETSU
        {
            TAI = 0,
            ZENTAI = 1,
        }

        /// <summary>MEMORYSHIKI_SCREEN_SYUBETU</summary>
        public enum MEMORYSHIKI_SCREEN_SYUBETU
        {
            MEMORYSHIKI_COPY = 0,
            MEMORYSHIKI_FORMULASETTING = 1,
            MEMORY_FORMULA_COPY = 2,
            MEMORY_FORMULA_SETTING = 3,
        }

        /// <summary>ROOM_SHAPE_ERROR_LIST</summary>
        public enum ROOM_SHAPE_ERROR_LIST
        {
            NONE = 0,
            DENT_LC_LM = 1,
            DENT_LC_RM = 2,
            DENT_UC_LM = 3,
            DENT_UC_RM = 4,
            DIAGONAL_LL_RU = 5,
            DIAGONAL_LU_RL = 6,
            ERR_H_V_DIMENSIONAL_DIFFERENCE = 7,
            ERR_INTERSECT_OUTLINED = 8,
            ERR_NOT_CONSIST_OUTLINED_POSITION_X = 9,
            ERR_NOT_CONSIST_OUTLINED_POSITION_Y = 10,
            ERR_OVER_10000MM_WIDTH = 11,
            ERR_UNDER_200MM_WIDTH = 12,
            NOTHING = 13,
            NOT_ENTERED_X = 14,
            NOT_ENTERED_Y = 15,
            X_DIRECT = 16,
            Y_DIRECT = 17,
        }

        /// <summary>RowState</summary>
        public enum RowState
        {
            REMOVE = 0,
        }

        /// <summary>SHOT_SCREEN_SYUBETU</summary>
        public enum SHOT_SCREEN_SYUBETU
        {
            DEFINITION_TABLE = 0,
            DOUYOU_SETTEICHOU_GAMEN = 1,
            LENGTH_CHANGE = 2,
            SETTING_SCREEN = 3,
            SHIAGELISTSHOW_GAMEN = 4,
            SHOT_SETGAMEN = 5,
        }

        /// <summary>SHOT_SET_SYUBETU</summary>
        public enum SHOT_SET_SYUBETU
        {
            ADD = 0,
            ADD_ALL = 1,
            IKKATSU_HENKO = 2,
            IKKATSU_SHIAGE = 3,
            INSERT = 4,
            KOBETSU_DOULUI = 5,
            NOTHING = 6,
        }

        /// <summary>START_COMMAND</summary>
        public enum START_COMMAND
        {
            IKATSU = 0,
            KOBETSU = 1,
        }

        /// <summary>TOROK_SYORI_KBN</summary>
        public enum TOROK_SYORI_KBN
        {
            FUICHI = 0,
            KIHON_ROOM = 1,
            SAITOROKU = 2,
            UPDATE = 3,
            WRITE = 4,
        }

        /// <summary>起動フラグ</summary>
        public static bool STARTFLG = false;
    }
}
