/*
 * Holds tree search and comparison helpers for the window's tree of UdtShiageHeyaTreeInf records,
 * plus a routine that fills missing keys in the errorInf list. The searchNode overloads walk
 * VmTree nodes depth first in child order and return the first match, or null when nothing
 * matches. searchexpanded uses the numeric searchNode to read the expansion state of a node found
 * by NO or SHIAGE_HEYA_NO. addHeyaTsuikaErrorInfToErrorInf reads rows from
 * vmShiageLandania.ReadShiageLandaniaRoom and uses isNeedShiageMeisaiNoErrorCD, which builds its
 * code list on first use, to decide which errors get a SHIAGE_MEISAI_NO.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DockManager;
using ZENRARIA.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    
    
    /// <summary>
    /// G100_001_ShiageLandania
    /// </summary>
    public partial class G100_001_ShiageLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster, System.Windows.Markup.IComponentConnector {
        
        /// <summary>
        /// Returns true only when every compared field of the two records is equal, and stops at
        /// the first field that differs. String fields compare by value, and nullable fields count
        /// as equal when both are null. Both arguments must be non-null, since their members are
        /// read without checks.
        /// </summary>
        private bool judgeSameNode(SOLREMEX.DataObject.UserDataType.UdtShiageHeyaTreeInf node1, SOLREMEX.DataObject.UserDataType.UdtShiageHeyaTreeInf node2) {
            if ((node1.HEYA_NM != node2.HEYA_NM)) {
                return false;
            }
            if ((node1.HYOJI_NM != node2.HYOJI_NM)) {
                return false;
            }
            if ((node1.BRIMENIX_CD_E != node2.BRIMENIX_CD_E)) {
                return false;
            }
            if ((node1.BRIMENIX_CD_S != node2.BRIMENIX_CD_S)) {
                return false;
            }
            if ((node1.BRIMENIX_CD_E != node2.BRIMENIX_CD_E)) {
                return false;
            }
            if ((node1.TYPE_CD != node2.TYPE_CD)) {
                return false;
            }
            if ((node1.HEYA_NM_CD_KBN != node2.HEYA_NM_CD_KBN)) {
                return false;
            }
            if ((node1.HEYA_NO != node2.HEYA_NO)) {
                return false;
            }
            if ((node1.NAIGAI_KBN != node2.NAIGAI_KBN)) {
                return false;
            }
            if ((node1.SHIAGE_KBN != node2.SHIAGE_KBN)) {
                return false;
            }
            if ((node1.NARABI_JUN != node2.NARABI_JUN)) {
                return false;
            }
            if ((node1.NO != node2.NO)) {
                return false;
            }
            if ((node1.OYA_NO != node2.OYA_NO)) {
                return false;
            }
            if ((node1.SHIAGE_HEYA_NO != node2.SHIAGE_HEYA_NO)) {
                return false;
            }
            if ((node1.TATEMONO_TYPE_NO != node2.TATEMONO_TYPE_NO)) {
                return false;
            }
            if ((node1.DATA_KAISO != node2.DATA_KAISO)) {
                return false;
            }
            if ((node1.TYPE_BETSU_FLG != node2.TYPE_BETSU_FLG)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// 変換エラー情報に配置情報追加のエラー情報を追加
        /// </summary>
        private void addHeyaTsuikaErrorInfToErrorInf() {
            // Fills ERROR_KEY_2 only for errors that have no ERROR_KEY_1 yet, whose code is in the
            // needed list, and whose GYO_NO matches a row in LandaniaList. The value is
            // SHIAGE_MEISAI_NO from the first such row. The assignment happens inside Select, so
            // ToList is what forces it to run. Without ToList, the deferred query would never run
            // and no key would be set.
            System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(this.errorInf, x => ((x.ERROR_KEY_1.HasValue == false) 
                            && (this.isNeedShiageMeisaiNoErrorCD(x.ERROR_CD) && System.Linq.Enumerable.Any(System.Linq.Enumerable.Where(this.vmShiageLandania.ReadShiageLandaniaRoom.LandaniaList, y => (y.GYO_NO == x.GYO_NO)))))), x => (x.ERROR_KEY_2 = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Where(this.vmShiageLandania.ReadShiageLandaniaRoom.LandaniaList, y => (y.GYO_NO == x.GYO_NO))).SHIAGE_MEISAI_NO)));
            // Must run after the statement above, because setting ERROR_KEY_1 here drops those
            // errors out of that statement's HasValue filter. Every error still lacking
            // ERROR_KEY_1 receives the SHIAGE_HEYA_NO of the first RoomBase entry. When RoomBase
            // is empty, Any is false and the errors stay unchanged.
            System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(this.errorInf, x => ((x.ERROR_KEY_1.HasValue == false) 
                            && System.Linq.Enumerable.Any(this.vmShiageLandania.ReadShiageLandaniaRoom.RoomBase))), x => (x.ERROR_KEY_1 = System.Linq.Enumerable.FirstOrDefault(this.vmShiageLandania.ReadShiageLandaniaRoom.RoomBase).SHIAGE_HEYA_NO)));
        }
        
        /// <summary>
        /// Returns IsExpanded of the first node found by NO or SHIAGE_HEYA_NO, checking the node
        /// itself, then each direct child, then each child's subtree through searchNode. Returns
        /// true when nothing matches, so a node that is not found counts as expanded. If both
        /// search values are null, no comparison can succeed and the result is true.
        /// </summary>
        private bool searchexpanded(ZENRARIA.DataObject.ViewModel.VmTree<SOLREMEX.DataObject.UserDataType.UdtShiageHeyaTreeInf> node, System.Nullable<int> searchHeyaNo, System.Nullable<int> searchNo) {
            if (((searchNo.HasValue && (node.Tree.NO == searchNo)) 
                        || (searchHeyaNo.HasValue && (node.Tree.SHIAGE_HEYA_NO == searchHeyaNo)))) {
                return node.IsExpanded;
            }
            if ((node.Children != null)) {
                foreach (var item in node.Children) {
                    if ((item.Tree != null)) {
                        if (((searchNo.HasValue && (item.Tree.NO == searchNo)) 
                                    || (searchHeyaNo.HasValue && (item.Tree.SHIAGE_HEYA_NO == searchHeyaNo)))) {
                            return item.IsExpanded;
                        }
                    }
                    if ((item.Children != null)) {
                        // The subtree search runs only when Children is non-null, which keeps the
                        // precondition of searchNode, since searchNode enumerates the children of
                        // the node it is given without a null check.
                        ZENRARIA.DataObject.ViewModel.VmTree<SOLREMEX.DataObject.UserDataType.UdtShiageHeyaTreeInf> searchNode = this.searchNode(item, searchHeyaNo, searchNo);
                        if ((searchNode != null)) {
                            return searchNode.IsExpanded;
                        }
                    }
                }
            }
            return true;
        }
        
        /// <summary>
        /// Builds the code list on the first call, then tests membership by string equality. A null
        /// or unknown code returns false.
        /// </summary>
        private bool isNeedShiageMeisaiNoErrorCD(string errorCD) {
            bool result = false;
            if ((this.needMeisaiNoErrorCdList == null)) {
                this.createNeedMeisaNoErrorCdList();
            }
            if (this.needMeisaiNoErrorCdList.Any(x => (x == errorCD))) {
                result = true;
            }
            return result;
        }
        
        private void createNeedMeisaNoErrorCdList() {
            // Each entry is the enum member's name as produced by ToString, so L010_ERROR_CD.E0160
            // becomes "E0160". Error codes are compared against these strings.
            this.needMeisaiNoErrorCdList = new System.Collections.Generic.List<string>() {
                    SOLREMEX.ViewEnum.L010_ERROR_CD.E0160.ToString(), 
                    SOLREMEX.ViewEnum.L010_ERROR_CD.E0163.ToString(), 
                    SOLREMEX.ViewEnum.L010_ERROR_CD.E0168.ToString(), 
                    SOLREMEX.ViewEnum.L010_ERROR_CD.E0169.ToString(), 
                    SOLREMEX.ViewEnum.L010_ERROR_CD.E0170.ToString(), 
                    SOLREMEX.ViewEnum.L010_ERROR_CD.E0171.ToString(), 
                    SOLREMEX.ViewEnum.L010_ERROR_CD.E0172.ToString(), 
                    SOLREMEX.ViewEnum.L010_ERROR_CD.E0173.ToString(), 
                    SOLREMEX.ViewEnum.L010_ERROR_CD.E0174.ToString(), 
                    SOLREMEX.ViewEnum.L010_ERROR_CD.E0175.ToString(), 
                    SOLREMEX.ViewEnum.L010_ERROR_CD.E0230.ToString(), 
                    SOLREMEX.ViewEnum.L010_ERROR_CD.E0233.ToString(), 
                    SOLREMEX.ViewEnum.L010_ERROR_CD.E0238.ToString(), 
                    SOLREMEX.ViewEnum.L010_ERROR_CD.E0239.ToString(), 
                    SOLREMEX.ViewEnum.L010_ERROR_CD.E0240.ToString(), 
                    SOLREMEX.ViewEnum.L010_ERROR_CD.E0241.ToString(), 
                    SOLREMEX.ViewEnum.L010_ERROR_CD.E0242.ToString(), 
                    SOLREMEX.ViewEnum.L010_ERROR_CD.E0243.ToString(), 
                    SOLREMEX.ViewEnum.L010_ERROR_CD.E0244.ToString(), 
                    SOLREMEX.ViewEnum.L010_ERROR_CD.E0245.ToString(), 
                    SOLREMEX.ViewEnum.L010_ERROR_CD.E0300.ToString(), 
                    SOLREMEX.ViewEnum.L010_ERROR_CD.E0303.ToString()};
        }
        
        /// <summary>
        /// Stays null until isNeedShiageMeisaiNoErrorCD first calls createNeedMeisaNoErrorCdList.
        /// </summary>
        private System.Collections.Generic.List<string> needMeisaiNoErrorCdList {
            get;
            set;
        }
        
        /// <summary>
        /// Matches a node when searchNo has a value equal to Tree.NO, or searchHeyaNo has a value
        /// equal to Tree.SHIAGE_HEYA_NO. For example, with searchNo 5 and searchHeyaNo null, the
        /// first node with NO 5 is returned. Children that have a null Tree are not tested but are
        /// still descended into. The root's Tree and Children must be non-null, because both are
        /// read directly.
        /// </summary>
        private ZENRARIA.DataObject.ViewModel.VmTree<SOLREMEX.DataObject.UserDataType.UdtShiageHeyaTreeInf> searchNode(ZENRARIA.DataObject.ViewModel.VmTree<SOLREMEX.DataObject.UserDataType.UdtShiageHeyaTreeInf> node, System.Nullable<int> searchHeyaNo, System.Nullable<int> searchNo) {
            if (((searchNo.HasValue && (node.Tree.NO == searchNo)) 
                        || (searchHeyaNo.HasValue && (node.Tree.SHIAGE_HEYA_NO == searchHeyaNo)))) {
                return node;
            }
            foreach (var item in node.Children) {
                if ((item.Tree != null)) {
                    if (((searchNo.HasValue && (item.Tree.NO == searchNo)) 
                                || (searchHeyaNo.HasValue && (item.Tree.SHIAGE_HEYA_NO == searchHeyaNo)))) {
                        return item;
                    }
                }
                // The recursive call tests the child again as its own root before walking that
                // child's children.
                if ((item.Children != null)) {
                    ZENRARIA.DataObject.ViewModel.VmTree<SOLREMEX.DataObject.UserDataType.UdtShiageHeyaTreeInf> searchNode = this.searchNode(item, searchHeyaNo, searchNo);
                    if ((searchNode != null)) {
                        return searchNode;
                    }
                }
            }
            return null;
        }
        
        /// <summary>
        /// An empty or null name returns the starting node itself. Otherwise only descendants are
        /// matched, by exact HYOJI_NM, and the root is never compared.
        /// </summary>
        private ZENRARIA.DataObject.ViewModel.VmTree<SOLREMEX.DataObject.UserDataType.UdtShiageHeyaTreeInf> searchNode(ZENRARIA.DataObject.ViewModel.VmTree<SOLREMEX.DataObject.UserDataType.UdtShiageHeyaTreeInf> node, string searchHyojiNm) {
            if (string.IsNullOrEmpty(searchHyojiNm)) {
                return node;
            }
            foreach (var item in node.Children) {
                if (((item.Tree != null) 
                            && (searchHyojiNm == item.Tree.HYOJI_NM))) {
                    return item;
                }
                else if ((item.Children != null)) {
                    ZENRARIA.DataObject.ViewModel.VmTree<SOLREMEX.DataObject.UserDataType.UdtShiageHeyaTreeInf> searchNode = this.searchNode(item, searchHyojiNm);
                    if ((searchNode != null)) {
                        return searchNode;
                    }
                }
            }
            return null;
        }
        
        /// <summary>
        /// Works like the name search but requires all six values to equal the child's fields.
        /// Nullable ints match when both are null, and null strings match null fields. An empty
        /// hyojiNm returns the root without checking the other values.
        /// </summary>
        private ZENRARIA.DataObject.ViewModel.VmTree<SOLREMEX.DataObject.UserDataType.UdtShiageHeyaTreeInf> searchNode(ZENRARIA.DataObject.ViewModel.VmTree<SOLREMEX.DataObject.UserDataType.UdtShiageHeyaTreeInf> node, System.Nullable<int> shiage_kbn, string brimenixS, string brimenixE, string typeCd, string hyojiNm, System.Nullable<int> shiageHeyaNo) {
            if (string.IsNullOrEmpty(hyojiNm)) {
                return node;
            }
            foreach (var item in node.Children) {
                // A child that fails any one comparison is not returned, but its subtree is still
                // searched through the else branch.
                if (((item.Tree != null) 
                            && ((shiage_kbn == item.Tree.SHIAGE_KBN) 
                            && ((brimenixS == item.Tree.BRIMENIX_CD_S) 
                            && ((brimenixE == item.Tree.BRIMENIX_CD_E) 
                            && ((typeCd == item.Tree.TYPE_CD) 
                            && ((hyojiNm == item.Tree.HYOJI_NM) 
                            && (shiageHeyaNo == item.Tree.SHIAGE_HEYA_NO)))))))) {
                    return item;
                }
                else if ((item.Children != null)) {
                    ZENRARIA.DataObject.ViewModel.VmTree<SOLREMEX.DataObject.UserDataType.UdtShiageHeyaTreeInf> searchNode = this.searchNode(item, shiage_kbn, brimenixS, brimenixE, typeCd, hyojiNm, shiageHeyaNo);
                    if ((searchNode != null)) {
                        return searchNode;
                    }
                }
            }
            return null;
        }
        
        /// <summary>
        /// 表示パターンの表示パターンを変更します。
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント発生引数</param>
        private void typeFigurePattern_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            // Any selection change delegates to typeFigurePatternChangeProc with the 型から change
            // kind, and the event arguments are ignored.
            this.typeFigurePatternChangeProc(SOLREMEX.ViewEnum.G100_GAIBU_KEIJO_CHANGE_KBN.型から);
        }
    }
}
