using System;
using System.Windows.Forms;

namespace USB_2000_Utility
{
    /// <summary>
    /// 程式進入點
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// 開啟引數所指定的USB裝置管理頁面
        /// </summary>
        /// <param name="args">裝置ID (16進位) 與裝置模組號</param>
        public static void Main(string[] args)
        {
            new CreateUSBDeviceFormTask(Convert.ToUInt16(args[0], 16), byte.Parse(args[1]), new TreeView());
        }
    }
}
