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
                // int.Parse throws on empty, non-numeric or out-of-range text. The catch below
                // only writes to the console, so the user sees no message.
                int Input = int.Parse(txt_Number.Text);
                MessageBox.Show(SpecialCalculators.IsPrime(Input).ToString());
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }
    }
}
