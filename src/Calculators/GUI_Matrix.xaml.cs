/*
 * Runs matrix arithmetic from a window with two input boxes, A and B, and a result box. Each
 * button handler first turns its boxes into Matrix objects through GetMatrix. GetMatrix reports
 * bad input to the user itself and returns null, so a handler goes on only when every operand it
 * needs is non-null. Operations that signal a missing answer with a null result go through
 * ShowResult. ShowResult either writes the matrix text into the result box or shows the error
 * message the handler chose for that case.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace EvriTo.Calculators
{
    /// <summary>
    /// Interaction logic for GUI_Matrix.xaml
    /// </summary>
    public partial class GUI_Matrix : Window
    {
        public GUI_Matrix()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a matrix from a box, or returns null after a message box when the box is empty
        /// or holds a value that is not a number.
        /// </summary>
        private Matrix GetMatrix(TextBox box, string name)
        {
            // The Matrix constructor throws on a non-number entry, while empty text gives an
            // uninitialized matrix instead of an exception, so the two cases need separate
            // messages.
            try
            {
                Matrix m = new Matrix(box.Text);
                if (m.IsInitialized())
                {
                    return m;
                }
                MessageBox.Show("Matrix " + name + " is empty.");
            }
            catch (Exception e)
            {
                Console.Write(e.Message);
                MessageBox.Show("Matrix " + name + " can only contain numbers, separated by spaces, a row a line.");
            }
            return null;
        }

        private void ShowResult(Matrix m, string error)
        {
            // A null result means the operation has no answer for these operands, so the caller
            // passes in the reason to show.
            if (m == null)
            {
                MessageBox.Show(error);
            }
            else
            {
                txt_Matrix_result.Text = m.ToString();
            }
        }

        #region BUTTON_CLICKS

        private void btn_Add_Click(object sender, RoutedEventArgs e)
        {
            Matrix a = GetMatrix(txt_Matrix_A, "A");
            Matrix b = GetMatrix(txt_Matrix_B, "B");
            // Both boxes are parsed before this check, so if both are bad the user sees two
            // messages in turn.
            if (a != null && b != null)
            {
                ShowResult(Matrix.AddMatrix(a, b), "A and B must be the same size.");
            }
        }

        private void btn_Subtract_Click(object sender, RoutedEventArgs e)
        {
            Matrix a = GetMatrix(txt_Matrix_A, "A");
            Matrix b = GetMatrix(txt_Matrix_B, "B");
            if (a != null && b != null)
            {
                ShowResult(Matrix.SubtractMatrix(a, b), "A and B must be the same size.");
            }
        }

        private void btn_Multiply_Click(object sender, RoutedEventArgs e)
        {
            Matrix a = GetMatrix(txt_Matrix_A, "A");
            Matrix b = GetMatrix(txt_Matrix_B, "B");
            if (a != null && b != null)
            {
                // Multiply checks shape compatibility here and passes null when it fails. For
                // example, a 2x3 A has 3 columns and a 2x2 B has 2 rows, so it shows the
                // columns-to-rows message.
                ShowResult(a.CanBeMultipliedByMatrix(b) ? Matrix.MultiplyMatrix(a, b) : null, "A must have as many columns as B has rows.");
            }
        }

        private void btn_Transpose_Click(object sender, RoutedEventArgs e)
        {
            Matrix a = GetMatrix(txt_Matrix_A, "A");
            if (a != null)
            {
                txt_Matrix_result.Text = a.Transpose.ToString();
            }
        }

        private void btn_Determinant_Click(object sender, RoutedEventArgs e)
        {
            Matrix a = GetMatrix(txt_Matrix_A, "A");
            if (a != null)
            {
                // Determinant returns null for a non-square matrix, and that is the only case this
                // handler reports.
                double? d = a.Determinant();
                if (d == null)
                {
                    MessageBox.Show("A must be square.");
                }
                else
                {
                    txt_Matrix_result.Text = d.ToString();
                }
            }
        }

        private void btn_Inverse_Click(object sender, RoutedEventArgs e)
        {
            Matrix a = GetMatrix(txt_Matrix_A, "A");
            if (a != null)
            {
                // Inverse returns null for both non-square and singular input, so IsSquare picks
                // which message fits. For example, 1 2 / 2 4 is square but its determinant is 1*4
                // - 2*2 = 0.
                ShowResult(a.Inverse(), a.IsSquare ? "A's determinant is 0, so it has no inverse." : "A must be square.");
            }
        }
        #endregion
    }
}
