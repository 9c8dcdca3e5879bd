using System;
using System.Windows.Forms;

namespace ZaldaNor
{
    partial class frmMachineNew
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lblBikou = new System.Windows.Forms.Label();
            this.btnMyMachinName = new System.Windows.Forms.Button();
            this.lblLine1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblMachineShubetsu = new System.Windows.Forms.Label();
            this.lblMachineName = new System.Windows.Forms.Label();
            this.txtBikou = new ZaldaNor.CutomControl.cclTextBox();
            this.cmbMachineShubetsu = new ZaldaNor.CutomControl.cclComboBox();
            this.txtMachineName = new ZaldaNor.CutomControl.cclTextBox();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.txtBikou);
            this.pnlMain.Controls.Add(this.lblBikou);
            this.pnlMain.Controls.Add(this.btnMyMachinName);
            this.pnlMain.Controls.Add(this.lblLine1);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnOK);
            this.pnlMain.Controls.Add(this.lblTitle);
            this.pnlMain.Controls.Add(this.cmbMachineShubetsu);
            this.pnlMain.Controls.Add(this.lblMachineShubetsu);
            this.pnlMain.Controls.Add(this.lblMachineName);
            this.pnlMain.Controls.Add(this.txtMachineName);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(480, 243);
            this.pnlMain.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(255, 40, 0);
            this.label3.Location = new System.Drawing.Point(28, 32);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(403, 20);
            this.label3.TabIndex = 50;
            this.label3.Text = "※サーバーとして使用するコンピューターは登録しないでください";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBikou
            // 
            this.lblBikou.Location = new System.Drawing.Point(28, 149);
            this.lblBikou.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBikou.Name = "lblBikou";
            this.lblBikou.Size = new System.Drawing.Size(58, 31);
            this.lblBikou.TabIndex = 38;
            this.lblBikou.Text = "備考";
            this.lblBikou.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnMyMachinName
            // 
            this.btnMyMachinName.Location = new System.Drawing.Point(576, 204);
            this.btnMyMachinName.Margin = new System.Windows.Forms.Padding(4);
            this.btnMyMachinName.Name = "btnMyMachinName";
            this.btnMyMachinName.Size = new System.Drawing.Size(132, 23);
            this.btnMyMachinName.TabIndex = 1;
            this.btnMyMachinName.Text = "この端末名をセット";
            this.btnMyMachinName.UseVisualStyleBackColor = true;
            this.btnMyMachinName.Visible = false;
            this.btnMyMachinName.Click += new System.EventHandler(this.btnMyMachinName_Click);
            // 
            // lblLine1
            // 
            this.lblLine1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLine1.Location = new System.Drawing.Point(31, 58);
            this.lblLine1.Name = "lblLine1";
            this.lblLine1.Size = new System.Drawing.Size(420, 2);
            this.lblLine1.TabIndex = 37;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(254, 200);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 29);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(142, 200);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 29);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(28, 11);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(296, 25);
            this.lblTitle.TabIndex = 33;
            this.lblTitle.Text = "管理する端末名および種別を入力してください。";
            // 
            // lblMachineShubetsu
            // 
            this.lblMachineShubetsu.Location = new System.Drawing.Point(28, 106);
            this.lblMachineShubetsu.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMachineShubetsu.Name = "lblMachineShubetsu";
            this.lblMachineShubetsu.Size = new System.Drawing.Size(58, 31);
            this.lblMachineShubetsu.TabIndex = 31;
            this.lblMachineShubetsu.Text = "種別";
            this.lblMachineShubetsu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMachineName
            // 
            this.lblMachineName.Location = new System.Drawing.Point(28, 65);
            this.lblMachineName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMachineName.Name = "lblMachineName";
            this.lblMachineName.Size = new System.Drawing.Size(58, 31);
            this.lblMachineName.TabIndex = 29;
            this.lblMachineName.Text = "端末名";
            this.lblMachineName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBikou
            // 
            this.txtBikou.BackColor = System.Drawing.SystemColors.Window;
            this.txtBikou.DefaultValue = "";
            this.txtBikou.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtBikou.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBikou.IsEmptyError = false;
            this.txtBikou.Location = new System.Drawing.Point(91, 154);
            this.txtBikou.Margin = new System.Windows.Forms.Padding(4);
            this.txtBikou.MaxLength = 80;
            this.txtBikou.Name = "txtBikou";
            this.txtBikou.RelationContorl = this.lblBikou;
            this.txtBikou.Size = new System.Drawing.Size(357, 22);
            this.txtBikou.TabIndex = 2;
            this.txtBikou.Value = "";
            this.txtBikou.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMachineName_KeyDown);
            // 
            // cmbMachineShubetsu
            // 
            this.cmbMachineShubetsu.BackColor = System.Drawing.SystemColors.Window;
            this.cmbMachineShubetsu.DefaultItemIndex = -1;
            this.cmbMachineShubetsu.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbMachineShubetsu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbMachineShubetsu.FormattingEnabled = true;
            this.cmbMachineShubetsu.Location = new System.Drawing.Point(91, 111);
            this.cmbMachineShubetsu.Margin = new System.Windows.Forms.Padding(4);
            this.cmbMachineShubetsu.Name = "cmbMachineShubetsu";
            this.cmbMachineShubetsu.ReadOnlyInputOff = true;
            this.cmbMachineShubetsu.RelationContorl = this.lblMachineShubetsu;
            this.cmbMachineShubetsu.SelectedIndexN = -1;
            this.cmbMachineShubetsu.SetIncrimentalSarchData = false;
            this.cmbMachineShubetsu.Size = new System.Drawing.Size(181, 23);
            this.cmbMachineShubetsu.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbMachineShubetsu.TabIndex = 1;
            this.cmbMachineShubetsu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMachineName_KeyDown);
            // 
            // txtMachineName
            // 
            this.txtMachineName.BackColor = System.Drawing.SystemColors.Window;
            this.txtMachineName.DefaultValue = "";
            this.txtMachineName.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.txtMachineName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMachineName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMachineName.Location = new System.Drawing.Point(91, 70);
            this.txtMachineName.Margin = new System.Windows.Forms.Padding(4);
            this.txtMachineName.MaxLength = 60;
            this.txtMachineName.Name = "txtMachineName";
            this.txtMachineName.RelationContorl = this.lblMachineName;
            this.txtMachineName.Size = new System.Drawing.Size(181, 22);
            this.txtMachineName.TabIndex = 0;
            this.txtMachineName.Value = "";
            this.txtMachineName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMachineName_KeyDown);
            // 
            // frmMachineNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 243);
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMachineNew";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新規登録";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMachineNew_KeyDown);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DataGridView m_dgvMachineInf;

        private System.Windows.Forms.Panel pnlMain;
        private CutomControl.cclTextBox txtMachineName;
        private CutomControl.cclComboBox cmbMachineShubetsu;
        private Label lblMachineShubetsu;
        private Label lblMachineName;
        private Button btnCancel;
        private Button btnOK;
        private Label lblTitle;
        private Label lblLine1;
        private Button btnMyMachinName;
        private CutomControl.cclTextBox txtBikou;
        private Label lblBikou;
        private Label label3;

    }
}
