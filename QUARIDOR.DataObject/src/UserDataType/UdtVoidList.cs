/*
 * Holds one record's values as a serializable data object derived from KUserDataTypeBase. A long
 * run of private nullable backing fields holds the state, and public properties expose some of
 * those fields. Each getter returns its field unchanged. Each setter writes its field and calls
 * the inherited OnPropertyChanged with the property's name, but only when the new value differs
 * from the stored one. No member here reads or changes another property's field, so the properties
 * can be set in any order. Only the properties marked [DataMember] take part in data-contract
 * serialization, and deserializing into them runs the same setters.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 吸上登録情報
    /// </summary>
    [DataContract]
    public partial class UdtVoidList : KUserDataTypeBase
    {
        /// <summary>
        /// None of the backing fields has an initializer, so a new instance starts with every
        /// string, int? and bool? field at null. The fields carry no [DataMember], so under
        /// [DataContract] the serializer never writes them directly. A field's value is exchanged
        /// only through a marked property that reads and writes it, as the thirteen properties
        /// below do for their own fields.
        /// </summary>
        private string _UPDATE_CD;

        /// <summary>
        /// Nullable, so null stands for "no value" and stays distinct from 0. A reader that needs a
        /// number must handle null, for example with GetValueOrDefault().
        /// </summary>
        private int? _KEY;

        /// <summary>
        /// Nullable int like KEY. It is stored and compared as given, with no range or uniqueness
        /// check.
        /// </summary>
        private int? _HYOJI_JUN;

        private string _KIGO;

        private string _BRIMENIX_CD_S;

        private string _BRIMENIX_CD_E;

        private string _MEMO;

        private string _CON_KYODO_CD;

        private string _KATASHU_CD;

        private string _SHUKEI_BUI_MOJI;

        /// <summary>
        /// A three-state flag: null, false and true are distinct stored values, and each one
        /// compares unequal to the others in the setter below.
        /// </summary>
        private bool? _KIGO_PRINT_FLG;

        /// <summary>
        /// This field and HEIKIN_ATSU below are the only int? values outside the repeated groups
        /// that have a property here.
        /// </summary>
        private int? _SLAB_ATSU;

        private int? _HEIKIN_ATSU;

        /// <summary>
        /// Starts a fixed layout that repeats for the letters A through I. Each letter has two
        /// triples of ZAI_CD string, KEI int? and HON int?, numbered 1 and 2, followed by one PITCH
        /// int?. That makes seven fields per letter and sixty-three for this prefix.
        /// </summary>
        private string _TANPEN_UWA_A_ZAI_CD_1;

        private int? _TANPEN_UWA_A_KEI_1;

        private int? _TANPEN_UWA_A_HON_1;

        private string _TANPEN_UWA_A_ZAI_CD_2;

        private int? _TANPEN_UWA_A_KEI_2;

        private int? _TANPEN_UWA_A_HON_2;

        private int? _TANPEN_UWA_A_PITCH;

        private string _TANPEN_UWA_B_ZAI_CD_1;

        private int? _TANPEN_UWA_B_KEI_1;

        private int? _TANPEN_UWA_B_HON_1;

        private string _TANPEN_UWA_B_ZAI_CD_2;

        private int? _TANPEN_UWA_B_KEI_2;

        private int? _TANPEN_UWA_B_HON_2;

        private int? _TANPEN_UWA_B_PITCH;

        private string _TANPEN_UWA_C_ZAI_CD_1;

        private int? _TANPEN_UWA_C_KEI_1;

        private int? _TANPEN_UWA_C_HON_1;

        private string _TANPEN_UWA_C_ZAI_CD_2;

        private int? _TANPEN_UWA_C_KEI_2;

        private int? _TANPEN_UWA_C_HON_2;

        private int? _TANPEN_UWA_C_PITCH;

        private string _TANPEN_UWA_D_ZAI_CD_1;

        private int? _TANPEN_UWA_D_KEI_1;

        private int? _TANPEN_UWA_D_HON_1;

        private string _TANPEN_UWA_D_ZAI_CD_2;

        private int? _TANPEN_UWA_D_KEI_2;

        private int? _TANPEN_UWA_D_HON_2;

        private int? _TANPEN_UWA_D_PITCH;

        private string _TANPEN_UWA_E_ZAI_CD_1;

        private int? _TANPEN_UWA_E_KEI_1;

        private int? _TANPEN_UWA_E_HON_1;

        private string _TANPEN_UWA_E_ZAI_CD_2;

        private int? _TANPEN_UWA_E_KEI_2;

        private int? _TANPEN_UWA_E_HON_2;

        private int? _TANPEN_UWA_E_PITCH;

        private string _TANPEN_UWA_F_ZAI_CD_1;

        private int? _TANPEN_UWA_F_KEI_1;

        private int? _TANPEN_UWA_F_HON_1;

        private string _TANPEN_UWA_F_ZAI_CD_2;

        private int? _TANPEN_UWA_F_KEI_2;

        private int? _TANPEN_UWA_F_HON_2;

        private int? _TANPEN_UWA_F_PITCH;

        private string _TANPEN_UWA_G_ZAI_CD_1;

        private int? _TANPEN_UWA_G_KEI_1;

        private int? _TANPEN_UWA_G_HON_1;

        private string _TANPEN_UWA_G_ZAI_CD_2;

        private int? _TANPEN_UWA_G_KEI_2;

        private int? _TANPEN_UWA_G_HON_2;

        private int? _TANPEN_UWA_G_PITCH;

        private string _TANPEN_UWA_H_ZAI_CD_1;

        private int? _TANPEN_UWA_H_KEI_1;

        private int? _TANPEN_UWA_H_HON_1;

        private string _TANPEN_UWA_H_ZAI_CD_2;

        private int? _TANPEN_UWA_H_KEI_2;

        private int? _TANPEN_UWA_H_HON_2;

        private int? _TANPEN_UWA_H_PITCH;

        private string _TANPEN_UWA_I_ZAI_CD_1;

        private int? _TANPEN_UWA_I_KEI_1;

        private int? _TANPEN_UWA_I_HON_1;

        private string _TANPEN_UWA_I_ZAI_CD_2;

        private int? _TANPEN_UWA_I_KEI_2;

        private int? _TANPEN_UWA_I_HON_2;

        private int? _TANPEN_UWA_I_PITCH;

        /// <summary>
        /// Same seven-field layout per letter, A through I, as the TANPEN_UWA run above, under the
        /// TANPEN_SHITA prefix. The two runs share no storage, so changing one never affects the
        /// other.
        /// </summary>
        private string _TANPEN_SHITA_A_ZAI_CD_1;

        private int? _TANPEN_SHITA_A_KEI_1;

        private int? _TANPEN_SHITA_A_HON_1;

        private string _TANPEN_SHITA_A_ZAI_CD_2;

        private int? _TANPEN_SHITA_A_KEI_2;

        private int? _TANPEN_SHITA_A_HON_2;

        private int? _TANPEN_SHITA_A_PITCH;

        private string _TANPEN_SHITA_B_ZAI_CD_1;

        private int? _TANPEN_SHITA_B_KEI_1;

        private int? _TANPEN_SHITA_B_HON_1;

        private string _TANPEN_SHITA_B_ZAI_CD_2;

        private int? _TANPEN_SHITA_B_KEI_2;

        private int? _TANPEN_SHITA_B_HON_2;

        private int? _TANPEN_SHITA_B_PITCH;

        private string _TANPEN_SHITA_C_ZAI_CD_1;

        private int? _TANPEN_SHITA_C_KEI_1;

        private int? _TANPEN_SHITA_C_HON_1;

        private string _TANPEN_SHITA_C_ZAI_CD_2;

        private int? _TANPEN_SHITA_C_KEI_2;

        private int? _TANPEN_SHITA_C_HON_2;

        private int? _TANPEN_SHITA_C_PITCH;

        private string _TANPEN_SHITA_D_ZAI_CD_1;

        private int? _TANPEN_SHITA_D_KEI_1;

        private int? _TANPEN_SHITA_D_HON_1;

        private string _TANPEN_SHITA_D_ZAI_CD_2;

        private int? _TANPEN_SHITA_D_KEI_2;

        private int? _TANPEN_SHITA_D_HON_2;

        private int? _TANPEN_SHITA_D_PITCH;

        private string _TANPEN_SHITA_E_ZAI_CD_1;

        private int? _TANPEN_SHITA_E_KEI_1;

        private int? _TANPEN_SHITA_E_HON_1;

        private string _TANPEN_SHITA_E_ZAI_CD_2;

        private int? _TANPEN_SHITA_E_KEI_2;

        private int? _TANPEN_SHITA_E_HON_2;

        private int? _TANPEN_SHITA_E_PITCH;

        private string _TANPEN_SHITA_F_ZAI_CD_1;

        private int? _TANPEN_SHITA_F_KEI_1;

        private int? _TANPEN_SHITA_F_HON_1;

        private string _TANPEN_SHITA_F_ZAI_CD_2;

        private int? _TANPEN_SHITA_F_KEI_2;

        private int? _TANPEN_SHITA_F_HON_2;

        private int? _TANPEN_SHITA_F_PITCH;

        private string _TANPEN_SHITA_G_ZAI_CD_1;

        private int? _TANPEN_SHITA_G_KEI_1;

        private int? _TANPEN_SHITA_G_HON_1;

        private string _TANPEN_SHITA_G_ZAI_CD_2;

        private int? _TANPEN_SHITA_G_KEI_2;

        private int? _TANPEN_SHITA_G_HON_2;

        private int? _TANPEN_SHITA_G_PITCH;

        private string _TANPEN_SHITA_H_ZAI_CD_1;

        private int? _TANPEN_SHITA_H_KEI_1;

        private int? _TANPEN_SHITA_H_HON_1;

        private string _TANPEN_SHITA_H_ZAI_CD_2;

        private int? _TANPEN_SHITA_H_KEI_2;

        private int? _TANPEN_SHITA_H_HON_2;

        private int? _TANPEN_SHITA_H_PITCH;

        private string _TANPEN_SHITA_I_ZAI_CD_1;

        private int? _TANPEN_SHITA_I_KEI_1;

        private int? _TANPEN_SHITA_I_HON_1;

        private string _TANPEN_SHITA_I_ZAI_CD_2;

        private int? _TANPEN_SHITA_I_KEI_2;

        private int? _TANPEN_SHITA_I_HON_2;

        private int? _TANPEN_SHITA_I_PITCH;

        /// <summary>
        /// The CHOHEN_UWA run repeats the same per-letter layout for A through I: two
        /// ZAI_CD/KEI/HON triples and one PITCH.
        /// </summary>
        private string _CHOHEN_UWA_A_ZAI_CD_1;

        private int? _CHOHEN_UWA_A_KEI_1;

        private int? _CHOHEN_UWA_A_HON_1;

        private string _CHOHEN_UWA_A_ZAI_CD_2;

        private int? _CHOHEN_UWA_A_KEI_2;

        private int? _CHOHEN_UWA_A_HON_2;

        private int? _CHOHEN_UWA_A_PITCH;

        private string _CHOHEN_UWA_B_ZAI_CD_1;

        private int? _CHOHEN_UWA_B_KEI_1;

        private int? _CHOHEN_UWA_B_HON_1;

        private string _CHOHEN_UWA_B_ZAI_CD_2;

        private int? _CHOHEN_UWA_B_KEI_2;

        private int? _CHOHEN_UWA_B_HON_2;

        private int? _CHOHEN_UWA_B_PITCH;

        private string _CHOHEN_UWA_C_ZAI_CD_1;

        private int? _CHOHEN_UWA_C_KEI_1;

        private int? _CHOHEN_UWA_C_HON_1;

        private string _CHOHEN_UWA_C_ZAI_CD_2;

        private int? _CHOHEN_UWA_C_KEI_2;

        private int? _CHOHEN_UWA_C_HON_2;

        private int? _CHOHEN_UWA_C_PITCH;

        private string _CHOHEN_UWA_D_ZAI_CD_1;

        private int? _CHOHEN_UWA_D_KEI_1;

        private int? _CHOHEN_UWA_D_HON_1;

        private string _CHOHEN_UWA_D_ZAI_CD_2;

        private int? _CHOHEN_UWA_D_KEI_2;

        private int? _CHOHEN_UWA_D_HON_2;

        private int? _CHOHEN_UWA_D_PITCH;

        private string _CHOHEN_UWA_E_ZAI_CD_1;

        private int? _CHOHEN_UWA_E_KEI_1;

        private int? _CHOHEN_UWA_E_HON_1;

        private string _CHOHEN_UWA_E_ZAI_CD_2;

        private int? _CHOHEN_UWA_E_KEI_2;

        private int? _CHOHEN_UWA_E_HON_2;

        private int? _CHOHEN_UWA_E_PITCH;

        private string _CHOHEN_UWA_F_ZAI_CD_1;

        private int? _CHOHEN_UWA_F_KEI_1;

        private int? _CHOHEN_UWA_F_HON_1;

        private string _CHOHEN_UWA_F_ZAI_CD_2;

        private int? _CHOHEN_UWA_F_KEI_2;

        private int? _CHOHEN_UWA_F_HON_2;

        private int? _CHOHEN_UWA_F_PITCH;

        private string _CHOHEN_UWA_G_ZAI_CD_1;

        private int? _CHOHEN_UWA_G_KEI_1;

        private int? _CHOHEN_UWA_G_HON_1;

        private string _CHOHEN_UWA_G_ZAI_CD_2;

        private int? _CHOHEN_UWA_G_KEI_2;

        private int? _CHOHEN_UWA_G_HON_2;

        private int? _CHOHEN_UWA_G_PITCH;

        private string _CHOHEN_UWA_H_ZAI_CD_1;

        private int? _CHOHEN_UWA_H_KEI_1;

        private int? _CHOHEN_UWA_H_HON_1;

        private string _CHOHEN_UWA_H_ZAI_CD_2;

        private int? _CHOHEN_UWA_H_KEI_2;

        private int? _CHOHEN_UWA_H_HON_2;

        private int? _CHOHEN_UWA_H_PITCH;

        private string _CHOHEN_UWA_I_ZAI_CD_1;

        private int? _CHOHEN_UWA_I_KEI_1;

        private int? _CHOHEN_UWA_I_HON_1;

        private string _CHOHEN_UWA_I_ZAI_CD_2;

        private int? _CHOHEN_UWA_I_KEI_2;

        private int? _CHOHEN_UWA_I_HON_2;

        private int? _CHOHEN_UWA_I_PITCH;

        /// <summary>
        /// The CHOHEN_SHITA run is the fourth copy of the seven-field layout, for letters A through
        /// I. With the three runs above, that gives four prefixes times nine letters times seven
        /// fields.
        /// </summary>
        private string _CHOHEN_SHITA_A_ZAI_CD_1;

        private int? _CHOHEN_SHITA_A_KEI_1;

        private int? _CHOHEN_SHITA_A_HON_1;

        private string _CHOHEN_SHITA_A_ZAI_CD_2;

        private int? _CHOHEN_SHITA_A_KEI_2;

        private int? _CHOHEN_SHITA_A_HON_2;

        private int? _CHOHEN_SHITA_A_PITCH;

        private string _CHOHEN_SHITA_B_ZAI_CD_1;

        private int? _CHOHEN_SHITA_B_KEI_1;

        private int? _CHOHEN_SHITA_B_HON_1;

        private string _CHOHEN_SHITA_B_ZAI_CD_2;

        private int? _CHOHEN_SHITA_B_KEI_2;

        private int? _CHOHEN_SHITA_B_HON_2;

        private int? _CHOHEN_SHITA_B_PITCH;

        private string _CHOHEN_SHITA_C_ZAI_CD_1;

        private int? _CHOHEN_SHITA_C_KEI_1;

        private int? _CHOHEN_SHITA_C_HON_1;

        private string _CHOHEN_SHITA_C_ZAI_CD_2;

        private int? _CHOHEN_SHITA_C_KEI_2;

        private int? _CHOHEN_SHITA_C_HON_2;

        private int? _CHOHEN_SHITA_C_PITCH;

        private string _CHOHEN_SHITA_D_ZAI_CD_1;

        private int? _CHOHEN_SHITA_D_KEI_1;

        private int? _CHOHEN_SHITA_D_HON_1;

        private string _CHOHEN_SHITA_D_ZAI_CD_2;

        private int? _CHOHEN_SHITA_D_KEI_2;

        private int? _CHOHEN_SHITA_D_HON_2;

        private int? _CHOHEN_SHITA_D_PITCH;

        private string _CHOHEN_SHITA_E_ZAI_CD_1;

        private int? _CHOHEN_SHITA_E_KEI_1;

        private int? _CHOHEN_SHITA_E_HON_1;

        private string _CHOHEN_SHITA_E_ZAI_CD_2;

        private int? _CHOHEN_SHITA_E_KEI_2;

        private int? _CHOHEN_SHITA_E_HON_2;

        private int? _CHOHEN_SHITA_E_PITCH;

        private string _CHOHEN_SHITA_F_ZAI_CD_1;

        private int? _CHOHEN_SHITA_F_KEI_1;

        private int? _CHOHEN_SHITA_F_HON_1;

        private string _CHOHEN_SHITA_F_ZAI_CD_2;

        private int? _CHOHEN_SHITA_F_KEI_2;

        private int? _CHOHEN_SHITA_F_HON_2;

        private int? _CHOHEN_SHITA_F_PITCH;

        private string _CHOHEN_SHITA_G_ZAI_CD_1;

        private int? _CHOHEN_SHITA_G_KEI_1;

        private int? _CHOHEN_SHITA_G_HON_1;

        private string _CHOHEN_SHITA_G_ZAI_CD_2;

        private int? _CHOHEN_SHITA_G_KEI_2;

        private int? _CHOHEN_SHITA_G_HON_2;

        private int? _CHOHEN_SHITA_G_PITCH;

        private string _CHOHEN_SHITA_H_ZAI_CD_1;

        private int? _CHOHEN_SHITA_H_KEI_1;

        private int? _CHOHEN_SHITA_H_HON_1;

        private string _CHOHEN_SHITA_H_ZAI_CD_2;

        private int? _CHOHEN_SHITA_H_KEI_2;

        private int? _CHOHEN_SHITA_H_HON_2;

        private int? _CHOHEN_SHITA_H_PITCH;

        private string _CHOHEN_SHITA_I_ZAI_CD_1;

        private int? _CHOHEN_SHITA_I_KEI_1;

        private int? _CHOHEN_SHITA_I_HON_1;

        private string _CHOHEN_SHITA_I_ZAI_CD_2;

        private int? _CHOHEN_SHITA_I_KEI_2;

        private int? _CHOHEN_SHITA_I_HON_2;

        private int? _CHOHEN_SHITA_I_PITCH;

        /// <summary>
        /// A shorter layout, also for letters A through I: one ZAI_CD string, one KEI int? and one
        /// PITCH int? per letter. It has no second triple and no HON count.
        /// </summary>
        private string _TANPEN_HABADOME_A_ZAI_CD;

        private int? _TANPEN_HABADOME_A_KEI;

        private int? _TANPEN_HABADOME_A_PITCH;

        private string _TANPEN_HABADOME_B_ZAI_CD;

        private int? _TANPEN_HABADOME_B_KEI;

        private int? _TANPEN_HABADOME_B_PITCH;

        private string _TANPEN_HABADOME_C_ZAI_CD;

        private int? _TANPEN_HABADOME_C_KEI;

        private int? _TANPEN_HABADOME_C_PITCH;

        private string _TANPEN_HABADOME_D_ZAI_CD;

        private int? _TANPEN_HABADOME_D_KEI;

        private int? _TANPEN_HABADOME_D_PITCH;

        private string _TANPEN_HABADOME_E_ZAI_CD;

        private int? _TANPEN_HABADOME_E_KEI;

        private int? _TANPEN_HABADOME_E_PITCH;

        private string _TANPEN_HABADOME_F_ZAI_CD;

        private int? _TANPEN_HABADOME_F_KEI;

        private int? _TANPEN_HABADOME_F_PITCH;

        private string _TANPEN_HABADOME_G_ZAI_CD;

        private int? _TANPEN_HABADOME_G_KEI;

        private int? _TANPEN_HABADOME_G_PITCH;

        private string _TANPEN_HABADOME_H_ZAI_CD;

        private int? _TANPEN_HABADOME_H_KEI;

        private int? _TANPEN_HABADOME_H_PITCH;

        private string _TANPEN_HABADOME_I_ZAI_CD;

        private int? _TANPEN_HABADOME_I_KEI;

        private int? _TANPEN_HABADOME_I_PITCH;

        /// <summary>
        /// The CHOHEN_HABADOME run mirrors the TANPEN_HABADOME run above: three fields per letter,
        /// A through I.
        /// </summary>
        private string _CHOHEN_HABADOME_A_ZAI_CD;

        private int? _CHOHEN_HABADOME_A_KEI;

        private int? _CHOHEN_HABADOME_A_PITCH;

        private string _CHOHEN_HABADOME_B_ZAI_CD;

        private int? _CHOHEN_HABADOME_B_KEI;

        private int? _CHOHEN_HABADOME_B_PITCH;

        private string _CHOHEN_HABADOME_C_ZAI_CD;

        private int? _CHOHEN_HABADOME_C_KEI;

        private int? _CHOHEN_HABADOME_C_PITCH;

        private string _CHOHEN_HABADOME_D_ZAI_CD;

        private int? _CHOHEN_HABADOME_D_KEI;

        private int? _CHOHEN_HABADOME_D_PITCH;

        private string _CHOHEN_HABADOME_E_ZAI_CD;

        private int? _CHOHEN_HABADOME_E_KEI;

        private int? _CHOHEN_HABADOME_E_PITCH;

        private string _CHOHEN_HABADOME_F_ZAI_CD;

        private int? _CHOHEN_HABADOME_F_KEI;

        private int? _CHOHEN_HABADOME_F_PITCH;

        private string _CHOHEN_HABADOME_G_ZAI_CD;

        private int? _CHOHEN_HABADOME_G_KEI;

        private int? _CHOHEN_HABADOME_G_PITCH;

        private string _CHOHEN_HABADOME_H_ZAI_CD;

        private int? _CHOHEN_HABADOME_H_KEI;

        private int? _CHOHEN_HABADOME_H_PITCH;

        private string _CHOHEN_HABADOME_I_ZAI_CD;

        private int? _CHOHEN_HABADOME_I_KEI;

        private int? _CHOHEN_HABADOME_I_PITCH;

        /// <summary>
        /// Eight string fields, L1 to L4 for UWA and for SHITA. Unlike the numeric KEI and PITCH
        /// fields, they are typed as string, so any text, including an empty string, can be held.
        /// </summary>
        private string _L1_UWA_TAN_SUNPO;

        private string _L2_UWA_TAN_SUNPO;

        private string _L3_UWA_TAN_SUNPO;

        private string _L4_UWA_TAN_SUNPO;

        private string _L1_SHITA_TAN_SUNPO;

        private string _L2_SHITA_TAN_SUNPO;

        private string _L3_SHITA_TAN_SUNPO;

        private string _L4_SHITA_TAN_SUNPO;

        /// <summary>
        /// Four groups of ZAI_CD, KEI and PITCH, for the TANPEN/CHOHEN and UWA/SHITA combinations.
        /// Each group has a single entry rather than the nine letters used above.
        /// </summary>
        private string _TANPEN_UWA_HOKYO_ZAI_CD;

        private int? _TANPEN_UWA_HOKYO_KEI;

        private int? _TANPEN_UWA_HOKYO_PITCH;

        private string _TANPEN_SHITA_HOKYO_ZAI_CD;

        private int? _TANPEN_SHITA_HOKYO_KEI;

        private int? _TANPEN_SHITA_HOKYO_PITCH;

        private string _CHOHEN_UWA_HOKYO_ZAI_CD;

        private int? _CHOHEN_UWA_HOKYO_KEI;

        private int? _CHOHEN_UWA_HOKYO_PITCH;

        private string _CHOHEN_SHITA_HOKYO_ZAI_CD;

        private int? _CHOHEN_SHITA_HOKYO_KEI;

        private int? _CHOHEN_SHITA_HOKYO_PITCH;

        /// <summary>
        /// A single int? that stands apart from the per-letter HABADOME groups.
        /// </summary>
        private int? _HABADOME_LEN;

        /// <summary>
        /// Starts four numbered HOKA groups, 1 to 4, each with the same nine fields. NM, ZAI_CD and
        /// the four *_SHIKI fields are strings, while KEI, HON and PITCH are int?.
        /// </summary>
        private string _HOKA_1_NM;

        private string _HOKA_1_ZAI_CD;

        private int? _HOKA_1_KEI;

        private string _HOKA_1_LEN_SHIKI;

        private string _HOKA_1_TEI_LEN_SHIKI;

        private string _HOKA_1_TGT_LEN_SHIKI;

        private int? _HOKA_1_HON;

        private string _HOKA_1_PITCH_LEN_SHIKI;

        private int? _HOKA_1_PITCH;

        /// <summary>
        /// Second HOKA group, laid out field for field like group 1.
        /// </summary>
        private string _HOKA_2_NM;

        private string _HOKA_2_ZAI_CD;

        private int? _HOKA_2_KEI;

        private string _HOKA_2_LEN_SHIKI;

        private string _HOKA_2_TEI_LEN_SHIKI;

        private string _HOKA_2_TGT_LEN_SHIKI;

        private int? _HOKA_2_HON;

        private string _HOKA_2_PITCH_LEN_SHIKI;

        private int? _HOKA_2_PITCH;

        /// <summary>
        /// Third HOKA group, with the same nine-field layout.
        /// </summary>
        private string _HOKA_3_NM;

        private string _HOKA_3_ZAI_CD;

        private int? _HOKA_3_KEI;

        private string _HOKA_3_LEN_SHIKI;

        private string _HOKA_3_TEI_LEN_SHIKI;

        private string _HOKA_3_TGT_LEN_SHIKI;

        private int? _HOKA_3_HON;

        private string _HOKA_3_PITCH_LEN_SHIKI;

        private int? _HOKA_3_PITCH;

        /// <summary>
        /// Fourth and last HOKA group, with the same nine-field layout.
        /// </summary>
        private string _HOKA_4_NM;

        private string _HOKA_4_ZAI_CD;

        private int? _HOKA_4_KEI;

        private string _HOKA_4_LEN_SHIKI;

        private string _HOKA_4_TEI_LEN_SHIKI;

        private string _HOKA_4_TGT_LEN_SHIKI;

        private int? _HOKA_4_HON;

        private string _HOKA_4_PITCH_LEN_SHIKI;

        private int? _HOKA_4_PITCH;

        /// <summary>
        /// The last backing field, an int? that, like the others, starts at null.
        /// </summary>
        private int? _SEQ;

        // 吸上情報

        /// <summary>
        /// 更新種別
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            // The getter returns the stored reference as is. It does not substitute a default, so
            // callers see null until a value is assigned.
            get
            {
                return this._UPDATE_CD;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively. Assigning "A" over
                // "A" changes nothing and raises nothing, while "a" over "A", or "" over null,
                // counts as a change.
                if ((this._UPDATE_CD != value))
                {
                    // The field is written before the notification fires, so a listener that reads
                    // UPDATE_CD during the call already sees the new value.
                    this._UPDATE_CD = value;
                    // The name is a literal string and must match the property name exactly, or
                    // anyone matching on the name will not see the change. Because
                    // DataContractSerializer fills [DataMember] properties through their setters,
                    // deserializing a non-null value into a fresh instance also reaches this call.
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        /// <summary>
        /// キー(SAI_VOI_LIST4.KEY)
        /// </summary>
        [DataMember]
        public int? KEY
        {
            get
            {
                return this._KEY;
            }
            set
            {
                // For int?, != is the lifted comparison. If the stored value is null and 3 is
                // assigned, null != 3 is true, so the field becomes 3 and "KEY" is raised.
                // Assigning 3 again gives 3 != 3, which is false, so nothing happens. Assigning
                // null then raises once more.
                if ((this._KEY != value))
                {
                    this._KEY = value;
                    // Raised only on an actual change, so repeated writes of the same key cost no
                    // notifications.
                    this.OnPropertyChanged("KEY");
                }
            }
        }

        /// <summary>
        /// 表示順(上鋼管→下鋼管の登録順)
        /// </summary>
        [DataMember]
        public int? HYOJI_JUN
        {
            get
            {
                return this._HYOJI_JUN;
            }
            set
            {
                // The setter stores any int?, including zero, negatives and duplicates shared with
                // other instances. Nothing here keeps the value in sequence with other records.
                if ((this._HYOJI_JUN != value))
                {
                    this._HYOJI_JUN = value;
                    // Raised only when the display value really changes. For example, setting 2
                    // over 2 is silent.
                    this.OnPropertyChanged("HYOJI_JUN");
                }
            }
        }

        /// <summary>
        /// 記号(区分みたいなもの。簡易版では「上」「下」に限定してる)
        /// </summary>
        [DataMember]
        public string KIGO
        {
            get
            {
                return this._KIGO;
            }
            set
            {
                // The setter accepts any string, including null and "". The stored value is
                // compared and kept exactly as assigned, with no trimming or check against a set
                // of allowed values.
                if ((this._KIGO != value))
                {
                    this._KIGO = value;
                    this.OnPropertyChanged("KIGO");
                }
            }
        }

        /// <summary>
        /// 開始改cd
        /// </summary>
        [DataMember]
        public string BRIMENIX_CD_S
        {
            get
            {
                return this._BRIMENIX_CD_S;
            }
            set
            {
                // BRIMENIX_CD_S and BRIMENIX_CD_E are stored independently. Neither setter reads
                // the other, so nothing here checks their order or requires both to be set.
                if ((this._BRIMENIX_CD_S != value))
                {
                    this._BRIMENIX_CD_S = value;
                    this.OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }

        /// <summary>
        /// 終了改cd
        /// </summary>
        [DataMember]
        public string BRIMENIX_CD_E
        {
            get
            {
                return this._BRIMENIX_CD_E;
            }
            set
            {
                // The same change test as the start code: an identical string is ignored and any
                // other value, null included, is stored and announced.
                if ((this._BRIMENIX_CD_E != value))
                {
                    this._BRIMENIX_CD_E = value;
                    this.OnPropertyChanged("BRIMENIX_CD_E");
                }
            }
        }

        /// <summary>
        /// メモ
        /// </summary>
        [DataMember]
        public string MEMO
        {
            get
            {
                return this._MEMO;
            }
            set
            {
                // The text is stored in full. There is no length limit or trimming, so a value
                // differing only in trailing spaces still counts as a change.
                if ((this._MEMO != value))
                {
                    this._MEMO = value;
                    this.OnPropertyChanged("MEMO");
                }
            }
        }

        /// <summary>
        /// 式共_cd(応用)
        /// </summary>
        [DataMember]
        public string CON_KYODO_CD
        {
            get
            {
                return this._CON_KYODO_CD;
            }
            set
            {
                // The ordinal string comparison decides whether the field is written. Writing an
                // equal code leaves both the field and the listeners untouched.
                if ((this._CON_KYODO_CD != value))
                {
                    this._CON_KYODO_CD = value;
                    this.OnPropertyChanged("CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// 形鋼種cd
        /// </summary>
        [DataMember]
        public string KATASHU_CD
        {
            get
            {
                return this._KATASHU_CD;
            }
            set
            {
                // Behaves like the other string setters. A null assigned over a non-null code is a
                // change and raises "KATASHU_CD".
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
        [DataMember]
        public string SHUKEI_BUI_MOJI
        {
            get
            {
                return this._SHUKEI_BUI_MOJI;
            }
            set
            {
                // Stored exactly as assigned. Nothing here derives this string from other fields
                // or keeps it consistent with them.
                if ((this._SHUKEI_BUI_MOJI != value))
                {
                    this._SHUKEI_BUI_MOJI = value;
                    this.OnPropertyChanged("SHUKEI_BUI_MOJI");
                }
            }
        }

        /// <summary>
        /// 記号印字
        /// </summary>
        [DataMember]
        public bool? KIGO_PRINT_FLG
        {
            get
            {
                return this._KIGO_PRINT_FLG;
            }
            set
            {
                // The lifted bool? comparison treats null as its own value. If the stored value is
                // null and false is assigned, null != false is true, so the field becomes false
                // and "KIGO_PRINT_FLG" is raised. Assigning false again is silent.
                if ((this._KIGO_PRINT_FLG != value))
                {
                    this._KIGO_PRINT_FLG = value;
                    this.OnPropertyChanged("KIGO_PRINT_FLG");
                }
            }
        }

        /// <summary>
        /// SLAB厚
        /// </summary>
        [DataMember]
        public int? SLAB_ATSU
        {
            get
            {
                return this._SLAB_ATSU;
            }
            set
            {
                // No range check: zero, negative values and null are all stored. Only a value
                // equal to the current one is skipped.
                if ((this._SLAB_ATSU != value))
                {
                    this._SLAB_ATSU = value;
                    this.OnPropertyChanged("SLAB_ATSU");
                }
            }
        }

        /// <summary>
        /// 平均厚
        /// </summary>
        [DataMember]
        public int? HEIKIN_ATSU
        {
            get
            {
                return this._HEIKIN_ATSU;
            }
            set
            {
                // Stored independently of SLAB_ATSU. The setter neither computes nor validates one
                // value from the other, so both must be set separately to stay consistent.
                if ((this._HEIKIN_ATSU != value))
                {
                    this._HEIKIN_ATSU = value;
                    this.OnPropertyChanged("HEIKIN_ATSU");
                }
            }
        }
    }
}
