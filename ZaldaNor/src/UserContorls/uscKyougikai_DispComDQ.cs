/*
 * A settings panel that shows and edits one text value, the disqualification abbreviation, from a
 * profile dictionary of sections. The constructor builds the controls, clears every custom text
 * box through IniDataToControl, and records the section and root names. SetValue then loads the
 * stored value into both a read-only "current" box and an editable "new" box. GetValue writes only
 * the "new" box back into the same dictionary entry. Pressing Enter in the editable box moves
 * focus to the next control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZaldaNor.UserContorls
{
    public class uscKyougikai_DispComDQ : uscBase
    {
        #region # Components

        private System.ComponentModel.IContainer components;

        #endregion

        #region # Field

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.GroupBox grpMenu;
        /// <summary>
        /// Editable box for the replacement value, limited to 32 characters; its contents are what
        /// GetValue saves.
        /// </summary>
        private ZaldaNor.CutomControl.cclTextBox txtComment_DQ_New;
        /// <summary>
        /// Read-only box with TabStop off, so Enter-driven focus moves skip it; it shows the value
        /// as loaded.
        /// </summary>
        private ZaldaNor.CutomControl.cclTextBox txtComment_DQ;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblComment_DQ;

        #endregion

        #region # Property

        /// <summary>
        /// コメント幅
        /// </summary>
        public int COMMENT_WIDTH
        {
            get
            {
                // The width of the description panel on the right, which SetCommnetOffset can also
                // widen or narrow.
                return this.pnlDescription.Width;
            }
            set
            {
                this.pnlDescription.Width = value;
            }
        }

        /// <summary>
        /// getter/setter
        /// </summary>
        public string DISPCOM_DQ
        {
            get
            {
                return this.txtComment_DQ.Value;
            }
            set
            {
                // Goes through SetValue, unlike the DISPCOM_DQ_NEW setter below, which assigns
                // Value directly.
                this.txtComment_DQ.SetValue(value);
            }
        }

        /// <summary>
        /// getter/setter
        /// </summary>
        public string DISPCOM_DQ_NEW
        {
            get
            {
                return this.txtComment_DQ_New.Value;
            }
            set
            {
                this.txtComment_DQ_New.Value = value;
            }
        }
        #endregion

        #region # Constructor

        /// <summary>
        ///  コンストラクタ
        /// </summary>
        public uscKyougikai_DispComDQ()
        {
            // Must run first: IniDataToControl walks this.Controls, which is empty until the
            // designer code adds pnlMain.
            this.InitializeComponent();

            // 初期値設定
            this.IniDataToControl(this.Controls);

            // These names are kept on the base class; the same section constant is the dictionary
            // key that SetValue and GetValue index.
            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DQ;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public uscKyougikai_DispComDQ(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // Runs the same setup as the parameterless constructor; the dictionary's values reach
            // the controls only through SetValue.
            this.InitializeComponent();

            // 初期値設定
            this.IniDataToControl(this.Controls);

            this.SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DQ;
            this.RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }
        #endregion

        #region # サイズ変更

        /// <summary>
        /// キー押下
        /// </summary>
        private void txtComment_DQ_New_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter(改行)キーが押下された場合
            if (e.KeyCode == Keys.Return)
            {
                //  次のコントロールにフォーカスを移す
                this.Parent.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }

        /// <summary>
        /// コメント幅の変更
        /// </summary>
        public override void SetCommnetOffset(int intParamValue)
        {
            // 任意のオフセット値を足し合わせる
            this.pnlDescription.Width += intParamValue;
        }
        #endregion

        #region # データ設定

        /// <summary>
        /// データ設定
        /// </summary>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // The Dictionary indexer throws KeyNotFoundException if the section is absent. The
            // read-only box is not saved, so an unchanged "new" box writes back the value SetValue
            // loaded.
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DQ].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_DQ).Value = this.txtComment_DQ_New.Value;

            // フォント設定
            SetInitialisedFont(this.Controls);
        }

        /// <summary>
        /// 表示名の取得
        /// </summary>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            // The key is not used and the value is returned as is, so ("any", "DQ") gives "DQ".
            string dispName = strParamValue;

            return dispName;
        }

        /// <summary>
        /// Control内のMapデータをControl値に変換
        /// </summary>
        /// <param name="ctrlSource">変換元コントロール</param>
        internal override void IniDataToControl(Control.ControlCollection ctrlSource)
        {
            // Both text boxes sit in grpMenu inside pnlMain, so only the recursion into Panel and
            // GroupBox children reaches them. Labels match no branch and are left as they are.
            foreach (Control ctrlWk in ctrlSource)
            {
                //-- コントール毎の特性を考慮した初期化
                //-- Panel
                if (ctrlWk is Panel || ctrlWk is GroupBox)
                {
                    // 再起処理
                    this.IniDataToControl(ctrlWk.Controls);
                }
                //-- cclTextBox
                else if (ctrlWk is CutomControl.cclTextBox)
                {
                    // 共通ファイル作成対策
                    ((CutomControl.cclTextBox)ctrlWk).SetValueEmpty();
                    ((CutomControl.cclTextBox)ctrlWk).Status = CutomControl.cclTextBox.ControlStaus.Default;
                }
                //-- cclMaskedTextBox
                else if (ctrlWk is CutomControl.cclMaskedTextBox)
                {
                    // 共通ファイル作成対策
                    ((CutomControl.cclMaskedTextBox)ctrlWk).SetValueEmpty();
                    ((CutomControl.cclMaskedTextBox)ctrlWk).Status = CutomControl.cclMaskedTextBox.ControlStaus.Default;
                }
            }
        }

        /// <summary>
        /// データバインド
        /// </summary>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            // The base class handles its part of the binding before this control reads its own
            // key.
            base.SetValue(dcyParamTarget);

            string strTargetValue = String.Empty;

            // 失格
            strTargetValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_DISP_COM_DQ].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_DISPCOM_DQ).Value;

            // A null or empty stored value leaves both boxes as the constructor cleared them.
            // Otherwise both get the same text, so "new" starts equal to "current" until edited.
            if (!String.IsNullOrEmpty(strTargetValue))
            {
                this.txtComment_DQ.SetValue(strTargetValue);
                this.txtComment_DQ_New.SetValue(strTargetValue);
            }
        }
        #endregion

        #region # Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not during
            // finalization, and only if the designer created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.txtComment_DQ_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtComment_DQ = new ZaldaNor.CutomControl.cclTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblComment_DQ = new System.Windows.Forms.Label();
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
            this.pnlMain.Size = new System.Drawing.Size(677, 112);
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
            this.lblDescription.Text = "【コメント（失格）】\r\n  失格の略字を設定します。";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.txtComment_DQ_New);
            this.grpMenu.Controls.Add(this.txtComment_DQ);
            this.grpMenu.Controls.Add(this.label4);
            this.grpMenu.Controls.Add(this.lblComment_DQ);
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(437, 75);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "コメント（失格）";
            // 
            // txtComment_DQ_New
            // 
            this.txtComment_DQ_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtComment_DQ_New.DefaultValue = "";
            this.txtComment_DQ_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtComment_DQ_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtComment_DQ_New.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.txtComment_DQ_New.Location = new System.Drawing.Point(285, 28);
            this.txtComment_DQ_New.MaxLength = 32;
            this.txtComment_DQ_New.Name = "txtComment_DQ_New";
            this.txtComment_DQ_New.RelationContorl = null;
            this.txtComment_DQ_New.Size = new System.Drawing.Size(97, 22);
            this.txtComment_DQ_New.TabIndex = 7;
            this.txtComment_DQ_New.Value = "";
            this.txtComment_DQ_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtComment_DQ_New_KeyDown);
            // 
            // txtComment_DQ
            // 
            this.txtComment_DQ.BackColor = System.Drawing.SystemColors.Control;
            this.txtComment_DQ.DefaultValue = "";
            this.txtComment_DQ.ForeColor = System.Drawing.Color.Black;
            this.txtComment_DQ.Location = new System.Drawing.Point(132, 28);
            this.txtComment_DQ.Name = "txtComment_DQ";
            this.txtComment_DQ.ReadOnly = true;
            this.txtComment_DQ.RelationContorl = null;
            this.txtComment_DQ.Size = new System.Drawing.Size(97, 19);
            this.txtComment_DQ.TabIndex = 6;
            this.txtComment_DQ.TabStop = false;
            this.txtComment_DQ.Value = "";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(244, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 19);
            this.label4.TabIndex = 11;
            this.label4.Text = "→";
            // 
            // lblComment_DQ
            // 
            this.lblComment_DQ.Location = new System.Drawing.Point(22, 31);
            this.lblComment_DQ.Name = "lblComment_DQ";
            this.lblComment_DQ.Size = new System.Drawing.Size(99, 34);
            this.lblComment_DQ.TabIndex = 9;
            this.lblComment_DQ.Text = "失格コメント";
            // 
            // uscKyougikai_DispComDQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_DispComDQ";
            this.Size = new System.Drawing.Size(677, 112);
            this.pnlMain.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.grpMenu.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
