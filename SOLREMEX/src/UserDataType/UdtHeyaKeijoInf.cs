using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtHeyaKeijoInf
    /// </summary>
    [DataContract]
    public class UdtHeyaKeijoInf : KUserDataTypeBase
    {
        private decimal? _DAIKEI_CHUO;
        [DataMember]
        public decimal? DAIKEI_CHUO
        {
            get { return _DAIKEI_CHUO; }
            set
            {
                if (!Equals(_DAIKEI_CHUO, value))
                {
                    _DAIKEI_CHUO = value;
                    OnPropertyChanged("DAIKEI_CHUO");
                }
            }
        }

        private decimal? _DAIKEI_HIDARI;
        [DataMember]
        public decimal? DAIKEI_HIDARI
        {
            get { return _DAIKEI_HIDARI; }
            set
            {
                if (!Equals(_DAIKEI_HIDARI, value))
                {
                    _DAIKEI_HIDARI = value;
                    OnPropertyChanged("DAIKEI_HIDARI");
                }
            }
        }

        private decimal? _DAIKEI_MIGI;
        [DataMember]
        public decimal? DAIKEI_MIGI
        {
            get { return _DAIKEI_MIGI; }
            set
            {
                if (!Equals(_DAIKEI_MIGI, value))
                {
                    _DAIKEI_MIGI = value;
                    OnPropertyChanged("DAIKEI_MIGI");
                }
            }
        }

        private int _END_X;
        [DataMember]
        public int END_X
        {
            get { return _END_X; }
            set
            {
                if (!Equals(_END_X, value))
                {
                    _END_X = value;
                    OnPropertyChanged("END_X");
                }
            }
        }

        private decimal? _HEN_A;
        [DataMember]
        public decimal? HEN_A
        {
            get { return _HEN_A; }
            set
            {
                if (!Equals(_HEN_A, value))
                {
                    _HEN_A = value;
                    OnPropertyChanged("HEN_A");
                }
            }
        }

        private decimal? _HEN_B;
        [DataMember]
        public decimal? HEN_B
        {
            get { return _HEN_B; }
            set
            {
                if (!Equals(_HEN_B, value))
                {
                    _HEN_B = value;
                    OnPropertyChanged("HEN_B");
                }
            }
        }

        private decimal? _HEN_C;
        [DataMember]
        public decimal? HEN_C
        {
            get { return _HEN_C; }
            set
            {
                if (!Equals(_HEN_C, value))
                {
                    _HEN_C = value;
                    OnPropertyChanged("HEN_C");
                }
            }
        }

        private decimal? _HEN_D;
        [DataMember]
        public decimal? HEN_D
        {
            get { return _HEN_D; }
            set
            {
                if (!Equals(_HEN_D, value))
                {
                    _HEN_D = value;
                    OnPropertyChanged("HEN_D");
                }
            }
        }

        private decimal? _HEN_E;
        [DataMember]
        public decimal? HEN_E
        {
            get { return _HEN_E; }
            set
            {
                if (!Equals(_HEN_E, value))
                {
                    _HEN_E = value;
                    OnPropertyChanged("HEN_E");
                }
            }
        }

        private decimal? _HEN_F;
        [DataMember]
        public decimal? HEN_F
        {
            get { return _HEN_F; }
            set
            {
                if (!Equals(_HEN_F, value))
                {
                    _HEN_F = value;
                    OnPropertyChanged("HEN_F");
                }
            }
        }

        private decimal? _HEN_G;
        [DataMember]
        public decimal? HEN_G
        {
            get { return _HEN_G; }
            set
            {
                if (!Equals(_HEN_G, value))
                {
                    _HEN_G = value;
                    OnPropertyChanged("HEN_G");
                }
            }
        }

        private decimal? _HEN_H;
        [DataMember]
        public decimal? HEN_H
        {
            get { return _HEN_H; }
            set
            {
                if (!Equals(_HEN_H, value))
                {
                    _HEN_H = value;
                    OnPropertyChanged("HEN_H");
                }
            }
        }

        private decimal? _HEN_I;
        [DataMember]
        public decimal? HEN_I
        {
            get { return _HEN_I; }
            set
            {
                if (!Equals(_HEN_I, value))
                {
                    _HEN_I = value;
                    OnPropertyChanged("HEN_I");
                }
            }
        }

        private decimal? _HEN_J;
        [DataMember]
        public decimal? HEN_J
        {
            get { return _HEN_J; }
            set
            {
                if (!Equals(_HEN_J, value))
                {
                    _HEN_J = value;
                    OnPropertyChanged("HEN_J");
                }
            }
        }

        private decimal? _HEN_K;
        [DataMember]
        public decimal? HEN_K
        {
            get { return _HEN_K; }
            set
            {
                if (!Equals(_HEN_K, value))
                {
                    _HEN_K = value;
                    OnPropertyChanged("HEN_K");
                }
            }
        }

        private decimal? _HEN_L;
        [DataMember]
        public decimal? HEN_L
        {
            get { return _HEN_L; }
            set
            {
                if (!Equals(_HEN_L, value))
                {
                    _HEN_L = value;
                    OnPropertyChanged("HEN_L");
                }
            }
        }

        private decimal? _HEN_M;
        [DataMember]
        public decimal? HEN_M
        {
            get { return _HEN_M; }
            set
            {
                if (!Equals(_HEN_M, value))
                {
                    _HEN_M = value;
                    OnPropertyChanged("HEN_M");
                }
            }
        }

        private decimal? _HEN_N;
        [DataMember]
        public decimal? HEN_N
        {
            get { return _HEN_N; }
            set
            {
                if (!Equals(_HEN_N, value))
                {
                    _HEN_N = value;
                    OnPropertyChanged("HEN_N");
                }
            }
        }

        private decimal? _HEN_O;
        [DataMember]
        public decimal? HEN_O
        {
            get { return _HEN_O; }
            set
            {
                if (!Equals(_HEN_O, value))
                {
                    _HEN_O = value;
                    OnPropertyChanged("HEN_O");
                }
            }
        }

        private decimal? _HEN_P;
        [DataMember]
        public decimal? HEN_P
        {
            get { return _HEN_P; }
            set
            {
                if (!Equals(_HEN_P, value))
                {
                    _HEN_P = value;
                    OnPropertyChanged("HEN_P");
                }
            }
        }

        private decimal? _HEN_Q;
        [DataMember]
        public decimal? HEN_Q
        {
            get { return _HEN_Q; }
            set
            {
                if (!Equals(_HEN_Q, value))
                {
                    _HEN_Q = value;
                    OnPropertyChanged("HEN_Q");
                }
            }
        }

        private decimal? _HEN_R;
        [DataMember]
        public decimal? HEN_R
        {
            get { return _HEN_R; }
            set
            {
                if (!Equals(_HEN_R, value))
                {
                    _HEN_R = value;
                    OnPropertyChanged("HEN_R");
                }
            }
        }

        private decimal? _HEN_S;
        [DataMember]
        public decimal? HEN_S
        {
            get { return _HEN_S; }
            set
            {
                if (!Equals(_HEN_S, value))
                {
                    _HEN_S = value;
                    OnPropertyChanged("HEN_S");
                }
            }
        }

        private decimal? _HEN_T;
        [DataMember]
        public decimal? HEN_T
        {
            get { return _HEN_T; }
            set
            {
                if (!Equals(_HEN_T, value))
                {
                    _HEN_T = value;
                    OnPropertyChanged("HEN_T");
                }
            }
        }

        private decimal? _HEN_U;
        [DataMember]
        public decimal? HEN_U
        {
            get { return _HEN_U; }
            set
            {
                if (!Equals(_HEN_U, value))
                {
                    _HEN_U = value;
                    OnPropertyChanged("HEN_U");
                }
            }
        }

        private decimal? _HEN_V;
        [DataMember]
        public decimal? HEN_V
        {
            get { return _HEN_V; }
            set
            {
                if (!Equals(_HEN_V, value))
                {
                    _HEN_V = value;
                    OnPropertyChanged("HEN_V");
                }
            }
        }

        private decimal? _HEN_W;
        [DataMember]
        public decimal? HEN_W
        {
            get { return _HEN_W; }
            set
            {
                if (!Equals(_HEN_W, value))
                {
                    _HEN_W = value;
                    OnPropertyChanged("HEN_W");
                }
            }
        }

        private decimal? _HEN_X;
        [DataMember]
        public decimal? HEN_X
        {
            get { return _HEN_X; }
            set
            {
                if (!Equals(_HEN_X, value))
                {
                    _HEN_X = value;
                    OnPropertyChanged("HEN_X");
                }
            }
        }

        private int? _HEYA_KEIJHO_KBN;
        [DataMember]
        public int? HEYA_KEIJHO_KBN
        {
            get { return _HEYA_KEIJHO_KBN; }
            set
            {
                if (!Equals(_HEYA_KEIJHO_KBN, value))
                {
                    _HEYA_KEIJHO_KBN = value;
                    OnPropertyChanged("HEYA_KEIJHO_KBN");
                }
            }
        }

        private int? _HIDARI_NAKA_KEIJO_KBN;
        [DataMember]
        public int? HIDARI_NAKA_KEIJO_KBN
        {
            get { return _HIDARI_NAKA_KEIJO_KBN; }
            set
            {
                if (!Equals(_HIDARI_NAKA_KEIJO_KBN, value))
                {
                    _HIDARI_NAKA_KEIJO_KBN = value;
                    OnPropertyChanged("HIDARI_NAKA_KEIJO_KBN");
                }
            }
        }

        private decimal? _HIDARI_NAKA_X;
        [DataMember]
        public decimal? HIDARI_NAKA_X
        {
            get { return _HIDARI_NAKA_X; }
            set
            {
                if (!Equals(_HIDARI_NAKA_X, value))
                {
                    _HIDARI_NAKA_X = value;
                    OnPropertyChanged("HIDARI_NAKA_X");
                }
            }
        }

        private decimal? _HIDARI_NAKA_Y;
        [DataMember]
        public decimal? HIDARI_NAKA_Y
        {
            get { return _HIDARI_NAKA_Y; }
            set
            {
                if (!Equals(_HIDARI_NAKA_Y, value))
                {
                    _HIDARI_NAKA_Y = value;
                    OnPropertyChanged("HIDARI_NAKA_Y");
                }
            }
        }

        private int? _HIDARI_SHITA_KEIJO_KBN;
        [DataMember]
        public int? HIDARI_SHITA_KEIJO_KBN
        {
            get { return _HIDARI_SHITA_KEIJO_KBN; }
            set
            {
                if (!Equals(_HIDARI_SHITA_KEIJO_KBN, value))
                {
                    _HIDARI_SHITA_KEIJO_KBN = value;
                    OnPropertyChanged("HIDARI_SHITA_KEIJO_KBN");
                }
            }
        }

        private decimal? _HIDARI_SHITA_X;
        [DataMember]
        public decimal? HIDARI_SHITA_X
        {
            get { return _HIDARI_SHITA_X; }
            set
            {
                if (!Equals(_HIDARI_SHITA_X, value))
                {
                    _HIDARI_SHITA_X = value;
                    OnPropertyChanged("HIDARI_SHITA_X");
                }
            }
        }

        private decimal? _HIDARI_SHITA_Y;
        [DataMember]
        public decimal? HIDARI_SHITA_Y
        {
            get { return _HIDARI_SHITA_Y; }
            set
            {
                if (!Equals(_HIDARI_SHITA_Y, value))
                {
                    _HIDARI_SHITA_Y = value;
                    OnPropertyChanged("HIDARI_SHITA_Y");
                }
            }
        }

        private decimal? _HIDARI_SHITA_Z;
        [DataMember]
        public decimal? HIDARI_SHITA_Z
        {
            get { return _HIDARI_SHITA_Z; }
            set
            {
                if (!Equals(_HIDARI_SHITA_Z, value))
                {
                    _HIDARI_SHITA_Z = value;
                    OnPropertyChanged("HIDARI_SHITA_Z");
                }
            }
        }

        private int? _HIDARI_UE_KEIJO_KBN;
        [DataMember]
        public int? HIDARI_UE_KEIJO_KBN
        {
            get { return _HIDARI_UE_KEIJO_KBN; }
            set
            {
                if (!Equals(_HIDARI_UE_KEIJO_KBN, value))
                {
                    _HIDARI_UE_KEIJO_KBN = value;
                    OnPropertyChanged("HIDARI_UE_KEIJO_KBN");
                }
            }
        }

        private decimal? _HIDARI_UE_X;
        [DataMember]
        public decimal? HIDARI_UE_X
        {
            get { return _HIDARI_UE_X; }
            set
            {
                if (!Equals(_HIDARI_UE_X, value))
                {
                    _HIDARI_UE_X = value;
                    OnPropertyChanged("HIDARI_UE_X");
                }
            }
        }

        private decimal? _HIDARI_UE_Y;
        [DataMember]
        public decimal? HIDARI_UE_Y
        {
            get { return _HIDARI_UE_Y; }
            set
            {
                if (!Equals(_HIDARI_UE_Y, value))
                {
                    _HIDARI_UE_Y = value;
                    OnPropertyChanged("HIDARI_UE_Y");
                }
            }
        }

        private decimal? _HIDARI_UE_Z;
        [DataMember]
        public decimal? HIDARI_UE_Z
        {
            get { return _HIDARI_UE_Z; }
            set
            {
                if (!Equals(_HIDARI_UE_Z, value))
                {
                    _HIDARI_UE_Z = value;
                    OnPropertyChanged("HIDARI_UE_Z");
                }
            }
        }

        private int? _KARI_SHIAGE_HEYA_NO;
        [DataMember]
        public int? KARI_SHIAGE_HEYA_NO
        {
            get { return _KARI_SHIAGE_HEYA_NO; }
            set
            {
                if (!Equals(_KARI_SHIAGE_HEYA_NO, value))
                {
                    _KARI_SHIAGE_HEYA_NO = value;
                    OnPropertyChanged("KARI_SHIAGE_HEYA_NO");
                }
            }
        }

        private int _KEIJO_NO;
        [DataMember]
        public int KEIJO_NO
        {
            get { return _KEIJO_NO; }
            set
            {
                if (!Equals(_KEIJO_NO, value))
                {
                    _KEIJO_NO = value;
                    OnPropertyChanged("KEIJO_NO");
                }
            }
        }

        private int? _MIGI_NAKA_KEIJO_KBN;
        [DataMember]
        public int? MIGI_NAKA_KEIJO_KBN
        {
            get { return _MIGI_NAKA_KEIJO_KBN; }
            set
            {
                if (!Equals(_MIGI_NAKA_KEIJO_KBN, value))
                {
                    _MIGI_NAKA_KEIJO_KBN = value;
                    OnPropertyChanged("MIGI_NAKA_KEIJO_KBN");
                }
            }
        }

        private decimal? _MIGI_NAKA_X;
        [DataMember]
        public decimal? MIGI_NAKA_X
        {
            get { return _MIGI_NAKA_X; }
            set
            {
                if (!Equals(_MIGI_NAKA_X, value))
                {
                    _MIGI_NAKA_X = value;
                    OnPropertyChanged("MIGI_NAKA_X");
                }
            }
        }

        private decimal? _MIGI_NAKA_Y;
        [DataMember]
        public decimal? MIGI_NAKA_Y
        {
            get { return _MIGI_NAKA_Y; }
            set
            {
                if (!Equals(_MIGI_NAKA_Y, value))
                {
                    _MIGI_NAKA_Y = value;
                    OnPropertyChanged("MIGI_NAKA_Y");
                }
            }
        }

        private int? _MIGI_SHITA_KEIJO_KBN;
        [DataMember]
        public int? MIGI_SHITA_KEIJO_KBN
        {
            get { return _MIGI_SHITA_KEIJO_KBN; }
            set
            {
                if (!Equals(_MIGI_SHITA_KEIJO_KBN, value))
                {
                    _MIGI_SHITA_KEIJO_KBN = value;
                    OnPropertyChanged("MIGI_SHITA_KEIJO_KBN");
                }
            }
        }

        private decimal? _MIGI_SHITA_X;
        [DataMember]
        public decimal? MIGI_SHITA_X
        {
            get { return _MIGI_SHITA_X; }
            set
            {
                if (!Equals(_MIGI_SHITA_X, value))
                {
                    _MIGI_SHITA_X = value;
                    OnPropertyChanged("MIGI_SHITA_X");
                }
            }
        }

        private decimal? _MIGI_SHITA_Y;
        [DataMember]
        public decimal? MIGI_SHITA_Y
        {
            get { return _MIGI_SHITA_Y; }
            set
            {
                if (!Equals(_MIGI_SHITA_Y, value))
                {
                    _MIGI_SHITA_Y = value;
                    OnPropertyChanged("MIGI_SHITA_Y");
                }
            }
        }

        private decimal? _MIGI_SHITA_Z;
        [DataMember]
        public decimal? MIGI_SHITA_Z
        {
            get { return _MIGI_SHITA_Z; }
            set
            {
                if (!Equals(_MIGI_SHITA_Z, value))
                {
                    _MIGI_SHITA_Z = value;
                    OnPropertyChanged("MIGI_SHITA_Z");
                }
            }
        }

        private int? _MIGI_UE_KEIJO_KBN;
        [DataMember]
        public int? MIGI_UE_KEIJO_KBN
        {
            get { return _MIGI_UE_KEIJO_KBN; }
            set
            {
                if (!Equals(_MIGI_UE_KEIJO_KBN, value))
                {
                    _MIGI_UE_KEIJO_KBN = value;
                    OnPropertyChanged("MIGI_UE_KEIJO_KBN");
                }
            }
        }

        private decimal? _MIGI_UE_X;
        [DataMember]
        public decimal? MIGI_UE_X
        {
            get { return _MIGI_UE_X; }
            set
            {
                if (!Equals(_MIGI_UE_X, value))
                {
                    _MIGI_UE_X = value;
                    OnPropertyChanged("MIGI_UE_X");
                }
            }
        }

        private decimal? _MIGI_UE_Y;
        [DataMember]
        public decimal? MIGI_UE_Y
        {
            get { return _MIGI_UE_Y; }
            set
            {
                if (!Equals(_MIGI_UE_Y, value))
                {
                    _MIGI_UE_Y = value;
                    OnPropertyChanged("MIGI_UE_Y");
                }
            }
        }

        private decimal? _MIGI_UE_Z;
        [DataMember]
        public decimal? MIGI_UE_Z
        {
            get { return _MIGI_UE_Z; }
            set
            {
                if (!Equals(_MIGI_UE_Z, value))
                {
                    _MIGI_UE_Z = value;
                    OnPropertyChanged("MIGI_UE_Z");
                }
            }
        }

        private int _OPENING_KBN;
        [DataMember]
        public int OPENING_KBN
        {
            get { return _OPENING_KBN; }
            set
            {
                if (!Equals(_OPENING_KBN, value))
                {
                    _OPENING_KBN = value;
                    OnPropertyChanged("OPENING_KBN");
                }
            }
        }

        private int? _SHIAGE_HEYA_NO;
        [DataMember]
        public int? SHIAGE_HEYA_NO
        {
            get { return _SHIAGE_HEYA_NO; }
            set
            {
                if (!Equals(_SHIAGE_HEYA_NO, value))
                {
                    _SHIAGE_HEYA_NO = value;
                    OnPropertyChanged("SHIAGE_HEYA_NO");
                }
            }
        }

        private int? _SHITA_NAKA_KEIJO_KBN;
        [DataMember]
        public int? SHITA_NAKA_KEIJO_KBN
        {
            get { return _SHITA_NAKA_KEIJO_KBN; }
            set
            {
                if (!Equals(_SHITA_NAKA_KEIJO_KBN, value))
                {
                    _SHITA_NAKA_KEIJO_KBN = value;
                    OnPropertyChanged("SHITA_NAKA_KEIJO_KBN");
                }
            }
        }

        private decimal? _SHITA_NAKA_X;
        [DataMember]
        public decimal? SHITA_NAKA_X
        {
            get { return _SHITA_NAKA_X; }
            set
            {
                if (!Equals(_SHITA_NAKA_X, value))
                {
                    _SHITA_NAKA_X = value;
                    OnPropertyChanged("SHITA_NAKA_X");
                }
            }
        }

        private decimal? _SHITA_NAKA_Y;
        [DataMember]
        public decimal? SHITA_NAKA_Y
        {
            get { return _SHITA_NAKA_Y; }
            set
            {
                if (!Equals(_SHITA_NAKA_Y, value))
                {
                    _SHITA_NAKA_Y = value;
                    OnPropertyChanged("SHITA_NAKA_Y");
                }
            }
        }

        private int _START_X;
        [DataMember]
        public int START_X
        {
            get { return _START_X; }
            set
            {
                if (!Equals(_START_X, value))
                {
                    _START_X = value;
                    OnPropertyChanged("START_X");
                }
            }
        }

        private int _START_Y;
        [DataMember]
        public int START_Y
        {
            get { return _START_Y; }
            set
            {
                if (!Equals(_START_Y, value))
                {
                    _START_Y = value;
                    OnPropertyChanged("START_Y");
                }
            }
        }

        private string _TABLE_KBN_CD;
        [DataMember]
        public string TABLE_KBN_CD
        {
            get { return _TABLE_KBN_CD; }
            set
            {
                if (!Equals(_TABLE_KBN_CD, value))
                {
                    _TABLE_KBN_CD = value;
                    OnPropertyChanged("TABLE_KBN_CD");
                }
            }
        }

        private bool? _TYPE_BETSU_FLG;
        [DataMember]
        public bool? TYPE_BETSU_FLG
        {
            get { return _TYPE_BETSU_FLG; }
            set
            {
                if (!Equals(_TYPE_BETSU_FLG, value))
                {
                    _TYPE_BETSU_FLG = value;
                    OnPropertyChanged("TYPE_BETSU_FLG");
                }
            }
        }

        private int? _UE_NAKA_KEIJO_KBN;
        [DataMember]
        public int? UE_NAKA_KEIJO_KBN
        {
            get { return _UE_NAKA_KEIJO_KBN; }
            set
            {
                if (!Equals(_UE_NAKA_KEIJO_KBN, value))
                {
                    _UE_NAKA_KEIJO_KBN = value;
                    OnPropertyChanged("UE_NAKA_KEIJO_KBN");
                }
            }
        }

        private decimal? _UE_NAKA_X;
        [DataMember]
        public decimal? UE_NAKA_X
        {
            get { return _UE_NAKA_X; }
            set
            {
                if (!Equals(_UE_NAKA_X, value))
                {
                    _UE_NAKA_X = value;
                    OnPropertyChanged("UE_NAKA_X");
                }
            }
        }

        private decimal? _UE_NAKA_Y;
        [DataMember]
        public decimal? UE_NAKA_Y
        {
            get { return _UE_NAKA_Y; }
            set
            {
                if (!Equals(_UE_NAKA_Y, value))
                {
                    _UE_NAKA_Y = value;
                    OnPropertyChanged("UE_NAKA_Y");
                }
            }
        }

        private string _UPDATE_CD;
        [DataMember]
        public string UPDATE_CD
        {
            get { return _UPDATE_CD; }
            set
            {
                if (!Equals(_UPDATE_CD, value))
                {
                    _UPDATE_CD = value;
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }
    }
}
