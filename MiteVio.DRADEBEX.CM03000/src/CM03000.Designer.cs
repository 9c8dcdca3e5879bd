namespace MiteVio.DRADEBEX.CM03000
{
    partial class CM03000
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox comboBoxViewMode;
        private System.Windows.Forms.Label lblTitle_Kagenchi;
        private System.Windows.Forms.Label lblKagenchi;
        private System.Windows.Forms.Label lblTitle_Sankaten;
        private System.Windows.Forms.Label lblSankaten;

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
            this.comboBoxViewMode = new System.Windows.Forms.ComboBox();
            this.lblTitle_Kagenchi = new System.Windows.Forms.Label();
            this.lblKagenchi = new System.Windows.Forms.Label();
            this.lblTitle_Sankaten = new System.Windows.Forms.Label();
            this.lblSankaten = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // comboBoxViewMode
            // 
            this.comboBoxViewMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxViewMode.Location = new System.Drawing.Point(12, 12);
            this.comboBoxViewMode.Name = "comboBoxViewMode";
            this.comboBoxViewMode.Size = new System.Drawing.Size(200, 23);
            this.comboBoxViewMode.TabIndex = 0;
            // 
            // lblTitle_Kagenchi
            // 
            this.lblTitle_Kagenchi.AutoSize = true;
            this.lblTitle_Kagenchi.Location = new System.Drawing.Point(230, 16);
            this.lblTitle_Kagenchi.Name = "lblTitle_Kagenchi";
            this.lblTitle_Kagenchi.Text = "加減値";
            // 
            // lblKagenchi
            // 
            this.lblKagenchi.AutoSize = true;
            this.lblKagenchi.Location = new System.Drawing.Point(290, 16);
            this.lblKagenchi.Name = "lblKagenchi";
            // 
            // lblTitle_Sankaten
            // 
            this.lblTitle_Sankaten.AutoSize = true;
            this.lblTitle_Sankaten.Location = new System.Drawing.Point(370, 16);
            this.lblTitle_Sankaten.Name = "lblTitle_Sankaten";
            this.lblTitle_Sankaten.Text = "参加点";
            // 
            // lblSankaten
            // 
            this.lblSankaten.AutoSize = true;
            this.lblSankaten.Location = new System.Drawing.Point(430, 16);
            this.lblSankaten.Name = "lblSankaten";
            // 
            // CM03000
            // 
            this.Controls.Add(this.comboBoxViewMode);
            this.Controls.Add(this.lblTitle_Kagenchi);
            this.Controls.Add(this.lblKagenchi);
            this.Controls.Add(this.lblTitle_Sankaten);
            this.Controls.Add(this.lblSankaten);
            this.Name = "CM03000";
            this.Size = new System.Drawing.Size(1000, 600);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
