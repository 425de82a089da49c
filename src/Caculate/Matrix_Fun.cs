/*
 * Static helpers for small float matrices stored row-major in flat arrays, where element (r, c) of
 * a matrix with L columns sits at index r*L+c. Each routine writes into an output array the caller
 * supplies, except Polifit_Data, which returns a new array. Polifit_Data ties the others together:
 * it fills a 3x3 normal-equation system, inverts it with Matrix_Opp and multiplies by the
 * right-hand side with Matrix_Mul to get quadratic least-squares coefficients. Sizes are not
 * checked, so every array must hold at least rows times columns elements.
 */
using System;

namespace FenraLio.Caculate
{
    class Matrix_Fun
    {
        /***************************************************************
        * 43.矩阵的加法运算
        * In_Row:Input_A和Input_B矩阵行数
        * In_Line:Input_A和Input_B矩阵列数
        ***************************************************************/
        public static void Matrix_Add(float[] Input_A, float[] Input_B, UInt16 In_Row,UInt16 In_Line,float[] Output)
        {
             Int32 i = 0;
             Int32 j = 0;
             for(i = 0;i < In_Row;i++)
             {
                 for(j = 0;j < In_Line;j++)
                 {
                    // Elements are paired by the same flat index, so both inputs and Output share
                    // the In_Row by In_Line shape; Output may be one of the inputs because each
                    // index is read before it is written.
                    Output[i * In_Line + j] = Input_A[i * In_Line + j] + Input_B[i * In_Line + j];
                 }
             }
        }
        /*****************************************************************
        * 44.矩阵的减法运算
        * In_Row:Input_A和Input_B矩阵行数
        * In_Line:Input_A和Input_B矩阵列数
        *****************************************************************/
        public static void Matrix_Sub(float[] Input_A, float[] Input_B, UInt16 In_Row, UInt16 In_Line, float[] Output)
        {
            Int32 i = 0;
            Int32 j = 0;
            for(i = 0;i < In_Row;i++)
            {
                for (j = 0;j < In_Line;j++)
                {
                    // Same traversal as Matrix_Add, giving Input_A minus Input_B at each matching
                    // index.
                    Output[i * In_Line + j] = Input_A[i * In_Line + j] - Input_B[i * In_Line + j];
                }
            }
        }
        /*******************************************************************
        * 45.矩阵转置
        * 对原矩阵转置
        *******************************************************************/
        public static void Matrix_Trans(float[] Input_A, UInt16 In_Row, UInt16 In_Line, float[] Output)
        {
            Int32 i = 0;
            Int32 j = 0;
            // The outer loop runs over output rows, which are input columns. Output must not share
            // storage with Input_A, since writing one output element would overwrite an input
            // element that has not yet been read.
            for(i = 0;i < In_Line;i++)
            {
                for(j = 0;j < In_Row;j++)
                {
                    // The In_Row by In_Line input becomes an In_Line by In_Row output; for
                    // example, input element (row 0,
                    // column 2) of a 2x3 matrix lands at output index 2*2+0=4.
                    Output[i * In_Row + j] = Input_A[j * In_Line + i];    //对原矩阵转置   
                }
            }
        }
        /********************************************************************
        * 46.矩阵求逆
        * 对n*n矩阵构造扩展矩阵[A|E]，用高斯-约旦消元法化为[E|A^-1]
        * 主元为0时用极小值e代替
        ********************************************************************/
        public static void Matrix_Opp(float[] Input_A, UInt16 In_Row, float[] Output)
        {
           UInt16 i = 0;
           UInt16 j = 0;
           float q = 0;
           float g = 0;
           UInt16 v = 0;
           // T_FX holds the augmented matrix [A | I] with 2*In_Row columns per row, so row i
           // starts at index i*2*In_Row.
           float[] T_FX = new float[In_Row*2*In_Row*4];
           // e stands in for a zero pivot or a zero diagonal entry so that the division has a
           // nonzero divisor.
           float e = 0.0000000005f;
           //初始化扩展矩阵
           for(i = 0;i < In_Row;i++)
           {
                for(j = 0;j < 2*In_Row;j++)
                {
                    if(j < In_Row)
                    {
                        T_FX[i*2*In_Row+j] = Input_A[i*In_Row+j];     //前n*n赋值为A矩阵
                    }
                    else if (j == In_Row+i)
                    {
                        T_FX[i*2*In_Row+j] = 1;                       //后一部分主动角线为1
                    }
                    else
                    {
                        T_FX[i*2*In_Row+j] = 0;                       //后一部分除主动角线为0
                    }
                }
           }
           // Gauss-Jordan elimination without row swaps: for each column i, every other row j has
           // q times row i subtracted, where q is row j's column-i entry over the pivot, which
           // zeroes column i off the diagonal. Example with A = [[2,1],[4,3]]: the rows [2,1|1,0]
           // and [4,3|0,1] become [2,1|1,0] and [0,1|-2,1] at i=0 (q=2), then [2,0|3,-1] and
           // [0,1|-2,1] at i=1 (q=1).
           for(i = 0;i < In_Row;i++)
           {
                for(j = 0;j < In_Row;j++)
                {
                    if(j != i)
                    {
                        if(T_FX[i*2*In_Row+i] != 0)
                        {
                            q = T_FX[j*2*In_Row+i]/T_FX[i*2*In_Row+i];                         
                        }
                        else
                        {
                            q = T_FX[j*2*In_Row+i]/e;
                        }
                        // Both halves of the row are updated, so the right half records the same
                        // row operations applied to the identity.
                        for(v = 0;v < 2*In_Row;v++)
                        {
                            g = T_FX[i*2*In_Row+v]*q;
                            T_FX[j*2*In_Row+v] = T_FX[j*2*In_Row+v] - g;
                        }
                    }
                }
           }
           // Each row is divided by its own diagonal entry, read into q before the loop because
           // that entry is itself overwritten when j equals i. Continuing the example, [2,0|3,-1]
           // becomes [1,0|1.5,-0.5] and [0,1|-2,1] stays as it is, so the inverse is
           // [[1.5,-0.5],[-2,1]].
           for(i = 0;i < In_Row;i++)
           {
                q = T_FX[i*2*In_Row+i];
                for(j = 0;j < 2*In_Row;j++)
                {
                    if(q != 0)
                    {
                        T_FX[i*2*In_Row+j] = T_FX[i*2*In_Row+j]/q;
                    }
                    else
                    {
                        T_FX[i*2*In_Row+j] = T_FX[i*2*In_Row+j]/e;
                    }                    
                }
           }
           //取出输出对应的位置
           for(i = 0;i < In_Row;i++)
           {
                // The inverse is the right half of each augmented row, columns In_Row through
                // 2*In_Row-1, copied out as a compact In_Row by In_Row matrix.
                for(j = 0;j < In_Row;j++)
                {
                    Output[i*In_Row+j] = T_FX[i*2*In_Row+j+In_Row];
                }
           }
        }
        /***********************************************************
        * 47.矩阵的数乘
        *  Digit:数乘的系数
        ***********************************************************/
        public static void Matrix_Mul_Digit(float[] Input_A, UInt16 In_Row, UInt16 In_Line, float Digit, float[] Output)
        {
            Int32 i = 0;
            Int32 j = 0;
            for(i = 0;i < In_Row;i++)
            {
                for(j = 0;j < In_Line;j++)
                {
                    Output[i * In_Line + j] = Input_A[i*In_Line+j]*Digit;
                }
            }
        }
        /***********************************************************
        * 49.求数矩阵主对角线上的值
        * In_Row:求Input_A的行数
        * In_Line:求Input_A的列数
        ***********************************************************/
        public static void Matrix_Diag(float[] Input_A,UInt16 In_Row,UInt16 In_Line,float[] Output)
        {
            Int32 i = 0;
            Int32 j = 0;
            // Only entries where i equals j are copied, so Output receives min(In_Row, In_Line)
            // values in order, for example 2 for a 2x3 matrix.
            for(i = 0;i < In_Row;i++)
            {
                for(j = 0;j < In_Line;j++)
                {
                     if(i == j)
                     {
                        Output[i] = Input_A[i * In_Line + j]; 
                     }
                }
            }
        }
        /**********************************************************
        * 48.矩阵的乘法(结果累加到Output中)
        * Output_Row:输出Output的行数
        * Output_Line:输出Output的列数
        * Mid:Input_A的列数
        **********************************************************/
        public static void Matrix_Mul(float[] Input_A, float[] Input_B, UInt16 Output_Row, UInt16 Mid, UInt16 Output_Line, float[] Output)
        {
            Int32 i = 0;
            Int32 j = 0;
            Int32 k = 0;
            // Input_A is Output_Row by Mid and Input_B is Mid by Output_Line. Each product term is
            // added to what Output already holds, so Output must be zeroed first for a plain
            // product and must not share storage with either input.
            for(i = 0;i < Output_Row;i++)
            {
                for(j = 0;j < Output_Line;j++)
                {
                    for(k = 0;k < Mid;k++)
                    {
                       Output[i * Output_Line + j] = Output[i * Output_Line + j] + Input_A[i * Mid + k] * Input_B[k * Output_Line + j]; 
                    }
                }
            }
        }
        /*********************************************************
        * 53.最小二乘法拟合二次方程（y=a2*x^2+a1*x+a0）的系数
        * LMS_X_data:输入X数据
        * LMS_Y_data:输入Y数据
        * Num:输入数据个数
        * 返回系数数组【a2，a1，a0】

        使得 Σ(yi-(a0+a1xi+a2xi^2))^2 最小

        用矩阵写做： 

        | n     Σxi    Σxi^2 |   |a0|     | Σyi      |  

        | Σxi   Σxi^2  Σxi^3 | * |a1| =   | Σxi*yi   |

        | Σxi^2 Σxi^3  Σxi^4 |   |a2|     | Σxi^2*yi |

        * 三阶矩阵求逆后与右端向量相乘得到系数
        *********************************************************/
        public static float[] Polifit_Data(float[] LMS_X_data, float[] LMS_Y_data, UInt16 Num)
        {
            float x = 0;         //X值
            float y = 0;         //Y值
            float L_x = 0;       //Σx
            float R_x = 0;       //Σy
            float x_2 = 0;       //Σx^2
            float x_3 = 0;       //Σx^3
            float x_4 = 0;       //Σx^4
            float LxRy = 0;      //Σx*y
            float L_x2Ry = 0;    //Σx^2*y
            UInt16 i = 0;

            float[] b = new float[9];                 //3*3矩阵
            float[] Opp = new float[9];               //3*3矩阵结果矩阵
            float[] a = new float[3];                          //3*1矩阵
            float[] c = new float[3];                          //3*1矩阵
            float[] output = new float[3];
            for (i = 0; i < Num; i++)
            {
                x = LMS_X_data[i];
                y = LMS_Y_data[i];
                L_x = L_x + x;
                R_x = R_x + y;
                x_2 = x_2 + x * x;
                x_3 = x_3 + x * x * x;
                x_4 = x_4 + x * x * x * x;
                LxRy = LxRy + x * y;
                L_x2Ry = L_x2Ry + x * x * y;
            }
            // b is the symmetric 3x3 matrix from the header, laid out row-major with the count Num
            // at index 0, and a is the right-hand side, so the solution c comes out in the order
            // a0, a1, a2.
            b[0] = Convert.ToSingle(Num);
            b[1] = L_x;
            b[2] = x_2;
            b[3] = L_x;
            b[4] = x_2;
            b[5] = x_3;
            b[6] = x_2;
            b[7] = x_3;
            b[8] = x_4;
            a[0] = R_x;
            a[1] = LxRy;
            a[2] = L_x2Ry;
            // Example: the points (0,1), (1,2) and (2,5) give b = [3,3,5; 3,5,9; 5,9,17] and a =
            // [8,12,22], whose solution is c = [1,0,1], that is y = x^2 + 1.
            Matrix_Opp(b,3,Opp);         //求矩阵逆
            // c is newly allocated and therefore all zeros, which Matrix_Mul needs because it adds
            // into its output.
            Matrix_Mul(Opp,a,3,3,1,c);          //求矩阵积a0,a1,a2

            // The order is reversed so that callers get [a2, a1, a0], highest power first.
            output[0] = c[2];
            output[1] = c[1];
            output[2] = c[0];
            return output;

        }
    }
}
