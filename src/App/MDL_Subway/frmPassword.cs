/*
 * Dialog that sets the shared static IsEngineer flag by comparing the typed text with a fixed
 * password; callers read the flag after the form closes.
 */
using System;
using System.Windows.Forms;

namespace MDL_Subway
{
    public partial class frmPassword : Form
    {
        #region 변수 선언부

        private const string ENGINEER_PASSWORD = "teldenia";     // 엔지니어 모드 비밀번호

        public static bool IsEngineer = false;
        #endregion

        #region 생성자

        public frmPassword()
        {
            InitializeComponent();
            IsEngineer = false;     // 열 때마다 다시 확인한다.
        }
        #endregion

        #region 메서드..

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Case-sensitive exact match; empty or any other text sets the flag false.
            IsEngineer = txtPassword.Text == ENGINEER_PASSWORD;
            Close();
        }
        #endregion
    }
}
