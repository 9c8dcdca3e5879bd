/*
 * Shows the field display board settings as pairs of controls: a read-only box with the current
 * value and an editable `_New` box beside it. The constructors build the control tree, then call
 * `IniDataToControl`. That method walks the panels and group boxes, empties the text boxes and
 * fills the three combo boxes with fixed item lists. `SetValue` then reads one section of the
 * settings dictionary and shows each stored entry in both controls of its pair. `GetValue` later
 * writes only the `_New` controls back into the same dictionary entries. Picking a type in the new
 * type combo box decides whether the serial or the VGA group can be edited, and the static
 * `GetDispName` turns a stored key and value into display text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZaldaNor.CutomControl;

namespace ZaldaNor.UserContorls
{
    /// <summary>
    /// A `uscBase` page where each `_New` input has its `RelationContorl` set to its read-only
    /// partner in `InitializeComponent`, and all section and key names come from `nnsConstFile`.
    /// </summary>
    public class uscKyougikai_FieldDenko : uscBase
    {

        #region デザイナで作成された部分

        // コンポーネント デザイナ変数
        private System.ComponentModel.IContainer components;

        #region "Windows フォーム デザイナによって生成されたコード "
        //UserControl は Disdispose をオーバーライドしてコンポーネント一覧をクリーンアップ

        #endregion
        #region "Windows フォーム デザイナで必要です "

        // メモ : 以下のプロシージャは、Windows コンポーネント デザイナで必要です。
        // 変更するには、Windows コンポーネント デザイナを使用してください。
        // 

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.GroupBox grpMenu;
        /// <summary>
        /// Each setting uses a pair: the plain-named control shows the value loaded by `SetValue`
        /// and is read-only, and the `_New` control is what the user edits and what `GetValue`
        /// saves.
        /// </summary>
        private ZaldaNor.CutomControl.cclComboBox cmbTypeName_New;
        private ZaldaNor.CutomControl.cclComboBox cmbTypeName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblTypeName;
        private System.Windows.Forms.GroupBox grpVGA;
        private ZaldaNor.CutomControl.cclTextBox txtVGAPortNo_New;
        private ZaldaNor.CutomControl.cclTextBox txtVGAPortNo;
        private System.Windows.Forms.Label label2;
        private ZaldaNor.CutomControl.cclTextBox txtVGAHostName_New;
        private ZaldaNor.CutomControl.cclTextBox txtVGAHostName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblVGAPortNo;
        private System.Windows.Forms.Label lblVGAHostName;
        private System.Windows.Forms.GroupBox grpSerial;
        private ZaldaNor.CutomControl.cclComboBox cmbPortName_New;
        private ZaldaNor.CutomControl.cclComboBox cmbPortName;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblPortName;
        private ZaldaNor.CutomControl.cclComboBox cmbNumberDisplay_New;
        private ZaldaNor.CutomControl.cclComboBox cmbNumberDisplay;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblNumberDisplay;
        private ZaldaNor.CutomControl.cclTextBox txtWaitTime_New;
        private ZaldaNor.CutomControl.cclTextBox txtWaitTime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lnlWaitTime;
        #endregion
        #region ユーザーコントロールメソッド

        /// <summary>
        /// Releases the designer container only when `disposing` is true, meaning an explicit
        /// `Dispose` call rather than finalization, then lets `uscBase` release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // `InitializeComponent` never assigns `components`, so this null check is what
                // keeps `Dispose` from throwing.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control, with layout suspended at the start and resumed at the
        /// end so the many property changes cause one layout pass. Current values sit in the left
        /// column, an arrow label follows, and the `_New` controls sit on the right. The current
        /// text boxes have `TabStop` off, and every `_New` input has `KeyDown` wired to the shared
        /// Enter handler. Only `cmbTypeName_New` also has `SelectedIndexChanged`, and the new port
        /// number and wait time boxes are numeric with `MaxLength` 9.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.txtWaitTime_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtWaitTime = new ZaldaNor.CutomControl.cclTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lnlWaitTime = new System.Windows.Forms.Label();
            this.cmbNumberDisplay_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbNumberDisplay = new ZaldaNor.CutomControl.cclComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblNumberDisplay = new System.Windows.Forms.Label();
            this.grpSerial = new System.Windows.Forms.GroupBox();
            this.cmbPortName_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbPortName = new ZaldaNor.CutomControl.cclComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.lblPortName = new System.Windows.Forms.Label();
            this.grpVGA = new System.Windows.Forms.GroupBox();
            this.txtVGAPortNo_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtVGAPortNo = new ZaldaNor.CutomControl.cclTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtVGAHostName_New = new ZaldaNor.CutomControl.cclTextBox();
            this.txtVGAHostName = new ZaldaNor.CutomControl.cclTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblVGAPortNo = new System.Windows.Forms.Label();
            this.lblVGAHostName = new System.Windows.Forms.Label();
            this.cmbTypeName_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbTypeName = new ZaldaNor.CutomControl.cclComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTypeName = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.pnlDescription.SuspendLayout();
            this.grpMenu.SuspendLayout();
            this.grpSerial.SuspendLayout();
            this.grpVGA.SuspendLayout();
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
            this.pnlMain.Size = new System.Drawing.Size(692, 343);
            this.pnlMain.TabIndex = 5;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(469, 14);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(197, 312);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(197, 312);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【フィールド電光掲示盤】\r\n フィールド用電光掲示盤を選択し、\r\n ホスト名、ポート番号を入力します。\r\n ※「送信間隔調整」に入力する単位は\r\n    " +
                " ミリセックです";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.txtWaitTime_New);
            this.grpMenu.Controls.Add(this.label5);
            this.grpMenu.Controls.Add(this.txtWaitTime);
            this.grpMenu.Controls.Add(this.lnlWaitTime);
            this.grpMenu.Controls.Add(this.cmbNumberDisplay_New);
            this.grpMenu.Controls.Add(this.cmbNumberDisplay);
            this.grpMenu.Controls.Add(this.label3);
            this.grpMenu.Controls.Add(this.lblNumberDisplay);
            this.grpMenu.Controls.Add(this.grpSerial);
            this.grpMenu.Controls.Add(this.grpVGA);
            this.grpMenu.Controls.Add(this.cmbTypeName_New);
            this.grpMenu.Controls.Add(this.cmbTypeName);
            this.grpMenu.Controls.Add(this.label4);
            this.grpMenu.Controls.Add(this.lblTypeName);
            this.grpMenu.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(460, 329);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "フィールド電光掲示盤";
            // 
            // txtWaitTime_New
            // 
            this.txtWaitTime_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtWaitTime_New.DefaultValue = "";
            this.txtWaitTime_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtWaitTime_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtWaitTime_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWaitTime_New.IsNumeric = true;
            this.txtWaitTime_New.Location = new System.Drawing.Point(301, 298);
            this.txtWaitTime_New.MaxLength = 9;
            this.txtWaitTime_New.Name = "txtWaitTime_New";
            this.txtWaitTime_New.RelationContorl = this.txtWaitTime;
            this.txtWaitTime_New.Size = new System.Drawing.Size(104, 22);
            this.txtWaitTime_New.TabIndex = 7;
            this.txtWaitTime_New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWaitTime_New.Value = "";
            this.txtWaitTime_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTypeName_New_KeyDown);
            // 
            // txtWaitTime
            // 
            this.txtWaitTime.BackColor = System.Drawing.SystemColors.Control;
            this.txtWaitTime.DefaultValue = "";
            this.txtWaitTime.ForeColor = System.Drawing.Color.Black;
            this.txtWaitTime.Location = new System.Drawing.Point(151, 298);
            this.txtWaitTime.Name = "txtWaitTime";
            this.txtWaitTime.ReadOnly = true;
            this.txtWaitTime.RelationContorl = null;
            this.txtWaitTime.Size = new System.Drawing.Size(104, 22);
            this.txtWaitTime.TabIndex = 6;
            this.txtWaitTime.TabStop = false;
            this.txtWaitTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWaitTime.Value = "";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(265, 301);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 19);
            this.label5.TabIndex = 125;
            this.label5.Text = "→";
            // 
            // lnlWaitTime
            // 
            this.lnlWaitTime.Location = new System.Drawing.Point(23, 301);
            this.lnlWaitTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnlWaitTime.Name = "lnlWaitTime";
            this.lnlWaitTime.Size = new System.Drawing.Size(139, 19);
            this.lnlWaitTime.TabIndex = 124;
            this.lnlWaitTime.Text = "送信調整時間（ms）";
            // 
            // cmbNumberDisplay_New
            // 
            this.cmbNumberDisplay_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbNumberDisplay_New.DefaultItemIndex = -1;
            this.cmbNumberDisplay_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbNumberDisplay_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbNumberDisplay_New.FormattingEnabled = true;
            this.cmbNumberDisplay_New.Location = new System.Drawing.Point(301, 256);
            this.cmbNumberDisplay_New.Name = "cmbNumberDisplay_New";
            this.cmbNumberDisplay_New.ReadOnlyInputOff = true;
            this.cmbNumberDisplay_New.RelationContorl = this.cmbNumberDisplay;
            this.cmbNumberDisplay_New.SelectedIndexN = -1;
            this.cmbNumberDisplay_New.SetIncrimentalSarchData = false;
            this.cmbNumberDisplay_New.Size = new System.Drawing.Size(104, 23);
            this.cmbNumberDisplay_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbNumberDisplay_New.TabIndex = 5;
            this.cmbNumberDisplay_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTypeName_New_KeyDown);
            // 
            // cmbNumberDisplay
            // 
            this.cmbNumberDisplay.BackColor = System.Drawing.SystemColors.Window;
            this.cmbNumberDisplay.DefaultItemIndex = -1;
            this.cmbNumberDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumberDisplay.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbNumberDisplay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbNumberDisplay.FormattingEnabled = true;
            this.cmbNumberDisplay.Location = new System.Drawing.Point(151, 256);
            this.cmbNumberDisplay.Name = "cmbNumberDisplay";
            this.cmbNumberDisplay.ReadOnly = true;
            this.cmbNumberDisplay.RelationContorl = null;
            this.cmbNumberDisplay.SelectedIndexN = -1;
            this.cmbNumberDisplay.SetIncrimentalSarchData = false;
            this.cmbNumberDisplay.Size = new System.Drawing.Size(104, 23);
            this.cmbNumberDisplay.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbNumberDisplay.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(265, 259);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 23);
            this.label3.TabIndex = 108;
            this.label3.Text = "→";
            // 
            // lblNumberDisplay
            // 
            this.lblNumberDisplay.Location = new System.Drawing.Point(23, 259);
            this.lblNumberDisplay.Name = "lblNumberDisplay";
            this.lblNumberDisplay.Size = new System.Drawing.Size(99, 34);
            this.lblNumberDisplay.TabIndex = 107;
            this.lblNumberDisplay.Text = "ナンバー表示";
            // 
            // grpSerial
            // 
            this.grpSerial.Controls.Add(this.cmbPortName_New);
            this.grpSerial.Controls.Add(this.cmbPortName);
            this.grpSerial.Controls.Add(this.label22);
            this.grpSerial.Controls.Add(this.lblPortName);
            this.grpSerial.Location = new System.Drawing.Point(18, 57);
            this.grpSerial.Name = "grpSerial";
            this.grpSerial.Size = new System.Drawing.Size(418, 72);
            this.grpSerial.TabIndex = 2;
            this.grpSerial.TabStop = false;
            this.grpSerial.Text = "シリアル接続";
            // 
            // cmbPortName_New
            // 
            this.cmbPortName_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPortName_New.DefaultItemIndex = -1;
            this.cmbPortName_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPortName_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPortName_New.FormattingEnabled = true;
            this.cmbPortName_New.Location = new System.Drawing.Point(283, 31);
            this.cmbPortName_New.Name = "cmbPortName_New";
            this.cmbPortName_New.ReadOnlyInputOff = true;
            this.cmbPortName_New.RelationContorl = this.cmbPortName;
            this.cmbPortName_New.SelectedIndexN = -1;
            this.cmbPortName_New.SetIncrimentalSarchData = false;
            this.cmbPortName_New.Size = new System.Drawing.Size(104, 23);
            this.cmbPortName_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPortName_New.TabIndex = 1;
            this.cmbPortName_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTypeName_New_KeyDown);
            // 
            // cmbPortName
            // 
            this.cmbPortName.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPortName.DefaultItemIndex = -1;
            this.cmbPortName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPortName.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPortName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPortName.FormattingEnabled = true;
            this.cmbPortName.Location = new System.Drawing.Point(133, 31);
            this.cmbPortName.Name = "cmbPortName";
            this.cmbPortName.ReadOnly = true;
            this.cmbPortName.RelationContorl = null;
            this.cmbPortName.SelectedIndexN = -1;
            this.cmbPortName.SetIncrimentalSarchData = false;
            this.cmbPortName.Size = new System.Drawing.Size(104, 23);
            this.cmbPortName.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPortName.TabIndex = 0;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(249, 31);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(28, 36);
            this.label22.TabIndex = 98;
            this.label22.Text = "→";
            // 
            // lblPortName
            // 
            this.lblPortName.Location = new System.Drawing.Point(22, 34);
            this.lblPortName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPortName.Name = "lblPortName";
            this.lblPortName.Size = new System.Drawing.Size(176, 34);
            this.lblPortName.TabIndex = 97;
            this.lblPortName.Text = "ポート名";
            // 
            // grpVGA
            // 
            this.grpVGA.Controls.Add(this.txtVGAPortNo_New);
            this.grpVGA.Controls.Add(this.label2);
            this.grpVGA.Controls.Add(this.txtVGAPortNo);
            this.grpVGA.Controls.Add(this.txtVGAHostName_New);
            this.grpVGA.Controls.Add(this.label1);
            this.grpVGA.Controls.Add(this.txtVGAHostName);
            this.grpVGA.Controls.Add(this.lblVGAPortNo);
            this.grpVGA.Controls.Add(this.lblVGAHostName);
            this.grpVGA.Location = new System.Drawing.Point(18, 134);
            this.grpVGA.Name = "grpVGA";
            this.grpVGA.Size = new System.Drawing.Size(418, 107);
            this.grpVGA.TabIndex = 3;
            this.grpVGA.TabStop = false;
            this.grpVGA.Text = "VGA接続";
            // 
            // txtVGAPortNo_New
            // 
            this.txtVGAPortNo_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtVGAPortNo_New.DefaultValue = "";
            this.txtVGAPortNo_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtVGAPortNo_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtVGAPortNo_New.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtVGAPortNo_New.IsNumeric = true;
            this.txtVGAPortNo_New.Location = new System.Drawing.Point(283, 62);
            this.txtVGAPortNo_New.MaxLength = 9;
            this.txtVGAPortNo_New.Name = "txtVGAPortNo_New";
            this.txtVGAPortNo_New.RelationContorl = this.txtVGAPortNo;
            this.txtVGAPortNo_New.Size = new System.Drawing.Size(104, 22);
            this.txtVGAPortNo_New.TabIndex = 3;
            this.txtVGAPortNo_New.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVGAPortNo_New.Value = "";
            this.txtVGAPortNo_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTypeName_New_KeyDown);
            // 
            // txtVGAPortNo
            // 
            this.txtVGAPortNo.BackColor = System.Drawing.SystemColors.Control;
            this.txtVGAPortNo.DefaultValue = "";
            this.txtVGAPortNo.ForeColor = System.Drawing.Color.Black;
            this.txtVGAPortNo.Location = new System.Drawing.Point(133, 62);
            this.txtVGAPortNo.Name = "txtVGAPortNo";
            this.txtVGAPortNo.ReadOnly = true;
            this.txtVGAPortNo.RelationContorl = null;
            this.txtVGAPortNo.Size = new System.Drawing.Size(104, 22);
            this.txtVGAPortNo.TabIndex = 2;
            this.txtVGAPortNo.TabStop = false;
            this.txtVGAPortNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVGAPortNo.Value = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(247, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 34);
            this.label2.TabIndex = 121;
            this.label2.Text = "→";
            // 
            // txtVGAHostName_New
            // 
            this.txtVGAHostName_New.BackColor = System.Drawing.SystemColors.Window;
            this.txtVGAHostName_New.DefaultValue = "";
            this.txtVGAHostName_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtVGAHostName_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtVGAHostName_New.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtVGAHostName_New.Location = new System.Drawing.Point(283, 27);
            this.txtVGAHostName_New.MaxLength = 70;
            this.txtVGAHostName_New.Name = "txtVGAHostName_New";
            this.txtVGAHostName_New.RelationContorl = this.txtVGAHostName;
            this.txtVGAHostName_New.Size = new System.Drawing.Size(104, 22);
            this.txtVGAHostName_New.TabIndex = 1;
            this.txtVGAHostName_New.Value = "";
            this.txtVGAHostName_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTypeName_New_KeyDown);
            // 
            // txtVGAHostName
            // 
            this.txtVGAHostName.BackColor = System.Drawing.SystemColors.Control;
            this.txtVGAHostName.DefaultValue = "";
            this.txtVGAHostName.ForeColor = System.Drawing.Color.Black;
            this.txtVGAHostName.Location = new System.Drawing.Point(133, 27);
            this.txtVGAHostName.Name = "txtVGAHostName";
            this.txtVGAHostName.ReadOnly = true;
            this.txtVGAHostName.RelationContorl = null;
            this.txtVGAHostName.Size = new System.Drawing.Size(104, 22);
            this.txtVGAHostName.TabIndex = 0;
            this.txtVGAHostName.TabStop = false;
            this.txtVGAHostName.Value = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(247, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 34);
            this.label1.TabIndex = 118;
            this.label1.Text = "→";
            // 
            // lblVGAPortNo
            // 
            this.lblVGAPortNo.Location = new System.Drawing.Point(22, 65);
            this.lblVGAPortNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblVGAPortNo.Name = "lblVGAPortNo";
            this.lblVGAPortNo.Size = new System.Drawing.Size(122, 34);
            this.lblVGAPortNo.TabIndex = 111;
            this.lblVGAPortNo.Text = "ポート番号";
            // 
            // lblVGAHostName
            // 
            this.lblVGAHostName.Location = new System.Drawing.Point(22, 30);
            this.lblVGAHostName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblVGAHostName.Name = "lblVGAHostName";
            this.lblVGAHostName.Size = new System.Drawing.Size(122, 34);
            this.lblVGAHostName.TabIndex = 106;
            this.lblVGAHostName.Text = "ホスト名";
            // 
            // cmbTypeName_New
            // 
            this.cmbTypeName_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTypeName_New.DefaultItemIndex = -1;
            this.cmbTypeName_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbTypeName_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbTypeName_New.FormattingEnabled = true;
            this.cmbTypeName_New.Location = new System.Drawing.Point(301, 28);
            this.cmbTypeName_New.Name = "cmbTypeName_New";
            this.cmbTypeName_New.ReadOnlyInputOff = true;
            this.cmbTypeName_New.RelationContorl = this.cmbTypeName;
            this.cmbTypeName_New.SelectedIndexN = -1;
            this.cmbTypeName_New.SetIncrimentalSarchData = false;
            this.cmbTypeName_New.Size = new System.Drawing.Size(104, 23);
            this.cmbTypeName_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbTypeName_New.TabIndex = 1;
            this.cmbTypeName_New.SelectedIndexChanged += new System.EventHandler(this.cmbTypeName_New_SelectedIndexChanged);
            this.cmbTypeName_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTypeName_New_KeyDown);
            // 
            // cmbTypeName
            // 
            this.cmbTypeName.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTypeName.DefaultItemIndex = -1;
            this.cmbTypeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypeName.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbTypeName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbTypeName.FormattingEnabled = true;
            this.cmbTypeName.Location = new System.Drawing.Point(151, 28);
            this.cmbTypeName.Name = "cmbTypeName";
            this.cmbTypeName.ReadOnly = true;
            this.cmbTypeName.RelationContorl = null;
            this.cmbTypeName.SelectedIndexN = -1;
            this.cmbTypeName.SetIncrimentalSarchData = false;
            this.cmbTypeName.Size = new System.Drawing.Size(104, 23);
            this.cmbTypeName.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbTypeName.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(265, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 34);
            this.label4.TabIndex = 11;
            this.label4.Text = "→";
            // 
            // lblTypeName
            // 
            this.lblTypeName.Location = new System.Drawing.Point(23, 31);
            this.lblTypeName.Name = "lblTypeName";
            this.lblTypeName.Size = new System.Drawing.Size(69, 34);
            this.lblTypeName.TabIndex = 0;
            this.lblTypeName.Text = "機種名";
            // 
            // uscKyougikai_FieldDenko
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_FieldDenko";
            this.Size = new System.Drawing.Size(692, 343);
            this.pnlMain.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.grpMenu.PerformLayout();
            this.grpSerial.ResumeLayout(false);
            this.grpVGA.ResumeLayout(false);
            this.grpVGA.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion


        #region プロパティ

        /// <summary>
        /// コメント欄の設定
        /// </summary>
        /// <remarks></remarks>
        public int COMMENT_WIDTH
        {
            // Reads or sets the description panel width as an absolute value, whereas
            // `SetCommnetOffset` adds its argument to the width it already has.
            get { return pnlDescription.Width; }
            set { pnlDescription.Width = value; }
        }

        /// <summary>
        /// フィールド電光掲示盤設定：機種名（接続時）
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public int FDENKOU_TYPE_NAME
        {
            get
            {
                // Returns the selected current item's `Key` converted to int, and -1 when nothing
                // is selected.
                if (!(cmbTypeName.SelectedItem == null))
                {
                    return nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)(cmbTypeName.SelectedItem)).Key);
                }

                return -1;
            }
            set
            {
                // The int is turned back into text and matched against item Keys, the same field
                // the getter reads, so a value read here can be written back unchanged.
                cmbTypeName.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbTypeName, value.ToString());
            }
        }

        /// <summary>
        /// フィールド電光掲示盤設定：ポート名
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string FDENKOU_SERIAL_PORT_NAME
        {
            get
            {
                // Unlike the type name, this returns the item's `Value` text, such as COM3 for the
                // item built with key 3. An empty string means nothing is selected.
                if (cmbPortName.SelectedItem == null)
                {
                    return string.Empty;
                }

                return ((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)(cmbPortName.SelectedItem)).Value;
            }
            set
            {
                // The lookup is by `Value`, so the caller must pass the port text such as COM3,
                // not its numeric key.
                cmbPortName.SelectedIndex = nnsCommonFunc.GetSelectedIndexByValue(cmbPortName, value.ToString());
            }
        }

        /// <summary>
        /// フィールド電光掲示盤設定：ホスト名
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string FDENKOU_VGA_HOST_NAME
        {
            // Assigning here changes only the read-only current box; the `_New` box keeps whatever
            // it holds.
            get { return txtVGAHostName.Value; }
            set { txtVGAHostName.SetValue(value); }
        }

        /// <summary>
        /// フィールド電光掲示盤設定：ポート番号
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string FDENKOU_VGA_PORT_NO
        {
            // Like the host name, this reads or sets only the read-only current port number box.
            get { return txtVGAPortNo.Value; }
            set { txtVGAPortNo.SetValue(value); }
        }

        /// <summary>
        /// フィールド電光掲示盤設定：ナンバー表示
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string FDENKOU_NUMBER_DISPLAY
        {
            get
            {
                // Returns the selected item's display `Value`, although `GetValue` stores this
                // setting by `Key`, so the two forms must not be mixed.
                if (cmbNumberDisplay.SelectedItem == null)
                {
                    return string.Empty;
                }

                return ((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)(cmbNumberDisplay.SelectedItem)).Value;
            }
            set
            {
                // The setter matches by `Value` as well, so passing the stored key form will not
                // find an item.
                cmbNumberDisplay.SelectedIndex = nnsCommonFunc.GetSelectedIndexByValue(cmbNumberDisplay, value.ToString());
            }
        }

        /// <summary>
        /// フィールド電光掲示盤設定：Waitタイム
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string FDENKOU_WAIT_TIME
        {
            // Wait time text of the read-only current box, in milliseconds according to the label.
            get { return txtWaitTime.Value; }
            set { txtWaitTime.SetValue(value); }
        }

        /// <summary>
        /// フィールド電光掲示盤設定：機種名（接続時）
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public int FDENKOU_TYPE_NAME_NEW
        {
            // Same as `FDENKOU_TYPE_NAME` but on the editable combo box, and the value `GetValue`
            // saves comes from this box.
            get
            {
                if (!(cmbTypeName_New.SelectedItem == null))
                {
                    return nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)(cmbTypeName_New.SelectedItem)).Key);
                }

                return -1;
            }
            set
            {
                // When this changes the selection, `cmbTypeName_New_SelectedIndexChanged` runs and
                // enables either the serial or the VGA group.
                cmbTypeName_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbTypeName_New, value.ToString());
            }
        }

        /// <summary>
        /// フィールド電光掲示盤設定：ポート名
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string FDENKOU_SERIAL_PORT_NAME_NEW
        {
            // Returns the `Value` text such as COM3 of the editable port box, or an empty string
            // with no selection.
            get
            {
                if (cmbPortName_New.SelectedItem == null)
                {
                    return string.Empty;
                }

                return ((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)(cmbPortName_New.SelectedItem)).Value;
            }
            set
            {
                cmbPortName_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByValue(cmbPortName_New, value.ToString());
            }
        }

        /// <summary>
        /// フィールド電光掲示盤設定：ホスト名
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string FDENKOU_VGA_HOST_NAME_NEW
        {
            // Host name typed into the editable box; `GetValue` joins it with the new port number
            // before saving.
            get { return txtVGAHostName_New.Value; }
            set { txtVGAHostName_New.SetValue(value); }
        }

        /// <summary>
        /// フィールド電光掲示盤設定：ポート番号
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string FDENKOU_VGA_PORT_NO_NEW
        {
            // Port number typed into the editable numeric box; it is saved only as the part after
            // the colon of the joined host entry.
            get { return txtVGAPortNo_New.Value; }
            set { txtVGAPortNo_New.SetValue(value); }
        }

        /// <summary>
        /// フィールド電光掲示盤設定：ナンバー表示
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string FDENKOU_NUMBER_DISPLAY_NEW
        {
            get
            {
                // Returns the `Value` text while `GetValue` saves the `Key` of the same item.
                if (cmbNumberDisplay_New.SelectedItem == null)
                {
                    return string.Empty;
                }

                return ((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)(cmbNumberDisplay_New.SelectedItem)).Value;
            }
            set
            {
                cmbNumberDisplay_New.SelectedIndex = nnsCommonFunc.GetSelectedIndexByValue(cmbNumberDisplay_New, value.ToString());
            }
        }

        /// <summary>
        /// フィールド電光掲示盤設定：Waitタイム
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string FDENKOU_WAIT_TIME_NEW
        {
            // Editable wait time text, saved by `GetValue` as typed.
            get { return txtWaitTime_New.Value; }
            set { txtWaitTime_New.SetValue(value); }
        }

        #endregion


        #region コンストラクタ

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        /// <remarks></remarks>
        public uscKyougikai_FieldDenko() : base()
        {    //この呼び出しは、Windows フォーム デザイナで必要です。

            // `InitializeComponent` must run first because `IniDataToControl` walks the control
            // tree it creates and fills the combo boxes in it.
            InitializeComponent();

            //イニシャライズ時はコントロールにプログラムで値を代入して初期化する
            IniDataToControl(Controls);

            // The section and root names are assigned after the controls exist; the shown
            // `GetValue` and `SetValue` still name the section constant directly when indexing the
            // dictionary.
            SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FDENKO;
            RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        /// <summary>
        /// コンストラクタ（Initに設定したいパラメータが有る時）
        /// </summary>
        /// <remarks></remarks>
        public uscKyougikai_FieldDenko(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
            : base()
        {    //この呼び出しは、Windows フォーム デザイナで必要です。

            // Runs the same steps as the default constructor, in the same order.
            InitializeComponent();

            //イニシャライズ時はコントロールにプログラムで値を代入して初期化する
            IniDataToControl(Controls);

            SectionName = nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FDENKO;
            RootNodeName = nnsConstFile.CS_INI_FILE_NAME_KYOUGIKAI;
        }

        #endregion


        #region イベント処理

        /// <summary>
        /// EventArgsでEnterキーを使うと入力エリアでEnterを押すたびに音が出るための回避処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void cmbTypeName_New_KeyDown(System.Object sender, KeyEventArgs e)
        {
            // Only Enter is handled; every other key passes through untouched. The handler is
            // attached to all `_New` inputs despite its name.
            if (e.KeyCode == Keys.Return)
            {
                // Moves focus forward, or backward with Shift held. It considers tab stops only,
                // descends into nested containers and wraps at the end. Asking the parent lets the
                // move cross the whole parent container starting from this control's active child.
                Parent.SelectNextControl(ActiveControl, !e.Shift, true, true, true);
            }
        }

        /// <summary>
        /// 機種名コンボボックスで選択した文字列に応じて、項目を初期化（有効/無効を切り替える）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void cmbTypeName_New_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // 項目が取得できなかった場合は、接続先グループは非活性に
            if (((ZaldaNor.CutomControl.cclComboBox)(sender)).SelectedItem == null)
            {
                //接続先グループを非活性に
                grpSerial.Enabled = false;
                // With no selection, no connection type is chosen, so both groups are disabled and
                // the method returns before any `Key` is read.
                grpVGA.Enabled = false;
                return;
            }

            // VGAが選択されたかを判定
            if (Convert.ToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)(((ZaldaNor.CutomControl.cclComboBox)(sender)).SelectedItem)).Key).Equals(Convert.ToInt32(nnsConstFile.CS_KEY_FDENKO_TYPE_NAME_VGA)))
            {
                // VGA選択時は、シリアルを無効
                grpSerial.Enabled = false;
                // The selected `Key` and the VGA key constant are both converted to int before
                // comparing, so keys written as "5" and "05" would match. `Convert.ToInt32` throws
                // on a key that is not numeric.
                grpVGA.Enabled = true;
            }
            else
            {
                // VGA以外の場合は、VGAを無効
                grpSerial.Enabled = true;
                // Every type other than VGA, including the blank item, gets the serial port group.
                grpVGA.Enabled = false;
            }
        }

        #endregion


        #region メソッド

        /// <summary>
        /// ユーザーコントロール メソッド
        /// </summary>
        /// <param name="intParamValue"></param>
        /// <remarks></remarks>
        public override void SetCommnetOffset(int intParamValue)
        {
            //解説文をコントロール左端に調整
            pnlDescription.Width = pnlDescription.Width + intParamValue;
        }

        /// <summary>
        /// 画面の入力値をDictionaryにセット
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        /// <remarks></remarks>
        public void GetValue(ref Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            //------------------------------
            //コントロールから値を取得
            //------------------------------
            string strDispValue;

            #region フィールド電光掲示盤設定：機種名（接続時）

            // Only the `_New` controls are read. With no type selected, the stored entry is left
            // as it was rather than cleared.
            if (!(cmbTypeName_New.SelectedItem == null))
            {
                //選択された項目の画面表示していない値を取得
                strDispValue = ((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)(cmbTypeName_New.SelectedItem))._value.ToString();

                //ブランクの場合は、iniファイルにはNothingを書く
                if (strDispValue.Equals(nnsConstFile.CS_VALUE_FDENKO_TYPE_NAME_BLANK))
                {
                    // The blank item is saved as an empty string, and `SetValue` maps an empty
                    // string back to the blank item, so the round trip restores it.
                    strDispValue = string.Empty;
                }

                //Dictionaryに値をセット
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FDENKO].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_TYPE_NAME).Value = strDispValue;
            }

            #endregion

            #region フィールド電光掲示盤設定：ポート名

            // Same pattern for the port: a selection such as COM3 is saved as its text COM3, and
            // nothing is written when the box has no selection.
            if (!(cmbPortName_New.SelectedItem == null))
            {
                //選択された項目の画面表示していない値を取得
                strDispValue = ((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)(cmbPortName_New.SelectedItem))._value.ToString();

                //ブランクの場合は、iniファイルにはNothingを書く
                if (strDispValue.Equals(nnsConstFile.CS_VALUE_FDENKO_PORT_NAME_BLANK))
                {
                    // The blank port item becomes an empty string, which `SetValue` turns back
                    // into the blank item.
                    strDispValue = string.Empty;
                }

                //Dictionaryに値をセット
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FDENKO].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_PORT_NAME).Value = strDispValue;
            }

            #endregion

            #region フィールド電光掲示盤設定：ホスト名、ポート番号

            //Dictionaryに値をセット(ホスト名＆ポート番号)         
            strDispValue = string.Format("{0}:{1}", txtVGAHostName_New.Value, txtVGAPortNo_New.Value);
            // Host and port are always written, joined by a colon even when empty. Host pc01 and
            // port 5000 give pc01:5000, and two empty boxes give a lone colon. `SetValue` splits
            // this text at the colon.
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FDENKO].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_SOCKSERVER).Value = strDispValue;

            #endregion

            #region フィールド電光掲示盤設定：ナンバー表示

            // Number display is saved by `Key`, passed through int and back to text, unlike the
            // type and port entries which store the `Value`. `SetValue` looks this entry up by
            // `Key` to match.
            if (!(cmbNumberDisplay_New.SelectedItem == null))
            {
                //Dictionaryに値をセット
                //画面で表示されている値は、値ではなくキー値
                dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FDENKO].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_DISPLAY_NUMBER).Value = nnsCommonFunc.ConvertToInt32(((ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem)(cmbNumberDisplay_New.SelectedItem)).Key).ToString();
            }

            #endregion

            #region フィールド電光掲示盤設定：Waitタイム

            //Dictionaryに値をセット
            dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FDENKO].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_WAIT_TIME).Value = txtWaitTime_New.Value;

            #endregion


            //灰色文字を黒文字にして終了(復元処理記載を忘れてもOK)
            SetInitialisedFont(Controls);
        }

        /// <summary>
        /// 値の表示名を返す
        /// </summary>
        /// <param name="strParamKey"></param>
        /// <param name="strParamValue"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string GetDispName(string strParamKey, string strParamValue)
        {
            // Starts from the key name itself, so that is what is returned when the key is the
            // number display setting but the value matches neither known key.
            var dispNames = strParamKey;

            //フィールド電光掲示盤設定：ナンバー表示
            if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_DISPLAY_NUMBER))
            {
                //ナンバー
                if (strParamValue.Equals(nnsConstFile.CS_KEY_FDENKO_DISPLAY_NUMBER_NUMBER))
                {
                    // A value equal to the number key gives the value, a full-width colon, then
                    // its display text.
                    dispNames = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_FDENKO_DISPLAY_NUMBER_NUMBER);
                }

                //指定
                if (strParamValue.Equals(nnsConstFile.CS_KEY_FDENKO_DISPLAY_NUMBER_SHIJYUN))
                {
                    dispNames = string.Format("{0}：{1}", strParamValue, nnsConstFile.CS_VALUE_FDENKO_DISPLAY_NUMBER_SHIJYUN);
                }
            }
            else if (strParamKey.Equals(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_WAIT_TIME))
                    {
                        //フィールド電光掲示盤設定：待ち時間
                        dispNames = string.Format("{0} {1}", strParamValue, nnsConstFile.CS_MSEC_TEXT);
                    }
                    else
                    {
                        // Any key other than number display and wait time returns the value
                        // unchanged.
                        dispNames = strParamValue;
                    }

            return dispNames;
        }

        /// <summary>
        /// コントロールを初期化
        /// </summary>
        /// <param name="ctrlSource"></param>
        /// <remarks></remarks>
        internal override void IniDataToControl(System.Windows.Forms.Control.ControlCollection ctrlSource)
        {
            // The constructors call this with the control's own collection. Each pass handles one
            // level and recurses for containers.
            foreach (Control c in ctrlSource)
            {
                // Panels and group boxes are entered, so controls inside `pnlMain`, `grpMenu`,
                // `grpSerial` and `grpVGA` are all reached. Labels and other control types are
                // skipped.
                if (c is Panel || c is GroupBox)
                {
                    //配下のコントロールを再読み込み(GroupBox,FlowLayoutPanelは入れ子可能)
                    IniDataToControl(c.Controls);

                }
                else if (c is cclTextBox)
                {
                    //文字事の値は空にして文字の色を黒に切り替え
                    ((cclTextBox)c).SetValueEmpty();
                    ((cclTextBox)c).Status = cclTextBox.ControlStaus.Default;
                }
                else if (c is cclMaskedTextBox)
                {
                    //文字事の値は空にして文字の色を黒に切り替え
                    ((cclMaskedTextBox)c).SetValueEmpty();
                    ((cclMaskedTextBox)c).Status = cclMaskedTextBox.ControlStaus.Default;
                }
                else if (c is cclComboBox)
                {
                    //Dictionaryから取得した値を画面にセットできるように予め初期化
                    ((cclComboBox)c).Items.Clear();

                    //項目の登録 : type_name
                    if (c.Name.Equals("cmbTypeName_New") || c.Name.Equals("cmbTypeName"))
                    {
                        //選択不可
                        var objComboBoxCustomItemA = new ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem()
                        {
                            DispKeyCode = false,
                            ID = 1,
                            Key = nnsConstFile.CS_KEY_FDENKO_TYPE_NAME_BLANK,
                            Value = nnsConstFile.CS_VALUE_FDENKO_TYPE_NAME_BLANK
                        };

                        // Item lists are chosen by control Name, so renaming a combo box in the
                        // designer would leave its list empty. The current and new type boxes get
                        // the same eight items in the same order, each with ID 1, so an index
                        // valid in one is valid in the other.
                        var objComboBoxCustomItemB = new ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem()
                        {
                            DispKeyCode = false,
                            ID = 1,
                            Key = nnsConstFile.CS_KEY_FDENKO_TYPE_NAME_FD_4,
                            Value = nnsConstFile.CS_VALUE_FDENKO_TYPE_NAME_FD_4
                        };

                        var objComboBoxCustomItemC = new ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem()
                        {
                            DispKeyCode = false,
                            ID = 1,
                            Key = nnsConstFile.CS_KEY_FDENKO_TYPE_NAME_FD_300,
                            Value = nnsConstFile.CS_VALUE_FDENKO_TYPE_NAME_FD_300
                        };

                        var objComboBoxCustomItemD = new ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem()
                        {
                            DispKeyCode = false,
                            ID = 1,
                            Key = nnsConstFile.CS_KEY_FDENKO_TYPE_NAME_FD_410,
                            Value = nnsConstFile.CS_VALUE_FDENKO_TYPE_NAME_FD_410
                        };

                        var objComboBoxCustomItemE = new ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem()
                        {
                            DispKeyCode = false,
                            ID = 1,
                            Key = nnsConstFile.CS_KEY_FDENKO_TYPE_NAME_MS132,
                            Value = nnsConstFile.CS_VALUE_FDENKO_TYPE_NAME_MS132
                        };

                        var objComboBoxCustomItemF = new ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem()
                        {
                            DispKeyCode = false,
                            ID = 1,
                            Key = nnsConstFile.CS_KEY_FDENKO_TYPE_NAME_MS138,
                            Value = nnsConstFile.CS_VALUE_FDENKO_TYPE_NAME_MS138
                        };

                        var objComboBoxCustomItemG = new ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem()
                        {
                            DispKeyCode = false,
                            ID = 1,
                            Key = nnsConstFile.CS_KEY_FDENKO_TYPE_NAME_MS800,
                            Value = nnsConstFile.CS_VALUE_FDENKO_TYPE_NAME_MS800
                        };

                        // This item must keep the VGA key constant, because the selection handler
                        // compares against that key to enable the VGA group.
                        var objComboBoxCustomItemH = new ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem()
                        {
                            DispKeyCode = false,
                            ID = 1,
                            Key = nnsConstFile.CS_KEY_FDENKO_TYPE_NAME_VGA,
                            Value = nnsConstFile.CS_VALUE_FDENKO_TYPE_NAME_VGA
                        };


                        //Itemsに追加
                        ((ZaldaNor.CutomControl.cclComboBox)c).Items.Add(objComboBoxCustomItemA);
                        ((ZaldaNor.CutomControl.cclComboBox)c).Items.Add(objComboBoxCustomItemB);
                        ((ZaldaNor.CutomControl.cclComboBox)c).Items.Add(objComboBoxCustomItemC);
                        ((ZaldaNor.CutomControl.cclComboBox)c).Items.Add(objComboBoxCustomItemD);
                        ((ZaldaNor.CutomControl.cclComboBox)c).Items.Add(objComboBoxCustomItemE);
                        ((ZaldaNor.CutomControl.cclComboBox)c).Items.Add(objComboBoxCustomItemF);
                        ((ZaldaNor.CutomControl.cclComboBox)c).Items.Add(objComboBoxCustomItemG);
                        ((ZaldaNor.CutomControl.cclComboBox)c).Items.Add(objComboBoxCustomItemH);

                    }

                    //項目の登録 : port_name
                    if (c.Name.Equals("cmbPortName_New") || c.Name.Equals("cmbPortName"))
                    {
                        //選択不可
                        var objComboBoxCustomItemA = new ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem()
                        {
                            ID = 1,
                            Key = nnsConstFile.CS_KEY_FDENKO_PORT_NAME_BLANK,
                            Value = nnsConstFile.CS_VALUE_FDENKO_PORT_NAME_BLANK,
                            DispKeyCode = false
                        };

                        //Itemsに追加
                        ((ZaldaNor.CutomControl.cclComboBox)c).Items.Add(objComboBoxCustomItemA);

                        //COM1～COM255
                        for (int i = 1; i < 256; i++)
                        {
                            // Adds keys 1 to 255 with texts COM1 to COM255. With the blank item,
                            // each port list therefore holds 256 entries, and the text such as
                            // COM12 is what gets saved and looked up.
                            var objComboBoxCustomItemB = new ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem()
                            {
                                ID = 1,
                                Key = i.ToString(),
                                Value = string.Format("COM{0}", i.ToString()),
                                DispKeyCode = false
                            };

                            //Itemsに追加
                            ((ZaldaNor.CutomControl.cclComboBox)c).Items.Add(objComboBoxCustomItemB);

                        }

                    }

                    //項目の登録 : number_display
                    if (c.Name.Equals("cmbNumberDisplay_New") || c.Name.Equals("cmbNumberDisplay"))
                    {

                        // Two items; `DispKeyCode` is not set here, so these items keep whatever
                        // the item type gives by default.
                        var objComboBoxCustomItemA = new ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem()
                        {
                            ID = 1,
                            Key = nnsConstFile.CS_KEY_FDENKO_DISPLAY_NUMBER_NUMBER,
                            Value = nnsConstFile.CS_VALUE_FDENKO_DISPLAY_NUMBER_NUMBER
                        };

                        var objComboBoxCustomItemB = new ZaldaNor.CutomControl.cclComboBox.ComboBoxCustomItem()
                        {
                            ID = 1,
                            Key = nnsConstFile.CS_KEY_FDENKO_DISPLAY_NUMBER_SHIJYUN,
                            Value = nnsConstFile.CS_VALUE_FDENKO_DISPLAY_NUMBER_SHIJYUN
                        };


                        //Itemsに追加
                        ((ZaldaNor.CutomControl.cclComboBox)c).Items.Add(objComboBoxCustomItemA);
                        ((ZaldaNor.CutomControl.cclComboBox)c).Items.Add(objComboBoxCustomItemB);

                    }

                    ((ZaldaNor.CutomControl.cclComboBox)c).Status = cclComboBox.ControlStaus.Default;

                    //画面項目に設定
                    ((ZaldaNor.CutomControl.cclComboBox)c).OffSetListItemWidth();
                    ((ZaldaNor.CutomControl.cclComboBox)c).ClearSelectedItem();

                }
            }

            // 機種名が選択されていない時は
            // シリアルまたはVGA接続の有効/無効の補正を掛ける
            if (grpSerial.Enabled || grpVGA.Enabled)
            {
                // The check uses the current `cmbTypeName`, not `cmbTypeName_New`. While it has no
                // selection, both connection groups are disabled, and only a type chosen later
                // turns one back on.
                if (cmbTypeName.SelectedIndex < 0)
                {
                    //どちらも非活性に
                    grpSerial.Enabled = false;
                    grpVGA.Enabled = false;

                }
            }
        }


        /// <summary>
        /// Dictionaryから取得した値を取得したオブジェクトにセット（cclComboBoxはComboBox初期化メソッド内で実施）
        /// </summary>
        /// <param name="dcyParamTarget"></param>
        /// <remarks></remarks>
        public override void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            //Dictionaryから取得した値を取得したオブジェクトにセット
            base.SetValue(dcyParamTarget);


            //Dictionaryから値を画面にセット
            string strDictionaryMapValue = string.Empty;


            #region フィールド電光掲示盤設定：機種名（接続時）

            //値は文字列
            //保存データが無ければセットしない
            strDictionaryMapValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FDENKO].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_TYPE_NAME).Value;
            // `base.SetValue` has already run; from here on each entry is shown in both the
            // current and the `_New` control. A null value means no stored data and leaves both
            // combos alone, while an empty string stands for the blank item.
            if ((strDictionaryMapValue != null))
            {
                //ブランクの場合
                //電光掲示板が切断の時、ブランクは値が無い設定とする
                if (strDictionaryMapValue.Equals(string.Empty))
                {
                    //画面の値を書き換え：値の置き換え
                    strDictionaryMapValue = nnsConstFile.CS_VALUE_FDENKO_TYPE_NAME_BLANK;
                }

                //コンボボックス表示
                int intCmbItemIndex = nnsCommonFunc.GetSelectedIndexByValue(cmbTypeName, strDictionaryMapValue);
                // The index is applied only when a matching item was found, so an unknown stored
                // type leaves the earlier selection as it is.
                if ((intCmbItemIndex >= 0))
                {
                    //指定したインデックスの項目が選択された状態にする
                    cmbTypeName.SelectedIndex = intCmbItemIndex;
                }

                //コンボボックス表示
                intCmbItemIndex = nnsCommonFunc.GetSelectedIndexByValue(cmbTypeName_New, strDictionaryMapValue);
                // When this changes the selection, the `SelectedIndexChanged` handler enables the
                // serial or VGA group to match the loaded type.
                if ((intCmbItemIndex >= 0))
                {
                    //指定したインデックスの項目が選択された状態にする
                    cmbTypeName_New.SelectedIndex = intCmbItemIndex;
                }
            }

            #endregion

            #region フィールド電光掲示盤設定：ポート名

            //値はポート名
            //保存データが無ければセットしない
            strDictionaryMapValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FDENKO].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_PORT_NAME).Value;
            // Port entries follow the same rules: null is skipped, and an empty string selects the
            // blank port item in both boxes.
            if ((strDictionaryMapValue != null))
            {
                //ブランクの場合
                //電光掲示板が切断の時、ブランクは値が無い設定とする
                if (strDictionaryMapValue.Equals(string.Empty))
                {
                    //画面の値を書き換え：値の置き換え
                    strDictionaryMapValue = nnsConstFile.CS_VALUE_FDENKO_PORT_NAME_BLANK;
                }

                //コンボボックス表示
                int intCmbItemIndex = nnsCommonFunc.GetSelectedIndexByValue(cmbPortName, strDictionaryMapValue);
                if ((intCmbItemIndex >= 0))
                {
                    //指定したインデックスの項目が選択された状態にする
                    cmbPortName.SelectedIndex = intCmbItemIndex;
                }

                //コンボボックス表示
                intCmbItemIndex = nnsCommonFunc.GetSelectedIndexByValue(cmbPortName_New, strDictionaryMapValue);
                // Matching is by text, so a stored COM7 selects the item whose key is 7.
                if ((intCmbItemIndex >= 0))
                {
                    //指定したインデックスの項目が選択された状態にする
                    cmbPortName_New.SelectedIndex = intCmbItemIndex;
                }
            }

            #endregion

            #region フィールド電光掲示盤設定：ホスト名＆ポート番号

            strDictionaryMapValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FDENKO].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_SOCKSERVER).Value;
            // Here null and empty are both skipped, so an empty entry leaves the host and port
            // boxes as they were; a lone colon still passes this test.
            if (!(string.IsNullOrEmpty(strDictionaryMapValue)))
            {
                //「:」で分割(0=ホスト名、1＝ポート番号)                 
                string[] strArrayInfo = strDictionaryMapValue.Split(new char[] { ':' });
                // Splitting a non-empty string always yields at least one part. pc01:5000 sets the
                // host names to pc01 and the port boxes to 5000, and pc01 alone sets only the host
                // names. Parts after a second colon are dropped.
                if (0 < strArrayInfo.Length)
                {
                    //0=ホスト名
                    txtVGAHostName.SetValue(strArrayInfo[0]);
                    txtVGAHostName_New.SetValue(strArrayInfo[0]);

                    if (1 < strArrayInfo.Length)
                    {
                        //1＝ポート番号 
                        txtVGAPortNo.SetValue(strArrayInfo[1]);
                        txtVGAPortNo_New.SetValue(strArrayInfo[1]);

                    }
                }
            }

            #endregion

            #region フィールド電光掲示盤設定

            //ナンバー表示
            strDictionaryMapValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FDENKO].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_DISPLAY_NUMBER).Value;
            // `GetValue` stores this setting as a key, so both boxes are searched by `Key` here,
            // not by `Value`.
            if (!(string.IsNullOrEmpty(strDictionaryMapValue)))
            {
                //コンボボックス表示
                int intCmbItemIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbNumberDisplay, strDictionaryMapValue);
                if ((intCmbItemIndex >= 0))
                {
                    //指定したインデックスの項目が選択された状態にする
                    cmbNumberDisplay.SelectedIndex = intCmbItemIndex;
                }

                //コンボボックス表示
                intCmbItemIndex = nnsCommonFunc.GetSelectedIndexByKey(cmbNumberDisplay_New, strDictionaryMapValue);
                if ((intCmbItemIndex >= 0))
                {
                    //指定したインデックスの項目が選択された状態にする
                    cmbNumberDisplay_New.SelectedIndex = intCmbItemIndex;
                }
            }

            #endregion

            #region フィールド電光掲示盤設定

            //waitタイム
            strDictionaryMapValue = dcyParamTarget[nnsConstFile.CS_INI_SECTION_NAME_KYOUGIKAI_FDENKO].GetValue(nnsConstFile.CS_INI_KEY_NAME_KYOUGIKAI_FDENKO_WAIT_TIME).Value;
            // The stored text goes into both wait time boxes as is; an empty entry leaves them
            // untouched.
            if (!(string.IsNullOrEmpty(strDictionaryMapValue)))
            {
                //画面表示
                //テキストボックスに表示するのは値
                txtWaitTime.SetValue(strDictionaryMapValue);
                txtWaitTime_New.SetValue(strDictionaryMapValue);
            }

            #endregion

        }

        #endregion
    }
}
