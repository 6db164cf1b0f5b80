/*
 * Evaluates an arithmetic string with DataTable.Compute, so "2*(3+4)" gives 14; any exception
 * returns null, so callers must check for null.
 */
using System.Data;
namespace common
{
    public class TextBoxEval
    {
        /// <summary>
        ///把string类型字符串进行加，减，除，乘运算，计算失败时返回null
        /// </summary>
        /// <param name="AExpression"></param>
        /// <returns></returns>
        public static object Eval(string AExpression)
        {
            try
            {
                return new System.Data.DataTable().Compute(AExpression, "");

            }
            catch
            {
                return null;
            }
        }
    }
}
