/*
 * A settings dialog that does no serial work itself: it gathers port parameters from its combo
 * boxes and passes open, close, send and Secondary Output choices to the frmMain given to its
 * constructor. frmMain owns the port and the reception, and calls back TxtInSet and LblModeSet to
 * show received text and the Operation Mode here. The constructor loads the port list and picks
 * 9600 baud, 8 data bits, 1 stop bit and no parity as defaults.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace MDL_Subway
{
    public partial class frmSetting : Form
    {
        #region 변수 선언부

        private frmMain mMain;      // 부모 폼.. 시리얼 포트와 수신 처리는 부모 폼이 한다.
        #endregion

        #region 생성자

        public frmSetting(frmMain main)
        {
            InitializeComponent();
            mMain = main;

            // The port list is read once, when the dialog is built, so a port added later appears
            // only in a new dialog; cmbPort is not a DropDownList, so a name can also be typed in.
            cmbPort.Items.AddRange(SerialPort.GetPortNames());
            // These indices refer to the item lists in the Designer (9600, "8", "1", "None"), so
            // reordering those items changes the defaults.
            cmbBaudRate.SelectedIndex = 0;
            cmbDataBit.SelectedIndex = 1;
            cmbStopBit.SelectedIndex = 0;
            cmbParity.SelectedIndex = 0;
        }
        #endregion

        #region 메서드..

        // 수신된 문자열을 덧붙인다.
        public void TxtInSet(string str)
        {
            txtReceive.AppendText(str);
        }

        // 수신된 Operation Mode를 표시한다.
        public void LblModeSet(string mode)
        {
            lblMode.Text = mode;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            SerialInformation si = new SerialInformation();
            // Every setting is passed as the text shown in its combo box; with no port chosen or
            // typed, an empty port name is passed on as it is.
            si.portName = cmbPort.Text;
            si.baudRate = cmbBaudRate.Text;
            si.dataBit = cmbDataBit.Text;
            si.stopBit = cmbStopBit.Text;
            si.parityString = cmbParity.Text;
            mMain.SetDataFromForm2(si);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            mMain.PortThreadClose();
        }

        // Secondary Output 선택.. (NonSignal은 같은 그룹이므로 여기서 함께 처리된다)
        private void rdoSignal_CheckedChanged(object sender, EventArgs e)
        {
            // NonSignal starts checked in the Designer without raising this event, so mMain.SO is
            // not set from this dialog until the user changes the choice.
            mMain.SO = rdoSignal.Checked ? frmMain.SecondaryOutput.SIGNAL : frmMain.SecondaryOutput.NONSIGNAL;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            mMain.SendMessage(txtCommand.Text);
        }

        // "1B 0D" 처럼 띄어 쓴 16진수를 바이트로 보낸다.
        private void btnSendHex_Click(object sender, EventArgs e)
        {
            byte[] bytes;
            try
            {
                // For example, "1B  0D" gives { 0x1B, 0x0D }, because repeated spaces are dropped;
                // a token that is not hex or is above FF throws, and nothing is sent. An empty box
                // gives an empty array, and that is still passed to SendBytes.
                bytes = txtHex.Text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                                   .Select(hex => Convert.ToByte(hex, 16)).ToArray();
            }
            catch
            {
                MessageBox.Show("16진수 값을 확인해주십시오.");
                return;
            }
            mMain.SendBytes(bytes);
        }
        #endregion
    }
}
