/*
 * Checks that a file path exists; when it does not, it shows msg and calls Application.ExitThread
 * to end the calling thread's message loop.
 */
using System.Windows.Forms;
namespace common
{
    /// <summary>
    /// 验证文本是否存在
    /// </summary>
    public class IsTexts
    {
        public string tex
        {
            set;
            get;
        }
        public string msg
        {
            set;
            get;
        } 

     
        /// <summary>
        /// 检查文件是否存在，如果不存在就提示并退出
        /// </summary>
        public static bool Text(string tex,string msg)
        {
            if (!System.IO.File.Exists(tex))
            {
                MessageBox.Show(msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.ExitThread();
                // True means the file was missing and the exit was requested; false means the file
                // exists.
                return true;
            }
            else
            {
                return false;
            }

        }
    }
}
