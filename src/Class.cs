/*
 * Opens a device dialog for a given device ID and board number on its own thread, and declares a
 * Win32 volume-notification struct and enums for hardware type codes and image indexes. The task's
 * constructor starts the thread, and that thread builds a FormUSBDevice and blocks in ShowDialog.
 */
using System;
using System.Windows.Forms;
using ICPDAS_NET_USB;

namespace USB_2000_Utility
{
    /// <summary>
    /// 生成USB裝置管理頁面的工作流程類別
    /// </summary>
    public class CreateUSBDeviceFormTask
    {
        //控制USB硬體用的變數
        private ushort m_usDID = 0;
        private byte m_byBID = 0;
        
        //用來存取每一個USB裝置子節點的變數
        private TreeView m_tvDevList;

        private FormUSBDevice frmUSBDevice;

        /// <summary>
        /// 建構元
        /// </summary>
        /// <param name="i_usDID">裝置ID</param>
        /// <param name="i_byBID">裝置模組號</param>
        /// <param name="i_tvDevList">存取USB裝置子節點</param>
        public CreateUSBDeviceFormTask(ushort i_usDID, byte i_byBID, TreeView i_tvDevList)
        {
            this.m_usDID = i_usDID;
            this.m_byBID = i_byBID;
            this.m_tvDevList = i_tvDevList;
            // ShowDialog blocks only the new thread, so the constructor returns at once; a new
            // Thread is a foreground thread by default, so the process stays alive while the
            // dialog is open.
            System.Threading.Thread thd = new System.Threading.Thread(new System.Threading.ThreadStart(Execute));
            thd.Start();
        }

        private void Execute()
        {
            frmUSBDevice = new FormUSBDevice(this.m_usDID, this.m_byBID);
            frmUSBDevice.ShowDialog();
        }
    }

    /// <summary>
	/// Win32 struc designed for decoding window message parameters in Windows. 
	/// </summary>
    public struct DEV_BROADCAST_VOLUME
    {
        /// <summary>
        /// Field order follows the Win32 layout, because the struct is read straight from message
        /// memory.
        /// </summary>
        public int dbcv_size;
        public int dbcv_devicetype;
        public int dbcv_reserved;
        /// <summary>
        /// One bit per drive letter, with bit 0 for A, so 0x4 means drive C.
        /// </summary>
        public int dbcv_unitmask;
    }

    // PCI/PC104/USB 硬體相關的常數定義
    public enum ICPDAS_TypeCode
    {
        //-- Type Code for AI
        _n15mV_p15mV = 0,
        /// <summary>
        /// Members without an explicit value count up from 0, so the AI codes run from 0 to 5.
        /// </summary>
        _n50mV_p50mV,
        _n100mV_p100mV,
        _n500mV_p500mV,
        _n1V_p1V,
        _n2p5V_p2p5V,

        //-- Type Code for Counter
        _Up = 80,
        _Frequency = 81,
        _Cnt_With_Bettery_Backup = 82,
        _Encoder = 83,
        _Up_Down = 84,
        _Pulse_Direction = 85,
        _AB_Phase = 86
    }

    public enum ImageIdxMain
    {
        Computer = 0,
        USBIO
    }
}
