/*
 * Drives a real frmMain through Ui.Run on its own STA thread. It checks the window layout, the two
 * Setting menu dialogs, the chart range buttons, clearing and rollover of the grid, the Excel
 * export and the private reply parsers. Modal windows are handled by Ui.Modal and Ui.Message,
 * which act on each newly shown form from a timer while the click that opened it is still blocked.
 * Private methods such as SpreadSetting, GetDistance and GetDistanceWithPower are reached by
 * reflection through Ui.Call, so the runtime types of the arguments choose the overload. Each test
 * builds a fresh form.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxCWUIControlsLib;
using AxFPSpread;
using MDL_Subway;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

public class FormTests
{
    /// <summary>
    /// The exact message box text expected whenever a chart range is refused, both for an equal
    /// pair and for a non-numeric max.
    /// </summary>
    private const string CHECK_MIN_MAX = "min, max값을 확인해주십시오.";

    [Fact]
    public void Start_ShowsChartsGridMenuAndStatusBar()
    {
        Ui.Run(main =>
        {
            Assert.Equal("TELDENIA MDL_SUBWAY", main.Text);
            Assert.True(Ui.Find<AxCWGraph>(main, "cwDist").Visible && Ui.Find<AxCWGraph>(main, "cwPower").Visible);
            Assert.True(Ui.Find<AxvaSpread>(main, "spr1").Visible);
            Assert.Equal("Setting", main.MainMenuStrip.Items[0].Text);
            Assert.Equal("Status", Ui.Find<StatusStrip>(main, "statusStrip1").Items["lblStatus"].Text);
        });
    }

    [Fact]
    public void UserMode_OpensModalSettingAtUserSize()
    {
        Ui.Run(main =>
        {
            // Modal returns how many new forms it handled, so 1 means the user menu opened the
            // settings dialog directly, with no password prompt in front of it.
            Assert.Equal(1, Ui.Modal(() => Ui.Menu(main, "userModeToolStripMenuItem"), shown =>
            {
                Assert.IsType<frmSetting>(shown);
                Assert.True(shown.Modal);
                Assert.Equal(main.userSize, shown.Size);
                // Whether the engineer part is hidden is checked by position only: the engineer
                // group box must start at or beyond the client width.
                Assert.True(Ui.Find<GroupBox>(shown, "groupBox4").Left >= shown.ClientSize.Width);  // 엔지니어 부분은 보이지 않는다.
            }));
        });
    }

    [Fact]
    public void EngineerMode_OpensSettingOnlyWithThePassword()
    {
        Ui.Run(main =>
        {
            // Two forms are handled in order: first the password form, which Ui.Password fills,
            // then the settings dialog at engineer size with the engineer group inside the client
            // area.
            Assert.Equal(2, Ui.Modal(() => Ui.Menu(main, "engineerModeToolStripMenuItem"),
                Ui.Password,
                shown =>
                {
                    Assert.IsType<frmSetting>(shown);
                    Assert.Equal(main.engineerSize, shown.Size);
                    Assert.True(Ui.Find<GroupBox>(shown, "groupBox4").Left < shown.ClientSize.Width);
                }));

            // 빈 비밀번호로는 아무것도 열리지 않는다.
            Assert.Equal(1, Ui.Modal(() => Ui.Menu(main, "engineerModeToolStripMenuItem"), pw => Ui.Click(pw, "btnOK")));
        });
    }

    [Theory]
    [InlineData("txtDistMin", "txtDistMax", "btnDistChartSet", "cwDist")]
    [InlineData("txtPowerMin", "txtPowerMax", "btnPowerChartSet", "cwPower")]
    public void ChartRange_SetsYAxisAndRejectsBadRanges(string minBox, string maxBox, string button, string chart)
    {
        Ui.Run(main =>
        {
            // Axes.Item(2) is the y axis that these buttons set. The reference is taken once, so
            // later reads show whether the refused clicks changed it.
            CWAxis yAxis = Ui.Find<AxCWGraph>(main, chart).Axes.Item(2);
            Ui.Find<TextBox>(main, minBox).Text = "1";
            Ui.Find<TextBox>(main, maxBox).Text = "3";
            Ui.Click(main, button);
            Assert.Equal(new[] { 1.0, 3.0 }, new[] { yAxis.Minimum, yAxis.Maximum });

            // Min 3 with max 3 is refused, so the range must rise strictly. After that, a
            // non-numeric max is refused too.
            Ui.Find<TextBox>(main, minBox).Text = "3";
            Assert.Equal(CHECK_MIN_MAX, Ui.Message(() => Ui.Click(main, button)));
            Ui.Find<TextBox>(main, maxBox).Text = "x";
            Assert.Equal(CHECK_MIN_MAX, Ui.Message(() => Ui.Click(main, button)));
            // Neither refused click may touch the axis, so it still holds 1 to 3 from the first
            // click.
            Assert.Equal(new[] { 1.0, 3.0 }, new[] { yAxis.Minimum, yAxis.Maximum });
        });
    }

    [Fact]
    public void Clear_EmptiesTheGridLeavingOneRow()
    {
        Ui.Run(main =>
        {
            // The one-string overload logs a distance-only row. Two rows are logged before button3
            // clears them.
            Ui.Call(main, "SpreadSetting", "1.2345");
            Ui.Call(main, "SpreadSetting", "2.3456");
            Ui.Click(main, "button3");
            AxvaSpread grid = Ui.Find<AxvaSpread>(main, "spr1");
            // After clearing, the grid keeps one empty row instead of none: MaxRows is 1 while
            // DataRowCnt counts no filled rows.
            Assert.Equal(1, grid.MaxRows);
            Assert.Equal(0, grid.DataRowCnt);
        });
    }

    [Fact]
    public void SaveToExcel_WritesTheRowsToSheetDTAndClearsTheGrid()
    {
        // The workbook lands in the current directory. The test points that directory at a fresh
        // temp folder and restores it in finally, before deleting the folder.
        string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        string before = Environment.CurrentDirectory;
        Environment.CurrentDirectory = folder;
        try
        {
            Ui.Run(main =>
            {
                AxvaSpread grid = Ui.Find<AxvaSpread>(main, "spr1");
                bool offUiThread = false;
                // 그리드는 UI 스레드에서만 다뤄야 한다. (Mono의 메시지 박스가 다른 스레드에서 창들을 끄며 다시 그리는 것은 빼고)
                grid.Invalidated += (s, e) => offUiThread |= grid.InvokeRequired && grid.Enabled;
                Ui.Call(main, "SpreadSetting", "1.2345", "123");
                // button1 returns before its "save ok" box is dismissed, so the test polls for a
                // visible modal form instead of going through Ui.Modal.
                Ui.Click(main, "button1");
                Form box = null;
                Assert.True(Ui.WaitFor(() => (box = Ui.Visible().FirstOrDefault(f => f.Modal)) != null));
                // The flag is copied before the box closes, because closing re-enables and
                // repaints the windows, and only repaints during the save matter.
                bool clearedOffUiThread = offUiThread;
                string message = Ui.MessageOf(box);
                // Close goes through Invoke so it runs on the thread that owns the box.
                box.Invoke(new Action(box.Close));
                Assert.Equal("save ok", message);
                Assert.False(clearedOffUiThread);
                Assert.Equal(0, grid.DataRowCnt);
            });

            string file = Directory.GetFiles(folder, "*.xls").Single();
            // The file name must be 13 or 14 digits plus .xls. On sheet DT, row 0 holds a
            // parseable timestamp in cell 0 and the two SpreadSetting strings in cells 1 and 2.
            Assert.Matches(@"^\d{13,14}\.xls$", Path.GetFileName(file));
            using (FileStream fs = File.OpenRead(file))
            {
                IRow row = new HSSFWorkbook(fs).GetSheet("DT").GetRow(0);
                Assert.True(DateTime.TryParse(row.GetCell(0).StringCellValue, out DateTime _));
                Assert.Equal(new[] { "1.2345", "123" }, new[] { row.GetCell(1).StringCellValue, row.GetCell(2).StringCellValue });
            }
        }
        finally
        {
            Environment.CurrentDirectory = before;
            Directory.Delete(folder, true);
        }
    }

    [Fact]
    public void GetDistance_TakesOnlyA5To8CharacterValueWithADot()
    {
        Ui.Run(main =>
        {
            // Leading spaces and the trailing m are dropped. Only a value closed by a carriage
            // return counts: "1.2345" has 6 characters and passes, and "002.5" with 5 characters
            // is the shortest kind accepted.
            Assert.Equal("1.2345", Ui.Call(main, "GetDistance", "  1.2345m\r"));
            Assert.Equal("002.5", Ui.Call(main, "GetDistance", "12345m\r123456789.0m\r  002.5m\r"));   // 점이 없거나 너무 긴 값은 건너뛴다.
            // A finished value that is too short, such as "1.23" with 4 characters, gives null.
            // Text with no carriage return gives an empty string instead.
            Assert.Null(Ui.Call(main, "GetDistance", "1.23m\r"));
            Assert.Equal("", Ui.Call(main, "GetDistance", "  1.2345m"));
        });
    }

    [Fact]
    public void GetDistanceWithPower_NeedsMCommaAtIndex8()
    {
        Ui.Run(main =>
        {
            // "m," must sit at index 8, so eight characters come before the m with their spaces
            // kept. The mode line in front is skipped. With one leading space, or with no closing
            // carriage return, both slots stay null.
            Assert.Equal(new[] { "  1.2345", "123" }, (string[])Ui.Call(main, "GetDistanceWithPower", "Opration Mode = 2\r  1.2345m,123\r"));
            Assert.Equal(new string[2], (string[])Ui.Call(main, "GetDistanceWithPower", " 1.2345m,123\r"));
            Assert.Equal(new string[2], (string[])Ui.Call(main, "GetDistanceWithPower", "  1.2345m,123"));
        });
    }

    [Fact]
    public void Grid_StartsOverAfterSpreadMaxRowRows()
    {
        Ui.Run(main =>
        {
            AxvaSpread grid = Ui.Find<AxvaSpread>(main, "spr1");
            // 5001 calls fill rows 1 to 5001. The next call starts the grid over at one row, which
            // holds only the newest value in column 2.
            for (int i = 0; i < 5001; i++) Ui.Call(main, "SpreadSetting", "1.2345");
            Assert.Equal(5001, grid.MaxRows);
            Ui.Call(main, "SpreadSetting", "2.3456");
            Assert.Equal(1, grid.MaxRows);
            grid.Col = 2;
            grid.Row = 1;
            Assert.Equal("2.3456", grid.Text);
        });
    }

    [Fact]
    public void PortOpen_WithoutSerialInformation_ReturnsFalse()
    {
        // Before a port has been chosen in the settings dialog, PortOpen reports false.
        Ui.Run(main => Assert.False(main.PortOpen()));
    }
}
