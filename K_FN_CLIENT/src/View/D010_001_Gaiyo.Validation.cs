/*
 * Checks the view-model data behind whichever of three tabs is selected and returns true only when
 * every check for that tab passes. When a check fails, it shows a message box and moves focus, or
 * the active grid cell, to the first offending value. Before checking, pending edits are pushed
 * into the view model: grids through CollectEditingCell, and a focused plain TextBox through its
 * Text binding. Checks run in a fixed order and stop at the first failure. Missing area values can
 * be filled with 1 after the user answers Yes, and that change stays in the view model even if a
 * later check then fails.
 */
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.Controls;
using SOLREMEX.Utility;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Infragistics.Controls.Editors;
using System.ComponentModel;
using SOLREMEX.DataObject.ViewModel;
using K_FN_CLIENT.Common;
using System.Windows.Threading;
using Microsoft.Win32;
using Infragistics.Windows.DataPresenter;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX;
using Infragistics.Windows.Editors;
using K_FN_CLIENT.Resource;

namespace K_FN_CLIENT.View
{
    public partial class D010_001_Gaiyo : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// バリデート
        /// </summary>
        /// <returns></returns>
        private bool validateViewData()
        {
            // General-information tab: the header values in vmGaiyo.Gaiyo1Inf are checked in
            // screen order, so the first invalid field is the one that receives focus.
            if (this.tabControl.SelectedItem == this.tabItemGaiyoSetei)
            {
                // 概要情報のバリデート
                if (gaiyoCommentGrid.IsKeyboardFocusWithin == true)
                {
                    // When focus is inside the comment grid, the cell being edited must be
                    // committed first; if that fails, validation stops here and this method shows
                    // no message.
                    if (gaiyoCommentGrid.CollectEditingCell() == false)
                    {
                        return false;
                    }
                }
                else
                {
                    // The TextBox branch runs only when focus is not in an Infragistics masked
                    // input box.
                    var maskedTextBox = Keyboard.FocusedElement as Infragistics.Controls.Editors.Primitives.MaskedInputTextBox;
                    if (maskedTextBox == null && Keyboard.FocusedElement is Infragistics.Controls.Editors.Primitives.MaskedInputTextBox == false)
                    {
                        var textBox = Keyboard.FocusedElement as TextBox;
                        if (textBox != null)
                        {
                            // A TextBox without a binding on Text yields null and is skipped; for
                            // a bound one, UpdateSource writes text that was typed but not yet
                            // committed, so the checks below see it.
                            var bindingExpression = textBox.GetBindingExpression(TextBox.TextProperty);
                            if (bindingExpression != null)
                            {
                                bindingExpression.UpdateSource();
                            }
                        }
                    }
                }
                // The count must be present and within 1 to 99 inclusive, so null, 0 and 100 are
                // all rejected.
                if ((vmGaiyo.Gaiyo1Inf.IPAN == null || vmGaiyo.Gaiyo1Inf.IPAN < 1 || 99 < vmGaiyo.Gaiyo1Inf.IPAN) == true)
                {
                    MessageBox.Show(this, Message.ED010_001, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    floor.Focus();
                    return false;
                }
                // If any of the four area values is empty, the user is asked once for all four.
                if (vmGaiyo.Gaiyo1Inf.GAIYO1.KENCHIKU_MENSEKI == null
                    || vmGaiyo.Gaiyo1Inf.GAIYO1.GAIHEKI_MENSEKI == null
                    || vmGaiyo.Gaiyo1Inf.GAIYO1.NOBE_YUKA_MENSEKI == null
                    || vmGaiyo.Gaiyo1Inf.GAIYO1.NOBE_YOSEKI == null)
                {
                    // Any answer other than Yes stops validation and leaves every empty value as
                    // it was.
                    if (MessageBox.Show(this, Message.QD010_002, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                    {
                        return false;
                    }
                    // Only the empty fields are filled: if KENCHIKU_MENSEKI is null and the other
                    // three hold 120, only KENCHIKU_MENSEKI becomes 1.
                    if (vmGaiyo.Gaiyo1Inf.GAIYO1.KENCHIKU_MENSEKI == null)
                    {
                        vmGaiyo.Gaiyo1Inf.GAIYO1.KENCHIKU_MENSEKI = 1;
                    }
                    if (vmGaiyo.Gaiyo1Inf.GAIYO1.GAIHEKI_MENSEKI == null)
                    {
                        vmGaiyo.Gaiyo1Inf.GAIYO1.GAIHEKI_MENSEKI = 1;
                    }
                    if (vmGaiyo.Gaiyo1Inf.GAIYO1.NOBE_YUKA_MENSEKI == null)
                    {
                        vmGaiyo.Gaiyo1Inf.GAIYO1.NOBE_YUKA_MENSEKI = 1;
                    }
                    if (vmGaiyo.Gaiyo1Inf.GAIYO1.NOBE_YOSEKI == null)
                    {
                        vmGaiyo.Gaiyo1Inf.GAIYO1.NOBE_YOSEKI = 1;
                    }
                }
                // At this point none of the four areas is null, so these checks reject only values
                // below 1, such as 0 or a negative number entered by the user.
                if (vmGaiyo.Gaiyo1Inf.GAIYO1.KENCHIKU_MENSEKI < 1)
                {
                    MessageBox.Show(this, Message.ID010_003, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    kenchikuMenseki.Focus();
                    return false;
                }
                if (vmGaiyo.Gaiyo1Inf.GAIYO1.GAIHEKI_MENSEKI < 1)
                {
                    MessageBox.Show(this, Message.ID010_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    gaihekiMenseki.Focus();
                    return false;
                }
                if (vmGaiyo.Gaiyo1Inf.GAIYO1.NOBE_YUKA_MENSEKI < 1)
                {
                    MessageBox.Show(this, Message.ID010_005, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    nobeYukaMenseki.Focus();
                    return false;
                }
                if (vmGaiyo.Gaiyo1Inf.GAIYO1.NOBE_YOSEKI < 1)
                {
                    MessageBox.Show(this, Message.ID010_006, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    nobeYoseki.Focus();
                    return false;
                }
                // KO_SU is optional; when it is set it must lie between -9999 and 99999 inclusive,
                // so -10000 is rejected and -9999 passes.
                if (vmGaiyo.Gaiyo1Inf.GAIYO1.KO_SU != null
                    && (vmGaiyo.Gaiyo1Inf.GAIYO1.KO_SU < -9999 || 99999 < vmGaiyo.Gaiyo1Inf.GAIYO1.KO_SU))
                {
                    MessageBox.Show(this, Message.ID010_014, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    kosu.Focus();
                    return false;
                }


                // Every general-tab check has passed.
                return true;
            }

            // Finish-category tab: both grids commit their editing cells first, then the rows of
            // ShiageKbnSeteiInf are checked. Reported row numbers are the list index plus 1.
            if (this.tabControl.SelectedItem == this.tabItemShiageKubunSetei)
            {
                // 仕上情報のバリデート
                if (shiageKubunGrid.CollectEditingCell() == false)
                {
                    return false;
                }
                if (shiageKubunUnCodedGrid.CollectEditingCell() == false)
                {
                    return false;
                }
                {
                    // Rows with a category code outside 11 to 999 are rejected. A null code passes
                    // here because a lifted comparison with null is false; such rows are handled
                    // by the next check.
                    var errubShiageKubunInf = vmGaiyo.ShiageKbnSeteiInf.Where(x => (x.SHIAGE_KBN < 11 || 999 < x.SHIAGE_KBN)).FirstOrDefault();
                    if (errubShiageKubunInf != null)
                    {
                        var message = string.Format(Message.ID010_015, this.vmGaiyo.ShiageKbnSeteiInf.IndexOf(errubShiageKubunInf) + 1);
                        MessageBox.Show(this, message, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);

                        setActiveCellFromDataItem(this.shiageKubunGrid, this.shiageKubunGridField_ShiageKubun, errubShiageKubunInf);
                        return false;
                    }
                    // A row with no category code but at least one area value is rejected. A fully
                    // empty row is not flagged.
                    var emptyShiageKubunInf = vmGaiyo.ShiageKbnSeteiInf.Where(x =>
                        (x.SHIAGE_KBN == null
                        && (x.KENCHIKU_MENSEKI != null
                        || x.GAIHEKI_MENSEKI != null
                        || x.NOBE_YUKA_MENSEKI != null
                        || x.NOBE_YOSEKI != null))).FirstOrDefault();
                    if (emptyShiageKubunInf != null)
                    {
                        var message = string.Format(Message.ID010_008, this.vmGaiyo.ShiageKbnSeteiInf.IndexOf(emptyShiageKubunInf) + 1);
                        MessageBox.Show(this, message, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);

                        setActiveCellFromDataItem(this.shiageKubunGrid, this.shiageKubunGridField_ShiageKubun, emptyShiageKubunInf);
                        return false;
                    }
                    // Only rows with a code take part in the remaining checks. GroupBy keeps the
                    // order of first appearance, and each group keeps list order. If code 12 is on
                    // rows 2 and 5, the message names 2 and 5 and the active cell moves to row 5.
                    var shiageKubunInfList = vmGaiyo.ShiageKbnSeteiInf.Where(x => x.SHIAGE_KBN != null).ToList();
                    foreach (var grouping in shiageKubunInfList.GroupBy(x => x.SHIAGE_KBN.Value))
                    {
                        var duplicateShiageKubunInfList = grouping.ToList();
                        if (1 < duplicateShiageKubunInfList.Count)
                        {
                            var message = string.Format(Message.ED010_007
                            , this.vmGaiyo.ShiageKbnSeteiInf.IndexOf(duplicateShiageKubunInfList[0]) + 1
                            , this.vmGaiyo.ShiageKbnSeteiInf.IndexOf(duplicateShiageKubunInfList[1]) + 1);
                            MessageBox.Show(this, message, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);

                            setActiveCellFromDataItem(this.shiageKubunGrid, this.shiageKubunGridField_ShiageKubun, duplicateShiageKubunInfList[1]);
                            return false;
                        }
                    }
                    // This uses the same Yes/No question as the general tab, asked once for every
                    // coded row that has an empty area value.
                    var defaultShiageKubunInfList = shiageKubunInfList.Where(x => x.KENCHIKU_MENSEKI == null || x.GAIHEKI_MENSEKI == null || x.NOBE_YUKA_MENSEKI == null || x.NOBE_YOSEKI == null).ToList();
                    if (defaultShiageKubunInfList.Count > 0)
                    {
                        if (MessageBox.Show(this, Message.QD010_002, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                        {
                            return false;
                        }
                        // Each listed row gets 1 only in its empty area fields; a row with
                        // GAIHEKI_MENSEKI null and the others set has only GAIHEKI_MENSEKI
                        // changed.
                        foreach (var errLine in defaultShiageKubunInfList)
                        {
                            if (errLine.KENCHIKU_MENSEKI == null)
                            {
                                errLine.KENCHIKU_MENSEKI = 1;
                            }
                            if (errLine.GAIHEKI_MENSEKI == null)
                            {
                                errLine.GAIHEKI_MENSEKI = 1;
                            }
                            if (errLine.NOBE_YUKA_MENSEKI == null)
                            {
                                errLine.NOBE_YUKA_MENSEKI = 1;
                            }
                            if (errLine.NOBE_YOSEKI == null)
                            {
                                errLine.NOBE_YOSEKI = 1;
                            }
                        }
                    }


                    // After filling, the areas of coded rows are checked one field at a time. The
                    // first row below 1 in a field is reported, and its cell in that field's
                    // column becomes active.
                    var inputErrInf = shiageKubunInfList.Where(x => x.KENCHIKU_MENSEKI < 1).FirstOrDefault();
                    if (inputErrInf != null)
                    {
                        var message = string.Format(Message.ID010_016, this.vmGaiyo.ShiageKbnSeteiInf.IndexOf(inputErrInf) + 1);
                        MessageBox.Show(this, message, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);

                        setActiveCellFromDataItem(this.shiageKubunGrid, this.shiageKubunGridField_KenchikuMenseki, inputErrInf);
                        return false;
                    }
                    inputErrInf = shiageKubunInfList.Where(x => x.GAIHEKI_MENSEKI < 1).FirstOrDefault();
                    if (inputErrInf != null)
                    {
                        var message = string.Format(Message.ID010_017, this.vmGaiyo.ShiageKbnSeteiInf.IndexOf(inputErrInf) + 1);
                        MessageBox.Show(this, message, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        setActiveCellFromDataItem(this.shiageKubunGrid, this.shiageKubunGridField_GaihekiMenseki, inputErrInf);
                        return false;
                    }
                    inputErrInf = shiageKubunInfList.Where(x => x.NOBE_YUKA_MENSEKI < 1).FirstOrDefault();
                    if (inputErrInf != null)
                    {
                        var message = string.Format(Message.ID010_018, this.vmGaiyo.ShiageKbnSeteiInf.IndexOf(inputErrInf) + 1);
                        MessageBox.Show(this, message, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        setActiveCellFromDataItem(this.shiageKubunGrid, this.shiageKubunGridField_NobeYukaMenseki, inputErrInf);
                        return false;
                    }
                    inputErrInf = shiageKubunInfList.Where(x => x.NOBE_YOSEKI < 1).FirstOrDefault();
                    if (inputErrInf != null)
                    {
                        var message = string.Format(Message.ID010_019, this.vmGaiyo.ShiageKbnSeteiInf.IndexOf(inputErrInf) + 1);
                        MessageBox.Show(this, message, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        setActiveCellFromDataItem(this.shiageKubunGrid, this.shiageKubunGridField_NobeYoseki, inputErrInf);
                        return false;
                    }
                    {
                        // Per-row KO_SU uses the same optional range as the general tab, -9999 to
                        // 99999.
                        var kosuErrShiageKubunInf = shiageKubunInfList.Where(x => x.KO_SU != null
                            && (x.KO_SU < -9999 || 99999 < x.KO_SU)).FirstOrDefault();
                        if (kosuErrShiageKubunInf != null)
                        {
                            var message = string.Format(Message.ID010_020, this.vmGaiyo.ShiageKbnSeteiInf.IndexOf(kosuErrShiageKubunInf) + 1);
                            MessageBox.Show(this, message, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);

                            setActiveCellFromDataItem(this.shiageKubunGrid, this.shiageKubunGridField_Kosu, kosuErrShiageKubunInf);
                            return false;
                        }
                    }
                }

                // 基準値情報変換
                initializeKijunchi();
                // This check runs after initializeKijunchi, so it sees what that call leaves in
                // ShiageKubunKijunInf. Any entry flagged ShukeiKbnBetsu without a DefaultValue
                // fails, and the message names it by its Gyomidashi instead of a row number.
                var errShiageKubunKijunInf = vmGaiyo.ShiageKubunKijunInf
                    .Where(x => x.ShukeiKbnBetsu && x.DefaultValue == null)
                    .FirstOrDefault();
                if (errShiageKubunKijunInf != null)
                {
                    var message = string.Format(Message.ID010_009, errShiageKubunKijunInf.Gyomidashi);
                    MessageBox.Show(this, message, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);

                    setActiveCellFromDataItem(this.shiageKubunUnCodedGrid, this.shiageKubunUnCodedGridField_Default, errShiageKubunKijunInf);
                    return false;
                }
                return true;
            }

            // Type tab: the rows of Gaiyo3TypeInf are checked for code format, name-code range and
            // duplicate codes, in that order.
            if (this.tabControl.SelectedItem == this.tabItemTypeSetei)
            {
                if (typeGrid.CollectEditingCell() == false)
                {
                    return false;
                }
                // The function returns true when a code is invalid. A blank or whitespace-only
                // code is allowed. Otherwise the trimmed text must parse as an integer from 1 to
                // 99, so " 07" passes, while "A1" and "100" are reported.
                Func<string, bool> isMatchTypeCodeCondition = new Func<string, bool>((string typeCode) =>
                {
                    if (String.IsNullOrWhiteSpace(typeCode))
                    {
                        return false;
                    }
                    int typeCodeNo;
                    if (!int.TryParse(typeCode.Trim(), out typeCodeNo))
                    {
                        return true;
                    }
                    if (typeCodeNo < 1 || 99 < typeCodeNo)
                    {
                        return true;
                    }
                    return false;
                });
                var typeCodeErrLine = vmGaiyo.Gaiyo3TypeInf.Where(x => isMatchTypeCodeCondition(x.TYPE_CD)).FirstOrDefault();
                if (typeCodeErrLine != null)
                {
                    var message = string.Format(Message.ID010_021, this.vmGaiyo.Gaiyo3TypeInf.IndexOf(typeCodeErrLine) + 1);
                    MessageBox.Show(this, message, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);

                    setActiveCellFromDataItem(this.typeGrid, this.typeGridField_TypeCode, typeCodeErrLine);
                    return false;
                }

                // HEYA_TYPE_CD_KBN outside 1 to 999 is rejected; null passes because the lifted
                // comparisons are false.
                var typeMeishoCodeErr = vmGaiyo.Gaiyo3TypeInf.Where(x => x.HEYA_TYPE_CD_KBN < 1 || 999 < x.HEYA_TYPE_CD_KBN).FirstOrDefault();
                if (typeMeishoCodeErr != null)
                {
                    var message = string.Format(Message.ID010_022, this.vmGaiyo.Gaiyo3TypeInf.IndexOf(typeMeishoCodeErr) + 1);
                    MessageBox.Show(this, message, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    setActiveCellFromDataItem(this.typeGrid, this.typeGridField_TypeMeishoCode, typeMeishoCodeErr);
                    return false;
                }
                // The new instance is a placeholder for "no duplicate found". The loop replaces it
                // with the last row of the first group whose TYPE_CD is non-null and occurs more
                // than once.
                var emptyTypeInf = new UdtGaiyo3TypeInf();
                // Grouping compares the exact strings, so "7" and " 7" fall into different groups
                // even though both pass the format check above.
                var typeGroupList = vmGaiyo.Gaiyo3TypeInf.GroupBy(x => x.TYPE_CD).ToArray();
                foreach (var typeGroup in typeGroupList)
                {
                    var cnt = typeGroup.Count();
                    if (typeGroup.First().TYPE_CD != null && 1 < cnt)
                    {
                        emptyTypeInf = typeGroup.LastOrDefault();
                        break;
                    }
                }
                // The error is raised only if the selected row's TATEMONO_TYPE_NO is non-null.
                // When no duplicate was found, it is the placeholder from the constructor that is
                // tested here.
                if (emptyTypeInf.TATEMONO_TYPE_NO != null)
                {
                    var message = Message.ID010_025;
                    MessageBox.Show(this, message, this.Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    setActiveCellFromDataItem(this.typeGrid, this.typeGridField_TypeCode, emptyTypeInf);
                    return false;
                }
                return true;
            }
            // If none of the three known tabs is selected, validation reports failure without
            // showing a message.
            return false;
        }

    }
}
