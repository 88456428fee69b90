/*
 * Builds six groups of buzaiData records from position-indexed property value lists, compares
 * records field by field, and matches a two-point line against the edges of a point list.
 * getBuzaiOpeningAry walks the property array by position and casts each position to
 * propertyIndexBuzai. A group's 明細番号 slot creates that group's records, and the group's other
 * slots then fill those records in order, so the number slot has to be reached first.
 * indexOfBuzaiAry is a linear seven-field equality search over one such list. getCordinatesNo
 * tests each edge that is nearly parallel to the line with six point-to-line distances and returns
 * the non-arc vertex count of the closest overlapping edge. All three methods catch any exception,
 * write its message to the console and return the result they held at that point.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZENSARA
{
    public partial class Elements
    {
        /// <summary>
        /// 部材開口数分の部材情報リストを取得する
        /// </summary>
        /// <param name="name">建具の場合は部材名、それ以外はすべて空文字が入力される</param>
        /// <param name="propertyBuzaiAry">ロングプロパティの部材配列</param>
        /// <returns>部材開口数分の部材情報リスト</returns>
        private List<buzaiData>[] getBuzaiOpeningAry(string styleName, string name, PropertyBuzai[] propertyBuzaiAry)
        {
            // Stays null when propertyBuzaiAry is null, so callers get null rather than six empty
            // groups for that input and must check before indexing.
            List<buzaiData>[] buzaiOpeningAry = null;
            if (propertyBuzaiAry != null)
            {
                // Any exception in this block is caught below and the partly filled array is
                // returned. That includes a null element or a null Property array, because
                // p.Property.Length is read without a guard.
                try
                {
                    // Six groups, one per #region below in the same order: index 0 is 建具, 1 塗装, 2
                    // ガラス, 3 モルタル, 4 コーキング and 5 金物. Adding a group means enlarging this array and
                    // adding a matching region.
                    buzaiOpeningAry = new List<buzaiData>[6];
                    for (int i = 0; i < buzaiOpeningAry.Length; i++)
                    {
                        // Every group starts as an empty list, so a group with no data yields
                        // Count 0 rather than null, and the fill cases can read Count without a
                        // null check.
                        buzaiOpeningAry[i] = new List<buzaiData>();
                    }
                    // Only the 建具 明細番号 case reads this flag, where true would stop records from
                    // being added. It is assigned only here.
                    bool exceptBuzai = false;
                    // The position i in propertyBuzaiAry, not anything stored in the element,
                    // decides which field its values go to. Positions are visited in ascending
                    // order, so a group's fill slots only find records if that group's 明細番号 slot
                    // sits at a lower position.
                    for (int i = 0; i < propertyBuzaiAry.Length; i++)
                    {
                        PropertyBuzai p = propertyBuzaiAry[i];
                        // Slots whose Property array is empty are skipped entirely. Records
                        // already created stay untouched, and their fields keep whatever they were
                        // created with.
                        if (p.Property.Length > 0)
                        {
                            // A position with no matching enum member still casts without error.
                            // It falls through to the default branch and is ignored.
                            propertyIndexBuzai index = (propertyIndexBuzai)i;
                            switch (index)
                            {
                                #region 建具
                                // Each non-empty value becomes a new record in group 0, passed as
                                // the first constructor argument with the other six arguments
                                // empty. Null and empty strings are dropped, so the record count
                                // equals the count of non-empty values. Example: values {"W1", "",
                                // "W2"} give two records.
                                case propertyIndexBuzai.建具_明細番号:
                                    foreach (PropertyString ps in p.Property)
                                    {
                                        if (ps.Value != null && ps.Value != "" && !exceptBuzai)
                                        {
                                            buzaiOpeningAry[0]
                                                .Add(new buzaiData(ps.Value, "", "", "", "", "", ""));
                                        }
                                    }
                                    break;
                                // Fills Name2 by position: the n-th non-empty value goes to the
                                // n-th existing record. Example with records W1 and W2 and values
                                // {"A", "", "B", "C"}: W1.Name2 becomes A, W2.Name2 becomes B, and
                                // C is dropped because n has reached Count.
                                case propertyIndexBuzai.建具_明細名称:
                                    {
                                        // n counts only accepted values, so empty strings do not
                                        // use up a record.
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            // Stops once every existing record has received a
                                            // value. If group 0 is still empty here, the loop
                                            // breaks on its first value and writes nothing.
                                            if (n >= buzaiOpeningAry[0].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[0][n].Name2 = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // Same positional fill as 明細名称, writing Standard1. A value list
                                // shorter than the record list leaves the trailing records
                                // unchanged.
                                case propertyIndexBuzai.建具_規格名称１:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[0].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[0][n].Standard1 = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // Values are matched by order, not by any key. An empty entry does
                                // not advance n, so later values shift onto earlier records.
                                // Example: records W1 and W2 with values {"", "X"} set
                                // W1.Standard2 to X and leave W2 unchanged.
                                case propertyIndexBuzai.建具_規格名称２:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[0].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[0][n].Standard2 = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // Writes Unit the same way. The break stops the loop as soon as
                                // all records are filled, so values after the last record are
                                // never inspected.
                                case propertyIndexBuzai.建具_明細数量単位:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[0].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[0][n].Unit = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // Writes ItemName positionally into group 0; the bound is group
                                // 0's own Count.
                                case propertyIndexBuzai.建具_工種名称:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[0].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[0][n].ItemName = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // Last 建具 fill slot. Together the six fill slots set every field
                                // that indexOfBuzaiAry compares, except Name1.
                                case propertyIndexBuzai.建具_細目名称:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[0].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[0][n].ParticularsName = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                #endregion
                                #region 塗装
                                // 塗装 records go to group 1. This case has no exceptBuzai check,
                                // and no default record or Name1 clearing follows the loop for
                                // this group, so group 1 can stay empty and every record keeps its
                                // first field.
                                case propertyIndexBuzai.塗装_明細番号:
                                    foreach (PropertyString ps in p.Property)
                                    {
                                        if (ps.Value != null && ps.Value != "")
                                        {
                                            buzaiOpeningAry[1]
                                                .Add(new buzaiData(ps.Value, "", "", "", "", "", ""));
                                        }
                                    }
                                    break;
                                // Fills Name2 in group 1 by order, bounded by group 1's own Count,
                                // so 建具 records are never touched from here.
                                case propertyIndexBuzai.塗装_明細名称:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[1].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[1][n].Name2 = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // Standard1 for group 1; empty values are skipped without using up
                                // a record.
                                case propertyIndexBuzai.塗装_規格名称１:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[1].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[1][n].Standard1 = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // Standard2 for group 1, matched by order like the 建具 slots.
                                case propertyIndexBuzai.塗装_規格名称２:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[1].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[1][n].Standard2 = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // Unit for group 1; surplus values past the last record are
                                // ignored.
                                case propertyIndexBuzai.塗装_明細数量単位:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[1].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[1][n].Unit = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // ItemName for group 1.
                                case propertyIndexBuzai.塗装_工種名称:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[1].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[1][n].ItemName = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // ParticularsName for group 1, the last 塗装 fill slot.
                                case propertyIndexBuzai.塗装_細目名称:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[1].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[1][n].ParticularsName = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                #endregion
                                #region ガラス
                                // ガラス records go to group 2, one per non-empty value, with the
                                // same creation rule as the other number slots.
                                case propertyIndexBuzai.ガラス_明細番号:
                                    foreach (PropertyString ps in p.Property)
                                    {
                                        if (ps.Value != null && ps.Value != "")
                                        {
                                            buzaiOpeningAry[2]
                                                .Add(new buzaiData(ps.Value, "", "", "", "", "", ""));
                                        }
                                    }
                                    break;
                                // Name2 for group 2. If this slot's position comes before ガラス
                                // 明細番号, group 2 is still empty and the loop breaks on its first
                                // value.
                                case propertyIndexBuzai.ガラス_明細名称:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[2].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[2][n].Name2 = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // Standard1 for group 2, paired by order with the records.
                                case propertyIndexBuzai.ガラス_規格名称１:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[2].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[2][n].Standard1 = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // Standard2 for group 2.
                                case propertyIndexBuzai.ガラス_規格名称２:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[2].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[2][n].Standard2 = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // Unit for group 2.
                                case propertyIndexBuzai.ガラス_明細数量単位:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[2].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[2][n].Unit = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // ItemName for group 2.
                                case propertyIndexBuzai.ガラス_工種名称:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[2].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[2][n].ItemName = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // ParticularsName for group 2.
                                case propertyIndexBuzai.ガラス_細目名称:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[2].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[2][n].ParticularsName = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                #endregion
                                #region モルタル
                                // モルタル records go to group 3, one per non-empty value.
                                case propertyIndexBuzai.モルタル_明細番号:
                                    foreach (PropertyString ps in p.Property)
                                    {
                                        if (ps.Value != null && ps.Value != "")
                                        {
                                            buzaiOpeningAry[3]
                                                .Add(new buzaiData(ps.Value, "", "", "", "", "", ""));
                                        }
                                    }
                                    break;
                                // Name2 for group 3. The n-th non-empty value lands on the n-th
                                // record, and extras are dropped.
                                case propertyIndexBuzai.モルタル_明細名称:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[3].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[3][n].Name2 = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // Standard1 for group 3.
                                case propertyIndexBuzai.モルタル_規格名称１:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[3].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[3][n].Standard1 = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // Standard2 for group 3.
                                case propertyIndexBuzai.モルタル_規格名称２:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[3].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[3][n].Standard2 = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // Unit for group 3.
                                case propertyIndexBuzai.モルタル_明細数量単位:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[3].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[3][n].Unit = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // ItemName for group 3.
                                case propertyIndexBuzai.モルタル_工種名称:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[3].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[3][n].ItemName = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // ParticularsName for group 3.
                                case propertyIndexBuzai.モルタル_細目名称:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[3].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[3][n].ParticularsName = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                #endregion
                                #region コーキング
                                // コーキング records go to group 4, one per non-empty value.
                                case propertyIndexBuzai.コーキング_明細番号:
                                    foreach (PropertyString ps in p.Property)
                                    {
                                        if (ps.Value != null && ps.Value != "")
                                        {
                                            buzaiOpeningAry[4]
                                                .Add(new buzaiData(ps.Value, "", "", "", "", "", ""));
                                        }
                                    }
                                    break;
                                // Name2 for group 4, filled in record order.
                                case propertyIndexBuzai.コーキング_明細名称:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[4].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[4][n].Name2 = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // Standard1 for group 4.
                                case propertyIndexBuzai.コーキング_規格名称１:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[4].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[4][n].Standard1 = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // Standard2 for group 4.
                                case propertyIndexBuzai.コーキング_規格名称２:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[4].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[4][n].Standard2 = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // Unit for group 4.
                                case propertyIndexBuzai.コーキング_明細数量単位:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[4].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[4][n].Unit = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // ItemName for group 4.
                                case propertyIndexBuzai.コーキング_工種名称:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[4].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[4][n].ItemName = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // ParticularsName for group 4.
                                case propertyIndexBuzai.コーキング_細目名称:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[4].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[4][n].ParticularsName = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                #endregion
                                #region 金物
                                // 金物 records go to group 5, the last index of the six-element
                                // array.
                                case propertyIndexBuzai.金物_明細番号:
                                    foreach (PropertyString ps in p.Property)
                                    {
                                        if (ps.Value != null && ps.Value != "")
                                        {
                                            buzaiOpeningAry[5]
                                                .Add(new buzaiData(ps.Value, "", "", "", "", "", ""));
                                        }
                                    }
                                    break;
                                // Name2 for group 5, matched by order with empty values skipped.
                                case propertyIndexBuzai.金物_明細名称:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[5].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[5][n].Name2 = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // Standard1 for group 5.
                                case propertyIndexBuzai.金物_規格名称１:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[5].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[5][n].Standard1 = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // Standard2 for group 5.
                                case propertyIndexBuzai.金物_規格名称２:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[5].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[5][n].Standard2 = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // Unit for group 5.
                                case propertyIndexBuzai.金物_明細数量単位:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[5].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[5][n].Unit = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // ItemName for group 5.
                                case propertyIndexBuzai.金物_工種名称:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[5].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[5][n].ItemName = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                // ParticularsName for group 5.
                                case propertyIndexBuzai.金物_細目名称:
                                    {
                                        int n = 0;
                                        foreach (PropertyString ps in p.Property)
                                        {
                                            if (n >= buzaiOpeningAry[5].Count) break;
                                            if (ps.Value != null && ps.Value != "")
                                            {
                                                buzaiOpeningAry[5][n].ParticularsName = ps.Value;
                                                n++;
                                            }
                                        }
                                    }
                                    break;
                                    #endregion
                                // Positions whose enum value has no case here are ignored, and
                                // their values go nowhere.
                                default:
                                    break;
                            }
                        }
                    }
                    // Runs after every slot has been processed. If no 建具 number value was
                    // accepted, group 0 gets a single record built from name, so on a normal
                    // return group 0 is never empty.
                    if (buzaiOpeningAry[0].Count < 1)
                    {
                        // name is the argument passed in. Per the doc comment it is the member
                        // name only for 建具 and an empty string otherwise, so this fallback record
                        // may carry only empty fields.
                        buzaiOpeningAry[0].Add(new buzaiData(name, "", "", "", "", "", ""));
                    }
                    else
                    {
                        // Starts at 1, so only the first record keeps its Name1. Example: three
                        // numbered records end with Name1 unchanged on record 0 and set to "" on
                        // records 1 and 2. These cleared records then compare unequal in
                        // indexOfBuzaiAry to an otherwise identical record that kept its Name1.
                        for (int i = 1; i < buzaiOpeningAry[0].Count; i++)
                        {
                            buzaiOpeningAry[0][i].Name1 = "";
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Only the message is written and the exception is not rethrown. The caller
                    // receives the array as it stood when the failure happened.
                    System.Console.WriteLine(ex.Message);
                }
            }
            // Null only when propertyBuzaiAry was null. Otherwise the result is six lists,
            // possibly partly filled if an exception stopped the loop.
            return buzaiOpeningAry;
        }

        /// <summary>
        /// 同一の部材かどうか
        /// </summary>
        /// <param name="buzaiDataAry">検索対象の部材情報リスト</param>
        /// <param name="targetBuzaiData">検索する部材情報</param>
        /// <returns>同一の部材のインデックス、存在しない場合は-１</returns>
        private int indexOfBuzaiAry(List<buzaiData> buzaiDataAry, buzaiData targetBuzaiData)
        {
            // -1 is both the not-found result and the result after an exception, so a caller
            // cannot tell the two apart.
            int index = -1;
            try
            {
                // Linear scan in list order. The first equal record wins, so later duplicates are
                // never reported. An empty list returns -1 without entering the body.
                for (int i = 0; i < buzaiDataAry.Count; i++)
                {
                    // String == compares by value and treats two nulls as equal. All seven fields
                    // must match exactly, with no trimming or case folding, so a single differing
                    // field, including a Name1 cleared to "", makes the records unequal.
                    if (buzaiDataAry[i].Name1 == targetBuzaiData.Name1
                        && buzaiDataAry[i].Name2 == targetBuzaiData.Name2
                        && buzaiDataAry[i].Standard1 == targetBuzaiData.Standard1
                        && buzaiDataAry[i].Standard2 == targetBuzaiData.Standard2
                        && buzaiDataAry[i].Unit == targetBuzaiData.Unit
                        && buzaiDataAry[i].ItemName == targetBuzaiData.ItemName
                        && buzaiDataAry[i].ParticularsName == targetBuzaiData.ParticularsName)
                    {
                        // Records the first match and stops, so the cost is proportional to that
                        // match's position.
                        index = i;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // A null list, a null element or a null target throws inside the loop and lands
                // here with index still -1.
                System.Console.WriteLine(ex.Message);
            }
            return index;
        }

        /// <summary>
        /// 座標リストから線の座標の線分が含まれるかどうかのインデックスを取得する
        /// </summary>
        /// <param name="polyCordinates">閉合図形の座標リスト</param>
        /// <param name="lineCordinates">線の端と端の座標</param>
        /// <param name="thick">壁厚</param>
        /// <returns>含まれるかどうかのインデックス、含まれない場合は0</returns>
        private int getCordinatesNo(PolyPoints polyCordinates, PolyPoints lineCordinates, double thick)
        {
            // 0 doubles as "no edge found". Real results start at 1, because ptNo is incremented
            // before use and footPtNo must be above 0 to be accepted.
            int cordinatesNo = 0;
            try
            {
                // A line needs two points; null or shorter input returns 0 without reading the
                // polygon. Only the first two points are used, even when more exist.
                if (lineCordinates != null && lineCordinates.PointAry != null && lineCordinates.PointAry.Length > 1)
                {
                    // Smallest footDistMin among accepted edges. It only matters once cordinatesNo
                    // is non-zero, which is why the final comparison tests cordinatesNo == 0
                    // first.
                    double minDist = 0.0;
                    // The accept radius is half the thickness plus 10 percent. Example: thick 200
                    // gives rng 110, so a probe 105 away is accepted and one 110 or more away is
                    // rejected.
                    double rng = (thick / 2.0) * 1.1;
                    // Direction of the line from its first point to its second, normalized below
                    // to unit length.
                    double uX = lineCordinates.PointAry[1].X - lineCordinates.PointAry[0].X;
                    double uY = lineCordinates.PointAry[1].Y - lineCordinates.PointAry[0].Y;
                    // Length of the direction vector, measured from the origin by MtDist.
                    Double dist = CADCalc.MtDist(0, 0, uX, uY);
                    // A zero-length line keeps the direction (0,0). Its product with any edge is
                    // then 0, no edge passes the parallel test, and 0 is returned.
                    if (dist > double.Epsilon)
                    {
                        uX /= dist;
                        uY /= dist;
                    }
                    // ptNo counts vertices with Arc == 0 from the start through vertex i and is
                    // the number reported for edge i. An edge starting at an arc vertex reuses the
                    // count of the last non-arc vertex. Example: Arc flags 0, 1, 0 give ptNo 1 for
                    // edge 0, still 1 for edge 1, and 2 for edge 2.
                    int ptNo = 0;
                    // Only consecutive pairs are tested, so an edge from the last point back to
                    // the first is examined only if the array repeats the first point at its end.
                    // Fewer than two points yield no edges and a result of 0.
                    for (int i = 0; i < polyCordinates.PointAry.Length - 1; i++)
                    {
                        // Counted before any test, so the numbering stays the same whether or not
                        // this edge matches.
                        if (polyCordinates.PointAry[i].Arc == 0)
                        {
                            ptNo++;
                        }
                        // Edge direction, normalized like the line's so that the parallel test
                        // compares directions only, not lengths.
                        double dx = polyCordinates.PointAry[i + 1].X - polyCordinates.PointAry[i].X;
                        double dy = polyCordinates.PointAry[i + 1].Y - polyCordinates.PointAry[i].Y;
                        // Reuses dist, which the probe blocks below overwrite again.
                        dist = CADCalc.MtDist(0, 0, dx, dy);
                        if (dist > double.Epsilon)
                        {
                            dx /= dist;
                            dy /= dist;
                        }
                        // An edge passes when the absolute MtVectInn of the two unit directions
                        // exceeds 0.9. Abs lets edges that run opposite to the line pass as well.
                        if (Math.Abs(CADCalc.MtVectInn(uX, uY, dx, dy)) > 0.9)
                        {
                            // Distinct contact points for this edge only. They are recreated for
                            // each edge, so an overlap has to be shown within a single edge.
                            List<double> x = new List<double>();
                            List<double> y = new List<double>();
                            // Reset for each edge. footPtNo holds this edge's ptNo once any probe
                            // is accepted, and footDistMin holds the smallest accepted probe
                            // distance.
                            int footPtNo = -1;
                            double footDistMin = 0.0;
                            // Probe 1 projects the first line endpoint onto the edge. The result
                            // is used only when Return is 0, with ret.X and ret.Y as the foot
                            // point.
                            CADCalc.MtFootLineReturn ret = CADCalc.MtFootLine(polyCordinates.PointAry[i].X, polyCordinates.PointAry[i].Y, polyCordinates.PointAry[i + 1].X, polyCordinates.PointAry[i + 1].Y, lineCordinates.PointAry[0].X, lineCordinates.PointAry[0].Y);
                            if (ret.Return == 0)
                            {
                                // Distance from the line endpoint to its foot on the edge; this is
                                // the value compared against rng.
                                dist = CADCalc.MtDist(lineCordinates.PointAry[0].X, lineCordinates.PointAry[0].Y, ret.X, ret.Y);
                                // A thick below double.Epsilon (zero or negative) disables the
                                // distance limit, so any successful projection counts.
                                if (dist < rng || thick < double.Epsilon)
                                {
                                    // Within one edge footPtNo can only become this edge's ptNo,
                                    // so this comparison only lowers footDistMin toward the
                                    // nearest accepted probe.
                                    if (footPtNo < 0 || dist < footDistMin)
                                    {
                                        footPtNo = ptNo;
                                        footDistMin = dist;
                                    }
                                    // A new point counts as an existing contact, and is not added,
                                    // when it lies within 0.1 of a stored point in both X and Y.
                                    bool same = false;
                                    for (int j = 0; j < x.Count(); j++)
                                    {
                                        if (Math.Abs(x[j] - ret.X) < 0.1 && Math.Abs(y[j] - ret.Y) < 0.1)
                                        {
                                            same = true;
                                            break;
                                        }
                                    }
                                    if (!same)
                                    {
                                        x.Add(lineCordinates.PointAry[0].X);
                                        y.Add(lineCordinates.PointAry[0].Y);
                                    }
                                }
                            }
                            // Probe 2 projects the second line endpoint onto the edge and is
                            // handled like probe 1.
                            ret = CADCalc.MtFootLine(polyCordinates.PointAry[i].X, polyCordinates.PointAry[i].Y, polyCordinates.PointAry[i + 1].X, polyCordinates.PointAry[i + 1].Y, lineCordinates.PointAry[1].X, lineCordinates.PointAry[1].Y);
                            if (ret.Return == 0)
                            {
                                // The second endpoint's distance to the edge; together with probe
                                // 1 this checks both ends of the line against the edge.
                                dist = CADCalc.MtDist(lineCordinates.PointAry[1].X, lineCordinates.PointAry[1].Y, ret.X, ret.Y);
                                if (dist < rng || thick < double.Epsilon)
                                {
                                    if (footPtNo < 0 || dist < footDistMin)
                                    {
                                        footPtNo = ptNo;
                                        footDistMin = dist;
                                    }
                                    bool same = false;
                                    for (int j = 0; j < x.Count(); j++)
                                    {
                                        if (Math.Abs(x[j] - ret.X) < 0.1 && Math.Abs(y[j] - ret.Y) < 0.1)
                                        {
                                            same = true;
                                            break;
                                        }
                                    }
                                    if (!same)
                                    {
                                        x.Add(lineCordinates.PointAry[1].X);
                                        y.Add(lineCordinates.PointAry[1].Y);
                                    }
                                }
                            }
                            // Probes 3 and 4 reverse the direction and project the edge's
                            // endpoints onto the line. Here the foot point on the line is stored,
                            // not the vertex itself.
                            ret = CADCalc.MtFootLine(lineCordinates.PointAry[0].X, lineCordinates.PointAry[0].Y, lineCordinates.PointAry[1].X, lineCordinates.PointAry[1].Y, polyCordinates.PointAry[i].X, polyCordinates.PointAry[i].Y);
                            if (ret.Return == 0)
                            {
                                // Distance from edge vertex i to the line, compared against the
                                // same rng as the line-to-edge probes.
                                dist = CADCalc.MtDist(polyCordinates.PointAry[i].X, polyCordinates.PointAry[i].Y, ret.X, ret.Y);
                                if (dist < rng || thick < double.Epsilon)
                                {
                                    if (footPtNo < 0 || dist < footDistMin)
                                    {
                                        footPtNo = ptNo;
                                        footDistMin = dist;
                                    }
                                    bool same = false;
                                    for (int j = 0; j < x.Count(); j++)
                                    {
                                        if (Math.Abs(x[j] - ret.X) < 0.1 && Math.Abs(y[j] - ret.Y) < 0.1)
                                        {
                                            same = true;
                                            break;
                                        }
                                    }
                                    if (!same)
                                    {
                                        x.Add(ret.X);
                                        y.Add(ret.Y);
                                    }
                                }
                            }
                            // Probe 4 projects the edge's end vertex i + 1 onto the line.
                            ret = CADCalc.MtFootLine(lineCordinates.PointAry[0].X, lineCordinates.PointAry[0].Y, lineCordinates.PointAry[1].X, lineCordinates.PointAry[1].Y, polyCordinates.PointAry[i + 1].X, polyCordinates.PointAry[i + 1].Y);
                            if (ret.Return == 0)
                            {
                                // A second accepted contact from this probe is often enough to
                                // satisfy the two-point overlap test below.
                                dist = CADCalc.MtDist(polyCordinates.PointAry[i + 1].X, polyCordinates.PointAry[i + 1].Y, ret.X, ret.Y);
                                if (dist < rng || thick < double.Epsilon)
                                {
                                    if (footPtNo < 0 || dist < footDistMin)
                                    {
                                        footPtNo = ptNo;
                                        footDistMin = dist;
                                    }
                                    bool same = false;
                                    for (int j = 0; j < x.Count(); j++)
                                    {
                                        if (Math.Abs(x[j] - ret.X) < 0.1 && Math.Abs(y[j] - ret.Y) < 0.1)
                                        {
                                            same = true;
                                            break;
                                        }
                                    }
                                    if (!same)
                                    {
                                        x.Add(ret.X);
                                        y.Add(ret.Y);
                                    }
                                }
                            }
                            // Probe 5 projects the line's midpoint onto the edge. Example:
                            // endpoints (0,0) and (1000,0) give (500,0). The midpoint itself is
                            // stored.
                            double cX = (lineCordinates.PointAry[0].X + lineCordinates.PointAry[1].X) / 2;
                            double cY = (lineCordinates.PointAry[0].Y + lineCordinates.PointAry[1].Y) / 2;
                            ret = CADCalc.MtFootLine(polyCordinates.PointAry[i].X, polyCordinates.PointAry[i].Y, polyCordinates.PointAry[i + 1].X, polyCordinates.PointAry[i + 1].Y, cX, cY);
                            if (ret.Return == 0)
                            {
                                // Catches a line that lies fully within a longer edge, where its
                                // midpoint sits on the edge even if the edge's vertices project
                                // outside the line.
                                dist = CADCalc.MtDist(cX, cY, ret.X, ret.Y);
                                if (dist < rng || thick < double.Epsilon)
                                {
                                    if (footPtNo < 0 || dist < footDistMin)
                                    {
                                        footPtNo = ptNo;
                                        footDistMin = dist;
                                    }
                                    bool same = false;
                                    for (int j = 0; j < x.Count(); j++)
                                    {
                                        if (Math.Abs(x[j] - ret.X) < 0.1 && Math.Abs(y[j] - ret.Y) < 0.1)
                                        {
                                            same = true;
                                            break;
                                        }
                                    }
                                    if (!same)
                                    {
                                        x.Add(cX);
                                        y.Add(cY);
                                    }
                                }
                            }
                            // Probe 6 projects the edge's midpoint onto the line and stores the
                            // foot. Together the six probes catch an edge that lies within the
                            // line, contains it, or overlaps one of its ends.
                            cX = (polyCordinates.PointAry[i].X + polyCordinates.PointAry[i + 1].X) / 2;
                            cY = (polyCordinates.PointAry[i].Y + polyCordinates.PointAry[i + 1].Y) / 2;
                            ret = CADCalc.MtFootLine(lineCordinates.PointAry[0].X, lineCordinates.PointAry[0].Y, lineCordinates.PointAry[1].X, lineCordinates.PointAry[1].Y, cX, cY);
                            if (ret.Return == 0)
                            {
                                // Distance from the edge midpoint to the line, measured the same
                                // way as the other probes.
                                dist = CADCalc.MtDist(cX, cY, ret.X, ret.Y);
                                if (dist < rng || thick < double.Epsilon)
                                {
                                    if (footPtNo < 0 || dist < footDistMin)
                                    {
                                        footPtNo = ptNo;
                                        footDistMin = dist;
                                    }
                                    bool same = false;
                                    for (int j = 0; j < x.Count(); j++)
                                    {
                                        if (Math.Abs(x[j] - ret.X) < 0.1 && Math.Abs(y[j] - ret.Y) < 0.1)
                                        {
                                            same = true;
                                            break;
                                        }
                                    }
                                    if (!same)
                                    {
                                        x.Add(ret.X);
                                        y.Add(ret.Y);
                                    }
                                }
                            }
                            // Two or more distinct contacts show that the line and edge overlap
                            // along a stretch, not just at one point. footPtNo > 0 also drops
                            // edges that come before the first non-arc vertex.
                            if (x.Count() >= 2 && footPtNo > 0)
                            {
                                // Strict < keeps the earlier edge on a tie. Example: edges
                                // numbered 2 and 5 that both match with footDistMin 40 and 30 give
                                // a result of 5.
                                if (cordinatesNo == 0 || footDistMin < minDist)
                                {
                                    cordinatesNo = footPtNo;
                                    minDist = footDistMin;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a null polyCordinates or PointAry, returns whatever
                // cordinatesNo held at that point, which is 0 unless an edge had already matched.
                System.Console.WriteLine(ex.Message);
            }
            // The 1-based non-arc vertex count of the closest overlapping edge, or 0 when none
            // qualified.
            return cordinatesNo;
        }
    }
}
