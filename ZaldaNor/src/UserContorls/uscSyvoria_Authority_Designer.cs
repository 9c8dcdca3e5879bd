/*
 * Lays out the authority control: a bordered, scrolling panel holds a group box with the current
 * and new authority combos side by side, joined by an arrow label. A description panel sits to the
 * right, and COMMENT_WIDTH and SetCommnetOffset change its width.
 */
using ZaldaNor.CutomControl;

namespace ZaldaNor.UserContorls
{
    partial class uscSyvoria_Authority
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.cmbAuthority_New = new ZaldaNor.CutomControl.cclComboBox();
            this.cmbAuthority = new ZaldaNor.CutomControl.cclComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblAuthority = new System.Windows.Forms.Label();
            this.ttpInfomation = new System.Windows.Forms.ToolTip(this.components);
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
            this.pnlMain.Size = new System.Drawing.Size(753, 277);
            this.pnlMain.TabIndex = 2;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Location = new System.Drawing.Point(500, 13);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(223, 247);
            this.pnlDescription.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(223, 247);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "【メンテナンス権限】\r\n メンテナンス権限を付与する場合は、「管理者」を選択してください。";
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.cmbAuthority_New);
            this.grpMenu.Controls.Add(this.cmbAuthority);
            this.grpMenu.Controls.Add(this.label4);
            this.grpMenu.Controls.Add(this.lblAuthority);
            this.grpMenu.Location = new System.Drawing.Point(6, 4);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(490, 256);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "メンテナンス権限";
            // 
            // cmbAuthority_New
            // 
            this.cmbAuthority_New.BackColor = System.Drawing.SystemColors.Window;
            this.cmbAuthority_New.DefaultItemIndex = -1;
            this.cmbAuthority_New.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbAuthority_New.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbAuthority_New.FormattingEnabled = true;
            this.cmbAuthority_New.Location = new System.Drawing.Point(330, 28);
            this.cmbAuthority_New.Name = "cmbAuthority_New";
            this.cmbAuthority_New.ReadOnlyInputOff = true;
            this.cmbAuthority_New.RelationContorl = this.cmbAuthority;
            this.cmbAuthority_New.SelectedIndexN = -1;
            this.cmbAuthority_New.SetIncrimentalSarchData = false;
            this.cmbAuthority_New.Size = new System.Drawing.Size(142, 23);
            this.cmbAuthority_New.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbAuthority_New.TabIndex = 90;
            this.cmbAuthority_New.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbAuthority_New_KeyDown);
            // 
            // cmbAuthority
            // 
            this.cmbAuthority.BackColor = System.Drawing.SystemColors.Window;
            this.cmbAuthority.DefaultItemIndex = -1;
            this.cmbAuthority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAuthority.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.cmbAuthority.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbAuthority.FormattingEnabled = true;
            this.cmbAuthority.Location = new System.Drawing.Point(132, 28);
            this.cmbAuthority.Name = "cmbAuthority";
            this.cmbAuthority.ReadOnly = true;
            this.cmbAuthority.RelationContorl = null;
            this.cmbAuthority.SelectedIndexN = -1;
            this.cmbAuthority.SetIncrimentalSarchData = false;
            this.cmbAuthority.Size = new System.Drawing.Size(142, 23);
            this.cmbAuthority.Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.ForcedDefault;
            this.cmbAuthority.TabIndex = 89;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(293, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 20);
            this.label4.TabIndex = 11;
            this.label4.Text = "→";
            // 
            // lblAuthority
            // 
            this.lblAuthority.Location = new System.Drawing.Point(16, 31);
            this.lblAuthority.Name = "lblAuthority";
            this.lblAuthority.Size = new System.Drawing.Size(124, 34);
            this.lblAuthority.TabIndex = 1;
            this.lblAuthority.Text = "メンテナンス権限";
            // 
            // uscSyvoria_Authority
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "uscSyvoria_Authority";
            this.Size = new System.Drawing.Size(753, 277);
            this.pnlMain.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            this.grpMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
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

        #region Designer Menber
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.GroupBox grpMenu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblAuthority;
        /// <summary>
        /// Current value: a read-only drop-down list that SetValue fills from the settings.
        /// </summary>
        private cclComboBox cmbAuthority;
        /// <summary>
        /// New value: editable, with cmbAuthority as its RelationContorl partner; Enter moves focus
        /// on through cmbAuthority_New_KeyDown.
        /// </summary>
        private cclComboBox cmbAuthority_New;
        private System.Windows.Forms.ToolTip ttpInfomation;
        #endregion

    }
}
