/*
 * A window that runs 3D vector operations on values typed into text boxes. Each button handler
 * first copies the boxes into the static fields Vector3D.u, v and w through SetVectors3D, and
 * stops if any box fails to parse. It then calls a static Vector3D operation and writes the result
 * into that operation's result box, as "<x,y,z>" or a plain number. It also appends the same text
 * to the log box through LogResult3D. Magnitude, normalization and scalar handlers read a vector
 * name from a combo box and parse that vector's boxes twice: once into the shared field, and once
 * into a fresh instance from GetVector3D. Values stored in the shared fields stay there between
 * clicks.
 */
using System;
using System.Windows;
using System.Windows.Controls;


namespace EvriTo.Calculators
{
    /// <summary>
    /// Interaction logic for GUI_Vector3D.xaml
    /// </summary>
    public partial class GUI_Vector3D : Window
    {
        public GUI_Vector3D()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the shared Vector3D.u, v and w from the text boxes. The default "uvw" reads all
        /// nine boxes, so operations that only use u and v still need w filled in. If a box fails
        /// to parse, the boxes before it keep their new values and the rest keep their old ones,
        /// and it returns false so that the caller stops.
        /// </summary>
        private bool SetVectors3D(string v="uvw")
        {
            // Double.Parse follows the current culture, so the accepted decimal separator depends
            // on system settings. Empty or non-numeric text throws and is caught below.
            try
            {
                // A name other than "uvw", "u", "v" or "w" matches no case, so nothing is parsed
                // and the method still returns true.
                switch (v)
                {
                    case "uvw":
                        Vector3D.u.X = Double.Parse(txt_3D_u_x.Text);
                        Vector3D.u.Y = Double.Parse(txt_3D_u_y.Text);
                        Vector3D.u.Z = Double.Parse(txt_3D_u_z.Text);
                        Vector3D.v.X = Double.Parse(txt_3D_v_x.Text);
                        Vector3D.v.Y = Double.Parse(txt_3D_v_y.Text);
                        Vector3D.v.Z = Double.Parse(txt_3D_v_z.Text);
                        Vector3D.w.X = Double.Parse(txt_3D_w_x.Text);
                        Vector3D.w.Y = Double.Parse(txt_3D_w_y.Text);
                        Vector3D.w.Z = Double.Parse(txt_3D_w_z.Text);
                        break;
                    case "u":
                        Vector3D.u.X = Double.Parse(txt_3D_u_x.Text);
                        Vector3D.u.Y = Double.Parse(txt_3D_u_y.Text);
                        Vector3D.u.Z = Double.Parse(txt_3D_u_z.Text);
                        break;
                    case "v":
                        Vector3D.v.X = Double.Parse(txt_3D_v_x.Text);
                        Vector3D.v.Y = Double.Parse(txt_3D_v_y.Text);
                        Vector3D.v.Z = Double.Parse(txt_3D_v_z.Text);
                        break;
                    case "w":
                        Vector3D.w.X = Double.Parse(txt_3D_w_x.Text);
                        Vector3D.w.Y = Double.Parse(txt_3D_w_y.Text);
                        Vector3D.w.Z = Double.Parse(txt_3D_w_z.Text);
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
        /// Builds a separate instance rather than touching the shared fields. If a parse fails, the
        /// message is shown and the instance comes back anyway, holding the components parsed so
        /// far and whatever the constructor set for the rest. An unknown name returns the instance
        /// untouched.
        /// </summary>
        private Vector3D GetVector3D(string v)
        {
            Vector3D tmp = new Vector3D();
            try
            {
                switch (v)
                {
                    case "u":
                        tmp.X = Double.Parse(txt_3D_u_x.Text);
                        tmp.Y = Double.Parse(txt_3D_u_y.Text);
                        tmp.Z = Double.Parse(txt_3D_u_z.Text);
                        break;
                    case "v":
                        tmp.X = Double.Parse(txt_3D_v_x.Text);
                        tmp.Y = Double.Parse(txt_3D_v_y.Text);
                        tmp.Z = Double.Parse(txt_3D_v_z.Text);
                        break;
                    case "w":
                        tmp.X = Double.Parse(txt_3D_w_x.Text);
                        tmp.Y = Double.Parse(txt_3D_w_y.Text);
                        tmp.Z = Double.Parse(txt_3D_w_z.Text);
                        break;
                }
            }
            catch (Exception e)
            {
                Console.Write(e.Message);
                MessageBox.Show("Vectors (u & v) can only contain numeric x & y values.");
            }
            return tmp;
        }
        private void LogResult3D(string r)
        {
            // Each result goes on its own line. Nothing in this window clears the log, so it keeps
            // growing.
            txt_3D_Log.Text += r + "\n";
        }
        private void btn_3D_Add_log_Click(object sender, RoutedEventArgs e)
        {
            if (!SetVectors3D()) return;
            // Add is given the shared fields that SetVectors3D has just refilled, so it sums the
            // values currently in the boxes.
            Vector3D result = Vector3D.Add(Vector3D.u, Vector3D.v);
            txt_3D_Add_result.Text = "<" + result.X + "," + result.Y + "," + result.Z + ">";
            // The log entry is read back from the result box, so it always matches the displayed
            // text.
            LogResult3D(txt_3D_Add_result.Text);
        }

        private void btn_3D_Add_log_3vectors_Click(object sender, RoutedEventArgs e)
        {
            if (!SetVectors3D()) return;
            Vector3D result = Vector3D.Add(Vector3D.u, Vector3D.v, Vector3D.w);
            txt_3D_Add_3vectors_result.Text = "<" + result.X + "," + result.Y + "," + result.Z + ">";
            LogResult3D(txt_3D_Add_3vectors_result.Text);
        }

        private void txt_3D_DotProduct_log_Click(object sender, RoutedEventArgs e)
        {
            if (!SetVectors3D()) return;
            // Like the sum, the dot product reads the freshly parsed shared fields, and ToString
            // formats the number with the current culture.
            double result = Vector3D.DotProduct(Vector3D.u, Vector3D.v);
            txt_3D_DotProduct_result.Text = result.ToString();
            LogResult3D(txt_3D_DotProduct_result.Text);
        }

        private void txt_3D_Magnitude_log_Click(object sender, RoutedEventArgs e)
        {
            // SelectedIndex is 0 in the XAML, so typeItem is "u" until another vector is picked.
            ComboBoxItem typeItem = (ComboBoxItem)cmb_3D_Magnitude.SelectedItem;
            // The item's text must be "u", "v" or "w" to match the switch cases in both helper
            // methods.
            string v = typeItem.Content.ToString();
            // Both this call and GetVector3D parse the same boxes, so bad input stops here.
            if (!SetVectors3D(v)) return;
            // Magnitude receives the copy built by GetVector3D, not the shared field that was just
            // filled.
            double result = Vector3D.Magnitude(GetVector3D(v));
            txt_3D_Magnitude_result.Text = result.ToString();
            LogResult3D(txt_3D_Magnitude_result.Text);
        }

        private void txt_CrossProduct_log_Click(object sender, RoutedEventArgs e)
        {
            if (!SetVectors3D()) return;
            // The cross product uses u and v in that order; w is parsed but not used.
            Vector3D result = Vector3D.CrossProduct(Vector3D.u, Vector3D.v);
            txt_3D_CrossProduct_result.Text = "<" + result.X + "," + result.Y + "," + result.Z + ">";
            LogResult3D(txt_3D_CrossProduct_result.Text);
        }

        private void txt_3D_Normalization_log_Click(object sender, RoutedEventArgs e)
        {
            // Same pattern as the magnitude handler: the selected item's text names the vector to
            // parse and pass on.
            ComboBoxItem typeItem = (ComboBoxItem)cmb_3D_Normalization.SelectedItem;
            string v = typeItem.Content.ToString();
            if (!SetVectors3D(v)) return;
            // Normalization already returns a string, so the ToString below hands back the same
            // text.
            string result = Vector3D.Normalization(GetVector3D(v));
            txt_3D_Normalization_result.Text = result.ToString();
            LogResult3D(txt_3D_Normalization_result.Text);
        }

        private void txt_3D_Scalar_log_Click(object sender, RoutedEventArgs e)
        {
            // The combo box picks which vector is scaled; the scalar comes from its own box below.
            ComboBoxItem typeItem = (ComboBoxItem)cmb_3D_Scalar.SelectedItem;
            string v = typeItem.Content.ToString();
            if (!SetVectors3D(v)) return;
            try
            {
                
                // A bad scalar is reported, and the result box keeps its previous text.
                Vector3D result = Vector3D.ScalarMultiplication(GetVector3D(v), Double.Parse(txt_3D_Scalar_v.Text));
                // Runs only after both the vector and the scalar have parsed, so a failure leaves
                // the result box and the log unchanged.
                txt_3D_Scalar_result.Text = "<" + result.X + "," + result.Y + "," + result.Z + ">";
                LogResult3D(txt_3D_Scalar_result.Text);
            }catch(Exception re){ Console.WriteLine(re); MessageBox.Show("The scalar can only be a numeric value.");}
        }
    }
}
