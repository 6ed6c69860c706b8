namespace EvriTo {
    
    
    /// <summary>
    /// MainWindow
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        
        #line 45 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_Input;
        
        #line default
        #line hidden
        
        
        #line 80 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_Output;
        
        #line default
        #line hidden
        
        
        #line 96 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TabControl tabControl1;
        
        #line default
        #line hidden
        
        
        #line 120 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TabItem tabItem1;
        
        #line default
        #line hidden
        
        
        #line 121 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.GroupBox box_Functions;
        
        #line default
        #line hidden
        
        
        #line 129 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.ComboBox cmb_Functions;
        
        #line default
        #line hidden
        
        
        #line 134 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_AddFunction;
        
        #line default
        #line hidden
        
        
        #line 151 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.RadioButton rdo_Radians;
        
        #line default
        #line hidden
        
        
        #line 156 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.RadioButton rdo_Degrees;
        
        #line default
        #line hidden
        
        
        #line 161 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.RadioButton rdo_Grads;
        
        #line default
        #line hidden
        
        
        #line 166 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.RadioButton rdo_FullCircle;
        
        #line default
        #line hidden
        
        
        #line 177 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.GroupBox groupBox1;
        
        #line default
        #line hidden
        
        
        #line 206 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_num_1;
        
        #line default
        #line hidden
        
        
        #line 207 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_num_2;
        
        #line default
        #line hidden
        
        
        #line 208 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_num_3;
        
        #line default
        #line hidden
        
        
        #line 209 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_num_4;
        
        #line default
        #line hidden
        
        
        #line 210 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_num_5;
        
        #line default
        #line hidden
        
        
        #line 211 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_num_6;
        
        #line default
        #line hidden
        
        
        #line 212 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_num_7;
        
        #line default
        #line hidden
        
        
        #line 213 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_num_8;
        
        #line default
        #line hidden
        
        
        #line 214 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_num_9;
        
        #line default
        #line hidden
        
        
        #line 216 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_num_0;
        
        #line default
        #line hidden
        
        
        #line 218 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_num_dot;
        
        #line default
        #line hidden
        
        
        #line 219 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_op_add;
        
        #line default
        #line hidden
        
        
        #line 220 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_op_multiply;
        
        #line default
        #line hidden
        
        
        #line 221 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_op_subtract;
        
        #line default
        #line hidden
        
        
        #line 222 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_op_divide;
        
        #line default
        #line hidden
        
        
        #line 224 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_par_open;
        
        #line default
        #line hidden
        
        
        #line 225 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_par_closed;
        
        #line default
        #line hidden
        
        
        #line 226 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_op_exponent;
        
        #line default
        #line hidden
        
        
        #line 227 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_modulus;
        
        #line default
        #line hidden
        
        
        #line 228 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_root;
        
        #line default
        #line hidden
        
        
        #line 229 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_squared;
        
        #line default
        #line hidden
        
        
        #line 230 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_cubed;
        
        #line default
        #line hidden
        
        
        #line 231 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_cuberoot;
        
        #line default
        #line hidden
        
        
        #line 243 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.GroupBox groupBox2;
        
        #line default
        #line hidden
        
        
        #line 248 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_const_pi;
        
        #line default
        #line hidden
        
        
        #line 249 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_const_GoldenRatio;
        
        #line default
        #line hidden
        
        
        #line 250 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_const_EulersNumber;
        
        #line default
        #line hidden
        
        
        #line 251 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_const_PlasticConstant;
        
        #line default
        #line hidden
        
        
        #line 253 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_const_GravitationalConstant;
        
        #line default
        #line hidden
        
        
        #line 256 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_const_Half;
        
        #line default
        #line hidden
        
        
        #line 257 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_const_25;
        
        #line default
        #line hidden
        
        
        #line 258 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_const_75;
        
        #line default
        #line hidden
        
        
        #line 283 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid grid3;
        
        #line default
        #line hidden
        
        
        #line 288 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_log;
        
        #line default
        #line hidden
        
        
        #line 296 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_log;
        
        #line default
        #line hidden
        
        
        #line 299 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button txt_log_clear;
        
        #line default
        #line hidden
        
        
        #line 309 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid grid2;
        
        #line default
        #line hidden
        
        
        #line 313 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_notepad_1;
        
        #line default
        #line hidden
        
        
        #line 318 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_notepad_2;
        
        #line default
        #line hidden
        
        
        #line 337 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid grid4;
        
        #line default
        #line hidden
        
        
        #line 342 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label lbl_var_x;
        
        #line default
        #line hidden
        
        
        #line 346 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_var_x;
        
        #line default
        #line hidden
        
        
        #line 348 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label lbl_var_y;
        
        #line default
        #line hidden
        
        
        #line 352 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_var_y;
        
        #line default
        #line hidden
        
        
        #line 354 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label lbl_var_z;
        
        #line default
        #line hidden
        
        
        #line 358 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_var_z;
        
        #line default
        #line hidden
        
        
        #line 360 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label lbl_var_a;
        
        #line default
        #line hidden
        
        
        #line 364 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_var_a;
        
        #line default
        #line hidden
        
        
        #line 366 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label lbl_var_b;
        
        #line default
        #line hidden
        
        
        #line 370 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_var_b;
        
        #line default
        #line hidden
        
        
        #line 372 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label lbl_var_c;
        
        #line default
        #line hidden
        
        
        #line 377 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_var_c;
        
        #line default
        #line hidden
        
        
        #line 387 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Grid grid5;
        
        #line default
        #line hidden
        
        
        #line 391 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_calc_Vector2D;
        
        #line default
        #line hidden
        
        
        #line 394 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_calc_Vector3D;
        
        #line default
        #line hidden
        
        
        #line 398 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_calc_GCD;
        
        #line default
        #line hidden
        
        
        #line 400 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_calc_IsPrimeCheck;
        
        #line default
        #line hidden
        
        
        #line 402 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_GetRoots;
        
        #line default
        #line hidden
        
        
        #line 404 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_BaseConverter;
        
        #line default
        #line hidden
        
        
        #line 406 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Button btn_Matrix;
        
        #line default
        #line hidden
        
        
        #line 431 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_Output_Name;
        
        #line default
        #line hidden
        
        
        #line 439 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TextBox txt_Output_Power;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Dravivex UniCalculator;component/mainwindow.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\MainWindow.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.txt_Input = ((System.Windows.Controls.TextBox)(target));
            
            #line 46 "..\..\MainWindow.xaml"
            this.txt_Input.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.txt_Input_TextChanged);
            
            #line default
            #line hidden
            return;
            case 2:
            this.txt_Output = ((System.Windows.Controls.TextBox)(target));
            return;
            case 3:
            this.tabControl1 = ((System.Windows.Controls.TabControl)(target));
            return;
            case 4:
            this.tabItem1 = ((System.Windows.Controls.TabItem)(target));
            return;
            case 5:
            this.box_Functions = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 6:
            this.cmb_Functions = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 7:
            this.btn_AddFunction = ((System.Windows.Controls.Button)(target));
            
            #line 135 "..\..\MainWindow.xaml"
            this.btn_AddFunction.Click += new System.Windows.RoutedEventHandler(this.btn_AddFunction_Click);
            
            #line default
            #line hidden
            return;
            case 8:
            this.rdo_Radians = ((System.Windows.Controls.RadioButton)(target));
            
            #line 152 "..\..\MainWindow.xaml"
            this.rdo_Radians.Checked += new System.Windows.RoutedEventHandler(this.rdo_Radians_Checked);
            
            #line default
            #line hidden
            return;
            case 9:
            this.rdo_Degrees = ((System.Windows.Controls.RadioButton)(target));
            
            #line 157 "..\..\MainWindow.xaml"
            this.rdo_Degrees.Checked += new System.Windows.RoutedEventHandler(this.rdo_Degrees_Checked);
            
            #line default
            #line hidden
            return;
            case 10:
            this.rdo_Grads = ((System.Windows.Controls.RadioButton)(target));
            
            #line 162 "..\..\MainWindow.xaml"
            this.rdo_Grads.Checked += new System.Windows.RoutedEventHandler(this.rdo_Grads_Checked);
            
            #line default
            #line hidden
            return;
            case 11:
            this.rdo_FullCircle = ((System.Windows.Controls.RadioButton)(target));
            
            #line 167 "..\..\MainWindow.xaml"
            this.rdo_FullCircle.Checked += new System.Windows.RoutedEventHandler(this.rdo_FullCircle_Checked);
            
            #line default
            #line hidden
            return;
            case 12:
            this.groupBox1 = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 13:
            this.btn_num_1 = ((System.Windows.Controls.Button)(target));
            
            #line 206 "..\..\MainWindow.xaml"
            this.btn_num_1.Click += new System.Windows.RoutedEventHandler(this.btn_num_1_Click);
            
            #line default
            #line hidden
            return;
            case 14:
            this.btn_num_2 = ((System.Windows.Controls.Button)(target));
            
            #line 207 "..\..\MainWindow.xaml"
            this.btn_num_2.Click += new System.Windows.RoutedEventHandler(this.btn_num_2_Click);
            
            #line default
            #line hidden
            return;
            case 15:
            this.btn_num_3 = ((System.Windows.Controls.Button)(target));
            
            #line 208 "..\..\MainWindow.xaml"
            this.btn_num_3.Click += new System.Windows.RoutedEventHandler(this.btn_num_3_Click);
            
            #line default
            #line hidden
            return;
            case 16:
            this.btn_num_4 = ((System.Windows.Controls.Button)(target));
            
            #line 209 "..\..\MainWindow.xaml"
            this.btn_num_4.Click += new System.Windows.RoutedEventHandler(this.btn_num_4_Click);
            
            #line default
            #line hidden
            return;
            case 17:
            this.btn_num_5 = ((System.Windows.Controls.Button)(target));
            
            #line 210 "..\..\MainWindow.xaml"
            this.btn_num_5.Click += new System.Windows.RoutedEventHandler(this.btn_num_5_Click);
            
            #line default
            #line hidden
            return;
            case 18:
            this.btn_num_6 = ((System.Windows.Controls.Button)(target));
            
            #line 211 "..\..\MainWindow.xaml"
            this.btn_num_6.Click += new System.Windows.RoutedEventHandler(this.btn_num_6_Click);
            
            #line default
            #line hidden
            return;
            case 19:
            this.btn_num_7 = ((System.Windows.Controls.Button)(target));
            
            #line 212 "..\..\MainWindow.xaml"
            this.btn_num_7.Click += new System.Windows.RoutedEventHandler(this.btn_num_7_Click);
            
            #line default
            #line hidden
            return;
            case 20:
            this.btn_num_8 = ((System.Windows.Controls.Button)(target));
            
            #line 213 "..\..\MainWindow.xaml"
            this.btn_num_8.Click += new System.Windows.RoutedEventHandler(this.btn_num_8_Click);
            
            #line default
            #line hidden
            return;
            case 21:
            this.btn_num_9 = ((System.Windows.Controls.Button)(target));
            
            #line 214 "..\..\MainWindow.xaml"
            this.btn_num_9.Click += new System.Windows.RoutedEventHandler(this.btn_num_9_Click);
            
            #line default
            #line hidden
            return;
            case 22:
            this.btn_num_0 = ((System.Windows.Controls.Button)(target));
            
            #line 217 "..\..\MainWindow.xaml"
            this.btn_num_0.Click += new System.Windows.RoutedEventHandler(this.btn_num_0_Click);
            
            #line default
            #line hidden
            return;
            case 23:
            this.btn_num_dot = ((System.Windows.Controls.Button)(target));
            
            #line 218 "..\..\MainWindow.xaml"
            this.btn_num_dot.Click += new System.Windows.RoutedEventHandler(this.btn_num_dot_Click);
            
            #line default
            #line hidden
            return;
            case 24:
            this.btn_op_add = ((System.Windows.Controls.Button)(target));
            
            #line 219 "..\..\MainWindow.xaml"
            this.btn_op_add.Click += new System.Windows.RoutedEventHandler(this.btn_op_add_Click);
            
            #line default
            #line hidden
            return;
            case 25:
            this.btn_op_multiply = ((System.Windows.Controls.Button)(target));
            
            #line 220 "..\..\MainWindow.xaml"
            this.btn_op_multiply.Click += new System.Windows.RoutedEventHandler(this.btn_op_multiply_Click);
            
            #line default
            #line hidden
            return;
            case 26:
            this.btn_op_subtract = ((System.Windows.Controls.Button)(target));
            
            #line 221 "..\..\MainWindow.xaml"
            this.btn_op_subtract.Click += new System.Windows.RoutedEventHandler(this.btn_op_subtract_Click);
            
            #line default
            #line hidden
            return;
            case 27:
            this.btn_op_divide = ((System.Windows.Controls.Button)(target));
            
            #line 222 "..\..\MainWindow.xaml"
            this.btn_op_divide.Click += new System.Windows.RoutedEventHandler(this.btn_op_divide_Click);
            
            #line default
            #line hidden
            return;
            case 28:
            this.btn_par_open = ((System.Windows.Controls.Button)(target));
            
            #line 224 "..\..\MainWindow.xaml"
            this.btn_par_open.Click += new System.Windows.RoutedEventHandler(this.btn_par_open_Click);
            
            #line default
            #line hidden
            return;
            case 29:
            this.btn_par_closed = ((System.Windows.Controls.Button)(target));
            
            #line 225 "..\..\MainWindow.xaml"
            this.btn_par_closed.Click += new System.Windows.RoutedEventHandler(this.btn_par_closed_Click);
            
            #line default
            #line hidden
            return;
            case 30:
            this.btn_op_exponent = ((System.Windows.Controls.Button)(target));
            
            #line 226 "..\..\MainWindow.xaml"
            this.btn_op_exponent.Click += new System.Windows.RoutedEventHandler(this.btn_op_exponent_Click);
            
            #line default
            #line hidden
            return;
            case 31:
            this.btn_modulus = ((System.Windows.Controls.Button)(target));
            
            #line 227 "..\..\MainWindow.xaml"
            this.btn_modulus.Click += new System.Windows.RoutedEventHandler(this.btn_modulus_Click);
            
            #line default
            #line hidden
            return;
            case 32:
            this.btn_root = ((System.Windows.Controls.Button)(target));
            
            #line 228 "..\..\MainWindow.xaml"
            this.btn_root.Click += new System.Windows.RoutedEventHandler(this.btn_root_Click);
            
            #line default
            #line hidden
            return;
            case 33:
            this.btn_squared = ((System.Windows.Controls.Button)(target));
            
            #line 229 "..\..\MainWindow.xaml"
            this.btn_squared.Click += new System.Windows.RoutedEventHandler(this.btn_squared_Click);
            
            #line default
            #line hidden
            return;
            case 34:
            this.btn_cubed = ((System.Windows.Controls.Button)(target));
            
            #line 230 "..\..\MainWindow.xaml"
            this.btn_cubed.Click += new System.Windows.RoutedEventHandler(this.btn_cubed_Click);
            
            #line default
            #line hidden
            return;
            case 35:
            this.btn_cuberoot = ((System.Windows.Controls.Button)(target));
            
            #line 231 "..\..\MainWindow.xaml"
            this.btn_cuberoot.Click += new System.Windows.RoutedEventHandler(this.btn_cuberoot_Click);
            
            #line default
            #line hidden
            return;
            case 36:
            this.groupBox2 = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 37:
            this.btn_const_pi = ((System.Windows.Controls.Button)(target));
            
            #line 248 "..\..\MainWindow.xaml"
            this.btn_const_pi.Click += new System.Windows.RoutedEventHandler(this.btn_const_pi_Click);
            
            #line default
            #line hidden
            return;
            case 38:
            this.btn_const_GoldenRatio = ((System.Windows.Controls.Button)(target));
            
            #line 249 "..\..\MainWindow.xaml"
            this.btn_const_GoldenRatio.Click += new System.Windows.RoutedEventHandler(this.btn_const_GoldenRatio_Click);
            
            #line default
            #line hidden
            return;
            case 39:
            this.btn_const_EulersNumber = ((System.Windows.Controls.Button)(target));
            
            #line 250 "..\..\MainWindow.xaml"
            this.btn_const_EulersNumber.Click += new System.Windows.RoutedEventHandler(this.btn_const_EulersNumber_Click);
            
            #line default
            #line hidden
            return;
            case 40:
            this.btn_const_PlasticConstant = ((System.Windows.Controls.Button)(target));
            
            #line 251 "..\..\MainWindow.xaml"
            this.btn_const_PlasticConstant.Click += new System.Windows.RoutedEventHandler(this.btn_const_PlasticConstant_Click);
            
            #line default
            #line hidden
            return;
            case 41:
            this.btn_const_GravitationalConstant = ((System.Windows.Controls.Button)(target));
            
            #line 253 "..\..\MainWindow.xaml"
            this.btn_const_GravitationalConstant.Click += new System.Windows.RoutedEventHandler(this.btn_const_GravitationalConstant_Click);
            
            #line default
            #line hidden
            return;
            case 42:
            this.btn_const_Half = ((System.Windows.Controls.Button)(target));
            
            #line 256 "..\..\MainWindow.xaml"
            this.btn_const_Half.Click += new System.Windows.RoutedEventHandler(this.btn_const_Half_Click);
            
            #line default
            #line hidden
            return;
            case 43:
            this.btn_const_25 = ((System.Windows.Controls.Button)(target));
            
            #line 257 "..\..\MainWindow.xaml"
            this.btn_const_25.Click += new System.Windows.RoutedEventHandler(this.btn_const_25_Click);
            
            #line default
            #line hidden
            return;
            case 44:
            this.btn_const_75 = ((System.Windows.Controls.Button)(target));
            
            #line 258 "..\..\MainWindow.xaml"
            this.btn_const_75.Click += new System.Windows.RoutedEventHandler(this.btn_const_75_Click);
            
            #line default
            #line hidden
            return;
            case 45:
            this.grid3 = ((System.Windows.Controls.Grid)(target));
            return;
            case 46:
            this.txt_log = ((System.Windows.Controls.TextBox)(target));
            return;
            case 47:
            this.btn_log = ((System.Windows.Controls.Button)(target));
            
            #line 296 "..\..\MainWindow.xaml"
            this.btn_log.Click += new System.Windows.RoutedEventHandler(this.btn_log_Click);
            
            #line default
            #line hidden
            return;
            case 48:
            this.txt_log_clear = ((System.Windows.Controls.Button)(target));
            
            #line 299 "..\..\MainWindow.xaml"
            this.txt_log_clear.Click += new System.Windows.RoutedEventHandler(this.txt_log_clear_Click);
            
            #line default
            #line hidden
            return;
            case 49:
            this.grid2 = ((System.Windows.Controls.Grid)(target));
            return;
            case 50:
            this.txt_notepad_1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 51:
            this.txt_notepad_2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 52:
            this.grid4 = ((System.Windows.Controls.Grid)(target));
            return;
            case 53:
            this.lbl_var_x = ((System.Windows.Controls.Label)(target));
            return;
            case 54:
            this.txt_var_x = ((System.Windows.Controls.TextBox)(target));
            
            #line 346 "..\..\MainWindow.xaml"
            this.txt_var_x.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.txt_var_x_TextChanged);
            
            #line default
            #line hidden
            return;
            case 55:
            this.lbl_var_y = ((System.Windows.Controls.Label)(target));
            return;
            case 56:
            this.txt_var_y = ((System.Windows.Controls.TextBox)(target));
            
            #line 352 "..\..\MainWindow.xaml"
            this.txt_var_y.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.txt_var_y_TextChanged);
            
            #line default
            #line hidden
            return;
            case 57:
            this.lbl_var_z = ((System.Windows.Controls.Label)(target));
            return;
            case 58:
            this.txt_var_z = ((System.Windows.Controls.TextBox)(target));
            
            #line 358 "..\..\MainWindow.xaml"
            this.txt_var_z.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.txt_var_z_TextChanged);
            
            #line default
            #line hidden
            return;
            case 59:
            this.lbl_var_a = ((System.Windows.Controls.Label)(target));
            return;
            case 60:
            this.txt_var_a = ((System.Windows.Controls.TextBox)(target));
            
            #line 364 "..\..\MainWindow.xaml"
            this.txt_var_a.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.txt_var_a_TextChanged);
            
            #line default
            #line hidden
            return;
            case 61:
            this.lbl_var_b = ((System.Windows.Controls.Label)(target));
            return;
            case 62:
            this.txt_var_b = ((System.Windows.Controls.TextBox)(target));
            
            #line 370 "..\..\MainWindow.xaml"
            this.txt_var_b.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.txt_var_b_TextChanged);
            
            #line default
            #line hidden
            return;
            case 63:
            this.lbl_var_c = ((System.Windows.Controls.Label)(target));
            return;
            case 64:
            this.txt_var_c = ((System.Windows.Controls.TextBox)(target));
            
            #line 377 "..\..\MainWindow.xaml"
            this.txt_var_c.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.txt_var_c_TextChanged);
            
            #line default
            #line hidden
            return;
            case 65:
            this.grid5 = ((System.Windows.Controls.Grid)(target));
            return;
            case 66:
            this.btn_calc_Vector2D = ((System.Windows.Controls.Button)(target));
            
            #line 391 "..\..\MainWindow.xaml"
            this.btn_calc_Vector2D.Click += new System.Windows.RoutedEventHandler(this.btn_calc_Vector2D_Click);
            
            #line default
            #line hidden
            return;
            case 67:
            this.btn_calc_Vector3D = ((System.Windows.Controls.Button)(target));
            
            #line 394 "..\..\MainWindow.xaml"
            this.btn_calc_Vector3D.Click += new System.Windows.RoutedEventHandler(this.btn_calc_Vector3D_Click);
            
            #line default
            #line hidden
            return;
            case 68:
            this.btn_calc_GCD = ((System.Windows.Controls.Button)(target));
            
            #line 398 "..\..\MainWindow.xaml"
            this.btn_calc_GCD.Click += new System.Windows.RoutedEventHandler(this.btn_calc_GCD_Click);
            
            #line default
            #line hidden
            return;
            case 69:
            this.btn_calc_IsPrimeCheck = ((System.Windows.Controls.Button)(target));
            
            #line 400 "..\..\MainWindow.xaml"
            this.btn_calc_IsPrimeCheck.Click += new System.Windows.RoutedEventHandler(this.btn_calc_IsPrimeCheck_Click);
            
            #line default
            #line hidden
            return;
            case 70:
            this.btn_GetRoots = ((System.Windows.Controls.Button)(target));
            
            #line 402 "..\..\MainWindow.xaml"
            this.btn_GetRoots.Click += new System.Windows.RoutedEventHandler(this.btn_GetRoots_Click);
            
            #line default
            #line hidden
            return;
            case 71:
            this.btn_BaseConverter = ((System.Windows.Controls.Button)(target));
            
            #line 404 "..\..\MainWindow.xaml"
            this.btn_BaseConverter.Click += new System.Windows.RoutedEventHandler(this.btn_BaseConverter_Click);
            
            #line default
            #line hidden
            return;
            case 72:
            this.btn_Matrix = ((System.Windows.Controls.Button)(target));
            
            #line 406 "..\..\MainWindow.xaml"
            this.btn_Matrix.Click += new System.Windows.RoutedEventHandler(this.btn_Matrix_Click);
            
            #line default
            #line hidden
            return;
            case 73:
            this.txt_Output_Name = ((System.Windows.Controls.TextBox)(target));
            return;
            case 74:
            this.txt_Output_Power = ((System.Windows.Controls.TextBox)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
