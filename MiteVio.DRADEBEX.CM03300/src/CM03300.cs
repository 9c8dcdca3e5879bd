/*
 * Shows and edits one condition record: a date, a time, two drop-down choices, several numeric
 * text fields and a place text. The constructor builds the layout and fills the two combo lists
 * from settings. On each activation, OnPageChanged loads the controls from the incoming shared
 * data, picks read-only or editable mode, reshapes the form through ChangeEnabled and sets whether
 * the pressure row is shown. On OK, InputValidation runs every CharacterCheck before any
 * ByteCheck, and only a clean pass writes the values to MN01100's shared data. The fields set at
 * activation are later read by the OK and key handlers.
 */
#region using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;



#endregion

namespace MiteVio.DRADEBEX.CM03300
{
    /// <summary>
    /// Registered as a Dialog page under the same id that PageId returns. Through IPage the host
    /// drives it with OnPageChanged instead of passing constructor arguments.
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM03300")]
    public class CM03300 : Form, IPage
    {
#region フィールド変数
        /// <summary>
        /// Set again on every activation. KeyDown reads it, so Enter navigation follows the mode of
        /// the latest open.
        /// </summary>
        bool _IsReadOnly;
        /// <summary>
        /// This field and taikaiNo are only copied in on activation and copied back out on OK.
        /// </summary>
        int recordID;
        int taikaiNo;
#endregion
#region デザイナ

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox comboBoxTenki;
        private TextBox textBoxKion;
        private ComboBox comboBoxFuko;
        private Label label4;
        private Label label5;
        private TextBox textBoxFusoku;
        private Label label6;
        private Label label7;
        private Label label8;
        private TextBox textBoxSitudo;
        private Label label9;
        private Label lblKiatsu;
        private TextBox textBoxKiatu;
        private Label lblKiatsu_Tani;
        private Label label12;
        private TextBox textBoxBasyo;
        private Button buttonOK;
        private Button buttonCancel;
        private DateTimePicker dateTimePickerCondition;
        private CustomDateTimePicker timeUpDownCondition;
        private Panel panelOKAndCancel;
        private Panel panelOKOnly;
        private Button button1;
        private TextBox textBoxReadOnly1;
        private TextBox textBoxReadOnly2;
        private TextBox textBoxReadOnly3;
        private TextBox textBoxReadOnly4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All input controls have TabStop false, so Tab order does not drive navigation. The four
        /// textBoxReadOnly boxes sit on the date picker, time picker and both combo boxes, and both
        /// button panels share one location. Only one of each pair is meant to show at a time. The
        /// pressure row starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.comboBoxTenki = new ComboBox();
            this.textBoxKion = new TextBox();
            this.comboBoxFuko = new ComboBox();
            this.label4 = new Label();
            this.label5 = new Label();
            this.textBoxFusoku = new TextBox();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.textBoxSitudo = new TextBox();
            this.label9 = new Label();
            this.lblKiatsu = new Label();
            this.textBoxKiatu = new TextBox();
            this.lblKiatsu_Tani = new Label();
            this.label12 = new Label();
            this.textBoxBasyo = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.dateTimePickerCondition = new DateTimePicker();
            this.timeUpDownCondition = new CustomDateTimePicker();
            this.panelOKAndCancel = new Panel();
            this.panelOKOnly = new Panel();
            this.button1 = new Button();
            this.textBoxReadOnly1 = new TextBox();
            this.textBoxReadOnly2 = new TextBox();
            this.textBoxReadOnly3 = new TextBox();
            this.textBoxReadOnly4 = new TextBox();
            this.panelOKAndCancel.SuspendLayout();
            this.panelOKOnly.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("MS UI Gothic", 10F);
            this.label1.Location = new Point(21, 21);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "日時";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("MS UI Gothic", 10F);
            this.label2.Location = new Point(21, 49);
            this.label2.Name = "label2";
            this.label2.Size = new Size(35, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "天候";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("MS UI Gothic", 10F);
            this.label3.Location = new Point(21, 134);
            this.label3.Name = "label3";
            this.label3.Size = new Size(35, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "風向";
            // 
            // comboBoxTenki
            // 
            this.comboBoxTenki.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTenki.FormattingEnabled = true;
            this.comboBoxTenki.Location = new Point(62, 46);
            this.comboBoxTenki.Name = "comboBoxTenki";
            this.comboBoxTenki.Size = new Size(125, 23);
            this.comboBoxTenki.TabIndex = 2;
            this.comboBoxTenki.TabStop = false;
            // 
            // textBoxKion
            // 
            this.textBoxKion.ImeMode = ImeMode.Disable;
            this.textBoxKion.Location = new Point(62, 76);
            this.textBoxKion.Name = "textBoxKion";
            this.textBoxKion.Size = new Size(85, 22);
            this.textBoxKion.TabIndex = 3;
            this.textBoxKion.TabStop = false;
            // 
            // comboBoxFuko
            // 
            this.comboBoxFuko.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxFuko.FormattingEnabled = true;
            this.comboBoxFuko.Location = new Point(62, 131);
            this.comboBoxFuko.Name = "comboBoxFuko";
            this.comboBoxFuko.Size = new Size(125, 23);
            this.comboBoxFuko.TabIndex = 5;
            this.comboBoxFuko.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("MS UI Gothic", 10F);
            this.label4.Location = new Point(21, 78);
            this.label4.Name = "label4";
            this.label4.Size = new Size(35, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = "気温";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("MS UI Gothic", 10F);
            this.label5.Location = new Point(21, 162);
            this.label5.Name = "label5";
            this.label5.Size = new Size(35, 14);
            this.label5.TabIndex = 9;
            this.label5.Text = "風速";
            // 
            // textBoxFusoku
            // 
            this.textBoxFusoku.ImeMode = ImeMode.Disable;
            this.textBoxFusoku.Location = new Point(62, 160);
            this.textBoxFusoku.Name = "textBoxFusoku";
            this.textBoxFusoku.Size = new Size(85, 22);
            this.textBoxFusoku.TabIndex = 6;
            this.textBoxFusoku.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("MS UI Gothic", 10F);
            this.label6.Location = new Point(150, 78);
            this.label6.Name = "label6";
            this.label6.Size = new Size(21, 14);
            this.label6.TabIndex = 11;
            this.label6.Text = "℃";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("MS UI Gothic", 10F);
            this.label7.Location = new Point(150, 162);
            this.label7.Name = "label7";
            this.label7.Size = new Size(30, 14);
            this.label7.TabIndex = 12;
            this.label7.Text = "m/s";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("MS UI Gothic", 10F);
            this.label8.Location = new Point(21, 106);
            this.label8.Name = "label8";
            this.label8.Size = new Size(35, 14);
            this.label8.TabIndex = 13;
            this.label8.Text = "湿度";
            // 
            // textBoxSitudo
            // 
            this.textBoxSitudo.ImeMode = ImeMode.Disable;
            this.textBoxSitudo.Location = new Point(62, 104);
            this.textBoxSitudo.Name = "textBoxSitudo";
            this.textBoxSitudo.Size = new Size(85, 22);
            this.textBoxSitudo.TabIndex = 4;
            this.textBoxSitudo.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("MS UI Gothic", 10F);
            this.label9.Location = new Point(151, 106);
            this.label9.Name = "label9";
            this.label9.Size = new Size(21, 14);
            this.label9.TabIndex = 15;
            this.label9.Text = "％";
            // 
            // lblKiatsu
            // 
            this.lblKiatsu.AutoSize = true;
            this.lblKiatsu.Font = new Font("MS UI Gothic", 10F);
            this.lblKiatsu.Location = new Point(21, 220);
            this.lblKiatsu.Name = "lblKiatsu";
            this.lblKiatsu.Size = new Size(35, 14);
            this.lblKiatsu.TabIndex = 16;
            this.lblKiatsu.Text = "気圧";
            this.lblKiatsu.Visible = false;
            // 
            // textBoxKiatu
            // 
            this.textBoxKiatu.ImeMode = ImeMode.Disable;
            this.textBoxKiatu.Location = new Point(62, 218);
            this.textBoxKiatu.Name = "textBoxKiatu";
            this.textBoxKiatu.Size = new Size(85, 22);
            this.textBoxKiatu.TabIndex = 7;
            this.textBoxKiatu.TabStop = false;
            this.textBoxKiatu.Visible = false;
            // 
            // lblKiatsu_Tani
            // 
            this.lblKiatsu_Tani.AutoSize = true;
            this.lblKiatsu_Tani.Font = new Font("MS UI Gothic", 10F);
            this.lblKiatsu_Tani.Location = new Point(150, 220);
            this.lblKiatsu_Tani.Name = "lblKiatsu_Tani";
            this.lblKiatsu_Tani.Size = new Size(30, 14);
            this.lblKiatsu_Tani.TabIndex = 18;
            this.lblKiatsu_Tani.Text = "hPa";
            this.lblKiatsu_Tani.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("MS UI Gothic", 10F);
            this.label12.Location = new Point(21, 192);
            this.label12.Name = "label12";
            this.label12.Size = new Size(35, 14);
            this.label12.TabIndex = 19;
            this.label12.Text = "場所";
            // 
            // textBoxBasyo
            // 
            this.textBoxBasyo.ImeMode = ImeMode.On;
            this.textBoxBasyo.Location = new Point(62, 190);
            this.textBoxBasyo.MaxLength = 32;
            this.textBoxBasyo.Name = "textBoxBasyo";
            this.textBoxBasyo.Size = new Size(295, 22);
            this.textBoxBasyo.TabIndex = 8;
            this.textBoxBasyo.TabStop = false;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Font = new Font("MS UI Gothic", 11F);
            this.buttonOK.Location = new Point(2, 3);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(80, 25);
            this.buttonOK.TabIndex = 9;
            this.buttonOK.TabStop = false;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Font = new Font("MS UI Gothic", 11F);
            this.buttonCancel.Location = new Point(88, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(80, 25);
            this.buttonCancel.TabIndex = 10;
            this.buttonCancel.TabStop = false;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // dateTimePickerCondition
            // 
            this.dateTimePickerCondition.Format = DateTimePickerFormat.Short;
            this.dateTimePickerCondition.Location = new Point(62, 19);
            this.dateTimePickerCondition.Name = "dateTimePickerCondition";
            this.dateTimePickerCondition.Size = new Size(125, 22);
            this.dateTimePickerCondition.TabIndex = 0;
            this.dateTimePickerCondition.TabStop = false;
            // 
            // timeUpDownCondition
            // 
            this.timeUpDownCondition.CustomFormat = "HH:mm";
            this.timeUpDownCondition.Format = DateTimePickerFormat.Custom;
            this.timeUpDownCondition.Location = new Point(200, 19);
            this.timeUpDownCondition.Margin = new Padding(3, 2, 3, 2);
            this.timeUpDownCondition.Name = "timeUpDownCondition";
            this.timeUpDownCondition.ShowUpDown = true;
            this.timeUpDownCondition.Size = new Size(60, 22);
            this.timeUpDownCondition.TabIndex = 1;
            this.timeUpDownCondition.TabStop = false;
            this.timeUpDownCondition.Value = new DateTime(2008, 6, 24, 0, 0, 0, 0);
            // 
            // panelOKAndCancel
            // 
            this.panelOKAndCancel.Controls.Add(this.buttonCancel);
            this.panelOKAndCancel.Controls.Add(this.buttonOK);
            this.panelOKAndCancel.Location = new Point(102, 253);
            this.panelOKAndCancel.Name = "panelOKAndCancel";
            this.panelOKAndCancel.Size = new Size(176, 36);
            this.panelOKAndCancel.TabIndex = 23;
            // 
            // panelOKOnly
            // 
            this.panelOKOnly.Controls.Add(this.button1);
            this.panelOKOnly.Location = new Point(102, 253);
            this.panelOKOnly.Name = "panelOKOnly";
            this.panelOKOnly.Size = new Size(176, 36);
            this.panelOKOnly.TabIndex = 24;
            // 
            // button1
            // 
            this.button1.DialogResult = DialogResult.Cancel;
            this.button1.Location = new Point(49, 3);
            this.button1.Name = "button1";
            this.button1.Size = new Size(80, 25);
            this.button1.TabIndex = 0;
            this.button1.TabStop = false;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // textBoxReadOnly1
            // 
            this.textBoxReadOnly1.Location = new Point(62, 19);
            this.textBoxReadOnly1.Name = "textBoxReadOnly1";
            this.textBoxReadOnly1.ReadOnly = true;
            this.textBoxReadOnly1.Size = new Size(125, 22);
            this.textBoxReadOnly1.TabIndex = 25;
            this.textBoxReadOnly1.TabStop = false;
            // 
            // textBoxReadOnly2
            // 
            this.textBoxReadOnly2.Location = new Point(200, 19);
            this.textBoxReadOnly2.Name = "textBoxReadOnly2";
            this.textBoxReadOnly2.ReadOnly = true;
            this.textBoxReadOnly2.Size = new Size(60, 22);
            this.textBoxReadOnly2.TabIndex = 26;
            this.textBoxReadOnly2.TabStop = false;
            // 
            // textBoxReadOnly3
            // 
            this.textBoxReadOnly3.Location = new Point(62, 47);
            this.textBoxReadOnly3.Name = "textBoxReadOnly3";
            this.textBoxReadOnly3.ReadOnly = true;
            this.textBoxReadOnly3.Size = new Size(125, 22);
            this.textBoxReadOnly3.TabIndex = 27;
            this.textBoxReadOnly3.TabStop = false;
            // 
            // textBoxReadOnly4
            // 
            this.textBoxReadOnly4.Location = new Point(62, 132);
            this.textBoxReadOnly4.Name = "textBoxReadOnly4";
            this.textBoxReadOnly4.ReadOnly = true;
            this.textBoxReadOnly4.Size = new Size(125, 22);
            this.textBoxReadOnly4.TabIndex = 28;
            this.textBoxReadOnly4.TabStop = false;
            // 
            // CM03300
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ClientSize = new Size(377, 290);
            this.ControlBox = false;
            this.Controls.Add(this.textBoxBasyo);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblKiatsu_Tani);
            this.Controls.Add(this.textBoxKiatu);
            this.Controls.Add(this.lblKiatsu);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBoxSitudo);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxFusoku);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxKion);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxReadOnly1);
            this.Controls.Add(this.textBoxReadOnly2);
            this.Controls.Add(this.textBoxReadOnly3);
            this.Controls.Add(this.textBoxReadOnly4);
            this.Controls.Add(this.dateTimePickerCondition);
            this.Controls.Add(this.timeUpDownCondition);
            this.Controls.Add(this.comboBoxTenki);
            this.Controls.Add(this.comboBoxFuko);
            this.Controls.Add(this.panelOKAndCancel);
            this.Controls.Add(this.panelOKOnly);
            this.Font = new Font("MS UI Gothic", 11F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM03300";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "コンディション";
            this.KeyPress += new KeyPressEventHandler(this.CM03300_KeyPress);
            this.KeyDown += new KeyEventHandler(this.CM03300_KeyDown);
            this.panelOKAndCancel.ResumeLayout(false);
            this.panelOKOnly.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

#endregion
#region IPage

        /// <summary>
        /// Matches the id in the PageDefinition attribute.
        /// </summary>
        public string PageId
        {
            get { return "CM03300"; }
        }

        public string PageName
        {
            get { return "コンディション編集"; }
        }

        /// <summary>
        /// The form itself is handed to the host as the control to display.
        /// </summary>
        public Control Control
        {
            get { return this; }
        }

        /// <summary>
        /// Only activation does work; deactivation leaves the controls and fields as they are.
        /// Because activation reloads everything, the same instance can be reopened for another
        /// record.
        /// </summary>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            switch (e.OccurredEvent)
            {
                case PageHostEvent.PageActivated:
                    // Convert.ToInt32 returns 0 for a null entry and throws on non-numeric text. A
                    // throw here ends activation before the mode or pressure row is set.
                    recordID = Convert.ToInt32(e.SharedData.Volatilly["ID"]);
                    taikaiNo = Convert.ToInt32(e.SharedData.Volatilly["TAIKAI"]);
                    // Each value is read with "as string", so an entry that is not a string sets
                    // the control's Text to null.
                    dateTimePickerCondition.Text = e.SharedData.Volatilly["HIDUKE"] as string;
                    timeUpDownCondition.Text = e.SharedData.Volatilly["JIKOKU"] as string;
                    comboBoxTenki.Text = e.SharedData.Volatilly["TENKI"] as string;
                    textBoxKion.Text = e.SharedData.Volatilly["KION"] as string;
                    comboBoxFuko.Text = e.SharedData.Volatilly["FUKO"] as string;
                    textBoxFusoku.Text = e.SharedData.Volatilly["FUSOKU"] as string;
                    textBoxSitudo.Text = e.SharedData.Volatilly["SITUDO"] as string;
                    textBoxKiatu.Text = e.SharedData.Volatilly["KIATU"] as string;
                    textBoxBasyo.Text = e.SharedData.Volatilly["BASYO"] as string;
                    // These copies must come after the fields are filled, because they read the
                    // values just set.
                    textBoxReadOnly1.Text = dateTimePickerCondition.Text;
                    textBoxReadOnly2.Text = timeUpDownCondition.Text;
                    textBoxReadOnly3.Text = comboBoxTenki.Text;
                    textBoxReadOnly4.Text = comboBoxFuko.Text;
                    // A missing READONLY entry opens the dialog editable.
                    if (e.SharedData.Volatilly.HasValidValue("READONLY"))
                    {
                        _IsReadOnly = Convert.ToBoolean(e.SharedData.Volatilly["READONLY"]);
                    }
                    else
                    {
                        _IsReadOnly = false;
                    }
                    // Called on the form's top-level collection. ChangeEnabled recurses into
                    // panels itself, except the two button panels.
                    ChangeEnabled(this.Controls, _IsReadOnly);
                    if (_IsReadOnly)
                    {
                        // In read-only mode the combo boxes are hidden and the text boxes are
                        // read-only, so focus goes to the single OK button on panelOKOnly.
                        this.ActiveControl = button1;
                    }
                    else
                    {
                        this.ActiveControl = dateTimePickerCondition;
                    }

                    // The pressure row is shown again on every open because the designer hides it.
                    // It then stays visible only when the print setting is above zero.
                    textBoxKiatu.Visible = true;
                    lblKiatsu.Visible = true;
                    lblKiatsu_Tani.Visible = true;

                    // Convert.ToInt32 throws if this setting is not numeric.
                    Int32 kiatsu = Convert.ToInt32(PrimaryGears.PrintSettings["Print"]["Kiatu"].Value);
                    // For example, a setting of 0 or -1 hides the row and 1 keeps it. When hidden,
                    // the pressure box still holds its loaded value, is still validated and is
                    // still written back on OK.
                    if (kiatsu <= 0)
                    {
                        lblKiatsu.Visible = false;
                        lblKiatsu_Tani.Visible = false;
                        textBoxKiatu.Visible = false;
                    }

                    break;

                case PageHostEvent.PageDeactivated:

                    break;
            }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Split(',') turns a setting such as "A,B,C" into three items. An empty setting yields one
        /// empty item. Because the constructor runs once, the lists do not change when the page is
        /// reopened.
        /// </summary>
        public CM03300()
        {
            InitializeComponent();
            // The choices come from comma-separated settings. The values set on open should match
            // one of them, because both combo boxes are drop-down lists.
            comboBoxTenki.Items.AddRange(PrimaryGears.MissionSettings.GetValue("Condition", "Weather").Split(','));
            comboBoxFuko.Items.AddRange(PrimaryGears.MissionSettings.GetValue("Condition", "WindDirection").Split(','));
        }
        #endregion
#region 拡張メソッド

        /// <summary>
        /// The OK button carries DialogResult.OK, so the form would close on any click. Setting
        /// DialogResult.None on a failed check keeps it open for correction, and nothing is written
        /// back.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // 入力チェック
            if (!this.InputValidation())
            {
                //入力チェックND:Fomクローズしない
                this.DialogResult = DialogResult.None;
                return;
            }

            // Results go to the shared data of MN01100, not the data this page was opened with.
            // The keys are mixed case ("Hiduke") while the incoming keys are upper case
            // ("HIDUKE").
            SharedData sh = PrimaryGears.GetSharedData("MN01100");
            // All values are stored as the controls' Text strings, so the date and time are kept
            // in their displayed format. Only Id and Taikai are stored as integers.
            sh.Volatilly.SetValue("Hiduke", dateTimePickerCondition.Text);
            sh.Volatilly.SetValue("Jikoku", timeUpDownCondition.Text);
            sh.Volatilly.SetValue("Tenki", comboBoxTenki.Text);
            sh.Volatilly.SetValue("Kion", textBoxKion.Text);
            sh.Volatilly.SetValue("Fuko", comboBoxFuko.Text);
            sh.Volatilly.SetValue("Fusoku", textBoxFusoku.Text);
            sh.Volatilly.SetValue("Situdo", textBoxSitudo.Text);
            sh.Volatilly.SetValue("Kiatu", textBoxKiatu.Text);
            sh.Volatilly.SetValue("Basyo", textBoxBasyo.Text);
            // The ID and meet number are returned unchanged so the caller can match the values to
            // its record.
            sh.Volatilly.SetValue("Id", recordID);
            sh.Volatilly.SetValue("Taikai", taikaiNo);
        }
        /// <summary>
        /// KeyPreview is on, so the form receives this before the focused control does.
        /// </summary>
        private void CM03300_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // In read-only mode Enter does not move focus.
                if (_IsReadOnly)
                {
                    return;
                }
                // 改行したらTABにする
                if ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))
                {
                    // Every control has TabStop set to false, so tabStopOnly must be false or no
                    // control would be found. Wrapping is on, so Enter past the last control
                    // returns to the first.
                    this.SelectNextControl(this.ActiveControl, true, false, true, true);

                    // 文字列をSelectする
                    if (this.ActiveControl is TextBox)
                    {
                        (this.ActiveControl as TextBox).SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so a failed key step leaves the dialog
                // open and usable.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// Unlike KeyDown, this has no read-only check.
        /// </summary>
        private void CM03300_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // 改行音を消す
                if ((e.KeyChar == (char)Keys.Enter) || (e.KeyChar == (char)Keys.Return))
                {
                    // This runs in read-only mode too, because the KeyDown early return does not
                    // apply here.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                // As in KeyDown, the error is only logged.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }

        }

        #region ChangeEnabled
        /// <summary>
        /// Read-only mode swaps controls rather than only disabling them. Combo boxes are hidden,
        /// and the textBoxReadOnly boxes at the same positions are shown. The button panels are
        /// exchanged. Panels with other names are walked recursively.
        /// </summary>
        private void ChangeEnabled(Control.ControlCollection target, bool isReadOnly)
        {

            // Only direct children are visited. Nested controls are reached through the recursive
            // call for panels whose names are not the two button panels.
            foreach (Control ctrl in target)
            {
                if (ctrl is Panel)
                {
                    // The two button panels are matched by name and never recursed into. Their
                    // buttons therefore keep their Enabled state, and the panel's visibility
                    // decides which set is usable.
                    if (ctrl.Name.Equals("panelOKAndCancel"))
                    {
                        ctrl.Visible = !isReadOnly;
                    }
                    else if (ctrl.Name.Equals("panelOKOnly"))
                    {
                        // The OK button on this panel has DialogResult.Cancel. Closing a read-only
                        // view therefore never writes anything back.
                        ctrl.Visible = isReadOnly;
                    }
                    else
                    {
                        ChangeEnabled((ctrl as Panel).Controls, isReadOnly);
                    }

                }
                else if (ctrl is Button || ctrl is CheckBox || ctrl is RadioButton)
                {
                    // No Button is a direct child of the form, so in practice this branch reaches
                    // only buttons inside other panels.
                    ctrl.Enabled = !isReadOnly;
                }
                else if (ctrl is TextBox)
                {
                    (ctrl as TextBox).ReadOnly = isReadOnly;
                }
                else if (ctrl is ComboBox)
                {
                    // Date and time pickers match none of these branches and stay visible and
                    // enabled. The textBoxReadOnly boxes were added to Controls before them, so
                    // the boxes sit above the pickers in z-order when shown.
                    ctrl.Visible = !isReadOnly;
                }

                // This runs after the type branches, so it overrides their result for the
                // textBoxReadOnly boxes. They are visible only in read-only mode.
                if (ctrl.Name.StartsWith("textBoxReadOnly"))
                {
                    // These boxes also passed the TextBox branch above, so in editable mode they
                    // are hidden with ReadOnly set to false.
                    ctrl.Visible = isReadOnly;
                }
            }
        }

        #endregion

        #region 入力チェック

        /// <summary>
        /// 画面上の入力チェック
        /// </summary>
        /// <returns>bool</returns>
        private bool InputValidation()
        {
            //日付
            if (dateTimePickerCondition.Text.Equals(string.Empty))
            {
                PrimaryGears.ShowWarning("CM03300_MSG01", "日付が入力されていません");
                // Each failing check returns before any later check, so the user fixes one problem
                // per OK press.
                return false;
            }

            //時刻
            if (timeUpDownCondition.Text.Equals(string.Empty))
            {
                PrimaryGears.ShowWarning("CM03300_MSG02", "時刻が入力されていません");
                return false;
            }

            //気温
            if (!CharacterCheck(textBoxKion.Text))
            {
                PrimaryGears.ShowWarning("CM03300_MSG03", "気温に使用できない文字が含まれています");
                return false;
            }

            //風速
            if (!CharacterCheck(textBoxFusoku.Text))
            {
                PrimaryGears.ShowWarning("CM03300_MSG04", "風速に使用できない文字が含まれています");
                return false;
            }

            //湿度
            if (!CharacterCheck(textBoxSitudo.Text))
            {
                PrimaryGears.ShowWarning("CM03300_MSG05", "湿度に使用できない文字が含まれています");
                return false;
            }

            //気圧
            if (!CharacterCheck(textBoxKiatu.Text))
            {
                PrimaryGears.ShowWarning("CM03300_MSG06", "気圧に使用できない文字が含まれています");
                return false;
            }

            //気温
            if (!ByteCheck(textBoxKion.Text))
            {
                PrimaryGears.ShowWarning("CM03300_MSG07", "気温の桁数がオーバーしています");
                return false;
            }

            //風速
            if (!ByteCheck(textBoxFusoku.Text))
            {
                PrimaryGears.ShowWarning("CM03300_MSG08", "風速の桁数がオーバーしています");
                return false;
            }

            //湿度
            if (!ByteCheck(textBoxSitudo.Text))
            {
                PrimaryGears.ShowWarning("CM03300_MSG09", "湿度の桁数がオーバーしています");
                return false;
            }

            //気圧
            if (!ByteCheck(textBoxKiatu.Text))
            {
                PrimaryGears.ShowWarning("CM03300_MSG10", "気圧の桁数がオーバーしています");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 文字列が半角数字と記号（. - +）だけかどうかを調査する
        /// </summary>
        /// <returns>bool</returns>
        private bool CharacterCheck(String str)
        {
            // Only the character set is checked, not the number format. An empty string passes,
            // and so does "+-.". Full-width digits are rejected.
            for (int ii = 0; ii < str.Length; ii++)
            {
                // 文字列を 1 文字ずつ ch に代入
                char ch = str[ii];

                // 使用できる文字かどうかをチェック
                if (ch == '1' || ch == '2' || ch == '3' || ch == '4' || ch == '5' || ch == '6' || ch == '7' || ch == '8' || ch == '9' || ch == '0' || ch == '.' || ch == '-' || ch == '+')
                {
                    // 正常
                }
                else
                {
                    // The first disallowed character ends the scan. For example, "1,5" fails at
                    // the comma.
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Exactly 10 characters passes; 11 fails.
        /// </summary>
        private bool ByteCheck(String str)
        {
            // This counts characters, not bytes. It runs only after CharacterCheck has passed, so
            // every character is a single-byte ASCII character and the two counts are equal. For
            // example, "-12.345678" is 10 characters and passes, while "12.3456789" plus one more
            // digit fails.
            if (str.Length > 10)
            {
                // Only length is checked here, so a ten-character value that is not a valid number
                // still passes.
                return false;
            }

            return true;
        }
        #endregion
#endregion
    }
}
