// Stand-in for the USB device library: there is no USB hardware here, so any device opens by its IDs.
using System.Collections.Generic;

namespace ICPDAS_NET_USB
{
    /// <summary>
    /// 一個USB裝置
    /// </summary>
    public class USBDevice
    {
        private static HashSet<int> m_hsOpened = new HashSet<int>();
        private int m_iKey = -1;

        /// <summary>
        /// 開啟裝置, 成功傳回0, 否則傳回錯誤碼
        /// </summary>
        public int Open(ushort i_usDID, byte i_byBID)
        {
            int iKey = i_usDID << 8 | i_byBID;
            lock (m_hsOpened)
            {
                if (!m_hsOpened.Add(iKey))
                {
                    return 1;
                }
            }
            this.m_iKey = iKey;
            return 0;
        }

        /// <summary>
        /// 關閉裝置
        /// </summary>
        public void Close()
        {
            lock (m_hsOpened)
            {
                m_hsOpened.Remove(this.m_iKey);
            }
        }
    }
}
