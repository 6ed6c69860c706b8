/*
 * A window that reads its text box as an int and shows the true or false result of
 * SpecialCalculators.IsPrime in a message box, or a whole-number hint on any failure.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace EvriTo.Calculators
{
    public partial class GUI_IsPrimeCheck : Window
    {
        public GUI_IsPrimeCheck()
        {
            InitializeComponent();
        }

        private void btn_IsPrime_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // int.Parse throws on empty, non-numeric or out-of-range text, which the catch
                // below reports.
                int Input = int.Parse(txt_Number.Text);
                MessageBox.Show(SpecialCalculators.IsPrime(Input).ToString());
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                MessageBox.Show("The number can only be a whole number.");
            }
        }
    }
}
