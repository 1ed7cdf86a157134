using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;

// 거리 측정기 자리: socat으로 만든 pty 쌍. 프로그램은 PortPath를 열고, 테스트는 다른 끝에서
// 측정기가 내보내는 것을 쓰고 프로그램이 보낸 것을 읽는다. (LD_PRELOAD에 stubs/ptyioctl.c가 있어야 한다)
sealed class Meter : IDisposable
{
    private readonly string mFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
    private readonly Process mSocat;
    private readonly SerialPort mEnd;

    public Meter()
    {
        string end = Path.Combine(mFolder, "meter");
        mSocat = Process.Start("socat", string.Format("pty,raw,echo=0,link={0} pty,raw,echo=0,link={1}", PortPath, end));
        // socat creates the links asynchronously, so wait up to 100 × 50 ms = 5 s for them;
        // opening a missing link would fail.
        for (int i = 0; i < 100 && !File.Exists(end); i++) Thread.Sleep(50);
        mEnd = new SerialPort(end);
        mEnd.Open();
    }

    public string PortPath { get { return Path.Combine(mFolder, "port"); } }

    public void Write(string text)
    {
        mEnd.Write(text);
    }

    // 프로그램이 보낸 것을 count 바이트가 올 때까지(길어야 milliseconds) 기다려 읽는다.
    public string Read(int count, int milliseconds = 3000)
    {
        Ui.WaitFor(() => mEnd.BytesToRead >= count, milliseconds);
        return mEnd.BytesToRead > 0 ? mEnd.ReadExisting() : "";   // Mono의 ReadExisting은 빈 버퍼에서 기다린다.
    }

    public void Dispose()
    {
        mEnd.Close();
        mSocat.Kill();
        // The recursive delete also removes both socat links inside the folder.
        Directory.Delete(mFolder, true);
    }
}
