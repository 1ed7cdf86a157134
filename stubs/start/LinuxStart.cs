// Stand-in: Windows에서 Program.Main이 하는 시작을 이 기계(Linux, Mono)에서 한다.
// Mono는 SerialPort.DataReceived를 올리지 않으므로 frmMain.serialPort1에 DataReceivedPump를 붙인다.
using System;
using System.Windows.Forms;
using MDL_Subway.Stubs;

namespace MDL_Subway
{
    static class LinuxStart
    {
        [STAThread]
        static void Main()
        {
            frmMain main = new frmMain();
            new DataReceivedPump(main.serialPort1);
            Application.Run(main);
        }
    }
}
