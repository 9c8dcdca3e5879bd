/*
 * Shows a fixed-size status strip with a competition's title, period and state as text labels, and
 * a back button whose clicks are passed on to outside subscribers. Callers set the three texts
 * through string properties, show or hide the caption labels with HasValidCompetition, and enable
 * the button through BackButtonEnable. The title setter also decides whether a tooltip carries the
 * full title. The button's Click handler forwards to the BackButtonClick event, which is stored in
 * a private delegate field.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets.Properties;

namespace MiteVio.DRADEBEX.CoreGadgets.CustomControl
{
    /// <summary>
    /// 競技会の状況を表示するカスタムコントロールです。
    /// </summary>
    internal sealed class StatusFieldTypeB : UserControl
    {
        #region private field
        /// <summary>
        /// Used both as the title label's height in pixels and as the character count above which
        /// the title setter attaches a tooltip.
        /// </summary>
        private const int CompetitionTitleLength = 20;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label competitionTitleLabel;
        private System.Windows.Forms.Label competitionTitle;
        private System.Windows.Forms.Label competitionPeriodLabel;
        private System.Windows.Forms.Label competitionPeriod;
        private System.Windows.Forms.Label competitionStateLabel;
        private System.Windows.Forms.Label competitionState;
        private System.Windows.Forms.Button backButton;

        private ToolTip toolTip = new ToolTip();

        #endregion

        #region private field(Event関連)

        /// <summary>
        /// Backing delegate for BackButtonClick; it stays null while nobody is subscribed.
        /// </summary>
        private EventHandler backButtonClick;

        #endregion 

        #region private method(override)

        /// <summary>
        /// リソースのクリーンアップを行います。
        /// </summary>
        /// <param name="disposing">オブジェクトを Dispose 化する場合は、true。ファイナライザから呼び出される場合は、false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not from the finalizer,
            // where other managed objects may already be finalized.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region private method

        /// <summary>
        /// コンポーネントの初期化を行います。
        /// </summary>
        private void InitializeComponent()
        {
            this.competitionTitleLabel = new System.Windows.Forms.Label();
            this.competitionTitle = new System.Windows.Forms.Label();
            this.competitionPeriodLabel = new System.Windows.Forms.Label();
            this.competitionPeriod = new System.Windows.Forms.Label();
            this.competitionStateLabel = new System.Windows.Forms.Label();
            this.competitionState = new System.Windows.Forms.Label();
            this.backButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // competitionTitleLabel
            // 
            this.competitionTitleLabel.Location = new System.Drawing.Point(3, 11);
            this.competitionTitleLabel.Name = "competitionTitleLabel";
            this.competitionTitleLabel.Size = new System.Drawing.Size(59, 12);
            this.competitionTitleLabel.TabIndex = 0;
            this.competitionTitleLabel.Text = "競技会名：";
            // 
            // competitionTitle
            // 
            this.competitionTitle.AutoEllipsis = true;
            this.competitionTitle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.competitionTitle.ForeColor = Color.RoyalBlue;
            this.competitionTitle.Location = new System.Drawing.Point(58, 9);
            this.competitionTitle.Name = "competitionTitle";
            this.competitionTitle.Size = new System.Drawing.Size(362, CompetitionTitleLength);
            this.competitionTitle.TabIndex = 0;
            // 
            // competitionPeriodLabel
            // 
            this.competitionPeriodLabel.Location = new System.Drawing.Point(424, 11);
            this.competitionPeriodLabel.Name = "competitionPeriodLabel";
            this.competitionPeriodLabel.Size = new System.Drawing.Size(35, 12);
            this.competitionPeriodLabel.TabIndex = 0;
            this.competitionPeriodLabel.Text = "日程：";
            // 
            // competitionPeriod
            // 
            this.competitionPeriod.Location = new System.Drawing.Point(457, 7);
            this.competitionPeriod.Name = "competitionPeriod";
            this.competitionPeriod.Size = new System.Drawing.Size(126, 21);
            this.competitionPeriod.TabIndex = 0;
            this.competitionPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // competitionStateLabel
            // 
            this.competitionStateLabel.Location = new System.Drawing.Point(589, 11);
            this.competitionStateLabel.Name = "competitionStateLabel";
            this.competitionStateLabel.Size = new System.Drawing.Size(35, 12);
            this.competitionStateLabel.TabIndex = 0;
            this.competitionStateLabel.Text = "状況：";
            // 
            // competitionState
            // 
            this.competitionState.Location = new System.Drawing.Point(622, 7);
            this.competitionState.Name = "competitionState";
            this.competitionState.Size = new System.Drawing.Size(61, 21);
            this.competitionState.TabIndex = 0;
            this.competitionState.Text = "大会終了";
            this.competitionState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // backButton
            // 
            this.backButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.backButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.backButton.Image = global::MiteVio.DRADEBEX.CoreGadgets.Properties.Resources.backicon;
            this.backButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.backButton.Location = new System.Drawing.Point(902, 3);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(111, 26);
            this.backButton.TabIndex = 1;
            this.backButton.Text = "前画面に戻る";
            this.backButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.OnBackButtonClick);
            // 
            // StatusFieldTypeB
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.competitionTitle);
            this.Controls.Add(this.competitionState);
            this.Controls.Add(this.competitionPeriod);
            this.Controls.Add(this.competitionStateLabel);
            this.Controls.Add(this.competitionPeriodLabel);
            this.Controls.Add(this.competitionTitleLabel);
            this.Name = "StatusFieldTypeB";
            this.Size = new System.Drawing.Size(1018, 34);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// 戻るボタンをクリックした際に実行されます。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBackButtonClick(object sender, EventArgs e)
        {
            // The null check covers the case where no handler has subscribed; the button is passed
            // on as sender.
            if (backButtonClick != null)
            {
                backButtonClick(sender, e);
            }
        }

        #endregion

        #region property

        /// <summary>
        /// 競技会名を設定、取得します。
        /// </summary>
        public string CompetitionTitle
        {
            get
            {
                return this.competitionTitle.Text;
            }
            set
            {
                this.competitionTitle.Text = value;
                // Length is read after the text is assigned, so value must not be null. Example: a
                // 25-character title exceeds 20 and is attached as a tooltip; a 20-character title
                // is not, and Hide is called for the label.
                if (value.Length > CompetitionTitleLength)
                {
                    this.toolTip.SetToolTip(this.competitionTitle, value);
                }
                else
                {
                    this.toolTip.Hide(this.competitionTitle);
                }
            }
        }

        /// <summary>
        /// 競技会期間を設定、取得します。
        /// </summary>
        public string CompetitionPeriod
        {
            get
            {
                return this.competitionPeriod.Text;
            }
            set
            {
                this.competitionPeriod.Text = value;
            }
        }

        /// <summary>
        /// 競技会状況を設定、取得します。
        /// </summary>
        public string CompetitionState
        {
            get
            {
                return this.competitionState.Text;
            }
            set
            {
                this.competitionState.Text = value;
            }
        }

        /// <summary>
        /// 有効な競技会を設定します。
        /// </summary>
        public bool HasValidCompetition
        {
            set
            {
                // Only the three caption labels are toggled; the value labels keep their text and
                // visibility. The property has no getter.
                this.competitionTitleLabel.Visible = this.competitionPeriodLabel.Visible = this.competitionStateLabel.Visible = value;
            }
        }

        /// <summary>
        /// 戻るボタンを押せるかどうかを設定、取得します。
        /// </summary>
        public bool BackButtonEnable
        {
            get
            {
                return this.backButton.Enabled;
            }
            set
            {
                this.backButton.Enabled = value;
            }
        }

        /// <summary>
        /// 戻るボタンをクリックした際に発生するデリゲートを設定、取得します。
        /// </summary>
        public event EventHandler BackButtonClick
        {
            // Synchronized makes add and remove lock on this instance, so concurrent subscriptions
            // do not lose updates to the delegate field.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.backButtonClick += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.backButtonClick -= value; }
        }

        #endregion

        #region ctor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StatusFieldTypeB()
        {
            // Must run first, because every property dereferences the label and button fields
            // created here.
            this.InitializeComponent();
            // Keeps the control itself out of the tab order.
            this.TabStop = false;
        }
        #endregion
    }
}
