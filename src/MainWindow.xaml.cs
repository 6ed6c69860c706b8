/*
 * Runs the main calculator window: each edit of the input box, change of angle mode or change of a
 * variable box evaluates the whole input again through Calculator.Calc and writes the result, a
 * named form and a power form into the output boxes. Keypad, operator and constant buttons only
 * append their own label to the input, and that edit raises TextChanged, which leads to the same
 * recalculation. The angle mode and the variables X, Y, Z, A, B and C are static members of
 * Calculator that every evaluation reads, so the handlers set them before calling Calc. The
 * remaining buttons write to a log box or open separate tool windows.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using EvriTo.Calculators;

namespace EvriTo
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // InitializeComponent must come first, because it connects the named controls;
            // addFunctionsToMenu fills cmb_Functions, which is still null before that call.
            InitializeComponent();
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            addFunctionsToMenu();
        }

        /// <summary>
        /// Uses two separate try blocks. If evaluation fails, the output shows "invalid...". The
        /// second block then fails in double.Parse on that text, the catch logs the error, and the
        /// name and power boxes keep their previous contents.
        /// </summary>
        private void Calc()
        {
            try
            {
                txt_Output.Text = Calculator.Calc(txt_Input.Text);
            }
            catch (Exception ex)
            {
                txt_Output.Text = "invalid...";
                Console.WriteLine("INVALID EXPRESSION: " + ex);
            }

            try
            {
                // Formatting is skipped when the output is empty, since double.Parse throws on an
                // empty string.
                if (txt_Output.Text != "")
                {
                    // Parses the text back out of the output box, so the name and power forms
                    // appear only when Calculator.Calc returns text that double.Parse accepts in
                    // the current culture.
                    double result = double.Parse(txt_Output.Text);
                    // GetNumberAndName and ToPower are only called with zero or positive values. A
                    // result of -5, for example, shows "negative number" and clears the power box.
                    if (result < 0d)
                    {
                        txt_Output_Name.Text = "negative number";
                        txt_Output_Power.Text = "";
                    }
                    else
                    {
                        txt_Output_Name.Text = NumberFormat.GetNumberAndName(result, 2);
                        txt_Output_Power.Text = NumberFormat.ToPower(result);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("NUMBER FORMAT ERROR: " + ex);
            }
        }

        private void txt_Input_TextChanged(object sender, TextChangedEventArgs e)
        {
            Calc();
        }

        private void rdo_Radians_Checked(object sender, RoutedEventArgs e)
        {
            // The mode is set before Calc so the current input is evaluated again in the new angle
            // unit straight away, without the user editing it.
            Calculator.Mode = "Radians";
            Calc();
        }

        private void rdo_Degrees_Checked(object sender, RoutedEventArgs e)
        {
            Calculator.Mode = "Degrees";
            Calc();
        }

        private void rdo_Grads_Checked(object sender, RoutedEventArgs e)
        {
            Calculator.Mode = "Grads";
            Calc();
        }

        private void rdo_FullCircle_Checked(object sender, RoutedEventArgs e)
        {
            Calculator.Mode = "FullCircle";
            Calc();
        }

        private void btn_AddFunction_Click(object sender, RoutedEventArgs e)
        {
            int index = cmb_Functions.SelectedIndex;
            // Appends the selected function name and an opening parenthesis, so an item "sin" adds
            // "sin("; the user types the argument and the closing parenthesis. The assignment
            // raises TextChanged, which runs Calc.
            txt_Input.Text += cmb_Functions.Items.GetItemAt(index) + "(";
        }

        private void addFunctionsToMenu()
        {
            // Items are added in the order Calculator returns them. Selecting index 0 gives
            // btn_AddFunction a valid SelectedIndex from the start.
            List<string> functions = Calculator.GetListOfSupportedFunctions();
            for (int i = 0; i < functions.Count; i++)
            {
                cmb_Functions.Items.Add(functions[i]);
            }
            cmb_Functions.SelectedIndex = 0;
        }

        /// <summary>
        /// Appends the button's Content through string concatenation, so the label shown on a key
        /// is exactly the text inserted into the expression; changing a key's label in the XAML
        /// changes what it types. The edit raises TextChanged and therefore Calc.
        /// </summary>
        private void AddButtonText(Button button)
        {
            txt_Input.Text += button.Content;
        }

        /// <summary>
        /// Every keypad, operator and parenthesis handler below does the same thing; they differ
        /// only in the button that sends the event.
        /// </summary>
        private void btn_num_1_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_num_2_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_num_3_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_num_4_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_num_5_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_num_6_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_num_7_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_num_8_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_num_9_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_num_0_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_num_dot_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_op_add_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_op_multiply_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_op_subtract_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_op_divide_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_par_open_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_par_closed_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_op_exponent_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        /// <summary>
        /// The constant buttons insert their label as well, so the expression evaluates only if
        /// Calculator.Calc accepts that label text.
        /// </summary>
        private void btn_const_pi_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_const_GoldenRatio_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_const_EulersNumber_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_const_PlasticConstant_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_const_GravitationalConstant_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_const_Half_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_const_25_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_const_75_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_root_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_squared_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_cubed_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_cuberoot_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_modulus_Click(object sender, RoutedEventArgs e)
        {
            AddButtonText((Button)sender);
        }

        private void btn_log_Click(object sender, RoutedEventArgs e)
        {
            // Records the current input and output text exactly as shown, one entry per line, for
            // example "2+3=5"; an input that failed to evaluate is logged with "invalid..." as its
            // result.
            txt_log.Text += txt_Input.Text + "=" + txt_Output.Text + "\n";
        }

        private void txt_log_clear_Click(object sender, RoutedEventArgs e)
        {
            txt_log.Text = "";
        }

        private void txt_var_x_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Each variable box hands itself to ChangeVariable, which picks the target variable
            // from the control's Name.
            ChangeVariable((TextBox)sender);
        }

        private void txt_var_y_TextChanged(object sender, TextChangedEventArgs e)
        {
            ChangeVariable((TextBox)sender);
        }

        private void txt_var_z_TextChanged(object sender, TextChangedEventArgs e)
        {
            ChangeVariable((TextBox)sender);
        }

        private void txt_var_a_TextChanged(object sender, TextChangedEventArgs e)
        {
            ChangeVariable((TextBox)sender);
        }

        private void txt_var_b_TextChanged(object sender, TextChangedEventArgs e)
        {
            ChangeVariable((TextBox)sender);
        }

        private void txt_var_c_TextChanged(object sender, TextChangedEventArgs e)
        {
            ChangeVariable((TextBox)sender);
        }

        private void ChangeVariable(TextBox sender)
        {
            try
            {
                // Matches on the control's Name string; if a box is renamed in the XAML and its
                // case is not updated here, edits to that box no longer change its variable.
                switch (sender.Name)
                {
                    case "txt_var_x":
                        // double.Parse throws on empty or non-numeric text, such as a box that has
                        // just been cleared. The catch logs the error and the variable keeps its
                        // last value.
                        Calculator.X = double.Parse(sender.Text);
                        break;
                    case "txt_var_y":
                        Calculator.Y = double.Parse(sender.Text);
                        break;
                    case "txt_var_z":
                        Calculator.Z = double.Parse(sender.Text);
                        break;
                    case "txt_var_a":
                        Calculator.A = double.Parse(sender.Text);
                        break;
                    case "txt_var_b":
                        Calculator.B = double.Parse(sender.Text);
                        break;
                    case "txt_var_c":
                        Calculator.C = double.Parse(sender.Text);
                        break;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Not a number ----> " + ex);
            }
            // Placed outside the try so the output is refreshed even after a parse failure, using
            // whichever variable values are currently stored.
            Calc();
        }

        private void btn_calc_Vector2D_Click(object sender, RoutedEventArgs e)
        {
            // Each click creates a new window and opens it with Show, which does not block, so
            // several copies can be open at once and the main window stays usable.
            new GUI_Vector2D { WindowStartupLocation = WindowStartupLocation.CenterScreen }.Show();
        }

        private void btn_calc_Vector3D_Click(object sender, RoutedEventArgs e)
        {
            new GUI_Vector3D { WindowStartupLocation = WindowStartupLocation.CenterScreen }.Show();
        }

        private void btn_calc_GCD_Click(object sender, RoutedEventArgs e)
        {
            new GUI_GCD { WindowStartupLocation = WindowStartupLocation.CenterScreen }.Show();
        }

        private void btn_calc_IsPrimeCheck_Click(object sender, RoutedEventArgs e)
        {
            new GUI_IsPrimeCheck { WindowStartupLocation = WindowStartupLocation.CenterScreen }.Show();
        }

        private void btn_GetRoots_Click(object sender, RoutedEventArgs e)
        {
            new GUI_Roots { WindowStartupLocation = WindowStartupLocation.CenterScreen }.Show();
        }

        private void btn_BaseConverter_Click(object sender, RoutedEventArgs e)
        {
            new GUI_BaseConverter { WindowStartupLocation = WindowStartupLocation.CenterScreen }.Show();
        }

        private void btn_Matrix_Click(object sender, RoutedEventArgs e)
        {
            new GUI_Matrix { WindowStartupLocation = WindowStartupLocation.CenterScreen }.Show();
        }
    }
}
