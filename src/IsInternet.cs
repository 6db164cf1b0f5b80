using System.Runtime.InteropServices;
namespace common
{
    /// <summary>
    /// 判断网络是否连通
    /// </summary>
   public class IsInternet
    {
        /// <summary>
        /// 进行判断系统是不是已经连接到了网络上
        /// </summary> 
        /// <param name="dwFlag"></param>
        /// <param name="dwReserved"></param>
        /// <returns>True为网络连接，False为未连接</returns>
        [DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState")]
             public static extern bool InternetGetConnectedState(ref int dwFlag, int dwReserved);
    }
}
