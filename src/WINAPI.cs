using System;

using System.Runtime.InteropServices;



namespace WinQRAssistant
{
    /// <summary>
    /// Windows API, 主要是用于与 Windows系统通信
    /// </summary>
    public static class WINAPI
    {
        /// <summary>
        /// Win API, 用于打开浏览器
        /// </summary>
        /// <param name="hwnd"></param>
        /// <param name="lpOperation"></param>
        /// <param name="lpFile"></param>
        /// <param name="lpParameters"></param>
        /// <param name="lpDirectory"></param>
        /// <param name="nShowCmd"></param>
        /// <returns></returns>
        [DllImport("shell32.dll", EntryPoint = "ShellExecute")]
        public static extern System.IntPtr ShellExecute(System.IntPtr hwnd, string lpOperation, string lpFile,
                                                                            string lpParameters, string lpDirectory, int nShowCmd);
    }
}
