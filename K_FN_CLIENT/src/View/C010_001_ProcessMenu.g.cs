#pragma warning disable 1591

namespace K_FN_CLIENT.View {
    
    
    /// <summary>
    /// C010_001_ProcessMenu
    /// </summary>
    public partial class C010_001_ProcessMenu : IG_CLIENT_CUSTOM.KXamRibbonWindow, System.Windows.Markup.IComponentConnector {
        
        private async global::System.Threading.Tasks.Task<bool> readGaiyo3Async() {
            this.uIGaiyo3 = null;
            global::System.Collections.Generic.IEnumerable<SOLREMEX.DataObject.UserDataType.UdtGaiyo3TypeInf> gaiyo3 = await Z620_001_Xml_Load.readGaiyo3TypeAsync();
            this.uIGaiyo3 = gaiyo3;
            return true;
        }
        
        private async global::System.Threading.Tasks.Task<bool> readZ620DbAllAsync() {
            global::System.Threading.Tasks.Task<bool>[] tasks = new global::System.Threading.Tasks.Task<bool>[5];
            tasks[0] = global::System.Threading.Tasks.Task.Run<bool>(new global::System.Func<global::System.Threading.Tasks.Task<bool>>(this.readShiageKbnSb));
            tasks[1] = global::System.Threading.Tasks.Task.Run<bool>(new global::System.Func<global::System.Threading.Tasks.Task<bool>>(this.readShiageListSb));
            tasks[2] = global::System.Threading.Tasks.Task.Run<bool>(new global::System.Func<global::System.Threading.Tasks.Task<bool>>(this.readShiageListKikakuSb));
            tasks[3] = global::System.Threading.Tasks.Task.Run<bool>(new global::System.Func<global::System.Threading.Tasks.Task<bool>>(this.readWsShiageSb));
            tasks[4] = global::System.Threading.Tasks.Task.Run<bool>(new global::System.Func<global::System.Threading.Tasks.Task<bool>>(this.readGaiyo3TypeSb));
            await global::System.Threading.Tasks.Task.WhenAll<bool>(tasks);
            this.wsShiage.ShiageList = this.uIShList;
            this.wsShiage.KikakuList = this.uIShListKikaku;
            return true;
        }
        
        private async void bTorikomiMenu_Click(object sender, global::System.Windows.RoutedEventArgs e) {
            this.bTorikomiMenu.IsEnabled = false;
            this.Cursor = global::System.Windows.Input.Cursors.Wait;
            try {
                await this.readZ620DbAllAsync();
            }
            catch (global::System.Exception) {
                this.uIShiage = null;
            }
            Z620_001_Xml_Load xmlLoad = await Z620_001_Xml_Load.Execute(this, this.uIShiage, this.uIShList, this.wsShiage, this.uIGaiyo3);
            if (xmlLoad == null) {
                this.bTorikomiMenu.IsEnabled = true;
                this.uIShiage = null;
                this.Cursor = null;
            }
            this.Cursor = null;
        }
    }
}

#pragma warning restore 1591
