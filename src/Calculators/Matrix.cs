/*
 * Wraps a two-dimensional double array and provides matrix arithmetic on it. A matrix can be built
 * from dimensions, from an existing array, or from whitespace-separated text. Dimension queries,
 * transpose, identity and row/column removal work on a single matrix. Static add, subtract and
 * multiply methods return new matrices. Minors come from RemoveRowAndCol, which chains RemoveRow
 * and RemoveCol. Determinant recurses on those minors by expansion along the first row, and
 * Inverse divides the cofactor matrix by that determinant and transposes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace EvriTo.Calculators
{
    class Matrix
    {
        //matrix content
        private double[,] MatrixArray;
        //matrix cosntructor with dimensions
        public Matrix(int row, int col)
        {
            // A new double array starts with every element 0. The multiply methods rely on this
            // when they accumulate with +=.
            this.MatrixArray = new double[row, col];
        }
        //matrix constructor with an already existing array
        public Matrix(double[,] array)
        {
            // Arrays are reference types, so the caller's array is kept, not copied. Writes
            // through the indexer and changes made by the caller are seen by both sides.
            this.MatrixArray = array;
        }
        public Matrix(string array)
        {
            // An empty string leaves MatrixArray null. IsInitialized then returns false, and any
            // dimension property would throw NullReferenceException.
            if (array != "")
            {
                // Tokens are the numbers separated by any whitespace, with empty pieces dropped.
                // For example, "1 2\n3 4" gives ["1","2","3","4"].
                string[] rowCol = Regex.Split(array, "\\s|\\r\\n").Where(s => !String.IsNullOrEmpty(s)).ToArray();
                // Rows are the non-blank lines, trimmed, so "1 2\n3 4" gives 2. A trailing newline
                // or a whitespace-only line does not add a row.
                int row = array.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).Length;
                // Integer division: 4 tokens over 2 rows gives 2 columns. With ragged input, such
                // as 5 tokens over 2 lines, col is still 2 and the fifth token is never read.
                int col = rowCol.Length / row;
                this.MatrixArray = new double[row, col];
                
                int index =0;
                for (int r = 0; r < row; ++r)
                {
                    for (int c = 0; c < col; ++c)
                    {
                        this.MatrixArray[r, c] = Convert.ToDouble(rowCol[index++]);
                    }
                }
            }
        }

        /// <summary>
        /// GetUpperBound(d)+1 is the length of dimension d, so a 2x3 matrix has RowLength 2 and
        /// ColLength 3.
        /// </summary>
        public int RowLength{ get {return this.MatrixArray.GetUpperBound(0)+1;} }

        public int ColLength{ get {return this.MatrixArray.GetUpperBound(1)+1;} }

        public int TotalElements{ get { return RowLength * ColLength; } }

        //matrix is square
        public bool IsSquare { get { return (this.RowLength == this.ColLength); } }

        //gets the content of the matrix in a form of var[x,x]
        public double this[int x, int y] {
            // The first index is the row and the second the column. An out-of-range index throws
            // IndexOutOfRangeException from the array.
            get
            {
                return this.MatrixArray[x,y];
            }   
            set
            {
                this.MatrixArray[x,y] = value;
            } 
        }
        /*
           Matrix Methods
         */
        public Matrix Transpose
        {
            get
            {
                // The dimensions are swapped, so a 2x3 matrix yields a 3x2 matrix whose element
                // [c,r] equals this[r,c].
                Matrix AT = new Matrix(this.ColLength, this.RowLength);
                for (int r = 0; r < RowLength; ++r)
                {
                    for (int c = 0; c < ColLength; ++c)
                    {
                        AT[c,r] = this[r,c];
                    }
                }
                return AT;
            }
            
        }

        public Matrix Identity
        { 
            get
            {
                // Inverse relies on this null to detect non-square matrices.
                if (!this.IsSquare) return null;
                // x and y advance together, so only the diagonal gets 1; every other element stays
                // 0. Only this matrix's size is used, never its values.
                int x=0,y=0;
                Matrix id = new Matrix(this.RowLength, this.ColLength);
                while (x < this.RowLength)
                {           
                    id[x++,y++] = 1;
                }
                return id;
            } 
        }

        //this matrix can be multiplied by m when its columns match m's rows
        public bool CanBeMultipliedByMatrix(Matrix m) { return (this.ColLength == m.RowLength); }

        public bool HasSameDimensionAs(Matrix m) { return (this.RowLength == m.RowLength && this.ColLength == m.ColLength); }
        
        public bool IsDimension(int row, int col) { return (this.RowLength == row && this.ColLength == col); }

        /// <summary>
        /// This is false only when the text constructor received an empty string, or the array
        /// constructor received null.
        /// </summary>
        public bool IsInitialized()
        {
            if (this.MatrixArray == null)
                return false;
            return true;
        }

        /* Actual Methods */

        //gets the array form of the matrix
        public double[,] ToArray() { return this.MatrixArray; }

        public Matrix RemoveRow(int n)
        {
            // Example for a 3x3 matrix with n = 1: row 0 is copied to row 0. On the next pass r is
            // bumped from 1 to 2 inside the inner loop, so source row 2 lands in destination row
            // 1. An n outside 0..RowLength-1 is never skipped, so the copy runs past the smaller
            // matrix and throws.
            Matrix AMinor = new Matrix((this.RowLength -1), this.ColLength);
            int row=0;
            for (int r = 0; r < this.RowLength; ++r)
            {
                for (int c = 0; c < this.ColLength; ++c)
                {
                    //do not retrieve row
                    if (r == n)
                        r++;
                    //we reached the end of the rows, break!
                    if (r == this.RowLength) break;
                    //assign the value of A[r][c] to Aminor[row][c]
                    AMinor[row,c] = this[r,c];
                }
                // row counts destination rows. The skipped source row is consumed inside the inner
                // loop by bumping r, so row advances once per row actually copied.
                row++;
            }
            return AMinor;
        }

        public Matrix RemoveCol(int n)
        {
            // This mirrors RemoveRow with rows and columns swapped. For example, n = 0 on a 2x2
            // matrix bumps c to 1 and copies column 1 into column 0.
            Matrix AMinor = new Matrix(this.RowLength, (this.ColLength-1));
            int col=0;
            for (int c = 0; c < this.ColLength; ++c)
            {
                for (int r = 0; r < this.RowLength; ++r)
                {
                    //do not retrieve column
                    if (c == n)
                        c++;
                    //we reached the end of the columns, break!
                    if (c == this.ColLength) break;
                    //assign the value of A[r][c] to Aminor[r][col]
                    AMinor[r,col] = this[r,c];
                }
                col++;
            }
            return AMinor;
        }

        /// <summary>
        /// Builds the minor for element (r, c), e.g. (0,0) of a 3x3 matrix gives rows 1-2 and
        /// columns 1-2.
        /// </summary>
        public Matrix RemoveRowAndCol(int r, int c)
        {
            Matrix AMinor = this.RemoveRow(r);
            // Removing a row does not shift column indexes, so c still names the intended column
            // of the original matrix.
            AMinor = AMinor.RemoveCol(c);
            return AMinor;
        }
        
        //prints the matrix as a string
        public override string ToString()
        {
            // Each row ends with a trailing space and "\n", so [[1,2],[3,4]] prints "1 2 \n3 4
            // \n". The text constructor can read that back into the same 2x2 shape.
            string r = "";
            for (int num = 0; num < RowLength; ++num)
            {
                for (int num2 = 0; num2 < this.ColLength; ++num2)
                {
                    r += this.MatrixArray[num, num2];
                    r += " ";
                }
                r += "\n";
            }
            return r;
        }

        public double? Determinant_2x2()
        {
            // Any other shape, including non-square matrices, returns null instead of a value.
            if(this.RowLength != 2 || this.ColLength != 2) return null;
            
            // ad - bc; for example, [[1,2],[3,4]] gives 1*4 - 2*3 = -2.
            return  (this[0,0] * this[1,1] - this[0,1] * this[1,0]);
        }

        /* Static Functions */

        public static Matrix AddMatrix(Matrix a, Matrix b)
        {
            // Mismatched shapes give null, and callers must check for it before using the result.
            if (!a.HasSameDimensionAs(b)) return null;

            // After the check, b.ColLength equals a.ColLength, so the sum has the shared shape.
            Matrix sum = new Matrix(a.RowLength, b.ColLength);
            for (int row = 0; row < a.RowLength; ++row)
            {
                for (int col = 0; col < a.ColLength; ++col)
                {
                    sum[row, col] = a[row, col] + b[row, col];
                }
            }
            return sum;
        }

        public static Matrix SubtractMatrix(Matrix a, Matrix b)
        {
            if (!a.HasSameDimensionAs(b)) return null;

            Matrix sub = new Matrix(a.RowLength, b.ColLength);
            for (int row = 0; row < a.RowLength; ++row)
            {
                for (int col = 0; col < a.ColLength; ++col)
                {
                    sub[row, col] = a[row, col] - b[row, col];
                }
            }
            return sub;
        }

        /// <summary>
        /// Dimensions are not checked here; CanBeMultipliedByMatrix is the test for a valid pair
        /// (a.ColLength == b.RowLength).
        /// </summary>
        public static Matrix MultiplyMatrix(Matrix a, Matrix b)
        {

            Matrix mul = new Matrix(a.RowLength, b.ColLength);
            for (int row = 0; row < a.RowLength; ++row)
            {
                for (int col = 0; col < b.ColLength; ++col)
                {
                    for (int inner = 0; inner < a.ColLength; ++inner)
                    {
                        // Each cell is a row-times-column sum. For example, [[1,2],[3,4]] times
                        // [[5],[6]] gives 1*5 + 2*6 = 17 and 3*5 + 4*6 = 39.
                        mul[row, col] += a[row, inner] * b[inner, col];
                    }
                }
            }
            return mul;

        }

        public static Matrix MultiplySquareMatrix(Matrix a, Matrix b)
        {
            Matrix mul = new Matrix(a.RowLength, b.ColLength);
            // how many times each loop iterates
            int iter = a.RowLength;
            for (int row = 0; row < iter; ++row)
            {
                for (int col = 0; col < iter; ++col)
                {
                    for (int inner = 0; inner < iter; ++inner)
                    {
                        mul[row, col] += a[row, inner] * b[inner, col];
                    }
                }
            }
            return mul;
        }

        /// <summary>
        /// Generates a Minor Matrix based on the square matrix
        /// </summary>
        /// <returns>List of m where m is MinorMatrix for every element, example: [12]: m = 2x2 -> there should be 4 elements</returns>

        public List<Matrix> MinorMatrices()
        {
            // There is one minor per element, in row-major order, so the minor for (i, j) sits at
            // index i*ColLength + j.
            List<Matrix> mMatrices = new List<Matrix>();
            for (int i = 0; i < this.RowLength; i++)
            {
                for (int j = 0; j < this.ColLength; j++)
                {
                    mMatrices.Add(this.RemoveRowAndCol(i, j));
                }
            }
            // The expansion repeats until the minors are 2x2 or smaller. A 3x3 matrix stops at 9
            // minors of 2x2; a 4x4 matrix gives 16 minors of 3x3, then 144 of 2x2. A 0x0 matrix
            // leaves the list empty, and mMatrices[0] then throws.
            while (true)
            {
                if (mMatrices[0].RowLength <= 2)
                    break;
                else
                    mMatrices = MinorMatrices(mMatrices);
            }
            return mMatrices;
        }

        public List<Matrix> MinorMatrices(List<Matrix> matrixList)
        {
            List<Matrix> tmp = new List<Matrix>();
            for (int i = 0; i < matrixList.Count; i++)
            {
                // Only the first entry's size is read, which holds because every entry is a minor
                // of the same-sized parent.
                for (int j = 0; j < matrixList[0].RowLength; j++)
                {
                    for (int k = 0; k < matrixList[0].ColLength; k++)
                    {
                        tmp.Add(matrixList[i].RemoveRowAndCol(j,k));
                    }
                }
            }
            return tmp;
        }

        /// <summary>
        /// Expands along the first row, e.g. [[1,2],[3,4]] gives -2. A 1x1 matrix gives its one
        /// value, its empty minor counting 1. Returns null unless the matrix is square.
        /// </summary>
        public double? Determinant()
        {
            
            // Non-square matrices give null. Every minor of a square matrix is square, so the
            // recursive .Value calls below never meet null.
            if (!this.IsSquare) return null;
            // The 0x0 case is the base for 1x1 matrices: [[5]] expands to 5 * 1 = 5.
            if (this.RowLength == 0) return 1;
            // 2x2 matrices take the shortcut; 1x1 matrices and 3x3 or larger go through the
            // expansion below.
            if (this.RowLength == 2) return this.Determinant_2x2();

            double det = 0;
            for (int c = 0; c < this.ColLength; ++c)
            {
                // Signs alternate + - + along row 0. For example, diag(2,3,4) gives 2 *
                // det([[3,0],[0,4]]) = 2 * 12 = 24, with the other terms 0. The recursion visits
                // on the order of n! minors.
                det += (c % 2 == 0 ? 1 : -1) * this[0, c] * this.RemoveRowAndCol(0, c).Determinant().Value;
            }
            return det;
        }

        /// <summary>
        /// The transposed matrix of cofactors over the determinant; null when the matrix is not
        /// square or its determinant is 0.
        /// </summary>
        public Matrix Inverse()
        {
            // Identity is null exactly when the matrix is not square, so this line serves as the
            // square check.
            if (Identity == null) return null;
            double det = this.Determinant().Value;
            // Only an exact zero is rejected; a very small nonzero determinant still produces an
            // inverse.
            if (det == 0) return null;

            Matrix cofactors = new Matrix(this.RowLength, this.ColLength);
            for (int r = 0; r < this.RowLength; ++r)
            {
                for (int c = 0; c < this.ColLength; ++c)
                {
                    // Each cell is the cofactor (-1)^(r+c) times the minor's determinant, already
                    // divided by det. For example, [[1,2],[3,4]] with det -2 gives
                    // [[-2,1.5],[1,-0.5]].
                    cofactors[r, c] = ((r + c) % 2 == 0 ? 1 : -1) * this.RemoveRowAndCol(r, c).Determinant().Value / det;
                }
            }
            // Transposing the cofactors over det yields the inverse. The example above becomes
            // [[-2,1],[1.5,-0.5]], and a 1x1 matrix [[a]] gives [[1/a]].
            return cofactors.Transpose;
        }
    }
}
