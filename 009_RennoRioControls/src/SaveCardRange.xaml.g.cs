using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using CustomWPFColorPicker;

namespace RennoRio.Controls {

    /// <summary>
    /// SaveCardRange
    /// </summary>
    public class SaveCardRange : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        #line 10 "..\..\SaveCardRange.xaml"
        internal System.Windows.Controls.Button btnSave;
        
        #line default
        #line hidden
        
        #line 11 "..\..\SaveCardRange.xaml"
        internal System.Windows.Controls.Button Cancel;
        
        #line default
        #line hidden
        
        #line 12 "..\..\SaveCardRange.xaml"
        internal System.Windows.Controls.Label label1;
        
        #line default
        #line hidden
        
        #line 13 "..\..\SaveCardRange.xaml"
        internal System.Windows.Controls.TextBox txtDescription;
        
        #line default
        #line hidden
        
        #line 14 "..\..\SaveCardRange.xaml"
        internal CustomWPFColorPicker.ColorPickerControlView colorPickerControlView1;
        
        #line default
        #line hidden
        
        #line 15 "..\..\SaveCardRange.xaml"
        internal System.Windows.Controls.Label label2;
        
        #line default
        #line hidden
        
        #line 16 "..\..\SaveCardRange.xaml"
        internal System.Windows.Controls.Label label3;
        
        #line default
        #line hidden
        
        #line 17 "..\..\SaveCardRange.xaml"
        internal System.Windows.Controls.TextBox txtCategory;
        
        #line default
        #line hidden
        private bool _contentLoaded;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SaveCardRange() {
            this.InitializeComponent();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnSave_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.DialogResult = true;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Cancel_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.DialogResult = false;
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (this._contentLoaded) {
                return;
            }
            this._contentLoaded = true;
            System.Uri resourceLocater = new System.Uri(i2yG4gNO36md7KDJOb.pwrwBMPIEX0DsFQTFQ.Bn4HW2uAoq(26878), System.UriKind.Relative);
            
            #line 1 "..\..\SaveCardRange.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal System.Delegate _CreateDelegate(System.Type delegateType, string handler) {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
                this.btnSave = ((System.Windows.Controls.Button)(target));
                
                #line 10 "..\..\SaveCardRange.xaml"
                this.btnSave.Click += new System.Windows.RoutedEventHandler(this.btnSave_Click);
                
                #line default
                #line hidden
                return;
            case 2:
                this.Cancel = ((System.Windows.Controls.Button)(target));
                
                #line 11 "..\..\SaveCardRange.xaml"
                this.Cancel.Click += new System.Windows.RoutedEventHandler(this.Cancel_Click);
                
                #line default
                #line hidden
                return;
            case 3:
                this.label1 = ((System.Windows.Controls.Label)(target));
                return;
            case 4:
                this.txtDescription = ((System.Windows.Controls.TextBox)(target));
                return;
            case 5:
                this.colorPickerControlView1 = ((CustomWPFColorPicker.ColorPickerControlView)(target));
                return;
            case 6:
                this.label2 = ((System.Windows.Controls.Label)(target));
                return;
            case 7:
                this.label3 = ((System.Windows.Controls.Label)(target));
                return;
            case 8:
                this.txtCategory = ((System.Windows.Controls.TextBox)(target));
                return;
            }
            this._contentLoaded = true;
        }
    }
}
