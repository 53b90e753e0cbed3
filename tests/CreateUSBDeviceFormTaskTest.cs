/*
 * Checks that a second window for an ID and module number already open reports error code 1 while
 * the first reports success, finding each window through the application's open-form list.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace USB_2000_Utility
{
    public class CreateUSBDeviceFormTaskTest
    {
        [Fact]
        public void OpensDeviceWindowAndRefusesSecondWhileOpen()
        {
            new CreateUSBDeviceFormTask(0x2019, 1, new TreeView());
            Form frmFirst = WaitForm(1);
            new CreateUSBDeviceFormTask(0x2019, 1, new TreeView());
            Form frmSecond = WaitForm(2);
            Assert.Equal("USB 0x2019 BID 1: Opened", Read(frmFirst));
            Assert.Equal("USB 0x2019 BID 1: Error code: 1", Read(frmSecond));
            frmSecond.Invoke(new Action(frmSecond.Close));
            frmFirst.Invoke(new Action(frmFirst.Close));
        }

        private static string Read(Form i_frm)
        {
            // Reads are marshalled through Invoke to the form's own thread; Controls[0] is the
            // status label.
            return (string)i_frm.Invoke(new Func<string>(() => i_frm.Text + ": " + i_frm.Controls[0].Text));
        }

        private static Form WaitForm(int i_iCount)
        {
            // Polls up to 200 times at 50 ms, about 10 seconds, before timing out.
            for (int i = 0; i < 200; i++)
            {
                if (Application.OpenForms.Count == i_iCount && Application.OpenForms[i_iCount - 1].Visible)
                {
                    return Application.OpenForms[i_iCount - 1];
                }
                Thread.Sleep(50);
            }
            throw new TimeoutException();
        }
    }
}
