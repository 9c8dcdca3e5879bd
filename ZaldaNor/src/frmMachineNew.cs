/*
 * Runs a modal dialog in which the user enters a terminal name, picks a type from a combo box and
 * adds an optional remark. Both constructors fill the combo through nnsCommonFunc and select its
 * first item, and only the second keeps the grid that is searched for duplicate names. OK runs the
 * validation in ConfirmInputData, and only if every check passes are the values copied into the
 * private fields and the dialog closed with DialogResult.OK. The caller then reads the result
 * properties, while Cancel or Escape closes with DialogResult.Cancel and leaves the fields at
 * their initial values.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace ZaldaNor
{
    public partial class frmMachineNew : Form
    {
        public frmMachineNew()
        {
            InitializeComponent();

            nnsCommonFunc.SetMachineShubetsu(ref cmbMachineShubetsu);
            cmbMachineShubetsu.SelectedIndex = 0;
        }

        public frmMachineNew( DataGridView dtvParamSource )
        {
            InitializeComponent();

            nnsCommonFunc.SetMachineShubetsu(ref cmbMachineShubetsu);
            cmbMachineShubetsu.SelectedIndex = 0;

            m_dgvMachineInf = dtvParamSource;
        }

        private void txtMachineName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves focus to the next tab stop and Shift+Enter to the previous one,
                // wrapping at either end, so the fields can be filled without the mouse.
                SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            RegistMachineInf();
        }

        /// <summary>
        /// Because KeyPreview is set on the form, this handler sees Escape even when focus is in a
        /// child control.
        /// </summary>
        private void frmMachineNew_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// Puts the local computer name into the name box and selects the whole text, so typing
        /// replaces it. The button is created hidden, so this runs only if it is shown.
        /// </summary>
        private void btnMyMachinName_Click(object sender, EventArgs e)
        {
            txtMachineName.SetValue(Environment.MachineName);
            txtMachineName.Select();
            txtMachineName.SelectAll();
        }

        /// <summary>
        /// The fields are written before DialogResult and Close, so they already hold the final
        /// values when ShowDialog returns to the caller.
        /// </summary>
        private void RegistMachineInf()
        {
            if (!ConfirmInputData())
            {
                return;
            }

            m_MachineName = txtMachineName.Value.Trim();
            m_MachineShubetsu = cmbMachineShubetsu.SelectedIndex;
            m_Bikou = txtBikou.Value;

            DialogResult = DialogResult.OK;
            this.Close();

            return;
        }

        //入力チェック
        private bool ConfirmInputData()
        {
            // Each status is reset to Default first, so error highlighting from an earlier attempt
            // is cleared. Empty-field errors are gathered into one message, one line per field;
            // for example, if both the name and the type are empty, the box shows two lines. The
            // duplicate and illegal-character checks come after that, and each stops at its own
            // message.
            bool bRes = false;
            System.Text.StringBuilder sbMsg = new System.Text.StringBuilder();

            //端末名
            txtMachineName.Status = ZaldaNor.CutomControl.cclTextBox.ControlStaus.Default;
            if (txtMachineName.IsEmpty)
            {
                txtMachineName.Status = ZaldaNor.CutomControl.cclTextBox.ControlStaus.Erorr;
                sbMsg.Append(String.Format(nnsConstFile.CS_MSG_INPUT_CONFIRM_ERROR_MACHINE_NEW, lblMachineName.Text));
            }

            //種別
            cmbMachineShubetsu.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.Default;
            // The combo counts as an error only when its IsEmptyError flag is set and it is also
            // empty.
            if ((cmbMachineShubetsu.IsEmptyError) && (cmbMachineShubetsu.IsEmpty))
            {
                cmbMachineShubetsu.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.Erorr;

                if (sbMsg.Length > 0)
                {
                    sbMsg.Append("\r\n");
                }

                sbMsg.Append(String.Format(nnsConstFile.CS_MSG_INPUT_CONFIRM_ERROR_MACHINE_NEW, lblMachineShubetsu.Text));
            }

            if (sbMsg.Length > 0)
            {
                MessageBox.Show(sbMsg.ToString(), nnsConstFile.CS_MSG_INPUT_CONFIRM_ERROR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return bRes;
            }

            //すでに登録済みか
            if (nnsCommonFunc.ExistsFileInMachineInf(nnsConstFile.CS_MACHINEINF_COL_INDEX_MACHINE_NAME,
                                                    txtMachineName.Value, m_dgvMachineInf))
            {
                txtMachineName.Status = ZaldaNor.CutomControl.cclTextBox.ControlStaus.Erorr;
                MessageBox.Show(nnsConstFile.CS_MSG_SAVE_DUP_MACHINE_NAME, nnsConstFile.CS_MSG_SAVE_CONFIRM_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return bRes;
            }

            //不許可の記号が入っているか
            if (IsIncludeIligalChar())
            {
                txtMachineName.Status = ZaldaNor.CutomControl.cclTextBox.ControlStaus.Erorr;
                MessageBox.Show(nnsConstFile.CS_MSG_INCLUDE_ILLIGAL_CAHR, nnsConstFile.CS_MSG_REG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return bRes;
            }


            bRes = true;

            return bRes;
        }

        private bool IsIncludeIligalChar()
        {
            bool bRes = false;

            // An empty name returns false here, so an empty field is reported only by the
            // emptiness check.
            if(!txtMachineName.IsEmpty)
            {
                bRes = nnsCommonFunc.IsIncludeIligalChar(txtMachineName.Value);
            }

            return bRes;
        }


        /// <summary>
        /// These setters let the caller overwrite the stored values, and MachineShubetsuName
        /// follows whatever MachineShubetsu then holds.
        /// </summary>
        public string MachineName
        {
            get { return m_MachineName; }
            set { m_MachineName = value; }
        }

        public int MachineShubetsu
        {
            get { return m_MachineShubetsu; }
            set { m_MachineShubetsu = value; }
        }

        public string MachineShubetsuName
        {
            get
            {
                // Starts from the JOUKYOU_KANSHI name and lets each matching constant replace it.
                // Any value that matches none of the constants, including -1 before a successful
                // OK, returns that default name.
                string sVal = nnsConstFile.CS_MACHINESHUBETSU_NAME_JOUKYOU_KANSHI;

                if (m_MachineShubetsu.Equals(nnsConstFile.CS_MACHINESHUBETSU_SHOUSHUUJO))
                {
                    sVal = nnsConstFile.CS_MACHINESHUBETSU_NAME_SHOUSHUUJO;
                }
                if (m_MachineShubetsu.Equals(nnsConstFile.CS_MACHINESHUBETSU_KIROKU))
                {
                    sVal = nnsConstFile.CS_MACHINESHUBETSU_NAME_KIROKU;
                }
                if (m_MachineShubetsu.Equals(nnsConstFile.CS_MACHINESHUBETSU_SHASHINHANTEI))
                {
                    sVal = nnsConstFile.CS_MACHINESHUBETSU_NAME_SHASHINHANTEI;
                }
                if (m_MachineShubetsu.Equals(nnsConstFile.CS_MACHINESHUBETSU_FIELD))
                {
                    sVal = nnsConstFile.CS_MACHINESHUBETSU_NAME_FIELD;
                }
                if (m_MachineShubetsu.Equals(nnsConstFile.CS_MACHINESHUBETSU_HYOUSHOUJOU))
                {
                    sVal = nnsConstFile.CS_MACHINESHUBETSU_NAME_HYOUSHOUJOU;
                }
                if (m_MachineShubetsu.Equals(nnsConstFile.CS_MACHINESHUBETSU_OOGATA_DENKOU))
                {
                    sVal = nnsConstFile.CS_MACHINESHUBETSU_NAME_OOGATA_DENKOU;
                }
                if (m_MachineShubetsu.Equals(nnsConstFile.CS_MACHINESHUBETSU_OTHER_TANMATSU))
                {
                    sVal = nnsConstFile.CS_MACHINESHUBETSU_NAME_OTHER_TANMATSU;
                }

                return sVal;
            }
        }

        public string Bikou
        {
            get { return m_Bikou; }
        }

        private string m_MachineName = String.Empty;
        /// <summary>
        /// Holds the combo's selected item index, which MachineShubetsuName compares against the
        /// nnsConstFile type constants.
        /// </summary>
        private int m_MachineShubetsu = -1;
        private string m_Bikou = String.Empty;
    }
}
