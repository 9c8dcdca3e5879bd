using ZaldaNor.CutomControl;

namespace ZaldaNor.UserContorls
{
    partial class uscKyougikai_ThrowKeisoku
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.cmbPortName_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbPortName = new ZaldaNor.CutomControl.cclComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.lblPortName = new System.Windows.Forms.Label();
            this.cmbTypeName_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbTypeName = new ZaldaNor.CutomControl.cclComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTypeName = new System.Windows.Forms.Label();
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
            this.pnlMain.Size = new System.Drawing.Size(705, 130);
            this.pnlMain.TabIndex = 7;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(446, 14);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(214, 103);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(214, 103);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【距離計測機（投てき）】\r\n  機種とポート名を選択します。";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.cmbPortName_New);
            this.grpMenu.Controls.Add(this.cmbPortName);
            this.grpMenu.Controls.Add(this.label22);
            this.grpMenu.Controls.Add(this.lblPortName);
            this.grpMenu.Controls.Add(this.cmbTypeName_New);
            this.grpMenu.Controls.Add(this.cmbTypeName);
            this.grpMenu.Controls.Add(this.label4);
            this.grpMenu.Controls.Add(this.lblTypeName);
            this.grpMenu.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(437, 112);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "距離計測機（投てき）";
            // 
            // cmbPortName_New
            // 
            this.cmbPortName_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPortName_New.DefaultItemIndex = -1;
            this.cmbPortName_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbPortName_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPortName_New.FormattingEnabled = true;
            this.cmbPortName_New.Location = new System.Drawing.Point(274, 69);
            this.cmbPortName_New.Name = "cmbPortName_New";
            this.cmbPortName_New.ReadOnlyInputOff = true;
            this.cmbPortName_New.RelationContorl = this.cmbPortName;
            this.cmbPortName_New.SelectedIndexN = -1;
            this.cmbPortName_New.SetIncrimentalSarchData = false;
            this.cmbPortName_New.Size = new System.Drawing.Size(124, 23);
            this.cmbPortName_New.Status = cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPortName_New.TabIndex = 100;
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
            this.cmbPortName.Location = new System.Drawing.Point(99, 69);
            this.cmbPortName.Name = "cmbPortName";
            this.cmbPortName.ReadOnly = true;
            this.cmbPortName.RelationContorl = null;
            this.cmbPortName.SelectedIndexN = -1;
            this.cmbPortName.SetIncrimentalSarchData = false;
            this.cmbPortName.Size = new System.Drawing.Size(124, 23);
            this.cmbPortName.Status = cclComboBox.ControlStaus.ForcedDefault;
            this.cmbPortName.TabIndex = 99;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(240, 69);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(28, 36);
            this.label22.TabIndex = 102;
            this.label22.Text = "→";
            // 
            // lblPortName
            // 
            this.lblPortName.Location = new System.Drawing.Point(23, 72);
            this.lblPortName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPortName.Name = "lblPortName";
            this.lblPortName.Size = new System.Drawing.Size(69, 34);
            this.lblPortName.TabIndex = 101;
            this.lblPortName.Text = "ポート名";
            // 
            // cmbTypeName_New
            // 
            this.cmbTypeName_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTypeName_New.DefaultItemIndex = -1;
            this.cmbTypeName_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbTypeName_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbTypeName_New.FormattingEnabled = true;
            this.cmbTypeName_New.Location = new System.Drawing.Point(274, 28);
            this.cmbTypeName_New.Name = "cmbTypeName_New";
            this.cmbTypeName_New.ReadOnlyInputOff = true;
            this.cmbTypeName_New.RelationContorl = this.cmbTypeName;
            this.cmbTypeName_New.SelectedIndexN = -1;
            this.cmbTypeName_New.SetIncrimentalSarchData = false;
            this.cmbTypeName_New.Size = new System.Drawing.Size(124, 23);
            this.cmbTypeName_New.Status = cclComboBox.ControlStaus.ForcedDefault;
            this.cmbTypeName_New.TabIndex = 1;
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
            this.cmbTypeName.Location = new System.Drawing.Point(99, 28);
            this.cmbTypeName.Name = "cmbTypeName";
            this.cmbTypeName.ReadOnly = true;
            this.cmbTypeName.RelationContorl = null;
            this.cmbTypeName.SelectedIndexN = -1;
            this.cmbTypeName.SetIncrimentalSarchData = false;
            this.cmbTypeName.Size = new System.Drawing.Size(124, 23);
            this.cmbTypeName.Status = cclComboBox.ControlStaus.ForcedDefault;
            this.cmbTypeName.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(238, 31);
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
            // uscKyougikai_ThrowKeisoku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uscKyougikai_ThrowKeisoku";
            this.Size = new System.Drawing.Size(705, 130);
            this.pnlMain.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.GroupBox grpMenu;
        private ZaldaNor.CutomControl.cclComboBox cmbPortName_New;
        private ZaldaNor.CutomControl.cclComboBox cmbPortName;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblPortName;
        private ZaldaNor.CutomControl.cclComboBox cmbTypeName_New;
        private ZaldaNor.CutomControl.cclComboBox cmbTypeName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblTypeName;
    }
}
