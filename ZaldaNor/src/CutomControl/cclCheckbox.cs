/*
 * A CheckBox that recolours itself for error, focus and default states, and reports whether its
 * checked value differs from a stored initial value. Setting Status records the state and calls
 * the matching colour method. Entering the control applies the focus colour, and leaving it
 * restores neutral colours. The constructor captures the starting colours, which only the
 * forced-default path restores. Enter and leave repaint the control without updating the stored
 * Status, so Status can report one state while other colours show.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using ZaldaNor.CutomControl;
using System.ComponentModel;

namespace ZaldaNor.CutomControl
{
    public class cclCheckbox : CheckBox
    {
        #region プロパティ
        [DefaultValue(false)]
        [Description("状態を表すプロパティす")]
        [Category("動作")]
        public ControlStaus Status
        {
            set
            {
                // The value is stored before any branch, so the getter returns it even for a state
                // that triggers no colour change.
                m_stsStatus = value;

                if (value.Equals(ControlStaus.Erorr))
                {
                    SetErrorStatus();
                    return;
                }

                if (value.Equals(ControlStaus.Focused))
                {
                    SetFocusedStatus();
                    return;
                }

                if (value.Equals(ControlStaus.Default))
                {
                    SetDefaultStatus(false);
                    return;
                }

                // No branch matches Modified, so that state is stored but leaves the current
                // colours and font untouched.
                if (value.Equals(ControlStaus.ForcedDefault))
                {
                    SetDefaultStatus(true);
                    return;
                }
            }

            get { return m_stsStatus; }
        }
        [DefaultValue(false)]
        [Description("初期値を保持しておくプロパティす")]
        [Category("動作")]
        public Boolean DefaultValue
        {
            set
            {
                // Setting this does not touch Checked; the value is only compared against Checked
                // by IsDiffValue.
                m_blnValue_Def = value;
            }

            get { return m_blnValue_Def; }
        }
        [Description("対になるコントロールの値と差異があるかどうかを表すプロパティす")]
        [DefaultValue(false)]
        [Category("動作")]
        public Boolean IsDiffValue
        {
            get
            {
                Boolean blnIsDiff = false;

                // Example: DefaultValue false with Checked true gives true, while false with false
                // gives false.
                if (!(DefaultValue.Equals(this.Checked)))
                {
                    blnIsDiff = true;
                }

                return blnIsDiff;
            }
        }

        #endregion

        #region フィールド
        private Color m_clrBackColor_Def;
        private Color m_clrForeColor_Def;

        private ControlStaus m_stsStatus;
        private Boolean m_blnValue_Def;

        private System.ComponentModel.IContainer components;
        #endregion

        #region メソッド
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        protected override void OnLeave(System.EventArgs e)
        {
            base.OnLeave(e);
            // The colour reset runs after base.OnLeave, so Leave handlers still see the colours
            // from before the reset.
            ExecuteLeaveEvent();
        }
        protected override void OnEnter(System.EventArgs e)
        {
            base.OnEnter(e);
            SetFocusedStatus();
        }

        public void SetErrorStatus()
        {
            // A disabled control gets neutral colours instead of the error colours, so the error
            // colour appears only while enabled.
            if (!(this.Enabled))
            {
                this.BackColor = SystemColors.Control; ;
                this.ForeColor = Color.Black;
                return;
            }

            Color clrErr = Color.FromArgb(255, 40, 0);
            this.BackColor = clrErr;
            this.ForeColor = Color.White;
        }
        public void SetDefaultStatus(Boolean IsParamForced)
        {
            // The non-forced path sets fixed neutral colours and keeps the font. Only the forced
            // path restores the constructor-captured colours and also replaces the font.
            if (!(IsParamForced))
            {
                this.BackColor = SystemColors.Control;
                this.ForeColor = Color.Black;
                return;
            }
            else
            {
                this.BackColor = m_clrBackColor_Def;
                this.ForeColor = m_clrForeColor_Def;
                this.Font = new Font("MS UI Gothic", 11);
                return;
            }
        }
        public void SetFocusedStatus()
        {
            if (!(this.Enabled))
            {
                this.BackColor = SystemColors.Control;
                this.ForeColor = Color.Black;
                return;
            }

            // Only the back colour changes, so a fore colour left by an earlier state, such as
            // white from the error state, stays while focused.
            this.BackColor = nnsConstFile.CS_RGB_CONTORL_FORCUSED;
        }
        public void ExecuteLeaveEvent()
        {
            
            // A disabled control keeps whatever colours it already has when focus leaves.
            if (!this.Enabled)
            {
                return;
            }
            
            // Both colours are reset here, so a fore colour set by the error state does not
            // stay white.
            this.BackColor = SystemColors.Control;
            this.ForeColor = Color.Black;
        }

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
            components = new System.ComponentModel.Container();
        }
        #endregion

        #region 列挙
        /// <summary>
        /// コントロールの状態を表す列挙です
        /// </summary>
        public enum ControlStaus : int
        {
            Default,
            Erorr,
            Focused,
            Modified,
            ForcedDefault
        }
        #endregion

        public cclCheckbox()
        {
            InitializeComponent();
            // These are read after InitializeComponent and before any state colouring, so they
            // hold the starting colours that SetDefaultStatus(true) brings back.
            m_clrBackColor_Def = this.BackColor;
            m_clrForeColor_Def = this.ForeColor;
        }
    }
}
