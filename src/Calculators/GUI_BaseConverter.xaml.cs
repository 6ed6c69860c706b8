/*
 * Converts a number from one digit alphabet to another. The click handler reads the input and both
 * alphabets from text boxes, turns the input into a double with XtoDeci, and shows DeciToX's
 * string.
 */
using System.Windows;
using System.Windows.Controls;


namespace EvriTo.Calculators
{
    /// <summary>
    /// Interaction logic for GUI_BaseConverter.xaml
    /// </summary>
    public partial class GUI_BaseConverter : Window
    {
        public GUI_BaseConverter()
        {
            InitializeComponent();
        }

        private void btn_Convert_Click(object sender, RoutedEventArgs e)
        {
            string input = txt_Input.Text;
            string currentBase = txt_InputBase.Text;
            string newBase = txt_OutputBase.Text;
            // Each alphabet's length is its base. For example, input "110" with alphabet "01"
            // gives 1*4 + 1*2 + 0*1 = 6, and "01234567" then gives "6".
            double deci = SpecialCalculators.XtoDeci(input, currentBase, currentBase.Length, input.Length);
            txt_Output.Text = SpecialCalculators.DeciToX(deci, newBase);
        }
    }
}
