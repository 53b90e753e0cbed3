/*
 * Opens one USB device by ID and module number and shows the result in a window titled with both,
 * releasing the device when the window closes.
 */
using System.Windows.Forms;
using ICPDAS_NET_USB;

namespace USB_2000_Utility
{
    /// <summary>
    /// USB裝置管理頁面
    /// </summary>
    public class FormUSBDevice : Form
    {
        private USBDevice m_devUSB = new USBDevice();

        /// <summary>
        /// 建構元
        /// </summary>
        /// <param name="i_usDID">裝置ID</param>
        /// <param name="i_byBID">裝置模組號</param>
        public FormUSBDevice(ushort i_usDID, byte i_byBID)
        {
            int iRet = this.m_devUSB.Open(i_usDID, i_byBID);
            this.Text = string.Format("USB 0x{0:X4} BID {1}", i_usDID, i_byBID);
            Label lblStatus = new Label();
            lblStatus.Dock = DockStyle.Fill;
            // Zero means opened; any other code is shown, such as 1 when that ID and module number
            // are already open.
            lblStatus.Text = iRet == 0 ? "Opened" : "Error code: " + iRet;
            this.Controls.Add(lblStatus);
            this.FormClosed += (s, e) => this.m_devUSB.Close();
        }
    }
}
