/*
 * A modal password dialog page. On activation it takes the expected password from the caller's
 * shared data and clears the input; OK compares the input exactly, and on a match writes
 * Authorized into the caller's volatile shared data and closes with OK. On a mismatch it warns,
 * clears the box and stays open. Cancel closes through CancelButton without writing anything.
 */
#region using

using System;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

#endregion

namespace MiteVio.DRADEBEX.CM00100
{
    /// <summary>
    /// パスワード認証ダイアログ。メニュー（MN00100）から PrimaryGears.ShowDialog で開かれ、
    /// 共有データ Eternally["PasswordSource"] のパスワードと入力が一致したときに Volatilly["Authorized"] を残します。
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM00100")]
    public class CM00100 : Form, IPage
    {
#region フィールド変数
        SharedData sharedData;
        string passwordSource;
#endregion
#region デザイナ

        private System.ComponentModel.IContainer components = null;
        private Label labelPassword;
        private TextBox textBoxPassword;
        private Button buttonOK;
        private Button buttonCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelPassword = new Label();
            this.textBoxPassword = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new Point(21, 21);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Text = "パスワードを入力してください。";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.ImeMode = ImeMode.Disable;
            this.textBoxPassword.Location = new Point(24, 48);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new Size(250, 22);
            this.textBoxPassword.TabIndex = 0;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new Point(92, 88);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(88, 30);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(186, 88);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(88, 30);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "キャンセル";
            // 
            // CM00100
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(300, 135);
            this.ControlBox = false;
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Font = new Font("MS UI Gothic", 11F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CM00100";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "パスワード認証";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

#endregion
#region IPage

        public string PageId
        {
            get { return "CM00100"; }
        }

        public string PageName
        {
            get { return "パスワード認証"; }
        }

        public Control Control
        {
            get { return this; }
        }

        /// <summary>
        /// Only activation is handled; each activation reads the password again and empties the
        /// box.
        /// </summary>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            switch (e.OccurredEvent)
            {
                case PageHostEvent.PageActivated:
                    // 呼び出し元との共有データ。認証できたときにここへ Authorized を残します。
                    sharedData = e.SharedData;
                    // If the entry is absent or not a string, passwordSource is null and no input
                    // can match.
                    passwordSource = sharedData.Eternally["PasswordSource"] as string;
                    textBoxPassword.Text = string.Empty;
                    this.ActiveControl = textBoxPassword;
                    break;
            }
        }
#endregion

        #region コンストラクタ
        public CM00100()
        {
            InitializeComponent();
        }
        #endregion
#region 拡張メソッド

        /// <summary>
        /// 一致すれば Authorized を残して閉じます。違うときは警告して、閉じずに入力し直させます。
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // string.Equals here is an ordinal, case-sensitive comparison.
            if (!textBoxPassword.Text.Equals(passwordSource))
            {
                PrimaryGears.ShowWarning("CM00100_MSG01", "パスワードが違います。");
                textBoxPassword.Text = string.Empty;
                this.ActiveControl = textBoxPassword;
                return;
            }

            // The flag is written before DialogResult is set, so it is already in the shared data
            // once the modal dialog closes.
            sharedData.Volatilly.SetValue("Authorized", true);
            this.DialogResult = DialogResult.OK;
        }
#endregion
    }
}
