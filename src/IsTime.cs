/*
 * Checks a TextBox for an H:M:S time and shows msg and refocuses on a mismatch; unlike
 * IsNumberText, it leaves the bad text in place.
 */
using System.Windows.Forms;
using System.Text.RegularExpressions;
namespace common
{
    /// <summary>
    /// 文本框验证时间格式
    /// </summary>
    public class IsTime
    {
        #region 属性定义

        public TextBox txb { set; get; }  
        public static string msg
        { set; get; }
        #endregion
        #region 方法定义
        public static void Time(TextBox txb, string msg)
        {
            // Hours run 0–23; minutes and seconds take one or two digits, so "9:5:07" passes but
            // "24:00:00" and "12:60:00" fail.
            if (txb.Text == "" || System.Text.RegularExpressions.Regex.IsMatch(txb.Text, @"^((20|21|22|23|[0-1]?\d):[0-5]?\d:[0-5]?\d)$"))
            {
                
            }
            else
            {
                MessageBox.Show(msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txb.Focus();
            }
        }
        #endregion
    }
}
