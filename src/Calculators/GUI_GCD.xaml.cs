/*
 * Reads two whole numbers from the window's text boxes and shows their greatest common divisor
 * from SpecialCalculators.GetGCD in a message box.
 */
using System;
using System.Windows;

namespace EvriTo.Calculators
{
    public partial class GUI_GCD : Window
    {
        public GUI_GCD()
        {
            InitializeComponent();
        }

        private void btn_GCD_Click(object sender, RoutedEventArgs e)
        {
            // Empty, non-numeric and out-of-range text all make int.Parse throw, and each of them
            // lands in the one catch below.
            try
            {
                int m = int.Parse(txt_Number1.Text);
                int n = int.Parse(txt_Number2.Text);
                MessageBox.Show(SpecialCalculators.GetGCD(m, n).ToString());
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                MessageBox.Show("Both numbers can only be whole numbers.");
            }
        }
    }
}
