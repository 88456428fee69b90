namespace K_FN_CLIENT.WindowsForm
{
    /// <summary>
    /// 一覧部屋マスタ登録画面　データグリッドのテンプレートクラスです。
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    public sealed class H100_001_HeyaListGridTemplate : GrapeCity.Win.MultiRow.Template
    {
        /// <summary>
        /// 仕上区分のセル名を取得します。
        /// </summary>
        public string ShiageKbnColumnName
        {
            get
            {
                return shiageKbnField.Name;
            }
        }

        /// <summary>
        /// 階Sのセル名を取得します。
        /// </summary>
        public string BrimenixCdSColumnName
        {
            get
            {
                return brimenixSField.Name;
            }
        }

        /// <summary>
        /// 階Eのセル名を取得します。
        /// </summary>
        public string BrimenixCdEColumnName
        {
            get
            {
                return brimenixEField.Name;
            }
        }

        /// <summary>
        /// 部屋№のセル名を取得します。
        /// </summary>
        public string HeyaNoColumnName
        {
            get
            {
                return heyaNoField.Name;
            }
        }

        /// <summary>
        /// 部屋名称のセル名を取得します。
        /// </summary>
        public string HeyaNmColumnName
        {
            get
            {
                return heyaNmField.Name;
            }
        }

        /// <summary>
        /// 部屋名称区分のセル名を取得します。
        /// </summary>
        public string HeyaNmKbnColumnName
        {
            get
            {
                return heyaNmKbnField.Name;
            }
        }

        /// <summary>
        /// 個所のセル名を取得します。
        /// </summary>
        public string KashoColumnName
        {
            get
            {
                return kashoField.Name;
            }
        }

        /// <summary>
        /// 場所名称のセル名を取得します。
        /// </summary>
        public string BashoNmColumnName
        {
            get
            {
                return bashoNmField.Name;
            }
        }

        /// <summary>
        /// 場所名称区分のセル名を取得します。
        /// </summary>
        public string BashoNmKbnColumnName
        {
            get
            {
                return bashoNmKbnField.Name;
            }
        }

        /// <summary>
        /// 備考のセル名を取得します。
        /// </summary>
        public string BikoColumnName
        {
            get
            {
                return bikoField.Name;
            }
        }

        /// <summary>
        /// 担当者のセル名を取得します。
        /// </summary>
        public string TantoColumnName
        {
            get
            {
                return tantoshaField.Name;
            }
        }

        /// <summary>
        /// SEQのセル名を取得します。
        /// </summary>
        public string SeqColumnName
        {
            get
            {
                return seqField.Name;
            }
        }


        /// <summary>
        /// ユーザーのセル名を取得します。
        /// </summary>
        public string UserColumnName
        {
            get
            {
                return userField.Name;
            }
        }

        /// <summary>
        /// <see cref="H100_001_HeyaListGridTemplate" />クラスのインスタンスを初期化します。
        /// </summary>
        public H100_001_HeyaListGridTemplate()
        {
            InitializeComponent();
            removeShortCutKey();
            // フィルタをクローズされたタイミングで、Commandの再判定を行う
            setFilterClosedAction();
        }

        /// <summary>
        /// ContextMenuStripのClosedイベント発火時のイベントハンドラです。
        /// </summary>
        /// <param name="sender">イベント発火元</param>
        /// <param name="e">イベントハンドラ</param>
        private void ContextMenuStrip_Closed(object sender, System.Windows.Forms.ToolStripDropDownClosedEventArgs e)
        {
            // Commandの再判定を行います
            System.Windows.Input.CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// コンテキスト（フィルタ）をクローズすると発火するイベントを登録します。
        /// </summary>
        private void setFilterClosedAction()
        {
            System.Action<GrapeCity.Win.MultiRow.ColumnHeaderCell> addClosedHandler = delegate(GrapeCity.Win.MultiRow.ColumnHeaderCell headerCell)
            {
                headerCell.DropDownList.Closed += new System.EventHandler(delegate(object s, System.EventArgs e) { System.Windows.Input.CommandManager.InvalidateRequerySuggested(); });
            };
            addClosedHandler(this.shiageKbnHeader);
            addClosedHandler(this.brimenixSHeader);
            addClosedHandler(this.brimenixEHeader);
            addClosedHandler(this.heyaNoHeader);
            addClosedHandler(this.heyaNmHeader);
            addClosedHandler(this.HeyaNmKbnHeader);
            addClosedHandler(this.bashoNmHeader);
            addClosedHandler(this.bashoNmKbnHeader);
            addClosedHandler(this.kashoHeader);
            addClosedHandler(this.bikoHeader);
            addClosedHandler(this.tantoHeader);
            addClosedHandler(this.seqHeader);
            addClosedHandler(this.userHeader);
        }

        /// <summary>
        /// 全ての編集セルでF2を使って値を空欄にすることができないよう、ショートカットキーを削除します。
        /// </summary>
        private void removeShortCutKey()
        {
            System.Action<GrapeCity.Win.MultiRow.InputMan.InputManCellBase> removeF2 = delegate(GrapeCity.Win.MultiRow.InputMan.InputManCellBase cell)
            {
                cell.ShortcutKeys.Remove(System.Windows.Forms.Keys.F2);
            };
            removeF2(this.shiageKbnField);
            removeF2(this.brimenixSField);
            removeF2(this.brimenixEField);
            removeF2(this.heyaNoField);
            removeF2(this.heyaNmField);
            removeF2(this.heyaNmKbnField);
            removeF2(this.bashoNmField);
            removeF2(this.bashoNmKbnField);
            removeF2(this.kashoField);
            removeF2(this.bikoField);
            removeF2(this.tantoshaField);
        }

        /// <summary>
        /// 仕上区分のコンボボックスのデータソースを設定します。
        /// </summary>
        /// <param name="shiageKbnSataSource">SetShiageKbnCombo</param>
        internal void SetShiageKbnCombo(System.Collections.Generic.IEnumerable<SOLREMEX.DataObject.UserDataType.UdtShiageKbnSeteiInf> shiageKbnSataSource)
        {
            this.ShiageKbnBindingSource.DataSource = ZENRARIA.Utility.DataObjectUtility.List2DataTable<SOLREMEX.DataObject.UserDataType.UdtShiageKbnSeteiInf>(shiageKbnSataSource);

        }

        /// <summary>
        /// 階コードのコンボボックスのデータソースを設定します。
        /// </summary>
        /// <param name="dataSource">階コードのコンボボックスのデータソース</param>
        internal void SetBrimenixCdCombo(System.Collections.Generic.IEnumerable<SOLREMEX.DataObject.ViewModel.VmCodeNamePair<string, string>> dataSource)
        {
            // テーブル定義を作成
            SOLREMEX.DataObject.ViewModel.VmCodeNamePair<string, string> tmp = new SOLREMEX.DataObject.ViewModel.VmCodeNamePair<string, string>();
            System.Data.DataTable table = new System.Data.DataTable();
            table.Columns.Add(ZENRARIA.Utility.CommonUtility.GetPropertyName(() => tmp.Code), typeof(string));

            foreach (SOLREMEX.DataObject.ViewModel.VmCodeNamePair<string, string> x in dataSource)
            {
                if (x.Code != null)
                {
                    table.Rows.Add(x.Code);
                }
                else
                {
                    table.Rows.Add(System.DBNull.Value);
                }
            }

            // データソースをセット
            this.FloorListBindingSource_S.DataSource = table;
        }

        /// <summary>
        /// 担当者コードコンボボックスのデータソースを設定します。
        /// </summary>
        /// <param name="dataSource">SetTantoCombo</param>
        /// 担当者は重複値がvmMokuzaiHiroiクラスのTntoshaList型にあるためgcComboBoxのデータソースにはDataTableが使用されている
        internal void SetTantoCombo(System.Collections.Generic.IEnumerable<SOLREMEX.DataObject.ViewModel.VmCodeNamePair<int?, string>> dataSource)
        {
        // テーブルを定義
            SOLREMEX.DataObject.ViewModel.VmCodeNamePair<string, string> tmp = new SOLREMEX.DataObject.ViewModel.VmCodeNamePair<string, string>();
            System.Data.DataTable table = new System.Data.DataTable();
            table.Columns.Add(ZENRARIA.Utility.CommonUtility.GetPropertyName(() => tmp.Name), typeof(string));

            foreach (SOLREMEX.DataObject.ViewModel.VmCodeNamePair<int?, string> x in dataSource)
            {
                if (x.Name != null)
                {
                    table.Rows.Add(x.Name);
                }
                else
                {
                    table.Rows.Add(System.DBNull.Value);
                }
            }

            // データソースをセット
            this.TantoListBindingSource.DataSource = table;
        }


        /// <summary>
        /// 入力可能な最大文字列長を返します。
        /// </summary>
        /// <param name="cellName">セル名</param>
        /// <returns>指定したセル自身の入力文字列長</returns>
        public int GetInputtableMaxLength(string cellName)
        {
            if (cellName == heyaNmField.Name)
            {
                return this.heyaNmField.MaxLength;

            }
            if (cellName == bashoNmField.Name)
            {
                return this.bashoNmField.MaxLength;
            }

            if (cellName == this.bikoField.Name)
            {
                return this.bikoField.MaxLength;
            }

            return -1;

        }

        /// <summary>
        /// Excel出力用のシート保護解除する際の、セルの種別を返します。
        /// </summary>
        /// <param name="cellName">セル名</param>
        /// <returns><see cref="SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU"/></returns>
        internal SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU GetCellShubetsu(string cellName)
        {
            // ※シートロック解除に用いる種別区分は、編集者・CS・営業支店でのロック解除としているのでSOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSUもハードコーディングしています。

            if (cellName == HeyaNmKbnColumnName || cellName == HeyaNmColumnName)
            {
                // 部屋名称区分・名称
                return SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.HEYA;
            }
            else if (cellName == BashoNmKbnColumnName || cellName == BashoNmColumnName)
            {
                // 場所名称区分・名称
                return SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.BASHO;
            }
            else
            {
                return SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.HEYA_J;
            }
        }

        /// <summary>
        /// Excel出力用のシート保護解除する際の、セルの名称マスタ化区分を返します。
        /// </summary>
        /// <param name="cellName">セル名</param>
        /// <returns><see cref="SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU"/></returns>
        internal SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU GetMasterMeshoKbn(string cellName)
        {
            // ※シートロック解除に用いる種別区分は、編集者・CS・営業支店でのロック解除としているのでSOLREMEX.ViewEnum.H100_MASTER_SHUBETSUもハードコーディングしています。

            if (cellName == HeyaNmKbnColumnName || cellName == HeyaNmColumnName)
            {
                // 部屋名称区分・名称
                return SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.HEYA;
            }
            else
            {
                return SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.HEYA_J;
            }
        }

        # region 昇順のイベント呼び出しをテンプレートの抽象化内で動的に設定
        /// <summary>
        /// 仕上区分フィルタの<see cref="sortToolStripItem1"/>に昇順<see cref="System.Windows.Forms.MouseEventHandler"/>を登録します。
        /// </summary>
        /// <param name="AscSortHandler"><see cref="System.Windows.Forms.MouseEventHandler"/>関数</param>
        internal void SetShiageKbnAscSort(System.Windows.Forms.MouseEventHandler AscSortHandler)
        {
            this.sortToolStripItem1.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// 階Sフィルタの<see cref="sortToolStripItem3"/>に昇順<see cref="System.Windows.Forms.MouseEventHandler"/>を登録します。
        /// </summary>
        /// <param name="AscSortHandler"><see cref="System.Windows.Forms.MouseEventHandler"/>関数</param>
        internal void SetBrimenixSAscSort(System.Windows.Forms.MouseEventHandler AscSortHandler)
        {
            this.sortToolStripItem3.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// 階Eフィルタの<see cref="sortToolStripItem5"/>に昇順<see cref="System.Windows.Forms.MouseEventHandler"/>を登録します。
        /// </summary>
        /// <param name="AscSortHandler"><see cref="System.Windows.Forms.MouseEventHandler"/>関数</param>
        internal void SetBrimenixEAscSort(System.Windows.Forms.MouseEventHandler AscSortHandler)
        {
            this.sortToolStripItem5.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// 部屋№フィルタの<see cref="sortToolStripItem7"/>に昇順<see cref="System.Windows.Forms.MouseEventHandler"/>を登録します。
        /// </summary>
        /// <param name="AscSortHandler"><see cref="System.Windows.Forms.MouseEventHandler"/>関数</param>
        internal void SetHeyaNoAscSort(System.Windows.Forms.MouseEventHandler AscSortHandler)
        {
            this.sortToolStripItem7.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// 部屋名称フィルタの<see cref="sortToolStripItem9"/>に昇順<see cref="System.Windows.Forms.MouseEventHandler"/>を登録します。
        /// </summary>
        /// <param name="AscSortHandler"><see cref="System.Windows.Forms.MouseEventHandler"/>関数</param>
        internal void SetHeyaNmAscSort(System.Windows.Forms.MouseEventHandler AscSortHandler)
        {
            this.sortToolStripItem9.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// 部屋名区分フィルタの<see cref="sortToolStripItem11"/>に昇順<see cref="System.Windows.Forms.MouseEventHandler"/>を登録します。
        /// </summary>
        /// <param name="AscSortHandler"><see cref="System.Windows.Forms.MouseEventHandler"/>関数</param>
        internal void SetHeyaNmKbnAscSort(System.Windows.Forms.MouseEventHandler AscSortHandler)
        {
            this.sortToolStripItem11.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// 個所フィルタの<see cref="sortToolStripItem13"/>に昇順<see cref="System.Windows.Forms.MouseEventHandler"/>を登録します。
        /// </summary>
        /// <param name="AscSortHandler"><see cref="System.Windows.Forms.MouseEventHandler"/>関数</param>
        internal void SetKashoAscSort(System.Windows.Forms.MouseEventHandler AscSortHandler)
        {
            this.sortToolStripItem13.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// 場所名称フィルタの<see cref="sortToolStripItem15"/>に昇順<see cref="System.Windows.Forms.MouseEventHandler"/>を登録します。
        /// </summary>
        /// <param name="AscSortHandler"><see cref="System.Windows.Forms.MouseEventHandler"/>関数</param>
        internal void SetBashoNmAscSort(System.Windows.Forms.MouseEventHandler AscSortHandler)
        {
            this.sortToolStripItem15.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// 場所名区分フィルタの<see cref="sortToolStripItem17"/>に昇順<see cref="System.Windows.Forms.MouseEventHandler"/>を登録します。
        /// </summary>
        /// <param name="AscSortHandler"><see cref="System.Windows.Forms.MouseEventHandler"/>関数</param>
        internal void SetBashoNmKbnAscSort(System.Windows.Forms.MouseEventHandler AscSortHandler)
        {
            this.sortToolStripItem17.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// 備考フィルタの<see cref="sortToolStripItem19"/>に昇順<see cref="System.Windows.Forms.MouseEventHandler"/>を登録します。
        /// </summary>
        /// <param name="AscSortHandler"><see cref="System.Windows.Forms.MouseEventHandler"/>関数</param>
        internal void SetBikoAscSort(System.Windows.Forms.MouseEventHandler AscSortHandler)
        {
            this.sortToolStripItem19.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// 担当者フィルタの<see cref="sortToolStripItem21"/>に昇順<see cref="System.Windows.Forms.MouseEventHandler"/>を登録します。
        /// </summary>
        /// <param name="AscSortHandler"><see cref="System.Windows.Forms.MouseEventHandler"/>関数</param>
        internal void SetTantoshaAscSort(System.Windows.Forms.MouseEventHandler AscSortHandler)
        {
            this.sortToolStripItem21.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// SEQフィルタの<see cref="sortToolStripItem23"/>に昇順<see cref="System.Windows.Forms.MouseEventHandler"/>を登録します。
        /// </summary>
        /// <param name="AscSortHandler"><see cref="System.Windows.Forms.MouseEventHandler"/>関数</param>
        internal void SetSeqAscSort(System.Windows.Forms.MouseEventHandler AscSortHandler)
        {
            this.sortToolStripItem23.MouseUp += AscSortHandler;
        }

        /// <summary>
        /// ユーザーフィルタの<see cref="sortToolStripItem25"/>に昇順<see cref="System.Windows.Forms.MouseEventHandler"/>を登録します。
        /// </summary>
        /// <param name="AscSortHandler"><see cref="System.Windows.Forms.MouseEventHandler"/>関数</param>
        internal void SetUserAscSort(System.Windows.Forms.MouseEventHandler AscSortHandler)
        {
            this.sortToolStripItem25.MouseUp += AscSortHandler;
        }
        # endregion

        # region 降順のイベント呼び出しをテンプレートの抽象化内で動的に設定
        /// <summary>
        /// 仕上区分フィルタの<see cref="sortToolStripItem2"/>に降順<see cref="System.Windows.Forms.MouseEventHandler"/>を登録します。
        /// </summary>
        /// <param name="DescSortHandler"><see cref="System.Windows.Forms.MouseEventHandler"/>関数</param>
        internal void SetShiageKbnDescSort(System.Windows.Forms.MouseEventHandler DescSortHandler)
        {
            this.sortToolStripItem2.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// 階Sフィルタの<see cref="sortToolStripItem4"/>に降順<see cref="System.Windows.Forms.MouseEventHandler"/>を登録します。
        /// </summary>
        /// <param name="DescSortHandler"><see cref="System.Windows.Forms.MouseEventHandler"/>関数</param>
        internal void SetBrimenixSDescSort(System.Windows.Forms.MouseEventHandler DescSortHandler)
        {
            this.sortToolStripItem4.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// 階Eフィルタの<see cref="sortToolStripItem6"/>に降順<see cref="System.Windows.Forms.MouseEventHandler"/>を登録します。
        /// </summary>
        /// <param name="DescSortHandler"><see cref="System.Windows.Forms.MouseEventHandler"/>関数</param>
        internal void SetBrimenixEDescSort(System.Windows.Forms.MouseEventHandler DescSortHandler)
        {
            this.sortToolStripItem6.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// 部屋№フィルタの<see cref="sortToolStripItem8"/>に降順<see cref="System.Windows.Forms.MouseEventHandler"/>を登録します。
        /// </summary>
        /// <param name="DescSortHandler"><see cref="System.Windows.Forms.MouseEventHandler"/>関数</param>
        internal void SetHeyaNoDescSort(System.Windows.Forms.MouseEventHandler DescSortHandler)
        {
            this.sortToolStripItem8.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// 部屋名称フィルタの<see cref="sortToolStripItem10"/>に降順<see cref="System.Windows.Forms.MouseEventHandler"/>を登録します。
        /// </summary>
        /// <param name="DescSortHandler"><see cref="System.Windows.Forms.MouseEventHandler"/>関数</param>
        internal void SetHeyaNmDescSort(System.Windows.Forms.MouseEventHandler DescSortHandler)
        {
            this.sortToolStripItem10.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// 部屋名区分フィルタの<see cref="sortToolStripItem12"/>に降順<see cref="System.Windows.Forms.MouseEventHandler"/>を登録します。
        /// </summary>
        /// <param name="DescSortHandler"><see cref="System.Windows.Forms.MouseEventHandler"/>関数</param>
        internal void SetHeyaNmKbnDescSort(System.Windows.Forms.MouseEventHandler DescSortHandler)
        {
            this.sortToolStripItem12.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// 個所フィルタの<see cref="sortToolStripItem14"/>に降順<see cref="System.Windows.Forms.MouseEventHandler"/>を登録します。
        /// </summary>
        /// <param name="DescSortHandler"><see cref="System.Windows.Forms.MouseEventHandler"/>関数</param>
        internal void SetKashoDescSort(System.Windows.Forms.MouseEventHandler DescSortHandler)
        {
            this.sortToolStripItem14.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// 場所名称フィルタの<see cref="sortToolStripItem16"/>に降順<see cref="System.Windows.Forms.MouseEventHandler"/>を登録します。
        /// </summary>
        /// <param name="DescSortHandler"><see cref="System.Windows.Forms.MouseEventHandler"/>関数</param>
        internal void SetBashoNmDescSort(System.Windows.Forms.MouseEventHandler DescSortHandler)
        {
            this.sortToolStripItem16.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// 場所名区分フィルタの<see cref="sortToolStripItem18"/>に降順<see cref="System.Windows.Forms.MouseEventHandler"/>を登録します。
        /// </summary>
        /// <param name="DescSortHandler"><see cref="System.Windows.Forms.MouseEventHandler"/>関数</param>
        internal void SetBashoNmKbnDescSort(System.Windows.Forms.MouseEventHandler DescSortHandler)
        {
            this.sortToolStripItem18.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// 備考フィルタの<see cref="sortToolStripItem20"/>に降順<see cref="System.Windows.Forms.MouseEventHandler"/>を登録します。
        /// </summary>
        /// <param name="DescSortHandler"><see cref="System.Windows.Forms.MouseEventHandler"/>関数</param>
        internal void SetBikoDescSort(System.Windows.Forms.MouseEventHandler DescSortHandler)
        {
            this.sortToolStripItem20.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// 担当者フィルタの<see cref="sortToolStripItem22"/>に降順<see cref="System.Windows.Forms.MouseEventHandler"/>を登録します。
        /// </summary>
        /// <param name="DescSortHandler"><see cref="System.Windows.Forms.MouseEventHandler"/>関数</param>
        internal void SetTantoshaDescSort(System.Windows.Forms.MouseEventHandler DescSortHandler)
        {
            this.sortToolStripItem22.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// SEQフィルタの<see cref="sortToolStripItem24"/>に降順<see cref="System.Windows.Forms.MouseEventHandler"/>を登録します。
        /// </summary>
        /// <param name="DescSortHandler"><see cref="System.Windows.Forms.MouseEventHandler"/>関数</param>
        internal void SetSeqDescSort(System.Windows.Forms.MouseEventHandler DescSortHandler)
        {
            this.sortToolStripItem24.MouseUp += DescSortHandler;
        }

        /// <summary>
        /// ユーザーフィルタの<see cref="sortToolStripItem26"/>に降順<see cref="System.Windows.Forms.MouseEventHandler"/>を登録します。
        /// </summary>
        /// <param name="DescSortHandler"><see cref="System.Windows.Forms.MouseEventHandler"/>関数</param>
        internal void SetUserDescSort(System.Windows.Forms.MouseEventHandler DescSortHandler)
        {
            this.sortToolStripItem26.MouseUp += DescSortHandler;
        }
        # endregion

        #region コードデザイナで生成されるコードの為、説明は省きます。
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.MultiRow.HeaderDropDownList headerDropDownList1 = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem1 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem2 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSeparatorItem dropDownSeparatorItem1 = new GrapeCity.Win.MultiRow.DropDownSeparatorItem();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem1 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem1 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem1 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem1 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border1 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle2 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border2 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.HeaderDropDownList headerDropDownList2 = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem2 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem2 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem2 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem2 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle3 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border3 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle4 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border4 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.HeaderDropDownList headerDropDownList3 = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem3 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem3 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem3 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem3 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle5 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border5 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.HeaderDropDownList headerDropDownList4 = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem4 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem4 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem4 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem4 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle6 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border6 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.HeaderDropDownList headerDropDownList5 = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem5 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem5 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem5 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem5 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle7 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border7 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.HeaderDropDownList headerDropDownList6 = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem6 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem6 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem6 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem6 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle8 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border8 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.HeaderDropDownList headerDropDownList7 = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem7 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem7 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem7 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem7 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle9 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border9 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.HeaderDropDownList headerDropDownList8 = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem8 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem8 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem8 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem8 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle10 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border10 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.HeaderDropDownList headerDropDownList9 = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem9 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem9 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem9 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem9 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle11 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border11 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle12 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border12 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.HeaderDropDownList headerDropDownList10 = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem10 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem10 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem10 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem10 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle13 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border13 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.HeaderDropDownList headerDropDownList11 = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem11 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem11 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem11 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem11 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle14 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border14 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.HeaderDropDownList headerDropDownList12 = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem12 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem12 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem12 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem12 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle15 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border15 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle16 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border16 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.HeaderDropDownList headerDropDownList13 = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem13 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem13 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem13 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem13 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle17 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border17 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle18 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border18 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn1 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn2 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate1 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton1 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle19 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border19 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn3 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate2 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton2 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle20 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border20 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.RegularExpressionValidator regularExpressionValidator1 = new GrapeCity.Win.MultiRow.RegularExpressionValidator();
            GrapeCity.Win.MultiRow.ValueProcess valueProcess1 = new GrapeCity.Win.MultiRow.ValueProcess();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn4 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate3 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton3 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle21 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border21 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.RegularExpressionValidator regularExpressionValidator2 = new GrapeCity.Win.MultiRow.RegularExpressionValidator();
            GrapeCity.Win.MultiRow.ValueProcess valueProcess2 = new GrapeCity.Win.MultiRow.ValueProcess();
            GrapeCity.Win.MultiRow.CellStyle cellStyle22 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border22 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle23 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border23 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle24 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border24 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle25 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border25 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle26 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border26 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle27 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border27 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle28 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border28 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn5 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton4 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle29 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border29 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle30 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border30 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle31 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border31 = new GrapeCity.Win.MultiRow.Border();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.shiageKbnHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.ShiageKbnFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem1 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem2 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem1 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ShiageKbnStripItem = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.brimenixCdMidashiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.heyaNoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.HeyaNoFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem7 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem8 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem4 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem2 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.heyaNmMiadashiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.kashoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.KashoFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem13 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem14 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem7 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem5 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.bashoNmKbnHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.BashoNMKbnFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem17 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem18 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem9 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem7 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.bikoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.BikoFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem19 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem20 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem10 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem8 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.brimenixSHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.BrimenixSFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem3 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem4 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem2 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.BrimenixSStripItem = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.brimenixEHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.BrimenixEFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem5 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem6 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem3 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem1 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.heyaNmHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.HeyaNMFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem9 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem10 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem5 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem3 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.HeyaNmKbnHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.HeyaNMKbnFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem11 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem12 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem6 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem4 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.bashoNmMidashiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.bashoNmHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.BashoNMFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem15 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem16 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem8 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem6 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.tantoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.TantoshaFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem21 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem22 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem11 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem9 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.seqHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.SEQFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem23 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem24 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem12 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem10 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.cornerHeaderCell1 = new GrapeCity.Win.MultiRow.CornerHeaderCell();
            this.userHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.UserFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem25 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem26 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem13 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem11 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.rowHeaderCell1 = new GrapeCity.Win.MultiRow.RowHeaderCell();
            this.shiageKbnField = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.ShiageKbnBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.vmMokuzaiLandaniaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.brimenixSField = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.FloorListBindingSource_S = new System.Windows.Forms.BindingSource(this.components);
            this.brimenixEField = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.FloorListBindingSource_E = new System.Windows.Forms.BindingSource(this.components);
            this.heyaNoField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.heyaNmField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.heyaNmKbnField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.kashoField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.bashoNmField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.bashoNmKbnField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.bikoField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.tantoshaField = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.TantoListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.seqField = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.userField = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.Filter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.ShiageKbnFilter.SuspendLayout();
            this.HeyaNoFilter.SuspendLayout();
            this.KashoFilter.SuspendLayout();
            this.BashoNMKbnFilter.SuspendLayout();
            this.BikoFilter.SuspendLayout();
            this.BrimenixSFilter.SuspendLayout();
            this.BrimenixEFilter.SuspendLayout();
            this.HeyaNMFilter.SuspendLayout();
            this.HeyaNMKbnFilter.SuspendLayout();
            this.BashoNMFilter.SuspendLayout();
            this.TantoshaFilter.SuspendLayout();
            this.SEQFilter.SuspendLayout();
            this.UserFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shiageKbnField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShiageKbnBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vmMokuzaiLandaniaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brimenixSField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FloorListBindingSource_S)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brimenixEField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FloorListBindingSource_E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tantoshaField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TantoListBindingSource)).BeginInit();
            // 
            // Row
            // 
            this.Row.BackColor = System.Drawing.Color.Transparent;
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.shiageKbnField);
            this.Row.Cells.Add(this.brimenixSField);
            this.Row.Cells.Add(this.brimenixEField);
            this.Row.Cells.Add(this.heyaNoField);
            this.Row.Cells.Add(this.heyaNmField);
            this.Row.Cells.Add(this.heyaNmKbnField);
            this.Row.Cells.Add(this.kashoField);
            this.Row.Cells.Add(this.bashoNmField);
            this.Row.Cells.Add(this.bashoNmKbnField);
            this.Row.Cells.Add(this.bikoField);
            this.Row.Cells.Add(this.tantoshaField);
            this.Row.Cells.Add(this.seqField);
            this.Row.Cells.Add(this.userField);
            this.Row.Height = 14;
            this.Row.Width = 842;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.Add(this.shiageKbnHeader);
            this.columnHeaderSection1.Cells.Add(this.brimenixCdMidashiHeader);
            this.columnHeaderSection1.Cells.Add(this.heyaNoHeader);
            this.columnHeaderSection1.Cells.Add(this.heyaNmMiadashiHeader);
            this.columnHeaderSection1.Cells.Add(this.kashoHeader);
            this.columnHeaderSection1.Cells.Add(this.bashoNmKbnHeader);
            this.columnHeaderSection1.Cells.Add(this.bikoHeader);
            this.columnHeaderSection1.Cells.Add(this.brimenixSHeader);
            this.columnHeaderSection1.Cells.Add(this.brimenixEHeader);
            this.columnHeaderSection1.Cells.Add(this.heyaNmHeader);
            this.columnHeaderSection1.Cells.Add(this.HeyaNmKbnHeader);
            this.columnHeaderSection1.Cells.Add(this.bashoNmMidashiHeader);
            this.columnHeaderSection1.Cells.Add(this.bashoNmHeader);
            this.columnHeaderSection1.Cells.Add(this.tantoHeader);
            this.columnHeaderSection1.Cells.Add(this.seqHeader);
            this.columnHeaderSection1.Cells.Add(this.cornerHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.userHeader);
            this.columnHeaderSection1.Height = 42;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 842;
            // 
            // shiageKbnHeader
            // 
            this.shiageKbnHeader.DropDownContextMenuStrip = this.ShiageKbnFilter;
            dropDownSortItem2.SortOrder = System.Windows.Forms.SortOrder.Descending;
            headerDropDownList1.Items.Add(dropDownSortItem1);
            headerDropDownList1.Items.Add(dropDownSortItem2);
            headerDropDownList1.Items.Add(dropDownSeparatorItem1);
            headerDropDownList1.Items.Add(dropDownShowAllFilterItem1);
            headerDropDownList1.Items.Add(dropDownBlanksFilterItem1);
            headerDropDownList1.Items.Add(dropDownNonBlanksFilterItem1);
            headerDropDownList1.Items.Add(dropDownAutoFilterItem1);
            this.shiageKbnHeader.DropDownList = headerDropDownList1;
            this.shiageKbnHeader.FilterCellName = "shiageKbnField";
            this.shiageKbnHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shiageKbnHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.shiageKbnHeader.Location = new System.Drawing.Point(40, 0);
            this.shiageKbnHeader.Name = "shiageKbnHeader";
            this.shiageKbnHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.shiageKbnHeader.Size = new System.Drawing.Size(60, 42);
            this.shiageKbnHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Programmatic;
            cellStyle1.BackColor = System.Drawing.Color.White;
            border1.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border1.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border1.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border1.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle1.Border = border1;
            cellStyle1.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.shiageKbnHeader.Style = cellStyle1;
            this.shiageKbnHeader.TabIndex = 0;
            this.shiageKbnHeader.Value = "仕上区分";
            // 
            // ShiageKbnFilter
            // 
            this.ShiageKbnFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem1,
            this.sortToolStripItem2,
            this.toolStripSeparator1,
            this.showAllToolStripItem1,
            this.toolStripSeparator2,
            this.ShiageKbnStripItem});
            this.ShiageKbnFilter.Name = "ShiageKbnFilter";
            this.ShiageKbnFilter.Size = new System.Drawing.Size(231, 279);
            // 
            // sortToolStripItem1
            // 
            this.sortToolStripItem1.Name = "sortToolStripItem1";
            this.sortToolStripItem1.Size = new System.Drawing.Size(230, 22);
            // 
            // sortToolStripItem2
            // 
            this.sortToolStripItem2.Name = "sortToolStripItem2";
            this.sortToolStripItem2.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem2.SortOrder = System.Windows.Forms.SortOrder.Descending;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(227, 6);
            // 
            // showAllToolStripItem1
            // 
            this.showAllToolStripItem1.Name = "showAllToolStripItem1";
            this.showAllToolStripItem1.Size = new System.Drawing.Size(230, 22);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(227, 6);
            // 
            // ShiageKbnStripItem
            // 
            this.ShiageKbnStripItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.ShiageKbnStripItem.Name = "ShiageKbnStripItem";
            this.ShiageKbnStripItem.Size = new System.Drawing.Size(190, 194);
            // 
            // brimenixCdMidashiHeader
            // 
            this.brimenixCdMidashiHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.brimenixCdMidashiHeader.Location = new System.Drawing.Point(100, 0);
            this.brimenixCdMidashiHeader.Name = "brimenixCdMidashiHeader";
            this.brimenixCdMidashiHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.brimenixCdMidashiHeader.Size = new System.Drawing.Size(64, 21);
            cellStyle2.BackColor = System.Drawing.Color.White;
            border2.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border2.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border2.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border2.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle2.Border = border2;
            cellStyle2.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.brimenixCdMidashiHeader.Style = cellStyle2;
            this.brimenixCdMidashiHeader.TabIndex = 1;
            this.brimenixCdMidashiHeader.Value = "階コード";
            // 
            // heyaNoHeader
            // 
            this.heyaNoHeader.DropDownContextMenuStrip = this.HeyaNoFilter;
            headerDropDownList2.Items.Add(dropDownShowAllFilterItem2);
            headerDropDownList2.Items.Add(dropDownBlanksFilterItem2);
            headerDropDownList2.Items.Add(dropDownNonBlanksFilterItem2);
            headerDropDownList2.Items.Add(dropDownAutoFilterItem2);
            this.heyaNoHeader.DropDownList = headerDropDownList2;
            this.heyaNoHeader.FilterCellName = "heyaNoField";
            this.heyaNoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.heyaNoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.heyaNoHeader.Location = new System.Drawing.Point(164, 0);
            this.heyaNoHeader.Name = "heyaNoHeader";
            this.heyaNoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.heyaNoHeader.Size = new System.Drawing.Size(32, 42);
            cellStyle3.BackColor = System.Drawing.Color.White;
            border3.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border3.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border3.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border3.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle3.Border = border3;
            cellStyle3.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.heyaNoHeader.Style = cellStyle3;
            this.heyaNoHeader.TabIndex = 3;
            this.heyaNoHeader.Value = "部屋№";
            // 
            // HeyaNoFilter
            // 
            this.HeyaNoFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem7,
            this.sortToolStripItem8,
            this.toolStripSeparator7,
            this.showAllToolStripItem4,
            this.toolStripSeparator8,
            this.autoFilterToolStripItem2});
            this.HeyaNoFilter.Name = "HeyaNoFilter";
            this.HeyaNoFilter.Size = new System.Drawing.Size(231, 279);
            // 
            // sortToolStripItem7
            // 
            this.sortToolStripItem7.Name = "sortToolStripItem7";
            this.sortToolStripItem7.Size = new System.Drawing.Size(230, 22);
            // 
            // sortToolStripItem8
            // 
            this.sortToolStripItem8.Name = "sortToolStripItem8";
            this.sortToolStripItem8.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem8.SortOrder = System.Windows.Forms.SortOrder.Descending;
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(227, 6);
            // 
            // showAllToolStripItem4
            // 
            this.showAllToolStripItem4.Name = "showAllToolStripItem4";
            this.showAllToolStripItem4.Size = new System.Drawing.Size(230, 22);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(227, 6);
            // 
            // autoFilterToolStripItem2
            // 
            this.autoFilterToolStripItem2.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem2.Name = "autoFilterToolStripItem2";
            this.autoFilterToolStripItem2.Size = new System.Drawing.Size(190, 194);
            // 
            // heyaNmMiadashiHeader
            // 
            this.heyaNmMiadashiHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.heyaNmMiadashiHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.heyaNmMiadashiHeader.Location = new System.Drawing.Point(196, 0);
            this.heyaNmMiadashiHeader.Name = "heyaNmMiadashiHeader";
            this.heyaNmMiadashiHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.heyaNmMiadashiHeader.Size = new System.Drawing.Size(170, 21);
            cellStyle4.BackColor = System.Drawing.Color.White;
            border4.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border4.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border4.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border4.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle4.Border = border4;
            cellStyle4.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.heyaNmMiadashiHeader.Style = cellStyle4;
            this.heyaNmMiadashiHeader.TabIndex = 4;
            this.heyaNmMiadashiHeader.Value = "部屋名称";
            // 
            // kashoHeader
            // 
            this.kashoHeader.DropDownContextMenuStrip = this.KashoFilter;
            headerDropDownList3.Items.Add(dropDownShowAllFilterItem3);
            headerDropDownList3.Items.Add(dropDownBlanksFilterItem3);
            headerDropDownList3.Items.Add(dropDownNonBlanksFilterItem3);
            headerDropDownList3.Items.Add(dropDownAutoFilterItem3);
            this.kashoHeader.DropDownList = headerDropDownList3;
            this.kashoHeader.FilterCellName = "kashoField";
            this.kashoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kashoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.kashoHeader.Location = new System.Drawing.Point(366, 0);
            this.kashoHeader.Name = "kashoHeader";
            this.kashoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.kashoHeader.Size = new System.Drawing.Size(36, 42);
            cellStyle5.BackColor = System.Drawing.Color.White;
            border5.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border5.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border5.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border5.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle5.Border = border5;
            cellStyle5.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.kashoHeader.Style = cellStyle5;
            this.kashoHeader.TabIndex = 6;
            this.kashoHeader.Value = "個所";
            // 
            // KashoFilter
            // 
            this.KashoFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem13,
            this.sortToolStripItem14,
            this.toolStripSeparator13,
            this.showAllToolStripItem7,
            this.toolStripSeparator14,
            this.autoFilterToolStripItem5});
            this.KashoFilter.Name = "KashoFilter";
            this.KashoFilter.Size = new System.Drawing.Size(231, 279);
            // 
            // sortToolStripItem13
            // 
            this.sortToolStripItem13.Name = "sortToolStripItem13";
            this.sortToolStripItem13.Size = new System.Drawing.Size(230, 22);
            // 
            // sortToolStripItem14
            // 
            this.sortToolStripItem14.Name = "sortToolStripItem14";
            this.sortToolStripItem14.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem14.SortOrder = System.Windows.Forms.SortOrder.Descending;
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(227, 6);
            // 
            // showAllToolStripItem7
            // 
            this.showAllToolStripItem7.Name = "showAllToolStripItem7";
            this.showAllToolStripItem7.Size = new System.Drawing.Size(230, 22);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(227, 6);
            // 
            // autoFilterToolStripItem5
            // 
            this.autoFilterToolStripItem5.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem5.Name = "autoFilterToolStripItem5";
            this.autoFilterToolStripItem5.Size = new System.Drawing.Size(190, 194);
            // 
            // bashoNmKbnHeader
            // 
            this.bashoNmKbnHeader.DropDownContextMenuStrip = this.BashoNMKbnFilter;
            headerDropDownList4.Items.Add(dropDownShowAllFilterItem4);
            headerDropDownList4.Items.Add(dropDownBlanksFilterItem4);
            headerDropDownList4.Items.Add(dropDownNonBlanksFilterItem4);
            headerDropDownList4.Items.Add(dropDownAutoFilterItem4);
            this.bashoNmKbnHeader.DropDownList = headerDropDownList4;
            this.bashoNmKbnHeader.FilterCellName = "bashoNmKbnField";
            this.bashoNmKbnHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bashoNmKbnHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.bashoNmKbnHeader.Location = new System.Drawing.Point(547, 21);
            this.bashoNmKbnHeader.Name = "bashoNmKbnHeader";
            this.bashoNmKbnHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.bashoNmKbnHeader.Size = new System.Drawing.Size(25, 21);
            cellStyle6.BackColor = System.Drawing.Color.White;
            border6.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border6.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border6.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border6.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle6.Border = border6;
            cellStyle6.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.bashoNmKbnHeader.Style = cellStyle6;
            this.bashoNmKbnHeader.TabIndex = 7;
            // 
            // BashoNMKbnFilter
            // 
            this.BashoNMKbnFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem17,
            this.sortToolStripItem18,
            this.toolStripSeparator17,
            this.showAllToolStripItem9,
            this.toolStripSeparator18,
            this.autoFilterToolStripItem7});
            this.BashoNMKbnFilter.Name = "BashoNMKbnFilter";
            this.BashoNMKbnFilter.Size = new System.Drawing.Size(231, 279);
            // 
            // sortToolStripItem17
            // 
            this.sortToolStripItem17.Name = "sortToolStripItem17";
            this.sortToolStripItem17.Size = new System.Drawing.Size(230, 22);
            // 
            // sortToolStripItem18
            // 
            this.sortToolStripItem18.Name = "sortToolStripItem18";
            this.sortToolStripItem18.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem18.SortOrder = System.Windows.Forms.SortOrder.Descending;
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(227, 6);
            // 
            // showAllToolStripItem9
            // 
            this.showAllToolStripItem9.Name = "showAllToolStripItem9";
            this.showAllToolStripItem9.Size = new System.Drawing.Size(230, 22);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(227, 6);
            // 
            // autoFilterToolStripItem7
            // 
            this.autoFilterToolStripItem7.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem7.Name = "autoFilterToolStripItem7";
            this.autoFilterToolStripItem7.Size = new System.Drawing.Size(190, 194);
            // 
            // bikoHeader
            // 
            this.bikoHeader.DropDownContextMenuStrip = this.BikoFilter;
            headerDropDownList5.Items.Add(dropDownShowAllFilterItem5);
            headerDropDownList5.Items.Add(dropDownBlanksFilterItem5);
            headerDropDownList5.Items.Add(dropDownNonBlanksFilterItem5);
            headerDropDownList5.Items.Add(dropDownAutoFilterItem5);
            this.bikoHeader.DropDownList = headerDropDownList5;
            this.bikoHeader.FilterCellName = "bikoField";
            this.bikoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bikoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.bikoHeader.Location = new System.Drawing.Point(572, 0);
            this.bikoHeader.Name = "bikoHeader";
            this.bikoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.bikoHeader.Size = new System.Drawing.Size(110, 42);
            cellStyle7.BackColor = System.Drawing.Color.White;
            border7.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border7.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border7.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border7.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle7.Border = border7;
            cellStyle7.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.bikoHeader.Style = cellStyle7;
            this.bikoHeader.TabIndex = 8;
            this.bikoHeader.Value = "備考";
            // 
            // BikoFilter
            // 
            this.BikoFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem19,
            this.sortToolStripItem20,
            this.toolStripSeparator19,
            this.showAllToolStripItem10,
            this.toolStripSeparator20,
            this.autoFilterToolStripItem8});
            this.BikoFilter.Name = "BikoFilter";
            this.BikoFilter.Size = new System.Drawing.Size(231, 279);
            // 
            // sortToolStripItem19
            // 
            this.sortToolStripItem19.Name = "sortToolStripItem19";
            this.sortToolStripItem19.Size = new System.Drawing.Size(230, 22);
            // 
            // sortToolStripItem20
            // 
            this.sortToolStripItem20.Name = "sortToolStripItem20";
            this.sortToolStripItem20.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem20.SortOrder = System.Windows.Forms.SortOrder.Descending;
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(227, 6);
            // 
            // showAllToolStripItem10
            // 
            this.showAllToolStripItem10.Name = "showAllToolStripItem10";
            this.showAllToolStripItem10.Size = new System.Drawing.Size(230, 22);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(227, 6);
            // 
            // autoFilterToolStripItem8
            // 
            this.autoFilterToolStripItem8.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem8.Name = "autoFilterToolStripItem8";
            this.autoFilterToolStripItem8.Size = new System.Drawing.Size(190, 194);
            // 
            // brimenixSHeader
            // 
            this.brimenixSHeader.DropDownContextMenuStrip = this.BrimenixSFilter;
            headerDropDownList6.Items.Add(dropDownShowAllFilterItem6);
            headerDropDownList6.Items.Add(dropDownBlanksFilterItem6);
            headerDropDownList6.Items.Add(dropDownNonBlanksFilterItem6);
            headerDropDownList6.Items.Add(dropDownAutoFilterItem6);
            this.brimenixSHeader.DropDownList = headerDropDownList6;
            this.brimenixSHeader.FilterCellName = "brimenixSField";
            this.brimenixSHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.brimenixSHeader.Location = new System.Drawing.Point(100, 21);
            this.brimenixSHeader.Name = "brimenixSHeader";
            this.brimenixSHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.brimenixSHeader.Size = new System.Drawing.Size(32, 21);
            cellStyle8.BackColor = System.Drawing.Color.White;
            border8.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border8.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border8.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border8.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle8.Border = border8;
            cellStyle8.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.brimenixSHeader.Style = cellStyle8;
            this.brimenixSHeader.TabIndex = 11;
            this.brimenixSHeader.Value = "(S)";
            // 
            // BrimenixSFilter
            // 
            this.BrimenixSFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem3,
            this.sortToolStripItem4,
            this.toolStripSeparator3,
            this.showAllToolStripItem2,
            this.toolStripSeparator4,
            this.BrimenixSStripItem});
            this.BrimenixSFilter.Name = "BrimenixSFilter";
            this.BrimenixSFilter.Size = new System.Drawing.Size(231, 279);
            // 
            // sortToolStripItem3
            // 
            this.sortToolStripItem3.Name = "sortToolStripItem3";
            this.sortToolStripItem3.Size = new System.Drawing.Size(230, 22);
            // 
            // sortToolStripItem4
            // 
            this.sortToolStripItem4.Name = "sortToolStripItem4";
            this.sortToolStripItem4.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem4.SortOrder = System.Windows.Forms.SortOrder.Descending;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(227, 6);
            // 
            // showAllToolStripItem2
            // 
            this.showAllToolStripItem2.Name = "showAllToolStripItem2";
            this.showAllToolStripItem2.Size = new System.Drawing.Size(230, 22);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(227, 6);
            // 
            // BrimenixSStripItem
            // 
            this.BrimenixSStripItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.BrimenixSStripItem.Name = "BrimenixSStripItem";
            this.BrimenixSStripItem.Size = new System.Drawing.Size(190, 194);
            // 
            // brimenixEHeader
            // 
            this.brimenixEHeader.DropDownContextMenuStrip = this.BrimenixEFilter;
            headerDropDownList7.Items.Add(dropDownShowAllFilterItem7);
            headerDropDownList7.Items.Add(dropDownBlanksFilterItem7);
            headerDropDownList7.Items.Add(dropDownNonBlanksFilterItem7);
            headerDropDownList7.Items.Add(dropDownAutoFilterItem7);
            this.brimenixEHeader.DropDownList = headerDropDownList7;
            this.brimenixEHeader.FilterCellName = "brimenixEField";
            this.brimenixEHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.brimenixEHeader.Location = new System.Drawing.Point(132, 21);
            this.brimenixEHeader.Name = "brimenixEHeader";
            this.brimenixEHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.brimenixEHeader.Size = new System.Drawing.Size(32, 21);
            cellStyle9.BackColor = System.Drawing.Color.White;
            border9.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border9.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border9.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border9.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle9.Border = border9;
            cellStyle9.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.brimenixEHeader.Style = cellStyle9;
            this.brimenixEHeader.TabIndex = 12;
            this.brimenixEHeader.Value = "(E)";
            // 
            // BrimenixEFilter
            // 
            this.BrimenixEFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem5,
            this.sortToolStripItem6,
            this.toolStripSeparator5,
            this.showAllToolStripItem3,
            this.toolStripSeparator6,
            this.autoFilterToolStripItem1});
            this.BrimenixEFilter.Name = "BrimenixEFilter";
            this.BrimenixEFilter.Size = new System.Drawing.Size(231, 279);
            // 
            // sortToolStripItem5
            // 
            this.sortToolStripItem5.Name = "sortToolStripItem5";
            this.sortToolStripItem5.Size = new System.Drawing.Size(230, 22);
            // 
            // sortToolStripItem6
            // 
            this.sortToolStripItem6.Name = "sortToolStripItem6";
            this.sortToolStripItem6.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem6.SortOrder = System.Windows.Forms.SortOrder.Descending;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(227, 6);
            // 
            // showAllToolStripItem3
            // 
            this.showAllToolStripItem3.Name = "showAllToolStripItem3";
            this.showAllToolStripItem3.Size = new System.Drawing.Size(230, 22);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(227, 6);
            // 
            // autoFilterToolStripItem1
            // 
            this.autoFilterToolStripItem1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem1.Name = "autoFilterToolStripItem1";
            this.autoFilterToolStripItem1.Size = new System.Drawing.Size(190, 194);
            // 
            // heyaNmHeader
            // 
            this.heyaNmHeader.DropDownContextMenuStrip = this.HeyaNMFilter;
            headerDropDownList8.Items.Add(dropDownShowAllFilterItem8);
            headerDropDownList8.Items.Add(dropDownBlanksFilterItem8);
            headerDropDownList8.Items.Add(dropDownNonBlanksFilterItem8);
            headerDropDownList8.Items.Add(dropDownAutoFilterItem8);
            this.heyaNmHeader.DropDownList = headerDropDownList8;
            this.heyaNmHeader.FilterCellName = "heyaNmField";
            this.heyaNmHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.heyaNmHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.heyaNmHeader.Location = new System.Drawing.Point(196, 21);
            this.heyaNmHeader.Name = "heyaNmHeader";
            this.heyaNmHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.heyaNmHeader.Size = new System.Drawing.Size(145, 21);
            cellStyle10.BackColor = System.Drawing.Color.White;
            border10.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border10.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border10.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border10.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle10.Border = border10;
            this.heyaNmHeader.Style = cellStyle10;
            this.heyaNmHeader.TabIndex = 14;
            // 
            // HeyaNMFilter
            // 
            this.HeyaNMFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem9,
            this.sortToolStripItem10,
            this.toolStripSeparator9,
            this.showAllToolStripItem5,
            this.toolStripSeparator10,
            this.autoFilterToolStripItem3});
            this.HeyaNMFilter.Name = "HeyaNMFilter";
            this.HeyaNMFilter.Size = new System.Drawing.Size(231, 279);
            // 
            // sortToolStripItem9
            // 
            this.sortToolStripItem9.Name = "sortToolStripItem9";
            this.sortToolStripItem9.Size = new System.Drawing.Size(230, 22);
            // 
            // sortToolStripItem10
            // 
            this.sortToolStripItem10.Name = "sortToolStripItem10";
            this.sortToolStripItem10.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem10.SortOrder = System.Windows.Forms.SortOrder.Descending;
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(227, 6);
            // 
            // showAllToolStripItem5
            // 
            this.showAllToolStripItem5.Name = "showAllToolStripItem5";
            this.showAllToolStripItem5.Size = new System.Drawing.Size(230, 22);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(227, 6);
            // 
            // autoFilterToolStripItem3
            // 
            this.autoFilterToolStripItem3.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem3.Name = "autoFilterToolStripItem3";
            this.autoFilterToolStripItem3.Size = new System.Drawing.Size(190, 194);
            // 
            // HeyaNmKbnHeader
            // 
            this.HeyaNmKbnHeader.DropDownContextMenuStrip = this.HeyaNMKbnFilter;
            headerDropDownList9.Items.Add(dropDownShowAllFilterItem9);
            headerDropDownList9.Items.Add(dropDownBlanksFilterItem9);
            headerDropDownList9.Items.Add(dropDownNonBlanksFilterItem9);
            headerDropDownList9.Items.Add(dropDownAutoFilterItem9);
            this.HeyaNmKbnHeader.DropDownList = headerDropDownList9;
            this.HeyaNmKbnHeader.FilterCellName = "heyaNmKbnField";
            this.HeyaNmKbnHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HeyaNmKbnHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.HeyaNmKbnHeader.Location = new System.Drawing.Point(341, 21);
            this.HeyaNmKbnHeader.Name = "HeyaNmKbnHeader";
            this.HeyaNmKbnHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.HeyaNmKbnHeader.Size = new System.Drawing.Size(25, 21);
            cellStyle11.BackColor = System.Drawing.Color.White;
            border11.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border11.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border11.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border11.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle11.Border = border11;
            this.HeyaNmKbnHeader.Style = cellStyle11;
            this.HeyaNmKbnHeader.TabIndex = 15;
            // 
            // HeyaNMKbnFilter
            // 
            this.HeyaNMKbnFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem11,
            this.sortToolStripItem12,
            this.toolStripSeparator11,
            this.showAllToolStripItem6,
            this.toolStripSeparator12,
            this.autoFilterToolStripItem4});
            this.HeyaNMKbnFilter.Name = "HeyaNMKbnFilter";
            this.HeyaNMKbnFilter.Size = new System.Drawing.Size(231, 279);
            // 
            // sortToolStripItem11
            // 
            this.sortToolStripItem11.Name = "sortToolStripItem11";
            this.sortToolStripItem11.Size = new System.Drawing.Size(230, 22);
            // 
            // sortToolStripItem12
            // 
            this.sortToolStripItem12.Name = "sortToolStripItem12";
            this.sortToolStripItem12.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem12.SortOrder = System.Windows.Forms.SortOrder.Descending;
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(227, 6);
            // 
            // showAllToolStripItem6
            // 
            this.showAllToolStripItem6.Name = "showAllToolStripItem6";
            this.showAllToolStripItem6.Size = new System.Drawing.Size(230, 22);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(227, 6);
            // 
            // autoFilterToolStripItem4
            // 
            this.autoFilterToolStripItem4.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem4.Name = "autoFilterToolStripItem4";
            this.autoFilterToolStripItem4.Size = new System.Drawing.Size(190, 194);
            // 
            // bashoNmMidashiHeader
            // 
            this.bashoNmMidashiHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bashoNmMidashiHeader.Location = new System.Drawing.Point(402, 0);
            this.bashoNmMidashiHeader.Name = "bashoNmMidashiHeader";
            this.bashoNmMidashiHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.bashoNmMidashiHeader.Size = new System.Drawing.Size(170, 21);
            cellStyle12.BackColor = System.Drawing.Color.White;
            border12.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border12.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border12.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border12.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle12.Border = border12;
            cellStyle12.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.bashoNmMidashiHeader.Style = cellStyle12;
            this.bashoNmMidashiHeader.TabIndex = 16;
            this.bashoNmMidashiHeader.Value = "場所名称";
            // 
            // bashoNmHeader
            // 
            this.bashoNmHeader.DropDownContextMenuStrip = this.BashoNMFilter;
            headerDropDownList10.Items.Add(dropDownShowAllFilterItem10);
            headerDropDownList10.Items.Add(dropDownBlanksFilterItem10);
            headerDropDownList10.Items.Add(dropDownNonBlanksFilterItem10);
            headerDropDownList10.Items.Add(dropDownAutoFilterItem10);
            this.bashoNmHeader.DropDownList = headerDropDownList10;
            this.bashoNmHeader.FilterCellName = "bashoNmField";
            this.bashoNmHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bashoNmHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.bashoNmHeader.Location = new System.Drawing.Point(402, 21);
            this.bashoNmHeader.Name = "bashoNmHeader";
            this.bashoNmHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.bashoNmHeader.Size = new System.Drawing.Size(145, 21);
            cellStyle13.BackColor = System.Drawing.Color.White;
            border13.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border13.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border13.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border13.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle13.Border = border13;
            cellStyle13.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.bashoNmHeader.Style = cellStyle13;
            this.bashoNmHeader.TabIndex = 17;
            // 
            // BashoNMFilter
            // 
            this.BashoNMFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem15,
            this.sortToolStripItem16,
            this.toolStripSeparator15,
            this.showAllToolStripItem8,
            this.toolStripSeparator16,
            this.autoFilterToolStripItem6});
            this.BashoNMFilter.Name = "BashoNMFilter";
            this.BashoNMFilter.Size = new System.Drawing.Size(231, 279);
            // 
            // sortToolStripItem15
            // 
            this.sortToolStripItem15.Name = "sortToolStripItem15";
            this.sortToolStripItem15.Size = new System.Drawing.Size(230, 22);
            // 
            // sortToolStripItem16
            // 
            this.sortToolStripItem16.Name = "sortToolStripItem16";
            this.sortToolStripItem16.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem16.SortOrder = System.Windows.Forms.SortOrder.Descending;
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(227, 6);
            // 
            // showAllToolStripItem8
            // 
            this.showAllToolStripItem8.Name = "showAllToolStripItem8";
            this.showAllToolStripItem8.Size = new System.Drawing.Size(230, 22);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(227, 6);
            // 
            // autoFilterToolStripItem6
            // 
            this.autoFilterToolStripItem6.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem6.Name = "autoFilterToolStripItem6";
            this.autoFilterToolStripItem6.Size = new System.Drawing.Size(190, 194);
            // 
            // tantoHeader
            // 
            this.tantoHeader.DropDownContextMenuStrip = this.TantoshaFilter;
            headerDropDownList11.Items.Add(dropDownShowAllFilterItem11);
            headerDropDownList11.Items.Add(dropDownBlanksFilterItem11);
            headerDropDownList11.Items.Add(dropDownNonBlanksFilterItem11);
            headerDropDownList11.Items.Add(dropDownAutoFilterItem11);
            this.tantoHeader.DropDownList = headerDropDownList11;
            this.tantoHeader.FilterCellName = "tantoshaField";
            this.tantoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tantoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.tantoHeader.Location = new System.Drawing.Point(682, 0);
            this.tantoHeader.Name = "tantoHeader";
            this.tantoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.tantoHeader.Size = new System.Drawing.Size(57, 42);
            cellStyle14.BackColor = System.Drawing.Color.White;
            border14.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border14.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border14.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border14.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle14.Border = border14;
            cellStyle14.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.tantoHeader.Style = cellStyle14;
            this.tantoHeader.TabIndex = 18;
            this.tantoHeader.Value = "担当者";
            // 
            // TantoshaFilter
            // 
            this.TantoshaFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem21,
            this.sortToolStripItem22,
            this.toolStripSeparator21,
            this.showAllToolStripItem11,
            this.toolStripSeparator22,
            this.autoFilterToolStripItem9});
            this.TantoshaFilter.Name = "TantoshaFilter";
            this.TantoshaFilter.Size = new System.Drawing.Size(231, 279);
            // 
            // sortToolStripItem21
            // 
            this.sortToolStripItem21.Name = "sortToolStripItem21";
            this.sortToolStripItem21.Size = new System.Drawing.Size(230, 22);
            // 
            // sortToolStripItem22
            // 
            this.sortToolStripItem22.Name = "sortToolStripItem22";
            this.sortToolStripItem22.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem22.SortOrder = System.Windows.Forms.SortOrder.Descending;
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(227, 6);
            // 
            // showAllToolStripItem11
            // 
            this.showAllToolStripItem11.Name = "showAllToolStripItem11";
            this.showAllToolStripItem11.Size = new System.Drawing.Size(230, 22);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(227, 6);
            // 
            // autoFilterToolStripItem9
            // 
            this.autoFilterToolStripItem9.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem9.Name = "autoFilterToolStripItem9";
            this.autoFilterToolStripItem9.Size = new System.Drawing.Size(190, 194);
            // 
            // seqHeader
            // 
            this.seqHeader.DropDownContextMenuStrip = this.SEQFilter;
            headerDropDownList12.Items.Add(dropDownShowAllFilterItem12);
            headerDropDownList12.Items.Add(dropDownBlanksFilterItem12);
            headerDropDownList12.Items.Add(dropDownNonBlanksFilterItem12);
            headerDropDownList12.Items.Add(dropDownAutoFilterItem12);
            this.seqHeader.DropDownList = headerDropDownList12;
            this.seqHeader.FilterCellName = "seqField";
            this.seqHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.seqHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.seqHeader.Location = new System.Drawing.Point(739, 0);
            this.seqHeader.Name = "seqHeader";
            this.seqHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.seqHeader.Size = new System.Drawing.Size(43, 42);
            cellStyle15.BackColor = System.Drawing.Color.White;
            border15.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border15.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border15.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border15.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle15.Border = border15;
            cellStyle15.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.seqHeader.Style = cellStyle15;
            this.seqHeader.TabIndex = 19;
            this.seqHeader.Value = "SEQ";
            // 
            // SEQFilter
            // 
            this.SEQFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem23,
            this.sortToolStripItem24,
            this.toolStripSeparator23,
            this.showAllToolStripItem12,
            this.toolStripSeparator24,
            this.autoFilterToolStripItem10});
            this.SEQFilter.Name = "SEQFilter";
            this.SEQFilter.Size = new System.Drawing.Size(231, 279);
            // 
            // sortToolStripItem23
            // 
            this.sortToolStripItem23.Name = "sortToolStripItem23";
            this.sortToolStripItem23.Size = new System.Drawing.Size(230, 22);
            // 
            // sortToolStripItem24
            // 
            this.sortToolStripItem24.Name = "sortToolStripItem24";
            this.sortToolStripItem24.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem24.SortOrder = System.Windows.Forms.SortOrder.Descending;
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(227, 6);
            // 
            // showAllToolStripItem12
            // 
            this.showAllToolStripItem12.Name = "showAllToolStripItem12";
            this.showAllToolStripItem12.Size = new System.Drawing.Size(230, 22);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(227, 6);
            // 
            // autoFilterToolStripItem10
            // 
            this.autoFilterToolStripItem10.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem10.Name = "autoFilterToolStripItem10";
            this.autoFilterToolStripItem10.Size = new System.Drawing.Size(190, 194);
            // 
            // cornerHeaderCell1
            // 
            this.cornerHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cornerHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.cornerHeaderCell1.Name = "cornerHeaderCell1";
            this.cornerHeaderCell1.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.cornerHeaderCell1.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.cornerHeaderCell1.Size = new System.Drawing.Size(40, 42);
            cellStyle16.BackColor = System.Drawing.Color.White;
            border16.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border16.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border16.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border16.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle16.Border = border16;
            this.cornerHeaderCell1.Style = cellStyle16;
            this.cornerHeaderCell1.TabIndex = 20;
            // 
            // userHeader
            // 
            this.userHeader.DropDownContextMenuStrip = this.UserFilter;
            headerDropDownList13.Items.Add(dropDownShowAllFilterItem13);
            headerDropDownList13.Items.Add(dropDownBlanksFilterItem13);
            headerDropDownList13.Items.Add(dropDownNonBlanksFilterItem13);
            headerDropDownList13.Items.Add(dropDownAutoFilterItem13);
            this.userHeader.DropDownList = headerDropDownList13;
            this.userHeader.FilterCellName = "userField";
            this.userHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.userHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.userHeader.Location = new System.Drawing.Point(782, 0);
            this.userHeader.Name = "userHeader";
            this.userHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.userHeader.Size = new System.Drawing.Size(60, 42);
            cellStyle17.BackColor = System.Drawing.Color.White;
            border17.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border17.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border17.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border17.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle17.Border = border17;
            cellStyle17.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.userHeader.Style = cellStyle17;
            this.userHeader.TabIndex = 21;
            this.userHeader.Value = "ユーザー";
            // 
            // UserFilter
            // 
            this.UserFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem25,
            this.sortToolStripItem26,
            this.toolStripSeparator25,
            this.showAllToolStripItem13,
            this.toolStripSeparator26,
            this.autoFilterToolStripItem11});
            this.UserFilter.Name = "UserFilter";
            this.UserFilter.Size = new System.Drawing.Size(231, 279);
            // 
            // sortToolStripItem25
            // 
            this.sortToolStripItem25.Name = "sortToolStripItem25";
            this.sortToolStripItem25.Size = new System.Drawing.Size(230, 22);
            // 
            // sortToolStripItem26
            // 
            this.sortToolStripItem26.Name = "sortToolStripItem26";
            this.sortToolStripItem26.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem26.SortOrder = System.Windows.Forms.SortOrder.Descending;
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(227, 6);
            // 
            // showAllToolStripItem13
            // 
            this.showAllToolStripItem13.Name = "showAllToolStripItem13";
            this.showAllToolStripItem13.Size = new System.Drawing.Size(230, 22);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(227, 6);
            // 
            // autoFilterToolStripItem11
            // 
            this.autoFilterToolStripItem11.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem11.Name = "autoFilterToolStripItem11";
            this.autoFilterToolStripItem11.Size = new System.Drawing.Size(190, 194);
            // 
            // rowHeaderCell1
            // 
            this.rowHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.rowHeaderCell1.ShowIndicator = false;
            this.rowHeaderCell1.Size = new System.Drawing.Size(40, 14);
            cellStyle18.BackColor = System.Drawing.Color.Transparent;
            border18.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border18.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border18.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border18.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle18.Border = border18;
            cellStyle18.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.rowHeaderCell1.Style = cellStyle18;
            this.rowHeaderCell1.TabIndex = 20;
            this.rowHeaderCell1.ValueFormat = "%1%";
            // 
            // shiageKbnField
            // 
            this.shiageKbnField.AutoGenerateColumns = false;
            this.shiageKbnField.DataField = "SHIAGE_KBN";
            this.shiageKbnField.DataSource = this.ShiageKbnBindingSource;
            this.shiageKbnField.DropDown.AutoWidth = true;
            this.shiageKbnField.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            this.shiageKbnField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shiageKbnField.HighlightText = true;
            listColumn1.AutoWidth = false;
            listColumn1.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.DisplayValue;
            listColumn1.DataPropertyName = "SHIAGE_KBN";
            listColumn1.Header.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            listColumn1.Header.Text = "ｺｰﾄﾞ";
            listColumn1.Width = 35;
            listColumn2.AutoWidth = false;
            listColumn2.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.DisplayValue;
            listColumn2.DataPropertyName = "SHIAGE_KBN_NM";
            listColumn2.Header.BackColor = System.Drawing.SystemColors.ButtonFace;
            listColumn2.Header.Text = "名称";
            listColumn2.Width = 80;
            this.shiageKbnField.ListColumns.Add(listColumn1);
            this.shiageKbnField.ListColumns.Add(listColumn2);
            itemTemplate1.BackColor = System.Drawing.Color.White;
            this.shiageKbnField.ListItemTemplates.Add(itemTemplate1);
            this.shiageKbnField.Location = new System.Drawing.Point(40, 0);
            this.shiageKbnField.MaxDropDownItems = 10;
            this.shiageKbnField.MaxLength = 1024;
            this.shiageKbnField.Name = "shiageKbnField";
            this.shiageKbnField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            dropDownButton1.BackColor = System.Drawing.Color.White;
            dropDownButton1.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowAlways;
            this.shiageKbnField.SideButtons.Add(dropDownButton1);
            this.shiageKbnField.Size = new System.Drawing.Size(60, 14);
            this.shiageKbnField.Spin.AllowSpin = false;
            cellStyle19.BackColor = System.Drawing.Color.Transparent;
            border19.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border19.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border19.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border19.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle19.Border = border19;
            cellStyle19.EditingBackColor = System.Drawing.Color.White;
            cellStyle19.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.shiageKbnField.Style = cellStyle19;
            this.shiageKbnField.TabIndex = 1;
            this.shiageKbnField.TextSubItemIndex = 1;
            // 
            // ShiageKbnBindingSource
            // 
            this.ShiageKbnBindingSource.DataMember = "ShiageKubunList";
            this.ShiageKbnBindingSource.DataSource = this.vmMokuzaiLandaniaBindingSource;
            // 
            // vmMokuzaiLandaniaBindingSource
            // 
            this.vmMokuzaiLandaniaBindingSource.DataSource = typeof(SOLREMEX.DataObject.ViewModel.VmMokuzaiLandania);
            // 
            // brimenixSField
            // 
            this.brimenixSField.AutoGenerateColumns = false;
            this.brimenixSField.DataField = "BRIMENIX_CD_S";
            this.brimenixSField.DataSource = this.FloorListBindingSource_S;
            this.brimenixSField.DropDown.Width = 50;
            this.brimenixSField.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            this.brimenixSField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.brimenixSField.HighlightText = true;
            listColumn3.AutoWidth = false;
            listColumn3.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.DisplayValue;
            listColumn3.DataPropertyName = "Code";
            listColumn3.Header.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            listColumn3.Header.Text = "";
            listColumn3.Width = 60;
            this.brimenixSField.ListColumns.Add(listColumn3);
            itemTemplate2.BackColor = System.Drawing.Color.White;
            this.brimenixSField.ListItemTemplates.Add(itemTemplate2);
            this.brimenixSField.Location = new System.Drawing.Point(100, 0);
            this.brimenixSField.MaxDropDownItems = 10;
            this.brimenixSField.MaxLength = 2;
            this.brimenixSField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.TextElement;
            this.brimenixSField.Name = "brimenixSField";
            this.brimenixSField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            dropDownButton2.BackColor = System.Drawing.Color.White;
            dropDownButton2.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowAlways;
            this.brimenixSField.SideButtons.Add(dropDownButton2);
            this.brimenixSField.Size = new System.Drawing.Size(32, 14);
            cellStyle20.BackColor = System.Drawing.Color.Transparent;
            border20.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border20.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border20.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border20.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle20.Border = border20;
            cellStyle20.EditingBackColor = System.Drawing.Color.White;
            cellStyle20.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.brimenixSField.Style = cellStyle20;
            this.brimenixSField.TabIndex = 2;
            valueProcess1.DoActionReason = GrapeCity.Win.MultiRow.ValidateReasons.CellValidating | GrapeCity.Win.MultiRow.ValidateReasons.EndEdit;
            valueProcess1.ValueProcessOption = GrapeCity.Win.MultiRow.ValueProcessOption.Restore;
            regularExpressionValidator1.Actions.Add(valueProcess1);
            regularExpressionValidator1.Expression = @"[123456789]|\s[123456789]|[123456789]\s|[PpBb123456789][123456789]";
            this.brimenixSField.Validators.Add(regularExpressionValidator1);
            // 
            // FloorListBindingSource_S
            // 
            this.FloorListBindingSource_S.DataMember = "FloorList";
            this.FloorListBindingSource_S.DataSource = this.vmMokuzaiLandaniaBindingSource;
            // 
            // brimenixEField
            // 
            this.brimenixEField.AutoGenerateColumns = false;
            this.brimenixEField.DataField = "BRIMENIX_CD_E";
            this.brimenixEField.DataSource = this.FloorListBindingSource_S;
            this.brimenixEField.DropDown.Width = 50;
            this.brimenixEField.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            this.brimenixEField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.brimenixEField.HighlightText = true;
            listColumn4.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.DisplayValue;
            listColumn4.DataPropertyName = "Code";
            listColumn4.Header.Text = "";
            listColumn4.Width = 60;
            this.brimenixEField.ListColumns.Add(listColumn4);
            itemTemplate3.BackColor = System.Drawing.Color.White;
            this.brimenixEField.ListItemTemplates.Add(itemTemplate3);
            this.brimenixEField.Location = new System.Drawing.Point(132, 0);
            this.brimenixEField.MaxDropDownItems = 10;
            this.brimenixEField.MaxLength = 2;
            this.brimenixEField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.TextElement;
            this.brimenixEField.Name = "brimenixEField";
            this.brimenixEField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            dropDownButton3.BackColor = System.Drawing.Color.White;
            dropDownButton3.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowAlways;
            this.brimenixEField.SideButtons.Add(dropDownButton3);
            this.brimenixEField.Size = new System.Drawing.Size(32, 14);
            cellStyle21.BackColor = System.Drawing.Color.Transparent;
            border21.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border21.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border21.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border21.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle21.Border = border21;
            cellStyle21.EditingBackColor = System.Drawing.Color.White;
            cellStyle21.Format = "";
            cellStyle21.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.brimenixEField.Style = cellStyle21;
            this.brimenixEField.TabIndex = 3;
            valueProcess2.DoActionReason = GrapeCity.Win.MultiRow.ValidateReasons.CellValidating | GrapeCity.Win.MultiRow.ValidateReasons.EndEdit;
            valueProcess2.ValueProcessOption = GrapeCity.Win.MultiRow.ValueProcessOption.Restore;
            regularExpressionValidator2.Actions.Add(valueProcess2);
            regularExpressionValidator2.Expression = @"[123456789]|\s[123456789]|[123456789]\s|[PpBb123456789][123456789]";
            this.brimenixEField.Validators.Add(regularExpressionValidator2);
            // 
            // FloorListBindingSource_E
            // 
            this.FloorListBindingSource_E.DataMember = "FloorList";
            this.FloorListBindingSource_E.DataSource = this.vmMokuzaiLandaniaBindingSource;
            // 
            // heyaNoField
            // 
            this.heyaNoField.AcceptsDecimal = GrapeCity.Win.Editors.DecimalMode.Allow;
            this.heyaNoField.AllowDeleteToNull = true;
            this.heyaNoField.DataField = "HEYA_NO";
            this.heyaNoField.DropDown.AllowDrop = false;
            this.heyaNoField.Fields.DecimalPart.MaxDigits = 0;
            this.heyaNoField.Fields.IntegerPart.GroupSeparator = '\0';
            this.heyaNoField.Fields.IntegerPart.MaxDigits = 4;
            this.heyaNoField.Fields.IntegerPart.MinDigits = 1;
            this.heyaNoField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.heyaNoField.HighlightText = true;
            this.heyaNoField.Location = new System.Drawing.Point(164, 0);
            this.heyaNoField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            this.heyaNoField.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.heyaNoField.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.heyaNoField.Name = "heyaNoField";
            this.heyaNoField.PopUpCalculator.AllowPopUp = false;
            this.heyaNoField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Control)), "ApplyRecommendedValue")});
            this.heyaNoField.Size = new System.Drawing.Size(32, 14);
            this.heyaNoField.Spin.AllowSpin = false;
            cellStyle22.BackColor = System.Drawing.Color.Transparent;
            border22.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border22.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border22.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border22.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle22.Border = border22;
            cellStyle22.EditingBackColor = System.Drawing.Color.White;
            cellStyle22.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle22.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.heyaNoField.Style = cellStyle22;
            this.heyaNoField.TabIndex = 4;
            // 
            // heyaNmField
            // 
            this.heyaNmField.DataField = "HEYA_NM";
            this.heyaNmField.HighlightText = true;
            this.heyaNmField.Location = new System.Drawing.Point(196, 0);
            this.heyaNmField.MaxLength = 24;
            this.heyaNmField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.heyaNmField.Name = "heyaNmField";
            this.heyaNmField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.heyaNmField.Size = new System.Drawing.Size(145, 14);
            cellStyle23.BackColor = System.Drawing.Color.Transparent;
            border23.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border23.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border23.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border23.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle23.Border = border23;
            cellStyle23.EditingBackColor = System.Drawing.Color.White;
            this.heyaNmField.Style = cellStyle23;
            this.heyaNmField.TabIndex = 5;
            // 
            // heyaNmKbnField
            // 
            this.heyaNmKbnField.AllowDeleteToNull = true;
            this.heyaNmKbnField.DataField = "HEYA_NM_CD_KBN";
            this.heyaNmKbnField.Fields.DecimalPart.MaxDigits = 0;
            this.heyaNmKbnField.Fields.IntegerPart.MinDigits = 1;
            this.heyaNmKbnField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.heyaNmKbnField.HighlightText = true;
            this.heyaNmKbnField.Location = new System.Drawing.Point(341, 0);
            this.heyaNmKbnField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            this.heyaNmKbnField.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.heyaNmKbnField.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.heyaNmKbnField.Name = "heyaNmKbnField";
            this.heyaNmKbnField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Control)), "ApplyRecommendedValue")});
            this.heyaNmKbnField.Size = new System.Drawing.Size(25, 14);
            this.heyaNmKbnField.Spin.AllowSpin = false;
            cellStyle24.BackColor = System.Drawing.Color.Transparent;
            border24.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border24.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border24.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border24.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle24.Border = border24;
            cellStyle24.EditingBackColor = System.Drawing.Color.White;
            cellStyle24.Format = "N0";
            cellStyle24.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle24.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.heyaNmKbnField.Style = cellStyle24;
            this.heyaNmKbnField.TabIndex = 6;
            // 
            // kashoField
            // 
            this.kashoField.AllowDeleteToNull = true;
            this.kashoField.DataField = "KASHO";
            this.kashoField.Fields.DecimalPart.MaxDigits = 0;
            this.kashoField.Fields.IntegerPart.GroupSeparator = '\0';
            this.kashoField.Fields.IntegerPart.MaxDigits = 3;
            this.kashoField.Fields.IntegerPart.MinDigits = 1;
            this.kashoField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kashoField.HighlightText = true;
            this.kashoField.Location = new System.Drawing.Point(366, 0);
            this.kashoField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            this.kashoField.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.kashoField.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.kashoField.Name = "kashoField";
            this.kashoField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Control)), "ApplyRecommendedValue")});
            this.kashoField.Size = new System.Drawing.Size(36, 14);
            this.kashoField.Spin.AllowSpin = false;
            cellStyle25.BackColor = System.Drawing.Color.Transparent;
            border25.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border25.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border25.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border25.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle25.Border = border25;
            cellStyle25.EditingBackColor = System.Drawing.Color.White;
            cellStyle25.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle25.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.kashoField.Style = cellStyle25;
            this.kashoField.TabIndex = 7;
            // 
            // bashoNmField
            // 
            this.bashoNmField.DataField = "BASHO_NM";
            this.bashoNmField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bashoNmField.HighlightText = true;
            this.bashoNmField.Location = new System.Drawing.Point(402, 0);
            this.bashoNmField.MaxLength = 12;
            this.bashoNmField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.bashoNmField.Name = "bashoNmField";
            this.bashoNmField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.bashoNmField.Size = new System.Drawing.Size(145, 14);
            cellStyle26.BackColor = System.Drawing.Color.Transparent;
            border26.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border26.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border26.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border26.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle26.Border = border26;
            cellStyle26.EditingBackColor = System.Drawing.Color.White;
            this.bashoNmField.Style = cellStyle26;
            this.bashoNmField.TabIndex = 8;
            // 
            // bashoNmKbnField
            // 
            this.bashoNmKbnField.AllowDeleteToNull = true;
            this.bashoNmKbnField.DataField = "BASHO_NM_CD_KBN";
            this.bashoNmKbnField.Fields.DecimalPart.MaxDigits = 0;
            this.bashoNmKbnField.Fields.IntegerPart.MaxDigits = 3;
            this.bashoNmKbnField.Fields.IntegerPart.MinDigits = 1;
            this.bashoNmKbnField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bashoNmKbnField.HighlightText = true;
            this.bashoNmKbnField.Location = new System.Drawing.Point(547, 0);
            this.bashoNmKbnField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            this.bashoNmKbnField.Name = "bashoNmKbnField";
            this.bashoNmKbnField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Control)), "ApplyRecommendedValue")});
            this.bashoNmKbnField.Size = new System.Drawing.Size(25, 14);
            this.bashoNmKbnField.Spin.AllowSpin = false;
            cellStyle27.BackColor = System.Drawing.Color.Transparent;
            border27.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border27.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border27.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border27.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle27.Border = border27;
            cellStyle27.EditingBackColor = System.Drawing.Color.White;
            cellStyle27.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle27.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.bashoNmKbnField.Style = cellStyle27;
            this.bashoNmKbnField.TabIndex = 9;
            // 
            // bikoField
            // 
            this.bikoField.DataField = "BIKO";
            this.bikoField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bikoField.HighlightText = true;
            this.bikoField.Location = new System.Drawing.Point(572, 0);
            this.bikoField.MaxLength = 50;
            this.bikoField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.bikoField.Name = "bikoField";
            this.bikoField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.bikoField.Size = new System.Drawing.Size(110, 14);
            cellStyle28.BackColor = System.Drawing.Color.Transparent;
            border28.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border28.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border28.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border28.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle28.Border = border28;
            cellStyle28.EditingBackColor = System.Drawing.Color.White;
            this.bikoField.Style = cellStyle28;
            this.bikoField.TabIndex = 10;
            // 
            // tantoshaField
            // 
            this.tantoshaField.AutoGenerateColumns = false;
            this.tantoshaField.DataField = "TANTOSHA_NM";
            this.tantoshaField.DataSource = this.TantoListBindingSource;
            this.tantoshaField.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            this.tantoshaField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tantoshaField.HighlightText = true;
            listColumn5.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.DisplayValue;
            listColumn5.DataPropertyName = "Name";
            listColumn5.Header.Text = "";
            this.tantoshaField.ListColumns.Add(listColumn5);
            this.tantoshaField.ListHeaderPane.Visible = false;
            this.tantoshaField.Location = new System.Drawing.Point(682, 0);
            this.tantoshaField.MaxDropDownItems = 10;
            this.tantoshaField.MaxLength = 20;
            this.tantoshaField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.TextElement;
            this.tantoshaField.Name = "tantoshaField";
            this.tantoshaField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            dropDownButton4.BackColor = System.Drawing.Color.White;
            dropDownButton4.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowAlways;
            this.tantoshaField.SideButtons.Add(dropDownButton4);
            this.tantoshaField.Size = new System.Drawing.Size(57, 14);
            cellStyle29.BackColor = System.Drawing.Color.Transparent;
            border29.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border29.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border29.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border29.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle29.Border = border29;
            cellStyle29.EditingBackColor = System.Drawing.Color.White;
            this.tantoshaField.Style = cellStyle29;
            this.tantoshaField.TabIndex = 11;
            // 
            // TantoListBindingSource
            // 
            this.TantoListBindingSource.DataMember = "TantoshaList";
            this.TantoListBindingSource.DataSource = this.vmMokuzaiLandaniaBindingSource;
            // 
            // seqField
            // 
            this.seqField.DataField = "GYO_NO";
            this.seqField.HighlightText = true;
            this.seqField.Location = new System.Drawing.Point(739, 0);
            this.seqField.Name = "seqField";
            this.seqField.Size = new System.Drawing.Size(43, 14);
            cellStyle30.BackColor = System.Drawing.Color.Transparent;
            border30.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border30.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border30.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border30.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle30.Border = border30;
            cellStyle30.EditingBackColor = System.Drawing.Color.White;
            cellStyle30.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.seqField.Style = cellStyle30;
            this.seqField.TabIndex = 12;
            this.seqField.TabStop = false;
            // 
            // userField
            // 
            this.userField.DataField = "USER_NM";
            this.userField.HighlightText = true;
            this.userField.Location = new System.Drawing.Point(782, 0);
            this.userField.Name = "userField";
            this.userField.Size = new System.Drawing.Size(60, 14);
            cellStyle31.BackColor = System.Drawing.Color.Transparent;
            border31.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border31.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border31.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border31.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle31.Border = border31;
            cellStyle31.EditingBackColor = System.Drawing.Color.White;
            this.userField.Style = cellStyle31;
            this.userField.TabIndex = 13;
            this.userField.TabStop = false;
            // 
            // Filter
            // 
            this.Filter.Name = "Filter";
            this.Filter.Size = new System.Drawing.Size(61, 4);
            // 
            // H100_001_HeyaListGridTemplate
            // 
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 56;
            this.Width = 842;
            this.ShiageKbnFilter.ResumeLayout(false);
            this.HeyaNoFilter.ResumeLayout(false);
            this.KashoFilter.ResumeLayout(false);
            this.BashoNMKbnFilter.ResumeLayout(false);
            this.BikoFilter.ResumeLayout(false);
            this.BrimenixSFilter.ResumeLayout(false);
            this.BrimenixEFilter.ResumeLayout(false);
            this.HeyaNMFilter.ResumeLayout(false);
            this.HeyaNMKbnFilter.ResumeLayout(false);
            this.BashoNMFilter.ResumeLayout(false);
            this.TantoshaFilter.ResumeLayout(false);
            this.SEQFilter.ResumeLayout(false);
            this.UserFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shiageKbnField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShiageKbnBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vmMokuzaiLandaniaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brimenixSField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FloorListBindingSource_S)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brimenixEField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FloorListBindingSource_E)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tantoshaField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TantoListBindingSource)).EndInit();

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell shiageKbnHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell brimenixCdMidashiHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell heyaNoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell heyaNmMiadashiHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell kashoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell bashoNmKbnHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell bikoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell brimenixSHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell brimenixEHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell heyaNmHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell HeyaNmKbnHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell bashoNmMidashiHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell bashoNmHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tantoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell seqHeader;
        private GrapeCity.Win.MultiRow.CornerHeaderCell cornerHeaderCell1;
        private GrapeCity.Win.MultiRow.RowHeaderCell rowHeaderCell1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell userHeader;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell shiageKbnField;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell brimenixSField;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell brimenixEField;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell heyaNoField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell heyaNmField;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell heyaNmKbnField;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell kashoField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell bashoNmField;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell bashoNmKbnField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell bikoField;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell tantoshaField;
        private GrapeCity.Win.MultiRow.TextBoxCell seqField;
        private GrapeCity.Win.MultiRow.TextBoxCell userField;
        private System.Windows.Forms.BindingSource ShiageKbnBindingSource;
        private System.Windows.Forms.BindingSource FloorListBindingSource_S;
        private System.Windows.Forms.BindingSource FloorListBindingSource_E;
        private System.Windows.Forms.BindingSource TantoListBindingSource;
        private System.Windows.Forms.BindingSource vmMokuzaiLandaniaBindingSource;
        private GrapeCity.Win.MultiRow.HeaderDropDownContextMenu ShiageKbnFilter;
        private GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem1;
        private GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private GrapeCity.Win.MultiRow.AutoFilterToolStripItem ShiageKbnStripItem;
        private GrapeCity.Win.MultiRow.HeaderDropDownContextMenu BrimenixSFilter;
        private GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem3;
        private GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private GrapeCity.Win.MultiRow.AutoFilterToolStripItem BrimenixSStripItem;
        private GrapeCity.Win.MultiRow.HeaderDropDownContextMenu BrimenixEFilter;
        private GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem5;
        private GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem1;
        private GrapeCity.Win.MultiRow.HeaderDropDownContextMenu HeyaNoFilter;
        private GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem7;
        private GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem2;
        private GrapeCity.Win.MultiRow.HeaderDropDownContextMenu HeyaNMFilter;
        private GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem9;
        private GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem3;
        private GrapeCity.Win.MultiRow.HeaderDropDownContextMenu HeyaNMKbnFilter;
        private GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem11;
        private GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem4;
        private GrapeCity.Win.MultiRow.HeaderDropDownContextMenu KashoFilter;
        private GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem13;
        private GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem5;
        private GrapeCity.Win.MultiRow.HeaderDropDownContextMenu BashoNMFilter;
        private GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem15;
        private GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem6;
        private GrapeCity.Win.MultiRow.HeaderDropDownContextMenu BashoNMKbnFilter;
        private GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem17;
        private GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem7;
        private GrapeCity.Win.MultiRow.HeaderDropDownContextMenu BikoFilter;
        private GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem19;
        private GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem20;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem8;
        private GrapeCity.Win.MultiRow.HeaderDropDownContextMenu TantoshaFilter;
        private GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem21;
        private GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem22;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem9;
        private GrapeCity.Win.MultiRow.HeaderDropDownContextMenu SEQFilter;
        private GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem23;
        private GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem24;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem10;
        private GrapeCity.Win.MultiRow.HeaderDropDownContextMenu UserFilter;
        private GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem25;
        private GrapeCity.Win.MultiRow.SortToolStripItem sortToolStripItem26;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private GrapeCity.Win.MultiRow.ShowAllToolStripItem showAllToolStripItem13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
        private GrapeCity.Win.MultiRow.AutoFilterToolStripItem autoFilterToolStripItem11;
        private GrapeCity.Win.MultiRow.HeaderDropDownContextMenu Filter;
        #endregion

    }
}
