#pragma warning disable 1591

namespace PostcardScanStartSimple {
    
    
    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        internal PostcardScanStartSimple.MainWindow PS_Main_Window;
        
        internal System.Windows.Controls.Button Button_Scan;
        
        internal System.Windows.Controls.TextBox txt_FileName;
        
        internal System.Windows.Controls.TextBox txt_BinderName;
        
        internal System.Windows.Controls.TextBox txt_Messages;
        
        internal System.Windows.Controls.TextBox txt_PathName;
        
        internal System.Windows.Controls.Image ScanPreview;
        
        internal System.Windows.Controls.Button Button_Save;
        
        internal System.Windows.Controls.ListBox List_Save_Folder;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/PostcardScanStartSimple;component/mainwindow.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\MainWindow.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.PS_Main_Window = ((PostcardScanStartSimple.MainWindow)(target));
            return;
            case 2:
            this.Button_Scan = ((System.Windows.Controls.Button)(target));
            
            #line 12 "..\..\MainWindow.xaml"
            this.Button_Scan.Click += new System.Windows.RoutedEventHandler(this.Button_Scan_Click);
            
            #line default
            #line hidden
            return;
            case 3:
            this.txt_FileName = ((System.Windows.Controls.TextBox)(target));
            return;
            case 4:
            this.txt_BinderName = ((System.Windows.Controls.TextBox)(target));
            
            #line 14 "..\..\MainWindow.xaml"
            this.txt_BinderName.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.txt_BinderName_TextChanged);
            
            #line default
            #line hidden
            return;
            case 5:
            this.txt_Messages = ((System.Windows.Controls.TextBox)(target));
            return;
            case 6:
            this.txt_PathName = ((System.Windows.Controls.TextBox)(target));
            
            #line 16 "..\..\MainWindow.xaml"
            this.txt_PathName.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.txt_BinderName_Copy_TextChanged);
            
            #line default
            #line hidden
            return;
            case 7:
            this.ScanPreview = ((System.Windows.Controls.Image)(target));
            return;
            case 8:
            this.Button_Save = ((System.Windows.Controls.Button)(target));
            
            #line 18 "..\..\MainWindow.xaml"
            this.Button_Save.Click += new System.Windows.RoutedEventHandler(this.Button_Save_Click);
            
            #line default
            #line hidden
            return;
            case 9:
            this.List_Save_Folder = ((System.Windows.Controls.ListBox)(target));
            
            #line 19 "..\..\MainWindow.xaml"
            this.List_Save_Folder.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.ListBox_SelectionChanged);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
