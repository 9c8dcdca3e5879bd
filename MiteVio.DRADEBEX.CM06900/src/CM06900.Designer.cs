namespace MiteVio.DRADEBEX.CM06900
{
    partial class CM06900
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kCLB = new System.Windows.Forms.DataGridView();
            this.NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EVENT_STATUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.S_SYUMOKUNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rDGV = new System.Windows.Forms.DataGridView();
            this.kDGV = new System.Windows.Forms.DataGridView();
            this.kyogi_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kyogino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kyogisyano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r_kana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.syozoku_syozokuti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tokuten = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kCLB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kDGV)).BeginInit();
            this.SuspendLayout();
            // 
            // kCLB
            // 
            this.kCLB.AllowUserToAddRows = false;
            this.kCLB.AllowUserToDeleteRows = false;
            this.kCLB.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.kCLB.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.kCLB.BackgroundColor = System.Drawing.SystemColors.Window;
            this.kCLB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.kCLB.ColumnHeadersHeight = 24;
            this.kCLB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.kCLB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NAME,
            this.EVENT_STATUS,
            this.S_SYUMOKUNO});
            this.kCLB.Location = new System.Drawing.Point(12, 333);
            this.kCLB.MultiSelect = false;
            this.kCLB.Name = "kCLB";
            this.kCLB.RowHeadersVisible = false;
            this.kCLB.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kCLB.RowTemplate.Height = 21;
            this.kCLB.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kCLB.Size = new System.Drawing.Size(297, 302);
            this.kCLB.TabIndex = 28;
            // 
            // NAME
            // 
            this.NAME.HeaderText = "種目名";
            this.NAME.Name = "NAME";
            this.NAME.ReadOnly = true;
            this.NAME.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.NAME.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NAME.Width = 190;
            // 
            // EVENT_STATUS
            // 
            this.EVENT_STATUS.HeaderText = "ｽﾃｰﾀｽ";
            this.EVENT_STATUS.Name = "EVENT_STATUS";
            this.EVENT_STATUS.ReadOnly = true;
            this.EVENT_STATUS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.EVENT_STATUS.Width = 102;
            // 
            // S_SYUMOKUNO
            // 
            this.S_SYUMOKUNO.HeaderText = "種目NO";
            this.S_SYUMOKUNO.Name = "S_SYUMOKUNO";
            this.S_SYUMOKUNO.Visible = false;
            // 
            // rDGV
            // 
            this.rDGV.AllowUserToAddRows = false;
            this.rDGV.AllowUserToDeleteRows = false;
            this.rDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
            this.rDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.rDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.rDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.rDGV.ColumnHeadersHeight = 41;
            this.rDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.rDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kyogisyano,
            this.jyuni,
            this.resultn,
            this.r_kana,
            this.syozoku_syozokuti,
            this.Tokuten,
            this.comment});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.rDGV.DefaultCellStyle = dataGridViewCellStyle3;
            this.rDGV.Location = new System.Drawing.Point(326, 12);
            this.rDGV.MultiSelect = false;
            this.rDGV.Name = "rDGV";
            this.rDGV.ReadOnly = true;
            this.rDGV.RowHeadersVisible = false;
            this.rDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rDGV.RowTemplate.Height = 41;
            this.rDGV.RowTemplate.ReadOnly = true;
            this.rDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.rDGV.Size = new System.Drawing.Size(676, 623);
            this.rDGV.TabIndex = 27;
            this.rDGV.TabStop = false;
            // 
            // kDGV
            // 
            this.kDGV.AllowUserToAddRows = false;
            this.kDGV.AllowUserToDeleteRows = false;
            this.kDGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Gainsboro;
            this.kDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.kDGV.BackgroundColor = System.Drawing.SystemColors.Window;
            this.kDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.kDGV.ColumnHeadersHeight = 24;
            this.kDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.kDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kyogi_name,
            this.status,
            this.kyogino});
            this.kDGV.Location = new System.Drawing.Point(12, 12);
            this.kDGV.MultiSelect = false;
            this.kDGV.Name = "kDGV";
            this.kDGV.ReadOnly = true;
            this.kDGV.RowHeadersVisible = false;
            this.kDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kDGV.RowTemplate.Height = 21;
            this.kDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kDGV.Size = new System.Drawing.Size(297, 304);
            this.kDGV.TabIndex = 26;
            this.kDGV.TabStop = false;
            this.kDGV.CurrentCellChanged += new System.EventHandler(this.OnChangedFocusEventDataGridView);
            // 
            // kyogi_name
            // 
            this.kyogi_name.HeaderText = "競技名";
            this.kyogi_name.Name = "kyogi_name";
            this.kyogi_name.ReadOnly = true;
            this.kyogi_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kyogi_name.Width = 190;
            // 
            // status
            // 
            this.status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.status.HeaderText = "ｽﾃｰﾀｽ";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kyogino
            // 
            this.kyogino.HeaderText = "競技Ｎｏ";
            this.kyogino.Name = "kyogino";
            this.kyogino.ReadOnly = true;
            this.kyogino.Visible = false;
            // 
            // kyogisyano
            // 
            this.kyogisyano.Frozen = true;
            this.kyogisyano.HeaderText = "競技者Ｎｏ";
            this.kyogisyano.Name = "kyogisyano";
            this.kyogisyano.ReadOnly = true;
            this.kyogisyano.Visible = false;
            // 
            // jyuni
            // 
            this.jyuni.Frozen = true;
            this.jyuni.HeaderText = "順位";
            this.jyuni.Name = "jyuni";
            this.jyuni.ReadOnly = true;
            this.jyuni.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.jyuni.Width = 54;
            // 
            // resultn
            // 
            this.resultn.Frozen = true;
            this.resultn.HeaderText = "ﾅﾝﾊﾞｰ";
            this.resultn.Name = "resultn";
            this.resultn.ReadOnly = true;
            this.resultn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.resultn.Width = 50;
            // 
            // r_kana
            // 
            this.r_kana.Frozen = true;
            this.r_kana.HeaderText = "ｶﾅ\n競技者名";
            this.r_kana.Name = "r_kana";
            this.r_kana.ReadOnly = true;
            this.r_kana.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // syozoku_syozokuti
            // 
            this.syozoku_syozokuti.Frozen = true;
            this.syozoku_syozokuti.HeaderText = "所属\n所属地";
            this.syozoku_syozokuti.Name = "syozoku_syozokuti";
            this.syozoku_syozokuti.ReadOnly = true;
            this.syozoku_syozokuti.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.syozoku_syozokuti.Width = 120;
            // 
            // Tokuten
            // 
            this.Tokuten.Frozen = true;
            this.Tokuten.HeaderText = "総合";
            this.Tokuten.Name = "Tokuten";
            this.Tokuten.ReadOnly = true;
            this.Tokuten.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Tokuten.Width = 80;
            // 
            // comment
            // 
            this.comment.HeaderText = "ｺﾒﾝﾄ";
            this.comment.Name = "comment";
            this.comment.ReadOnly = true;
            this.comment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.comment.Width = 110;
            // 
            // CM06900
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(252)))), ((int)(((byte)(232)))));
            this.Controls.Add(this.kCLB);
            this.Controls.Add(this.rDGV);
            this.Controls.Add(this.kDGV);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this.Name = "CM06900";
            this.Size = new System.Drawing.Size(1018, 650);
            ((System.ComponentModel.ISupportInitialize)(this.kCLB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kDGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView kCLB;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn EVENT_STATUS;
        private System.Windows.Forms.DataGridViewTextBoxColumn S_SYUMOKUNO;
        private System.Windows.Forms.DataGridView rDGV;
        private System.Windows.Forms.DataGridView kDGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn kyogi_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.DataGridViewTextBoxColumn kyogino;
        private System.Windows.Forms.DataGridViewTextBoxColumn kyogisyano;
        private System.Windows.Forms.DataGridViewTextBoxColumn jyuni;
        private System.Windows.Forms.DataGridViewTextBoxColumn resultn;
        private System.Windows.Forms.DataGridViewTextBoxColumn r_kana;
        private System.Windows.Forms.DataGridViewTextBoxColumn syozoku_syozokuti;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tokuten;
        private System.Windows.Forms.DataGridViewTextBoxColumn comment;

    }
}
