/*
 * Connects frmMain's serial port to a Meter pty pair and checks traffic in both directions.
 * Replies written by the meter must reach the distance box, the charts, the grid and the settings
 * dialog's receive box. Commands entered in the settings dialog must arrive at the meter byte for
 * byte. Connect opens the dialog from the menu, enters the meter's path and presses Open, then
 * runs the test body while the dialog is still modal. Tests without a body let the dialog close
 * and write to the meter afterwards. Checks poll with Ui.WaitFor so the form's message loop keeps
 * running while the data arrives.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AxCWUIControlsLib;
using AxFPSpread;
using MDL_Subway;
using MDL_Subway.Stubs;
using Xunit;

public class SerialTests
{
    // 이 기계의 시작(stubs/start)처럼 DataReceivedPump를 붙이고, 설정 창에서 meter의 포트를 연 뒤 use를 부른다.
    private static frmSetting Connect(frmMain main, Meter meter, bool engineer = false, Action<Form> use = null)
    {
        // Attached for each call because every test builds a new frmMain. Received data reaches
        // the form through this pump.
        new DataReceivedPump(main.serialPort1);
        frmSetting setting = null;
        // The handler keeps the dialog in setting, so callers can still read controls such as
        // txtReceive and lblMode after Modal has closed it.
        Action<Form> open = f =>
        {
            setting = (frmSetting)f;
            Ui.Find<ComboBox>(f, "cmbPort").Text = meter.PortPath;
            Ui.Click(f, "btnOpen");
            use?.Invoke(f);
        };
        // In engineer mode the password form is shown first, so open becomes the second handler.
        if (engineer) Ui.Modal(() => Ui.Menu(main, "engineerModeToolStripMenuItem"), Ui.Password, open);
        else Ui.Modal(() => Ui.Menu(main, "userModeToolStripMenuItem"), open);
        return setting;
    }

    private static string Cell(AxvaSpread grid, int col, int row)
    {
        // Reading a cell moves the grid's current Col and Row onto it and then reads Text, which
        // leaves the cursor on that cell.
        grid.Col = col;
        grid.Row = row;
        return grid.Text;
    }

    [Fact]
    public void Connect_ShowsThePortSettingsInTheStatusBar()
    {
        using (Meter meter = new Meter())
        {
            Ui.Run(main =>
            {
                Connect(main, meter);
                Assert.True(main.serialPort1.IsOpen);
                // The status bar shows the port path followed by the dialog's default settings,
                // comma-separated in this order.
                Assert.Equal(meter.PortPath + " : 9600,8,1,None,True", Ui.Find<StatusStrip>(main, "statusStrip1").Items["lblStatus"].Text);
            });
        }
    }

    [Fact]
    public void Connect_APortThatCannotOpen_SaysFailToOpen()
    {
        Ui.Run(main => Ui.Modal(() => Ui.Menu(main, "userModeToolStripMenuItem"), f =>
        {
            Ui.Find<ComboBox>(f, "cmbPort").Text = "/nonexistent/port";
            Assert.Equal("fail to Open!!", Ui.Message(() => Ui.Click(f, "btnOpen")));
        }));
    }

    [Fact]
    public void SendCommand_ReachesTheMeterWithCrLf_AnEmptyOneSendsNothing()
    {
        using (Meter meter = new Meter())
        {
            Ui.Run(main => Connect(main, meter, true, f =>
            {
                // The first Send has an empty command box and must write nothing. The only three
                // bytes the meter reads are D plus CR LF from the second Send.
                Ui.Click(f, "btnSend");
                Ui.Find<TextBox>(f, "txtCommand").Text = "D";
                Ui.Click(f, "btnSend");
                Assert.Equal("D\r\n", meter.Read(3));
            }));
        }
    }

    [Fact]
    public void SendBytes_WritesExactlyTheHexBytes_BadHexIsReportedAndNothingSent()
    {
        using (Meter meter = new Meter())
        {
            Ui.Run(main => Connect(main, meter, true, f =>
            {
                // One bad pair makes the whole line fail with a warning. The later valid line must
                // be the first thing to reach the meter, as exactly the two bytes 1B and 0D.
                Ui.Find<TextBox>(f, "txtHex").Text = "1B ZZ";
                Assert.Equal("16진수 값을 확인해주십시오.", Ui.Message(() => Ui.Click(f, "btnSendHex")));
                Ui.Find<TextBox>(f, "txtHex").Text = "1B 0D";
                Ui.Click(f, "btnSendHex");
                Assert.Equal("\x1B\r", meter.Read(2));
            }));
        }
    }

    [Fact]
    public void ReceiveDistance_NonSignal_ShowsItChartsItAndLogsARow()
    {
        using (Meter meter = new Meter())
        {
            Ui.Run(main =>
            {
                frmSetting setting = Connect(main, meter);
                // A reply without a power part goes into the time and distance columns of row 1.
                // The raw text, carriage return included, appears unchanged in the receive box.
                meter.Write("  1.2345m\r");
                Assert.True(Ui.WaitFor(() => Ui.Find<TextBox>(main, "txtDist").Text == "1.2345"));
                Assert.Equal(1.2345, Ui.Find<AxCWGraph>(main, "cwDist").Plots.Item(1).YData.Single(), 4);
                AxvaSpread grid = Ui.Find<AxvaSpread>(main, "spr1");
                Assert.True(DateTime.TryParse(Cell(grid, 1, 1), out DateTime _));
                Assert.Equal("1.2345", Cell(grid, 2, 1));
                Assert.Equal("  1.2345m\r", Ui.Find<TextBox>(setting, "txtReceive").Text);
            });
        }
    }

    [Fact]
    public void ReceiveDistanceAndPower_Signal_ShowsBothAndLogsPowerInColumn3()
    {
        using (Meter meter = new Meter())
        {
            Ui.Run(main =>
            {
                // Checking the signal radio sets main.SO to SIGNAL. Replies are then split at the
                // comma into distance and power.
                Connect(main, meter, use: f => Ui.Find<RadioButton>(f, "rdoSignal").Checked = true);
                Assert.Equal(frmMain.SecondaryOutput.SIGNAL, main.SO);
                meter.Write("  1.2345m,123\r");
                Assert.True(Ui.WaitFor(() => Ui.Find<TextBox>(main, "txtPow").Text == "123"));
                // In this mode the distance box keeps the leading spaces, which is why it is
                // compared as a number.
                Assert.Equal(1.2345, double.Parse(Ui.Find<TextBox>(main, "txtDist").Text));
                Assert.Equal(new[] { 123.0 }, Ui.Find<AxCWGraph>(main, "cwPower").Plots.Item(1).YData);
                AxvaSpread grid = Ui.Find<AxvaSpread>(main, "spr1");
                Assert.Equal("123", Cell(grid, 3, 1));

                meter.Write("  2.3456m,\r");     // 파워 없이 끝난 줄은 거리만 남긴다.
                Assert.True(Ui.WaitFor(() => Ui.Find<TextBox>(main, "txtDist").Text == "  2.3456"));
                // Row 2 holds the spaced distance and an empty power cell.
                Assert.Equal(new[] { "  2.3456", "" }, new[] { Cell(grid, 2, 2), Cell(grid, 3, 2) });
            });
        }
    }

    [Fact]
    public void ReceiveOperationMode_ShowsItInTheModeLabel()
    {
        using (Meter meter = new Meter())
        {
            Ui.Run(main =>
            {
                frmSetting setting = Connect(main, meter);
                // The first fragment has no line end, yet it is shown as received. The full line
                // ending in CR LF then puts the value after the equals sign into lblMode.
                meter.Write("Opration Mode =");     // 값 앞에서 끊긴 조각
                Assert.True(Ui.WaitFor(() => Ui.Find<TextBox>(setting, "txtReceive").Text == "Opration Mode ="));
                meter.Write("Opration Mode = 2\r\n");
                Assert.True(Ui.WaitFor(() => Ui.Find<Label>(setting, "lblMode").Text == "2"));
            });
        }
    }

    [Fact]
    public void Disconnect_ClosesThePortEvenMidReading_NothingMoreIsReceivedOrSentUntilOpen()
    {
        using (Meter meter = new Meter())
        {
            Ui.Run(main => Connect(main, meter, true, f =>
            {
                TextBox dist = Ui.Find<TextBox>(main, "txtDist");
                meter.Write("  1.2345m\r");
                Thread.Sleep(1000);     // 받은 값이 UI 스레드를 기다리는 동안 Close를 누른다.
                Ui.Click(f, "btnClose");
                // SpinUntil does not pump messages, so the port must close while the pending value
                // still waits for the UI thread. That value still lands afterwards.
                Assert.True(SpinWait.SpinUntil(() => !main.serialPort1.IsOpen, 3000));
                Assert.True(Ui.WaitFor(() => dist.Text == "1.2345"));
                meter.Write("  2.3456m\r");
                // A false result means the box did not change within 500 ms, so the reply sent
                // while closed was dropped.
                Assert.False(Ui.WaitFor(() => dist.Text != "1.2345", 500));
                Ui.Find<TextBox>(f, "txtCommand").Text = "D";
                Ui.Click(f, "btnSend");
                // An empty read after 500 ms shows that Send wrote nothing to the closed port.
                Assert.Equal("", meter.Read(1, 500));

                Ui.Click(f, "btnOpen");     // 다시 열면 다시 받는다.
                meter.Write("  3.4567m\r");
                Assert.True(Ui.WaitFor(() => dist.Text != "1.2345"));
            }));
        }
    }

    [Fact]
    public void CloseWindow_ClosesAfterTheTimerTickAndClosesThePort()
    {
        using (Meter meter = new Meter())
        {
            Ui.Run(main =>
            {
                Connect(main, meter);
                main.Close();
                // Close does not end the form at once. It stays visible until the timer ticks, and
                // by then the port is closed.
                Assert.True(main.Visible);      // 타이머가 돈 뒤에 닫힌다.
                Assert.True(Ui.WaitFor(() => main.IsDisposed));
                Assert.False(main.serialPort1.IsOpen);
            });
        }
    }
}
