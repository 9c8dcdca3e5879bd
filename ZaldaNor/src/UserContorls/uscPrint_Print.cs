/*
 * Declares the fields of a Windows Forms user control built on uscBase, and releases its component
 * container when the control is disposed. The fields are panels, group boxes, labels, a button, a
 * folder browser dialog, and the custom cclComboBox and cclTextBox controls. Many values are held
 * by two controls of the same name, one of them ending in _New. The only behaviour is Dispose,
 * which frees the container first and then passes the same flag to the base class.
 */
using System.Windows.Forms;
using ZaldaNor.CutomControl;

namespace ZaldaNor.UserContorls
{
    /// <summary>
    /// 帳票出力設定(開催内容) ユーザーコントロール
    /// </summary>
    public partial class uscPrint_Print : uscBase
    {
        #region [ フィールド ]

        /// <summary>
        /// Container for non-visual components. It can still be null when Dispose runs, so Dispose
        /// tests it before calling Dispose on it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel cmbTakaiMeiPrintFlag;
        private Panel pnlDescription;
        private Label lblDescription;
        private GroupBox grpMenu;
        /// <summary>
        /// Text box pair for one value. The plain field and its _New partner are declared side by
        /// side, and the combo boxes and text boxes below repeat this pattern.
        /// </summary>
        private cclTextBox txtPrintOutputDir_New;
        private cclTextBox txtPrintOutputDir;
        private Label lblVGAHostName;
        private GroupBox grpOutput;
        private cclComboBox cmbShikakuKirokuPrintFlag_New;
        private cclComboBox cmbShikakuKirokuPrintFlag;
        private Label label2;
        private Button btnOutputDir;
        private Label label1;
        private cclComboBox cmbGakunen_New;
        private cclComboBox cmbGakunen;
        private Label label11;
        private Label label25;
        private cclComboBox cmbTaikaimeiPrintFlag_New;
        private cclComboBox cmbTaikaimeiPrintFlag;
        private Label label26;
        private Label label23;
        private cclComboBox cmbKyougishameiKanaPrintFlag_New;
        private cclComboBox cmbKyougishameiKanaPrintFlag;
        private Label label24;
        private Label label20;
        private cclComboBox cmbLapPrintFlag_New;
        private cclComboBox cmbLapPrintFlag;
        private Label label21;
        private Label label18;
        private cclComboBox cmbShozokuchiPrintKB_New;
        private cclComboBox cmbShozokuchiPrintKB;
        private Label label19;
        private Label label29;
        private cclComboBox cmbPrintTimePrintFlag_New;
        private cclComboBox cmbPrintTimePrintFlag;
        private Label label30;
        private Label label27;
        private cclComboBox cmbKyougiNitteiPrintFlag_New;
        private cclComboBox cmbKyougiNitteiPrintFlag;
        private Label label28;
        private Label label31;
        private cclComboBox cmbShinpanChouPrintFlag_New;
        private cclComboBox cmbShinpanChouPrintFlag;
        private Label label32;
        private Panel pnlTop8_ShigiSuu;
        private Panel panel2;
        private Label label16;
        private cclComboBox cmbRetsuSuuKB_TrackRelayEx_New;
        private cclComboBox cmbRetsuSuuKB_TrackRelayEx;
        private Label label17;
        private Label label14;
        private cclComboBox cmbRetsuSuuKB_TrackRelay_New;
        private cclComboBox cmbRetsuSuuKB_TrackRelay;
        private Label label15;
        private Label label12;
        private cclComboBox cmbRetsuSuuKB_Track_New;
        private cclComboBox cmbRetsuSuuKB_Track;
        private Label label13;
        private Panel pnlShozoku;
        private Label label9;
        private cclComboBox cmbShozokuKanaPrintKB_Relay_New;
        private cclComboBox cmbShozokuKanaPrintKB_Relay;
        private Label label10;
        private Label label7;
        private cclComboBox cmbShozokuPrintKB_Relay_New;
        private cclComboBox cmbShozokuPrintKB_Relay;
        private Label label8;
        private Label label5;
        private cclComboBox cmbShozokuKanaPrintKB_New;
        private cclComboBox cmbShozokuKanaPrintKB;
        private Label label6;
        private Label label3;
        private cclComboBox cmbShozokuPrintKB_New;
        private cclComboBox cmbShozokuPrintKB;
        private Label label4;
        private Label label22;
        private Label label35;
        private cclComboBox cmbTop8_6_Throw_Pro_LayoutKB_New;
        private cclComboBox cmbTop8_6_Throw_Pro_LayoutKB;
        private Label label36;
        private Label label33;
        private cclComboBox cmbTop8_6_Dist_Pro_LayoutKB_New;
        private cclComboBox cmbTop8_6_Dist_Pro_LayoutKB;
        private Label label34;
        private Label label39;
        private cclComboBox cmbTop8_6_Throw_Res_LayoutKB_New;
        private cclComboBox cmbTop8_6_Throw_Res_LayoutKB;
        private Label label40;
        private Label label37;
        private cclComboBox cmbTop8_6_Dist_Res_LayoutKB_New;
        private cclComboBox cmbTop8_6_Dist_Res_LayoutKB;
        private Label label38;
        private Label label43;
        private cclComboBox cmbTop8_6_Throw_Kir_LayoutKB_New;
        private cclComboBox cmbTop8_6_Throw_Kir_LayoutKB;
        private Label label44;
        private Label label41;
        private cclComboBox cmbTop8_6_Dist_Kir_LayoutKB_New;
        private cclComboBox cmbTop8_6_Dist_Kir_LayoutKB;
        private Label label42;
        private Label label45;
        private cclComboBox cmbShigiSuu_Fin3_Dist_LayoutKB_New;
        private cclComboBox cmbShigiSuu_Fin3_Dist_LayoutKB;
        private Label label46;
        private Label label49;
        private cclComboBox cmbKiatsuPrintFlag_New;
        private cclComboBox cmbKiatsuPrintFlag;
        private Label label50;
        private Label label47;
        private cclComboBox cmbShigiSuu_Fin3_Throw_LayoutKB_New;
        private cclComboBox cmbShigiSuu_Fin3_Throw_LayoutKB;
        private Label label48;
        private Panel pnlTaikaiShousai;
        private Label label53;
        private Label label51;
        private Label label54;
        private Label label52;
        /// <summary>
        /// Four _New text boxes for one block of values, named Width, S_Y, S_X and Hight. Their
        /// plain partners are declared at the end of the field list rather than beside them.
        /// </summary>
        private cclTextBox txtTaikaiShousai_Width_New;
        private Label label55;
        private Label label56;
        private cclTextBox txtTaikaiShousai_S_Y_New;
        private cclTextBox txtTaikaiShousai_S_X_New;
        private cclTextBox txtTaikaiShousai_Hight_New;
        private Label label57;
        private Label label58;
        private Label label59;
        private Label label60;
        private cclComboBox cmbShumokuPrintKB_Final_New;
        private cclComboBox cmbShumokuPrintKB_Final;
        /// <summary>
        /// Standard Windows Forms folder picker. After ShowDialog returns DialogResult.OK, its
        /// SelectedPath holds the chosen folder.
        /// </summary>
        private FolderBrowserDialog fbdSelectDir;
        /// <summary>
        /// Plain partners of the four _New text boxes declared above. They are listed after the
        /// dialog, not next to their _New fields.
        /// </summary>
        private cclTextBox txtTaikaiShousai_Width;
        private cclTextBox txtTaikaiShousai_S_Y;
        private cclTextBox txtTaikaiShousai_S_X;
        private cclTextBox txtTaikaiShousai_Hight;

        #endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when cleanup comes through Dispose() and false when it comes from
            // a finalizer. Managed objects such as the container are touched only in the first
            // case, because during finalization they may already have been finalized themselves.
            if (disposing && components != null)
            {
                // Disposing the container hands cleanup to the components it holds, so they are
                // not each disposed here.
                components.Dispose();
            }
            // Runs whether or not the container existed, and on both the Dispose() and finalizer
            // paths. The base class therefore always gets to release its own resources, and
            // leaving this call out would skip that cleanup.
            base.Dispose(disposing);
        }
    }
}
