/*
 * Opens a serial port with settings handed in by the settings dialog and processes each chunk of
 * received text on the port's event thread. Depending on SO, it extracts a distance alone or a
 * distance with a signal power, then marshals to the UI thread to pass the raw text to the child
 * dialog, plot the values on two graphs and append a timestamped row to the grid. The first close
 * request is deferred through a one-shot timer, and formClosing makes the receive handler ignore
 * data from then on. The grid can be exported to an .xls file from a worker thread that calls back
 * into the UI thread for every grid access.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;

namespace MDL_Subway
{
    public partial class frmMain : Form
    {
        #region 변수 선언부

        /// <summary>
        /// Chooses the parser in serialPort1_DataReceived: SIGNAL expects lines shaped like
        /// distance "m," power, while NONSIGNAL expects a distance ending in "m" and a carriage
        /// return.
        /// </summary>
        public SecondaryOutput SO = SecondaryOutput.NONSIGNAL;
        private SerialInformation SI = null;
        public string CrLf = "\r\n";        // 컴퓨터에 따라 CHR(13)+CHR(10) 일수도 있음..
        public string Cr   = "\r";          // 캐리지 리턴.. CONST String 형..
        public string Lf   = "\n";          // 라인 피드.. CONST String 형..
        /// <summary>
        /// Set by the first OnFormClosing call; it lets the timer's second Close go through and
        /// makes the receive handler drop incoming data.
        /// </summary>
        private bool formClosing = false;   // 폼 종료가 진행 중인지를 알 수 있는 변수

        /// <summary>
        /// Once the grid holds more than this many rows, the SpreadSetting overloads reset MaxRows
        /// before appending.
        /// </summary>
        private const int SPREAD_MAXROW = 5000;

        public System.IO.Ports.SerialPort serialPort1 = new System.IO.Ports.SerialPort();

        public Size userSize = new Size(730, 680);
        public Size engineerSize = new Size(1020, 680);
        public bool IsEngineer = false;

        /// <summary>
        /// Created once in the constructor and reused by both menu items, which only change its
        /// size before showing it modally.
        /// </summary>
        private frmSetting frmChild;
        private Thread excelThread;
        #endregion

        #region 형식 선언부

        public enum SecondaryOutput : int
        {
            SIGNAL = 0,
            NONSIGNAL = 1,
        }

        public delegate void Settextcallback();
        #endregion

        #region 생성자

        public frmMain()
        {
            InitializeComponent();
            frmChild = new frmSetting(this);       // 자식폼 생성.. 인자로 반드시 자신의 폼을 넘겨주어야 한다.
        }
        #endregion

        #region 메서드..

        // 폼클로징..
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // On the second pass, made by Tmr_Tick, the flag is already set and the close is
            // allowed to finish.
            if (formClosing) return;

            // The first request is cancelled and retried by a timer on the UI thread; setting
            // formClosing now stops new received data from being handed to the UI in the meantime.
            e.Cancel = true;    // 폼 직접 닫는 것을 취소한다.

            // 잠시 후에 폼을 닫도록 한다..
            System.Windows.Forms.Timer tmr = new System.Windows.Forms.Timer();
            tmr.Tick += new EventHandler(Tmr_Tick);
            tmr.Start();
            formClosing = true;
        }

        // 타이머 기능으로서 창을 닫는 기능을 함..(폼이 제대로 닫히기 위하여 타이머로 동작하도록..)
        private void Tmr_Tick(object sender, EventArgs e)
        {
            // Stopping the timer before Close makes it fire only once.
            System.Windows.Forms.Timer tmr = (System.Windows.Forms.Timer)sender;
            tmr.Stop();//타이머 중지..
            Close();
        }

        // 메인 폼이 닫혀 졌을
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removing with a new delegate instance works because delegates compare equal by
            // target and method.
            serialPort1.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(serialPort1_DataReceived);
            // 컴포트가 오픈 되어 있으면..
            if (serialPort1.IsOpen)
            {
                serialPort1.Close();
            }
        }

        // comport 수신 이벤트 핸들러.
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            int bytes = 0;

            string str = string.Empty;
            string mode = "";
            string DistGet = string.Empty;    // DArr 검색 출력 Grid
            string PowGet = string.Empty;     // Power 검색 출력 Grid

            string operationMode = "Opration Mode =";

            if (!serialPort1.IsOpen)
            {
                return;
            }

            if (formClosing) return;        // 폼이 닫히는 중이면 이벤트에 대한 처리는 하지 않는다.
            
            // 소스 중에 Delegate로 인하여 스레드충돌 에러가 발생할 수 있어 다음페이지에 나와있는 방식으로 바꿔줌
            bytes = serialPort1.BytesToRead;
            byte[] rData = new byte[bytes];

            if (bytes > 0)
            {
                bytes = serialPort1.Read(rData, 0, bytes);
            }

            // Encoding.Default decodes with the system's default code page.
            str = Encoding.Default.GetString(rData);
                        
            if (str.Contains(operationMode))
            {
                // Skips the label plus one following character. For example, in "Opration Mode =
                // 2", the label's index plus 15 plus 1 lands on '2'. Only that single character is
                // taken.
                int modeIndex = str.IndexOf(operationMode) + operationMode.Length + 1;
                if (modeIndex < str.Length)     // 값 앞에서 끊긴 조각이면 모드는 없다.
                    mode = str.Substring(modeIndex, 1);
                // A single character can never contain the two-character CrLf. Trim turns a lone
                // space or line break into "", which the UI step treats as "no mode".
                mode = mode.Replace(CrLf, "");
                mode = mode.Trim();
            }

            if (SO == SecondaryOutput.SIGNAL)
            {
                // Both elements may come back null when no line matches, and the UI step then
                // skips all plotting.
                string[] TempStr = GetDistanceWithPower(str);

                DistGet = TempStr[0];
                PowGet = TempStr[1];
            }
            else if (SO == SecondaryOutput.NONSIGNAL)
            {
                DistGet = GetDistance(str);
            }


            // 여기서 Invoke 함수는 Invoke로 등록된 대리자(delegate) 메서드의 호출이 끝날 때 까지 대기한다.
            // InvokeRequired 속성은 Controls에 대한 Invoke를 사용할지 여부를 결정한다.(true/false)
            // BeginInvoke는 InvokeRequired가 true값이면 System.Thread.Thread에서 생성되었다 가정하고, 현재 thread가
            // 종료되는 것을 확인 후 System.Thread.Thread에서 매개변수를 caller thread로 복사하고 Invoke시킨다.

            Settextcallback stcb = new Settextcallback(() =>
            {
                // Runs on the UI thread and reads the locals captured above. With distance and
                // power, it plots both and writes a three-column row. With distance only, it
                // writes a two-column row. Without a distance, only the raw text reaches the
                // child.
                frmChild.TxtInSet(str);
                if (mode != "")
                {
                    frmChild.LblModeSet(mode);
                    mode = "";
                }

                if (!string.IsNullOrEmpty(DistGet) && !string.IsNullOrEmpty(PowGet))
                {
                    txtDist.Text = DistGet;
                    DistChartSetting(DistGet);
                    PowGet = PowGet.Replace(Cr, "");
                    txtPow.Text = PowGet;
                    PowerChartSetting(PowGet);
                    SpreadSetting(DistGet, PowGet);
                }
                else if (!string.IsNullOrEmpty(DistGet) && string.IsNullOrEmpty(PowGet))
                {
                    txtDist.Text = DistGet;
                    DistChartSetting(DistGet);
                    SpreadSetting(DistGet);
                }
            });
            try
            {
                // Invoke blocks the port's event thread until the UI work finishes. If it fails,
                // for example because the form is already gone, the handler ends.
                this.Invoke(stcb);  // Thread내에서 UI를 접근할 때 사용..
            }
            catch
            {
                return;     // 폼이 닫혔을 때 이 루틴을 타게 되므로.. 폼이 닫히면 종료시킨다.
            }

            // Drops bytes that arrived during the UI update, so each event handles only the
            // snapshot read at its start.
            if (serialPort1.IsOpen)             // UI를 기다리는 사이에 Close로 포트가 닫혔을 수 있다.
                serialPort1.DiscardInBuffer();  // 바퍼에 있는 내용을 제거..
        }

    

        private void SpreadSetting(string dist)
        {
            if (spr1.MaxRows > SPREAD_MAXROW)
            {
                spr1.MaxRows = 0;
            }
            // The new row number is one past DataRowCnt, so each call appends after the rows that
            // already hold data.
            spr1.MaxRows = spr1.DataRowCnt + 1;
            int rowIndex = spr1.MaxRows;
            spr1.Col = 1;
            spr1.Row = rowIndex;
            // Col and Row pick the active cell before Text is written: column 1 gets the time and
            // column 2 the distance.
            spr1.Text = DateTime.Now.ToString();
            spr1.Col = 2;
            spr1.Row = rowIndex;
            spr1.Text = dist;
            spr1.ShowCell(1, rowIndex, FPSpread.PositionConstants.PositionBottomCenter);
        }
        private void SpreadSetting(string dist, string pow)
        {
            if (spr1.MaxRows > SPREAD_MAXROW)
            {
                spr1.MaxRows = 0;
            }
            spr1.MaxRows = spr1.DataRowCnt + 1;
            int rowIndex = spr1.MaxRows;
            spr1.Col = 1;
            spr1.Row = rowIndex;
            spr1.Text = DateTime.Now.ToString();
            spr1.Col = 2;
            spr1.Row = rowIndex;
            spr1.Text = dist;
            spr1.Col = 3;
            spr1.Row = rowIndex;
            spr1.Text = pow;
            spr1.ShowCell(1, rowIndex, FPSpread.PositionConstants.PositionBottomCenter);
        }
        // Distance 값을 추출하여 반환한다.
        private string GetDistance(string buf)
        {
            // Scans every "m"+Cr marker. For "12m\r  1.234m\r", "12" is too short and skipped,
            // then "1.234" (5 characters, with a dot) is returned. Returns "" if no marker exists
            // and null if no candidate is 5 to 8 characters long with a dot.
            string DArr = "m" + Cr;         // 검색문자
            string CArr = string.Empty;  // 검색실패시 반환되는 문자열.

            if (!buf.Contains(DArr))
                return CArr;

            while (buf.Contains(DArr))
            {
                CArr = buf.Substring(0, buf.IndexOf(DArr));
                CArr = CArr.Trim();
                if (CArr.Length > 4 && CArr.Length < 9 && CArr.Contains("."))   // 측정거리가 0.00000m 일수도 있으므로 9글자까지 예상..
                    return CArr;
                buf = buf.Substring(buf.IndexOf(DArr) + DArr.Length);     // 검색문자길이.
            }

            return null;
        }
        // Distance값과 Power를 추출하여 반환한다.
        private string[] GetDistanceWithPower(string buf)
        {
            string[] DistAndPower = new string[2];          // 0 : distance, 1 : power
            // Splits on Cr and takes the first line whose "m," starts exactly at index 8. For
            // example, "  1.2345m,-45" yields {"  1.2345", "-45"}, and the leading spaces are
            // later accepted by float.Parse. If no line matches, {null, null} is returned.
            string DArr = "m,";                             // 검색문자
            // 반환되는 두개의 문자열로 나뉘어지므로 한 줄에 다 처리한다.
            if (!buf.Contains(DArr) || !buf.Contains(".") || !buf.Contains(Cr))
            {
                return DistAndPower;
            }

            string[] ArrString = buf.Split(new string[] { Cr }, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < ArrString.Length; i++)
            {
                // 거리는 정확하게 8~13단위이기 때문에 위 배열에서 거리만 따로 정리
                if (ArrString[i].IndexOf(DArr) == 8)
                {
                    DistAndPower = ArrString[i].Split(new string[] { DArr }, StringSplitOptions.None);   // 파워가 없으면 [1]은 빈 문자열
                    return DistAndPower;
                }
            }
            return DistAndPower;
        }
        // Power 값 추출..
        private string GetPower(string buf)
        {
            string PArr = "m,";         // 검색문자
            string PArr1 = string.Empty;  // 검색실패시 반환되는 문자열.

            if (!buf.Contains(PArr) || !buf.Contains(".") || !buf.Contains(Cr))
                return PArr1;

            // Takes the text between "m," and Cr, trims it, and keeps it only if it is exactly 3
            // characters; otherwise it returns null. When a marker is missing, "" is returned
            // instead.
            PArr1 = MDL_DataSplit.GetMiddleString(buf, PArr, Cr);

            PArr1 = PArr1.Trim();
            if (PArr1.Length == 3)
                return PArr1;
            return null;
        }

        private void DistChartSetting(string dist)
        {
            try
            {
                // Text that doesn't parse is silently not plotted. ChartY appends the value to the
                // first plot with an x step of 1.
                float distValue = float.Parse(dist);
                cwDist.Plots.Item(1).ChartY(distValue, 1);
            }
            catch { }

        }

        private void PowerChartSetting(string pow)
        {
            try
            {
                float powValue = float.Parse(pow);
                cwPower.Plots.Item(1).ChartY(powValue, 1);
            }
            catch { }
        }

        private void userModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmChild.Size = userSize;
            frmChild.ShowDialog(this);
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
        }

        public void SetDataFromForm2(SerialInformation si)
        {
            // Stores the new settings, then reopens the port with them. The status bar is only
            // updated when the open succeeds.
            SI = si;

            if (!PortOpen())
            {
                MessageBox.Show("fail to Open!!", Application.ProductName);
            }
            else
            {
                LabelSet(SI);
            }
        }

        private void LabelSet(SerialInformation si)
        {
            // Produces text like "name : baud,data,stop,parity,True", where the last field is the
            // port's current open state.
            lblStatus.Text = string.Format("{0} : {1},{2},{3},{4},{5}",
                si.portName, si.baudRate, si.dataBit, si.stopBit, si.parityString,serialPort1.IsOpen.ToString());
        }

        // 문자열을 보낸다
        public void SendMessage(string str)
        {
            if (!serialPort1.IsOpen)
            {
                return;
            }

            if (String.IsNullOrEmpty(str))
            {
                return;
            }
 
            // Every non-empty message gets CrLf appended. Null or empty text and a closed port are
            // ignored silently.
            serialPort1.Write(str + CrLf);
        }

        // 2진수 보낸다.
        public void SendBytes(byte[] bytes)
        {
            if (!serialPort1.IsOpen)
            {
                return;
            }

            serialPort1.Write(bytes,0,bytes.Length);
        }


        // 폼2_데이터그리드뷰에서 받은 데이터로 초기화..(버튼을 누르면 초기화..)
        public bool PortOpen()
        {
            // Requires SI to have been set through SetDataFromForm2; otherwise the call returns
            // false and nothing is opened.
            if (SI == null) 
            {
                return false;
            }

            // 이미 open 되었을 경우 닫는다.
            if (serialPort1.IsOpen)
            {
                // Closing first lets the new settings apply, since these port properties are
                // changed before the port is opened again.
                serialPort1.Close();

            }

            try
            {
                serialPort1.PortName = SI.portName;
                serialPort1.BaudRate = Convert.ToInt32(SI.baudRate);
                serialPort1.DataBits = Convert.ToInt32(SI.dataBit);
                serialPort1.Parity = SI.parity;
                // Stop bits are fixed at one.
                serialPort1.StopBits = System.IO.Ports.StopBits.One;
                serialPort1.Open();

                // The handler is attached only after Open succeeds, so a failed open (caught below
                // as false) adds no subscription.
                serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(serialPort1_DataReceived);

                return serialPort1.IsOpen;
            }
            catch
            {
                return false;
            }
        }

        public void PortThreadClose()
        {
            // The handler is detached on the calling thread, and Close then runs on a separate
            // thread so the caller doesn't wait for it.
            serialPort1.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(serialPort1_DataReceived);
            System.Threading.Thread tdPortClose = new System.Threading.Thread(PortClose);
            tdPortClose.Start();
        }

        public void PortClose()
        {
            serialPort1.Close();
        }

        private void engineerModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPassword frmPw = new frmPassword();
            frmPw.ShowDialog();
            // Reads the static flag left by the password dialog after it closes. Only when it is
            // true does the child open at the larger engineer size.
            if (frmPassword.IsEngineer)
            {
                frmChild.Size = engineerSize;
                frmChild.ShowDialog(this);
            }
            else
            {
                
            }
            
        }

        private void btnDistChartSet_Click(object sender, EventArgs e)
        {
            DistChartMinMaxSet();
        }

        private void DistChartMinMaxSet()
        {
            // A parse failure and min >= max (for example, 5 and 5) both show the same message and
            // leave the axis unchanged.
            float min, max;
            try
            {
                min = float.Parse(txtDistMin.Text);
                max = float.Parse(txtDistMax.Text);
            }
            catch
            {
                MessageBox.Show("min, max값을 확인해주십시오.");
                return;
            }
            if (min >= max)
            {
                MessageBox.Show("min, max값을 확인해주십시오.");
                return;
            }
            ChartYMinMaxSet(cwDist, min, max);
        }

        private void ChartYMinMaxSet(AxCWUIControlsLib.AxCWGraph graph, float min, float max)
        {
            // Item(2) is the axis that the Y min/max boxes set. Refresh redraws the graph with the
            // new range.
            graph.Axes.Item(2).Minimum = min;
            graph.Axes.Item(2).Maximum = max;
            graph.Refresh();
        }

        private void btnPowerChartSet_Click(object sender, EventArgs e)
        {
            PowerChartSet();
        }

        private void PowerChartSet()
        {
            float min, max;
            try
            {
                min = float.Parse(txtPowerMin.Text);
                max = float.Parse(txtPowerMax.Text);
            }
            catch
            {
                MessageBox.Show("min, max값을 확인해주십시오.");
                return;
            }
            if (min >= max)
            {
                MessageBox.Show("min, max값을 확인해주십시오.");
                return;
            }
            ChartYMinMaxSet(cwPower, min, max);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            SpreadClear(spr1);
        }

        private void SpreadClear(AxFPSpread.AxvaSpread spr)
        {
            // Clears every cell and shrinks the grid to one row, so DataRowCnt restarts and the
            // next SpreadSetting writes into row 1.
            spr.ClearRange(1, 1, spr.MaxCols, spr.MaxRows, true);
            spr.MaxRows = 1;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Runs the export off the UI thread. SaveToExcel reaches the grid through Invoke,
            // while its message boxes are shown from this worker thread.
            excelThread = new Thread(SaveToExcel);
            excelThread.Start();
        }
        private void SaveToExcel()
        {
            // 측정 데이터를 Excel 파일로 저장한다.
            string strTime = string.Format("{0:yyyyMMddHmmss}", DateTime.Now);
            try
            {
                // 그리드는 UI 스레드에서 다룬다.
                if ((bool)this.Invoke(new Func<bool>(() => spr1.ExportToExcel(strTime + ".xls", "DT", "log.txt"))))
                {
                    // The grid is cleared only after ExportToExcel reports success, so a failed
                    // export keeps the rows.
                    this.Invoke(new Action(() => SpreadClear(spr1)));
                    MessageBox.Show("save ok");
                }
                else
                {
                    MessageBox.Show("fail to save");
                }
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        #endregion
    }
}
