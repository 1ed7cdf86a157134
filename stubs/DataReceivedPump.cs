// Stand-in: Windows 시리얼 드라이버가 올리는 SerialPort.DataReceived 이벤트.
// Mono는 Linux에서 이 이벤트를 올리지 않으므로, 열린 포트를 자기 스레드에서 지켜보다가
// 받을 바이트가 있으면 Mono 내부의 OnDataReceived로 이벤트를 한 번에 하나씩 올린다.
using System;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;

namespace MDL_Subway.Stubs
{
    public class DataReceivedPump
    {
        private static readonly MethodInfo mRaise = typeof(SerialPort).GetMethod("OnDataReceived",
            BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
        private static readonly ConstructorInfo mArgs = typeof(SerialDataReceivedEventArgs).GetConstructor(
            BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialData) }, null);

        private readonly SerialPort mPort;

        public DataReceivedPump(SerialPort port)
        {
            mPort = port;
            new Thread(Watch) { IsBackground = true, Name = "DataReceivedPump" }.Start();
        }

        private void Watch()
        {
            while (true)
            {
                Thread.Sleep(20);
                try
                {
                    if (!mPort.IsOpen || mPort.BytesToRead == 0) continue;
                }
                catch (Exception e) when (e is InvalidOperationException || e is IOException)
                {
                    continue;   // 그 사이에 포트가 닫혔다.
                }
                mRaise.Invoke(mPort, new[] { mArgs.Invoke(new object[] { SerialData.Chars }) });
            }
        }
    }
}
