/*
 * Lets a user enter two 2D vectors, u and v, as x and y text boxes and run vector operations on
 * them, showing each result in its own box and appending it to a running log. Every handler first
 * calls SetVectors, which parses the boxes into the static fields Vector2D.u and Vector2D.v that
 * all handlers share, and stops if that fails. Handlers that work on one vector take "u" or "v"
 * from a combo box and build a separate copy of that vector with GetVector. Parse errors are
 * reported in a message box rather than thrown.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace EvriTo.Calculators
{
    /// <summary>
    /// Interaction logic for GUI_Vector2D.xaml
    /// </summary>
    public partial class GUI_Vector2D : Window
    {



        public GUI_Vector2D()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The argument names which static vectors to fill: "uv" fills both, "u" or "v" fills one,
        /// and any other value parses nothing but still returns true.
        /// </summary>
        private bool SetVectors(string v = "uv")
        {
            try
            {
                // A parse failure is caught after any earlier assignments in the same case, so u
                // or v can end up half updated. It returns false, and the caller then stops.
                switch (v)
                {
                    case "uv":
                        Vector2D.u.X = Double.Parse(txt_u_x.Text);
                        Vector2D.u.Y = Double.Parse(txt_u_y.Text);
                        Vector2D.v.X = Double.Parse(txt_v_x.Text);
                        Vector2D.v.Y = Double.Parse(txt_v_y.Text);
                        break;
                    case "u":
                        Vector2D.u.X = Double.Parse(txt_u_x.Text);
                        Vector2D.u.Y = Double.Parse(txt_u_y.Text);
                        break;
                    case "v":
                        Vector2D.v.X = Double.Parse(txt_v_x.Text);
                        Vector2D.v.Y = Double.Parse(txt_v_y.Text);
                        break;
                }
                return true;
            }
            catch (Exception e)
            {
                Console.Write(e.Message);
                MessageBox.Show("Vectors (u & v) can only contain numeric x & y values.");
                return false;
            }
        }


        /// <summary>
        /// Builds a new vector from the boxes of u or v and leaves the shared static vectors
        /// untouched. On a parse failure it shows the message and still returns t, with only the
        /// fields set before the failure. Any name other than "u" or "v" returns t as constructed.
        /// </summary>
        private Vector2D GetVector(string v)
        {
            Vector2D t = new Vector2D();
            try
            {
                switch (v)
                {
                    case "u":
                        t.X = Double.Parse(txt_u_x.Text);
                        t.Y = Double.Parse(txt_u_y.Text);
                        break;
                    case "v":
                        t.X = Double.Parse(txt_v_x.Text);
                        t.Y = Double.Parse(txt_v_y.Text);
                        break;
                }

            }
            catch (Exception e)
            {
                Console.Write(e.Message);
                MessageBox.Show("Vectors (u & v) can only contain numeric x & y values.");
            }
            return t;
        }

        private void LogResult(string r)
        {
            // Each result becomes one line of the log, so the log keeps every earlier result.
            txt_Log.Text += (r + "\n");
        }

        #region BUTTON_CLICKS

        private void btn_Add_log_Click(object sender, RoutedEventArgs e)
        {
            // The default "uv" parses both vectors. On failure SetVectors has already shown the
            // message, so the handler only returns.
            if (!SetVectors()) return;
            Vector2D t = Vector2D.Add(Vector2D.u, Vector2D.v);
            // The result is written as <x,y>; for example, X = 4 and Y = 6 gives "<4,6>".
            txt_Add_result.Text = "<" + t.X + "," + t.Y + ">";
            LogResult(txt_Add_result.Text);
        }

        private void txt_DotProduct_log_Click(object sender, RoutedEventArgs e)
        {
            if (!SetVectors()) return;
            double d = Vector2D.DotProduct(Vector2D.u, Vector2D.v);
            txt_DotProduct_result.Text = d.ToString();
            LogResult(txt_DotProduct_result.Text);
        }

        private void txt_Magnitude_log_Click(object sender, RoutedEventArgs e)
        {
            // The selected item's text is passed unchanged to SetVectors and GetVector. It must be
            // "u" or "v" for either of them to parse a vector.
            ComboBoxItem t = (ComboBoxItem)cmb_Magnitude_v.SelectedItem;
            string s = t.Content.ToString();
            if (!SetVectors(s)) return;
            // Each GetVector call parses the text again, which SetVectors has just found valid.
            double d = Vector2D.Magnitude(GetVector(s));
            // The second result box shows the magnitude in the string form that Magnitude_String
            // returns.
            string b = Vector2D.Magnitude_String(GetVector(s));
            txt_Magnitude_result.Text = d.ToString();
            txt_Magnitude_result_2.Text = b;
            LogResult(txt_Magnitude_result.Text);
        }

        private void txt_Normalization_log_Click(object sender, RoutedEventArgs e)
        {
            ComboBoxItem t = (ComboBoxItem)cmb_Normalization_v.SelectedItem;
            string s = t.Content.ToString();
            if (!SetVectors(s)) return;
            string d = Vector2D.Normalization(GetVector(s));
            // The normalization result is already a string, so ToString returns the same text.
            txt_Normalization_result.Text = d.ToString();
            LogResult(txt_Normalization_result.Text);
        }

        private void txt_Scalar_log_Click(object sender, RoutedEventArgs e)
        {
            ComboBoxItem t = (ComboBoxItem)cmb_Scalar_v.SelectedItem;
            string s = t.Content.ToString();
            if (!SetVectors(s)) return;
            // SetVectors has already checked the vector text, and GetVector catches its own
            // errors. This try therefore covers the scalar box, which is why its message speaks
            // only of the scalar.
            try
            {
                Vector2D d = Vector2D.ScalarMultiplication(GetVector(s), Double.Parse(txt_Scalar_v1.Text));
                txt_Scalar_result.Text = "<" + d.X + "," + d.Y + ">";
                LogResult(txt_Scalar_result.Text);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                MessageBox.Show("The scalar can only be a numeric value.");
            }
        }
        #endregion
    }
}
