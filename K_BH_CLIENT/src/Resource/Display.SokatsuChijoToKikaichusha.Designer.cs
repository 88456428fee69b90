namespace K_BH_CLIENT.Resource {
    internal partial class Display {
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_SURYO_TEKIN_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_SURYO_TEKIN_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_SURYO_TEKIN_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_SURYO_TEKIN_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_SURYO_TEKOTSU_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_SURYO_TEKOTSU_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_SURYO_TEKOTSU_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_SURYO_TEKOTSU_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_SURYO_TEKOTSU_MIDASHI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_SURYO_TEKOTSU_TANI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_TEKIN_PERCONCRETE_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_TEKIN_PERCONCRETE_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_TEKIN_PERCONCRETE_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_TEKIN_PERCONCRETE_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_TEKIN_PERMENSEKI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_TEKIN_PERMENSEKI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_TEKIN_PERMENSEKI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_TEKIN_PERMENSEKI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_TEKOTSU_PERCONCRETE_TANI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIJO_TEKOTSU_PERMENSEKI_TANI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_CONCRETE_PERMENSEKI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_CONCRETE_PERMENSEKI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_CONCRETE_PERMENSEKI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_CONCRETE_PERMENSEKI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_KATAWAKU_PERMENSEKI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_MENSEKI {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_MENSEKI", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_SURYO_CONCRETE_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_SURYO_CONCRETE_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_SURYO_CONCRETE_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_SURYO_CONCRETE_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_SURYO_KATAWAKU_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_SURYO_KATAWAKU_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_SURYO_KATAWAKU_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_SURYO_KATAWAKU_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_SURYO_TEKIN_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_SURYO_TEKIN_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_SURYO_TEKIN_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_SURYO_TEKIN_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_SURYO_TEKOTSU_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_SURYO_TEKOTSU_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_SURYO_TEKOTSU_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_SURYO_TEKOTSU_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_TEKIN_PERCONCRETE_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_TEKIN_PERCONCRETE_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_TEKIN_PERCONCRETE_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_TEKIN_PERCONCRETE_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_TEKIN_PERMENSEKI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_TEKIN_PERMENSEKI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_TEKIN_PERMENSEKI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_TEKIN_PERMENSEKI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_TEKOTSU_PERCONCRETE_TANI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHIKA_TEKOTSU_PERMENSEKI_TANI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CHOSAKIJUNKAKAKU_KG {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CHOSAKIJUNKAKAKU_KG", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CONCRETE_KOMOKU_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CONCRETE_KOMOKU_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CONCRETE_KOMOKU_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CONCRETE_KOMOKU_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CONCRETE_TANKA_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CONCRETE_TANKA_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_CONCRETE_TANKA_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_CONCRETE_TANKA_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_EIGYOTANTO_HONSHA {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_EIGYOTANTO_HONSHA", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_EIGYOTANTO_SHISHA {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_EIGYOTANTO_SHISHA", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_GAIHEKI {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_GAIHEKI", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_GAIHEKI_KOMOKU_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_GAIHEKI_KOMOKU_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_GAIHEKI_KOMOKU_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_GAIHEKI_KOMOKU_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_GAIHEKI_TANKA_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_GAIHEKI_TANKA_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_GAIHEKI_TANKA_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_GAIHEKI_TANKA_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_GAIKO_MENSEKI {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_GAIKO_MENSEKI", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_GAIYO_BIKO {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_GAIYO_BIKO", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_GAIYO_SHIYO {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_GAIYO_SHIYO", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_GAIYO_YOBIMIDASHI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_GAIYO_YOBIMIDASHI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_GAIYO_YOBIMIDASHI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_GAIYO_YOBIMIDASHI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_GAIYO_YOBIMIDASHI_3 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_GAIYO_YOBIMIDASHI_3", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_GAIYO_YOBIMIDASHI_4 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_GAIYO_YOBIMIDASHI_4", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_GAIYO_YOBIMIDASHI_5 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_GAIYO_YOBIMIDASHI_5", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_GAIYO_YOBIMIDASHI_6 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_GAIYO_YOBIMIDASHI_6", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_GAIYO_YOBIMIDASHI_7 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_GAIYO_YOBIMIDASHI_7", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_GAIYO_YOBIMIDASHI_8 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_GAIYO_YOBIMIDASHI_8", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_GAIYO_YOBIMIDASHI_9 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_GAIYO_YOBIMIDASHI_9", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_GAIYO_YOBINAIYO_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_GAIYO_YOBINAIYO_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_GAIYO_YOBINAIYO_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_GAIYO_YOBINAIYO_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_GAIYO_YOBINAIYO_3 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_GAIYO_YOBINAIYO_3", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_GAIYO_YOBINAIYO_4 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_GAIYO_YOBINAIYO_4", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_GAIYO_YOBINAIYO_5 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_GAIYO_YOBINAIYO_5", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_GAIYO_YOBINAIYO_6 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_GAIYO_YOBINAIYO_6", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_GAIYO_YOBINAIYO_7 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_GAIYO_YOBINAIYO_7", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_GAIYO_YOBINAIYO_8 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_GAIYO_YOBINAIYO_8", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_GAIYO_YOBINAIYO_9 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_GAIYO_YOBINAIYO_9", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_HARISHITA_MAX {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_HARISHITA_MAX", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_HARISHITA_MIN {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_HARISHITA_MIN", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_JIGYOSHUTAI {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_JIGYOSHUTAI", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_JIMUBENJO_MENSEKI {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_JIMUBENJO_MENSEKI", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_JIMUSOKO_RT {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_JIMUSOKO_RT", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_JV_RT {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_JV_RT", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KAIDAKA_NM {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KAIDAKA_NM", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KAISHU_MENSEKI {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KAISHU_MENSEKI", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KAITAI_MENSEKI {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KAITAI_MENSEKI", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KANMIN_NM {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KANMIN_NM", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KANSEI_NENGAPI_HYOGEN_NM {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KANSEI_NENGAPI_HYOGEN_NM", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KASETSU_TANTO_NM {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KASETSU_TANTO_NM", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KASHIYUKA_MENSEKI {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KASHIYUKA_MENSEKI", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KASHIYUKAYUKO_RT {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KASHIYUKAYUKO_RT", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KATAWAKU_KOMOKU_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KATAWAKU_KOMOKU_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KATAWAKU_KOMOKU_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KATAWAKU_KOMOKU_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KATAWAKU_TANKA_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KATAWAKU_TANKA_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KATAWAKU_TANKA_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KATAWAKU_TANKA_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KEISANCHIJOMENSEKI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KEISANCHIJOMENSEKI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KEISANCHIJOMENSEKI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KEISANCHIJOMENSEKI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KEISANCHIKAMENSEKI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KEISANCHIKAMENSEKI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KEISANCHIKAMENSEKI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KEISANCHIKAMENSEKI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KEISANMENSEKI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KEISANMENSEKI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KEISANMENSEKI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KEISANMENSEKI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KEISANYOBIMENSEKI_MIDASHI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KEISANYOBIMENSEKI_MIDASHI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KEISANYOBIMENSEKI_MIDASHI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KEISANYOBIMENSEKI_MIDASHI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KEISANYOBIMENSEKI_TANI_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KEISANYOBIMENSEKI_TANI_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KEISANYOBIMENSEKI_TANI_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KEISANYOBIMENSEKI_TANI_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KEISANYOBIMENSEKI_VALUE_1 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KEISANYOBIMENSEKI_VALUE_1", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KEISANYOBIMENSEKI_VALUE_2 {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KEISANYOBIMENSEKI_VALUE_2", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KENCHIKURAMP_MENSEKI {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KENCHIKURAMP_MENSEKI", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KENCHIKUSOKO_MENSEKI {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KENCHIKUSOKO_MENSEKI", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KEYTENANT {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KEYTENANT", resourceCulture);
            }
        }
        
        internal static string SOKATSUHYO_SOKATSU_KIKAICHUSHA_MENSEKI {
            get {
                return ResourceManager.GetString("SOKATSUHYO_SOKATSU_KIKAICHUSHA_MENSEKI", resourceCulture);
            }
        }
    }
}
