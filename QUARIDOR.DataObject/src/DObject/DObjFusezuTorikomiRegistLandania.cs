/*
 * Carries the records written when an attached-drawing import is registered. For each part type
 * (foundation, column, beam, floor, wall, stair, parapet, misc) there is a list of tori records
 * and a list of opening records, plus beam sleeves, wall fittings, and floor and soban material
 * openings. A parallel set of sequences holds the records to delete. The register side is typed as
 * List and the delete side as IEnumerable. Unlike the other data objects here, this class does not
 * derive from KDataObjectBase. SetDelUpdateCd stamps UPDATE_CD "D" on the elements of every
 * non-null delete sequence and never touches the register lists, so it must run after the delete
 * sequences are assigned; any sequence assigned afterwards stays unmarked.
 */
using System.Collections.Generic;

using ZENRARIA.DataObject.Base;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.DObject
{
    /// <summary>
    /// 付属図面取込み登録時に使用するとり情報、開口データオブジェクト
    /// </summary>
    public class DObjFusezuTorikomiRegistLandania
    {
        #region 登録データ

        /// <summary>
        /// 基礎取り情報
        /// </summary>
        public List<UdtKisoToriInfo> KisoTori { get; set; }

        /// <summary>
        /// 基礎開口情報
        /// </summary>
        public List<UdtKisoLandania> KisoLandania { get; set; }

        /// <summary>
        /// 柱取り情報
        /// </summary>
        public List<UdtHashiraToriInfo> HashiraTori { get; set; }

        /// <summary>
        /// 柱開口情報
        /// </summary>
        public List<UdtHashiraLandania> HashiraLandania { get; set; }

        /// <summary>
        /// 梁取り情報
        /// </summary>
        public List<UdtHariToriInfo> HariTori { get; set; }

        /// <summary>
        /// 梁開口情報
        /// </summary>
        public List<UdtHariLandania> HariLandania { get; set; }

        /// <summary>
        /// 梁スリーブ情報
        /// </summary>
        public List<UdtHariSleeve> HariSleeve { get; set; }

        /// <summary>
        /// 床取り情報
        /// </summary>
        public List<UdtYukaToriInfo> YukaTori { get; set; }

        /// <summary>
        /// 床開口情報
        /// </summary>
        public List<UdtYukaLandania> YukaLandania { get; set; }

        /// <summary>
        /// 壁取り情報
        /// </summary>
        public List<UdtKabeToriInfo> KabeTori { get; set; }

        /// <summary>
        /// 壁開口情報
        /// </summary>
        public List<UdtKabeLandania> KabeLandania { get; set; }

        /// <summary>
        /// 壁建具情報
        /// </summary>
        public List<UdtKabeTategu> KabeTategu { get; set; }

        /// <summary>
        /// 階段取り情報
        /// </summary>
        public List<UdtKaidanToriInfo> KaidanTori { get; set; }

        /// <summary>
        /// 階段開口情報
        /// </summary>
        public List<UdtKaidanLandania> KaidanLandania { get; set; }

        /// <summary>
        /// パラペット取り情報
        /// </summary>
        public List<UdtParapetToriInfo> ParapetTori { get; set; }

        /// <summary>
        /// パラペット開口情報
        /// </summary>
        public List<UdtParapetLandania> ParapetLandania { get; set; }

        /// <summary>
        /// 雑取り情報
        /// </summary>
        public List<UdtZatsuToriInfo> ZatsuTori { get; set; }

        /// <summary>
        /// 雑開口情報
        /// </summary>
        public List<UdtZatsuLandania> ZatsuLandania { get; set; }

        /// <summary>
        /// 床資料情報：開口情報
        /// </summary>
        public List<UdtYukaShiryoLandania> YukaShiryoLandania { get; set; }

        /// <summary>
        /// 場板資料情報：開口情報
        /// </summary>
        public List<UdtSobanShiryoLandania> SobanShiryoLandania { get; set; }

        #endregion

        #region 削除データ

        /// <summary>
        /// 基礎取り情報
        /// </summary>
        public IEnumerable<UdtKisoToriInfo> DelKisoTori { get; set; }

        /// <summary>
        /// 基礎開口情報
        /// </summary>
        public IEnumerable<UdtKisoLandania> DelKisoLandania { get; set; }

        /// <summary>
        /// 柱取り情報
        /// </summary>
        public IEnumerable<UdtHashiraToriInfo> DelHashiraTori { get; set; }

        /// <summary>
        /// 柱開口情報
        /// </summary>
        public IEnumerable<UdtHashiraLandania> DelHashiraLandania { get; set; }

        /// <summary>
        /// 梁取り情報
        /// </summary>
        public IEnumerable<UdtHariToriInfo> DelHariTori { get; set; }

        /// <summary>
        /// 梁開口情報
        /// </summary>
        public IEnumerable<UdtHariLandania> DelHariLandania { get; set; }

        /// <summary>
        /// 梁スリーブ情報
        /// </summary>
        public IEnumerable<UdtHariSleeve> DelHariSleeve { get; set; }

        /// <summary>
        /// 床取り情報
        /// </summary>
        public IEnumerable<UdtYukaToriInfo> DelYukaTori { get; set; }

        /// <summary>
        /// 床開口情報
        /// </summary>
        public IEnumerable<UdtYukaLandania> DelYukaLandania { get; set; }

        /// <summary>
        /// 壁取り情報
        /// </summary>
        public IEnumerable<UdtKabeToriInfo> DelKabeTori { get; set; }

        /// <summary>
        /// 壁開口情報
        /// </summary>
        public IEnumerable<UdtKabeLandania> DelKabeLandania { get; set; }

        /// <summary>
        /// 壁建具情報
        /// </summary>
        public IEnumerable<UdtKabeTategu> DelKabeTategu { get; set; }

        /// <summary>
        /// 階段取り情報
        /// </summary>
        public IEnumerable<UdtKaidanToriInfo> DelKaidanTori { get; set; }

        /// <summary>
        /// 階段開口情報
        /// </summary>
        public IEnumerable<UdtKaidanLandania> DelKaidanLandania { get; set; }

        /// <summary>
        /// パラペット取り情報
        /// </summary>
        public IEnumerable<UdtParapetToriInfo> DelParapetTori { get; set; }

        /// <summary>
        /// パラペット開口情報
        /// </summary>
        public IEnumerable<UdtParapetLandania> DelParapetLandania { get; set; }

        /// <summary>
        /// 雑取り情報
        /// </summary>
        public IEnumerable<UdtZatsuToriInfo> DelZatsuTori { get; set; }

        /// <summary>
        /// 雑開口情報
        /// </summary>
        public IEnumerable<UdtZatsuLandania> DelZatsuLandania { get; set; }

        /// <summary>
        /// 床資料情報：開口情報
        /// </summary>
        public IEnumerable<UdtYukaShiryoLandania> DelYukaShiryoLandania { get; set; }

        /// <summary>
        /// 場板資料情報：開口情報
        /// </summary>
        public IEnumerable<UdtSobanShiryoLandania> DelSobanShiryoLandania { get; set; }

        #endregion

        /// <summary>
        /// 削除のレコード毎にUpdateCdを設定する
        /// </summary>
        public void SetDelUpdateCd()
        {
            // Every block below follows one pattern: a null sequence is skipped, an empty one is
            // enumerated with no effect, and otherwise each element has UPDATE_CD set to "D". The
            // blocks do not depend on one another, so their order does not change the outcome.
            if (DelKisoTori != null)
            {
                // The mark stays on the records only if enumerating DelKisoTori again later yields
                // these same instances. A sequence that builds new objects on each pass would hand
                // out unmarked records next time.
                foreach (UdtKisoToriInfo item in DelKisoTori)
                {
                    // A null element would throw at this assignment, so every element of each
                    // delete sequence must be non-null.
                    item.UPDATE_CD = "D";
                }
            }
            if (DelKisoLandania != null)
            {
                foreach (UdtKisoLandania item in DelKisoLandania)
                {
                    // Any earlier UPDATE_CD value is overwritten, whatever it was.
                    item.UPDATE_CD = "D";
                }
            }
            // There is no check that a column tori being deleted also has its openings in
            // DelHashiraLandania; each sequence is marked only from its own contents.
            if (DelHashiraTori != null)
            {
                foreach (UdtHashiraToriInfo item in DelHashiraTori)
                {
                    item.UPDATE_CD = "D";
                }
            }
            if (DelHashiraLandania != null)
            {
                foreach (UdtHashiraLandania item in DelHashiraLandania)
                {
                    item.UPDATE_CD = "D";
                }
            }
            // The beam side covers three sequences: tori, openings and sleeves.
            if (DelHariTori != null)
            {
                foreach (UdtHariToriInfo item in DelHariTori)
                {
                    // Example: if DelHariTori holds two records and DelHariLandania is null, the
                    // call sets two beam tori codes to "D" and skips the beam openings block
                    // entirely.
                    item.UPDATE_CD = "D";
                }
            }
            if (DelHariLandania != null)
            {
                foreach (UdtHariLandania item in DelHariLandania)
                {
                    item.UPDATE_CD = "D";
                }
            }
            // Sleeves exist only on the beam side; no other part has a sleeve sequence in this
            // object.
            if (DelHariSleeve != null)
            {
                foreach (UdtHariSleeve item in DelHariSleeve)
                {
                    item.UPDATE_CD = "D";
                }
            }
            // Floor tori and floor openings are marked separately from the floor material openings
            // further down.
            if (DelYukaTori != null)
            {
                foreach (UdtYukaToriInfo item in DelYukaTori)
                {
                    item.UPDATE_CD = "D";
                }
            }
            if (DelYukaLandania != null)
            {
                foreach (UdtYukaLandania item in DelYukaLandania)
                {
                    item.UPDATE_CD = "D";
                }
            }
            // Like the beam side, the wall side has three sequences, the third holding the wall
            // fittings.
            if (DelKabeTori != null)
            {
                foreach (UdtKabeToriInfo item in DelKabeTori)
                {
                    item.UPDATE_CD = "D";
                }
            }
            if (DelKabeLandania != null)
            {
                foreach (UdtKabeLandania item in DelKabeLandania)
                {
                    item.UPDATE_CD = "D";
                }
            }
            if (DelKabeTategu != null)
            {
                foreach (UdtKabeTategu item in DelKabeTategu)
                {
                    item.UPDATE_CD = "D";
                }
            }
            // Stair tori and openings are handled exactly as for the other parts.
            if (DelKaidanTori != null)
            {
                foreach (UdtKaidanToriInfo item in DelKaidanTori)
                {
                    item.UPDATE_CD = "D";
                }
            }
            if (DelKaidanLandania != null)
            {
                foreach (UdtKaidanLandania item in DelKaidanLandania)
                {
                    item.UPDATE_CD = "D";
                }
            }
            // Parapet tori and openings are handled the same way.
            if (DelParapetTori != null)
            {
                foreach (UdtParapetToriInfo item in DelParapetTori)
                {
                    item.UPDATE_CD = "D";
                }
            }
            if (DelParapetLandania != null)
            {
                foreach (UdtParapetLandania item in DelParapetLandania)
                {
                    item.UPDATE_CD = "D";
                }
            }
            // Misc tori and openings are handled the same way.
            if (DelZatsuTori != null)
            {
                foreach (UdtZatsuToriInfo item in DelZatsuTori)
                {
                    item.UPDATE_CD = "D";
                }
            }
            if (DelZatsuLandania != null)
            {
                foreach (UdtZatsuLandania item in DelZatsuLandania)
                {
                    item.UPDATE_CD = "D";
                }
            }
            // Floor material openings and soban material openings have no tori sequence paired
            // with them, so each is marked on its own.
            if (DelYukaShiryoLandania != null)
            {
                foreach (UdtYukaShiryoLandania item in DelYukaShiryoLandania)
                {
                    item.UPDATE_CD = "D";
                }
            }
            if (DelSobanShiryoLandania != null)
            {
                // The register lists such as KisoTori are never read here. A record instance held
                // both in a register list and in a delete sequence still ends up with "D", because
                // both references point to the same object.
                foreach (UdtSobanShiryoLandania item in DelSobanShiryoLandania)
                {
                    item.UPDATE_CD = "D";
                }
            }
        }
    }
}
