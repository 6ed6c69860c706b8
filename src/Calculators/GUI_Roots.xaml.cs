/*
 * Parses the input box as a double when the button is clicked and shows the text that
 * SpecialCalculators.GetNthRootsAsString returns for it, with 10 as the second argument. Empty or
 * unparsable input leaves the result text unchanged.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace EvriTo.Calculators
{
    /// <summary>
    /// Interaction logic for GUI_Roots.xaml
    /// </summary>
    public partial class GUI_Roots : Window
    {
        public GUI_Roots()
        {
            InitializeComponent();
        }

        private void btn_GetRoots_Click(object sender, RoutedEventArgs e)
        {
            if(txt_Input.Text != "")
            {
                double d;
                if (Double.TryParse(txt_Input.Text, out d))
                {
                    txtblock_roots.Text = SpecialCalculators.GetNthRootsAsString(d, 10);
                }
            }
        }
    }
}
