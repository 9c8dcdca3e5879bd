/*
 * A settings panel for the "no record" comment text. It shows the stored value in a read-only
 * cclTextBox and takes the replacement in an editable cclTextBox beside it; the two are joined
 * through RelationContorl. Construction builds the layout, clears both boxes with
 * IniDataToControl, and then sets SectionName and RootNodeName on the base. SetValue fills both
 * boxes from one key of the profile dictionary, and GetValue writes the editable box's text back
 * under that same key. Both methods need the section entry to be present in the dictionary.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ZaldaNor.CutomControl;

namespace ZaldaNor.UserContorls
{
    /// <summary>
    /// 機種表示名記録なし文字設定フォーム
    /// </summary>
    public class uscKyougikai_DispComNM : uscBase
    {
        //--------------------------------------------------
        // フォームの固定オブジェクト
        //--------------------------------------------------

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.GroupBox grpMenu;
        private cclTextBox txtComment_NM;
        /// <summary>
        /// The editable box names txtComment_NM as its RelationContorl in InitializeComponent.
        /// txtComment_NM itself keeps RelationContorl null, so the link runs one way only.
        /// </summary>
        private cclTextBox txtComment_NM_New;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblComment_NM;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.txtComment_NM = new ZaldaNor.CutomControl.cclTextBox();
            this.txtComment_NM_New = new ZaldaNor.CutomControl.cclTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblComment_NM = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.pnlDescription.SuspendLayout();
            this.grpMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMain.Controls.Add(this.pnlDescription);
            this.pnlMain.Controls.Add(this.grpMenu);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(676, 112);
            this.pnlMain.TabIndex = 3;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(445, 12);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(223, 66);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(223, 66);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【コメント（記録なし）】\r\n  記録なしの略字を設定します。";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.txtComment_NM);
            this.grpMenu.Controls.Add(this.txtComment_NM_New);
            this.grpMenu.Controls.Add(this.label4);
            this.grpMenu.Controls.Add(this.lblComment_NM);
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(437, 75);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "コメント（記録なし）";
            // 
            // txtComment_NM
            // 
            this.txtComment_NM.BackColor = System.Drawing.SystemColors.Control;
            this.txtComment_NM.DefaultValue = "";
            this.txtComment_NM.ForeColor = System.Drawing.Color.Black;
            this.txtComment_NM.Location = new System.Drawing.Point(132, 28);
            this.txtComment_NM.Name = "txtComment_NM";
            this.txtComment_NM.ReadOnly = true;
            this.txtComment_NM.RelationContorl = null;
            this.txtComment_NM.Size = new System.Drawing.Size(97, 19);
            this.txtComment_NM.TabIndex = 2;
            this.txtComment_NM.TabStop = false;
            this.txtComment_NM.Value = "";
            // 
            // txtComment_NM_New
            // 
            this.txtComment_NM_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtComment_NM_New.DefaultValue = "";
            this.txtComment_NM_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtComment_NM_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtComment_NM_New.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.txtComment_NM_New.Location = new System.Drawing.Point(285, 28);
            this.txtComment_NM_New.MaxLength = 32;
            this.txtComment_NM_New.Name = "txtComment_NM_New";
            this.txtComment_NM_New.RelationContorl = this.txtComment_NM;
            this.txtComment_NM_New.Size = new System.Drawing.Size(97, 22);
            this.txtComment_NM_New.TabIndex = 3;
            this.txtComment_NM_New.Value = "";
            this.txtComment_NM_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtComment_NM_New_KeyDown);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(244, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 19);
            this.label4.TabIndex = 11;
            this.label4.Text = "→";
            // 
            // lblComment_NM
            // 
            this.lblComment_NM.Location = new System.Drawing.Point(22, 31);
            this.lblComment_NM.Name = "lblComment_NM";
            this.lblComment_NM.Size = new System.Drawing.Size(99, 34);
            this.lblComment_NM.TabIndex = 3;
            this.lblComment_NM.Text = "記録なしコメント";
            // 
            // uscKyougikai_DispComNM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_DispComNM";
            this.Size = new System.Drawing.Size(676, 112);
            this.pnlMain.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.grpMenu.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion


        #region 外部参照用プロパティ群

        /// <summary>
        /// コメント表示領域オフセット調整
        /// </summary>
        public int COMMENT_WIDTH
        {
            get
            {
                return pnlDescription.Width;
            }
            set
            {
                pnlDescription.Width = value;
            }
        }

        /// <summary>
        /// The getter returns the current value from the read-only box, and the setter writes
        /// through SetValue.
        /// </summary>
        public string DISPCOM_NM
        {
            get { return txtComment_NM.Value; }
            set { txtComment_NM.SetValue(value); }
        }
        /// <summary>
        /// Same pattern as DISPCOM_NM, but for the editable box. GetValue reads
        /// txtComment_NM_New.Value directly rather than going through this property.
        /// </summary>
        public string DISPCOM_NM_NEW
{
            get { return txtComment_NM_New.Value; }
            set { txtComment_NM_New.SetValue(value); }
        }

        #endregion

    #region コンストラクタ関係

        /// <summary>
        /// 初期化を行うためのコンストラクタ
        /// </summary>
        public uscKyougikai_DispComNM()
        {
            // InitializeComponent must run first. IniDataToControl walks this.Controls, which
            // stays empty until the designer code adds pnlMain.
            InitializeComponent();

            // Every text box is cleared and set to Default before the section and file names are
            // assigned.
            IniDataToControl(this.Controls);

            // Both constructors assign the same two constants after the boxes are cleared.
            SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_NM; 
            RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        /// <summary>
        /// 構築子
        /// </summary>
        public uscKyougikai_DispComNM(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // This constructor does the same work as the parameterless one, and its dictionary
            // argument is not read.
            InitializeComponent();

            IniDataToControl(this.Controls);

            SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_NM; 
            RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        #endregion

        #region イベント処理系

        /// <summary>
        /// エンターキー押下時の処理
        /// </summary>
        private void txtComment_NM_New_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return is acted on, and every other key passes through unchanged. The search
            // for the next control starts from this control's focused child. Because the nested
            // flag is true, controls inside pnlMain and grpMenu are included.
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus forward to the next control, and Shift+Enter moves it
                // backward, wrapping around within the parent.
                this.Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }
        #endregion


        #region 関数

        /// <summary>
        /// For example, a current width of 223 and an offset of 20 give 243. A negative offset
        /// narrows the panel by the same amount.
        /// </summary>
        public override void SetCommnetOffset(int intParamValue)
        {
            // This adds to the current width, while COMMENT_WIDTH replaces the width outright.
            pnlDescription.Width += intParamValue;
        }

        /// <summary>
        /// 情報取得処理
        /// </summary>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // The new text is stored under the DISPCOM_NM key, which SetValue reads.
            // The fonts are reset afterwards, which clears any change highlight.
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_NM].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_NM).Value = txtComment_NM_New.Value;
            // The font reset comes after the dictionary is updated, so the highlight is removed
            // only once the value has been stored.
            this.SetInitialisedFont(this.Controls);
        }

        /// <summary>
        /// 表示区分に応じて文言変更
        /// </summary>
        /// <param name="strParamKey">表示区分</param>
        /// <param name="strParamValue">元の値</param>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            // The value is returned unchanged, whatever the display key is.
            string strRet = strParamValue;

            return (strRet);
        }
        #endregion


        

        /// <summary>
        /// 各コントロールの状態を初期状態に変更する
        /// </summary>
        /// <param name="ctrlSource">コントロールソース</param>
        internal override void IniDataToControl(Control.ControlCollection ctrlSource)
        {
            // A worked trace: this.Controls holds only pnlMain, so the loop recurses into it.
            // There it recurses into pnlDescription, where lblDescription is skipped, and into
            // grpMenu, where both cclTextBox controls are emptied and set to Default. label4 and
            // lblComment_NM are left as they are.
            foreach (Control oEach in ctrlSource)
            {
                // Panels and group boxes are searched recursively. Controls other than the two
                // text box types are left as they are.
                if (oEach is Panel || oEach is GroupBox)
                {
                    //再起
                    this.IniDataToControl(oEach.Controls);
                }
                else if (oEach is cclTextBox)
                {
                    (oEach as cclTextBox).SetValueEmpty();
                    (oEach as cclTextBox).Status = cclTextBox.ControlStaus.Default;
                }
                else if (oEach is cclMaskedTextBox)
                {
                    (oEach as cclMaskedTextBox).SetValueEmpty();
                    (oEach as cclMaskedTextBox).Status = cclMaskedTextBox.ControlStaus.Default;
                }
            }
        }
       

        /// <summary>
        /// 読み込み用のクラスに読込んだ情報を配置する
        /// </summary>
        /// <param name="dcyParamTarget">配置する情報ディクショナリ</param>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // The base class processes the dictionary first, and then this section's key is read.
            base.SetValue(dcyParamTarget);
            // The empty start value is always replaced by the lookup on the next line.
            string strValue = string.Empty;

            // The dictionary indexer throws KeyNotFoundException if the section entry is missing,
            // so the caller's dictionary must already contain this section.
            strValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_NM].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_NM).Value;

            

            // A null or empty stored value leaves both boxes empty, as IniDataToControl left them.
            // Otherwise both boxes get the same value, so the new box starts equal to its related
            // box.
            if (!string.IsNullOrEmpty(strValue))
            {
                // Loading writes the same text into both boxes. For example, a stored "NR" shows
                // "NR" on each side. If the user then types "NS" into the new box, GetValue stores
                // "NS" under the key read here.
                txtComment_NM.SetValue(strValue);
                txtComment_NM_New.SetValue(strValue);
            }
        }
    }
}
