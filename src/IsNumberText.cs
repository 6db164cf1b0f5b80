/*
 * WinForms input checks: each Text overload tests a TextBox's text against a digit-only regular
 * expression and accepts an empty box. On a mismatch it shows msg in an error dialog, clears the
 * box and puts focus back on it. IsNumber and IsFloat only test a string and return the result.
 * The methods take everything they need as parameters and share no state between calls.
 */
using System.Windows.Forms;
using System.Text.RegularExpressions;
namespace common
{
    public class IsNumberText
    {
        #region 属性定义

        public TextBox txb { set; get; }
        /// <summary>
        /// 定义要限制数字的位数
        /// </summary>
        public static int n1
        { set; get; }
        public static int n2
        { set; get; }
        public static string msg
        { set; get; }
        #endregion
        #region 方法定义
        public static void Text(TextBox txb, string msg)
        {
            // Accepts one to nine digits, so "0123" passes while "1234567890" (ten digits) or
            // "12a" fails.
            if (txb.Text == "" || System.Text.RegularExpressions.Regex.IsMatch(txb.Text, @"^\d{1,9}$"))
            {

            }
            else
            {
                MessageBox.Show(msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txb.Text = "";
                txb.Focus();
            }
        }
        /// <summary>
        /// 验证字符串是否只由数字组成
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsNumber(string str)
        {
            // Leading zeros are allowed ("007" is true), but an empty string is false because at
            // least one digit is required.
            Regex reg1 = new Regex("^[0-9]\\d*$");
            return reg1.IsMatch(str); 
        }

        public static bool IsFloat(string str)
        { 
            // Optional minus sign, a required integer part and an optional fraction: "-3.5" is
            // true, while ".5" and "3." are false.
            string pattern = "^-?\\d+$|^(-?\\d+)(\\.\\d+)?$";
            Regex rx = new Regex(pattern);
            return rx.IsMatch(str);
        }
        /// <summary>
        /// 参数n1代表输入的数字必须具有的位数
        /// </summary>
        /// <param name="txb"></param>
        /// <param name="n1"></param>
        /// <param name="msg"></param>
        public static void Text(TextBox txb, int n1, string msg)
        {
            // The pattern is built from n1 at call time, so n1 = 4 gives ^\d{4}$ and only exactly
            // four digits pass.
            if (txb.Text == "" || System.Text.RegularExpressions.Regex.IsMatch(txb.Text, @"^\d{" + n1.ToString() + "}$"))
            {

            }
            else
            {
                MessageBox.Show(msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txb.Text = "";
                txb.Focus();
            }
        }
        public static void Text(TextBox txb, int n1, int n2, string msg)
        {
            // Passes when the text has exactly n1 or exactly n2 digits.
            if (txb.Text == "" || System.Text.RegularExpressions.Regex.IsMatch(txb.Text, @"^\d{" + n1.ToString() + "}$") || System.Text.RegularExpressions.Regex.IsMatch(txb.Text, @"^\d{"+n2.ToString()+"}$"))
            {
                // This check runs whatever n1 and n2 are, so a six-digit entry like "123456"
                // becomes "200000123456".
                if (txb.Text.Length == 6)//是当输入的事6位数的时候，在前面补上200000能符合身份证的格式
                {
                    txb.Text = "200000" + txb.Text;
                }
            }
            else
            {
                MessageBox.Show(msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txb.Text = "";
                txb.Focus();
            }
        }
        #endregion
    }
}
