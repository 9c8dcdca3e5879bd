/*
 * A base user control that holds section and tree-node settings for a settings screen and runs
 * recursive walks over its child controls. The walks step into Panel and GroupBox children and act
 * on the custom text box, masked text box and combo box types. They copy values back from related
 * controls, blank the controls, mark empty required fields, detect changed values, set fonts and
 * find labels by keyword. SetValue raises the IsSetValue flag; ClearValue and ResetValue lower it
 * again, and ClearValue also blanks every walked control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using System.Windows.Forms;
using ZaldaNor.UserContorls;

namespace ZaldaNor.UserContorls
{
    /// <summary>
    /// Derived screens get the shared walks from here and can override the virtual members. The
    /// walks only look inside Panel and GroupBox, so inputs placed in other containers are skipped
    /// by them.
    /// </summary>
    public class uscBase : System.Windows.Forms.UserControl
    {
        #region "Member"
        /// <summary>
        /// The designer container; Dispose releases it only when something has assigned it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// True after SetValue runs; the constructors, ClearValue and ResetValue set it back to
        /// false.
        /// </summary>
        bool m_IsSetValue;
        /// <summary>
        /// Starts true and is set to true again in both constructors; this class only stores it
        /// through IsContorlUse.
        /// </summary>
        bool m_IsContorlUse = true;
        /// <summary>
        /// Starts as an empty string and is only stored and returned here.
        /// </summary>
        string m_SectionName = string.Empty;
        string m_RootNodeName = string.Empty;
        /// <summary>
        /// The tree node tied to this control; this class only stores it and never reads it in any
        /// walk.
        /// </summary>
        private  TreeNode m_SectionNode;
        /// <summary>
        /// Defaults to false and is only stored and returned here.
        /// </summary>
        private bool m_IsLocalMode;
        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base class
        /// release the window handle and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }        
        #endregion

        /// <summary>
        /// Designer layout: font-based autoscaling against a 6 by 12 base size, with layout
        /// suspended while properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // uscBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uscBase";
            this.ResumeLayout(false);

        }

        #region "Public Variable"
        /// <summary>
        /// SetValueしているかどうか。
        /// </summary>
        public bool IsSetValue
        {
            get
            {
                return m_IsSetValue;
            }
            set
            {
                m_IsSetValue = value;
            }
        }

        /// <summary>
        /// コントロールに値が設定されているか判定する。
        /// </summary>
        public bool IsUpdValue
        {
            get
            {
                // Recomputed on every read by walking all child controls; nothing is cached, so
                // frequent reads repeat the full walk.
                return IsUpdateValue(this.Controls);
            }
        }

        /// <summary>
        /// コントロールが使用状態か。
        /// </summary>
        public bool IsContorlUse
        {
            get
            {
                return m_IsContorlUse;
            }
            set
            {
                m_IsContorlUse = value;
            }
        }

        /// <summary>
        /// ツリービューノード
        /// </summary>
        public TreeNode SectionNode
        {
            get
            {
                return m_SectionNode;
            }
            set
            {
                m_SectionNode = value;
            }
        }

        public string RootNodeName
        {
            get
            {
                return m_RootNodeName;
            }
            set
            {
                m_RootNodeName = value;
            }
        }
        public string SectionName
        {
            get
            {
                return m_SectionName;
            }
            set
            {
                m_SectionName = value;
            }
        }
        /// <summary>
        /// ローカルモードの設定
        /// </summary>
        public bool IsLocalMode
        {
            get
            {
                return this.m_IsLocalMode;
            }
            set
            {
                this.m_IsLocalMode = value;
            }
        }
        #endregion

        #region "Constructor"
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public uscBase()
        {
            // Layout is built first, and then the flags are given their starting values.
            InitializeComponent();
            m_IsSetValue = false;
            m_IsContorlUse = true;
        }

        /// <summary>
        /// The dictionary is not read here, so this constructor leaves the same state as the
        /// parameterless one.
        /// </summary>
        public uscBase(System.Collections.Generic.Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            InitializeComponent();
            m_IsSetValue = false;
            m_IsContorlUse = true;
        }
        #endregion
        #region "Event"
        /// <summary>
        /// The base version only raises the flag. An override must call base or set IsSetValue
        /// itself, or IsSetValue stays false.
        /// </summary>
        public virtual void SetValue(Dictionary<string, nnsPrivateProfileValueMap> dcyParamTarget)
        {
            m_IsSetValue = true;
        }

        public System.Windows.Forms.Control SetEmptyErrorControl()
        {
            // Walks all child controls and returns the control chosen by SetErrorByEmptyControl,
            // or null when no required field is empty.
            return SetErrorByEmptyControl(this.Controls);
        }

        /// <summary>
        /// コメント幅のオフセット値を設定する。
        /// </summary>
        public virtual void SetCommnetOffset(int intParamValue)
        {
        }


        /// <summary>
        /// Restores each custom input from its RelationContorl, recursing into panels and group
        /// boxes; other control types are left alone.
        /// </summary>
        public void ResetAll(System.Windows.Forms.Control.ControlCollection ctrlSource)
        {

            foreach (System.Windows.Forms.Control ctrl in ctrlSource)
            {
                // Containers are tested first so their children are reset before later siblings.
                if (ctrl is Panel || ctrl is GroupBox)
                {
                    ResetAll(ctrl.Controls);
                }
                else if (ctrl is ZaldaNor.CutomControl.cclTextBox)
                {
                    Reset((ZaldaNor.CutomControl.cclTextBox)ctrl);
                }
                else if (ctrl is ZaldaNor.CutomControl.cclMaskedTextBox)
                {
                    Reset((ZaldaNor.CutomControl.cclMaskedTextBox)ctrl);
                }
                else if (ctrl is ZaldaNor.CutomControl.cclComboBox)
                {
                    Reset((ZaldaNor.CutomControl.cclComboBox)ctrl);
                }
            }
        }

        /// <summary>
        /// Does nothing unless the related control exists and has the same type as the target.
        /// </summary>
        public void Reset(ZaldaNor.CutomControl.cclTextBox txtParamTarget)
        {
            if (txtParamTarget.RelationContorl != null && txtParamTarget.RelationContorl is ZaldaNor.CutomControl.cclTextBox)
            {
                string strParamPilotValue = ((ZaldaNor.CutomControl.cclTextBox)(txtParamTarget.RelationContorl)).Value;
                // The value is set before the leave handling runs, so that handling sees the
                // restored value.
                txtParamTarget.SetValue(strParamPilotValue);
                txtParamTarget.ExecuteLeaveEvent();
            }
        }

        public void Reset(ZaldaNor.CutomControl.cclMaskedTextBox txtParamTarget)
        {
            if (txtParamTarget.RelationContorl != null && txtParamTarget.RelationContorl is ZaldaNor.CutomControl.cclMaskedTextBox)
            {
                string strParamPilotValue = ((ZaldaNor.CutomControl.cclMaskedTextBox)(txtParamTarget.RelationContorl)).Value;
                // Same order as the text box case: copy the value, then run the leave handling.
                txtParamTarget.SetValue(strParamPilotValue);
                txtParamTarget.ExecuteLeaveEvent();
            }
        }

        public void Reset(ZaldaNor.CutomControl.cclComboBox cblParamTarget)
        {
            if (cblParamTarget.RelationContorl != null && cblParamTarget.RelationContorl is ZaldaNor.CutomControl.cclComboBox)
            {
                // The index is copied, not the item text. The result is correct only when both
                // combo boxes list their items in the same order.
                int intParamPilotValue = ((ZaldaNor.CutomControl.cclComboBox)(cblParamTarget.RelationContorl)).SelectedIndex;
                cblParamTarget.SelectedIndex = intParamPilotValue;
                cblParamTarget.ExecuteLeaveEvent();
            }
        }

        /// <summary>
        /// 指定された文字列からラベルのコントロールを取得する。
        /// </summary>
        public Control GetLabelContorlByKeyword(string strParamFindChar, Control.ControlCollection ctrlSource,
                                                        bool blnParamIgnoreWidth, bool blnParamIsIgnoreCase)
        {
            // Returns the first label whose text contains the keyword, searching depth-first
            // through panels and group boxes, or null if none matches.
            Control ctrlTarget = null;
            int intIndex = -1;

            foreach (Control ctrl in ctrlSource)
            {
                if (ctrl is Panel)
                {
                    // A match inside a nested panel ends the search at once, so an earlier
                    // container always wins over later siblings.
                    ctrlTarget = GetLabelContorlByKeyword(strParamFindChar, ctrl.Controls, blnParamIgnoreWidth, blnParamIsIgnoreCase);
                    if (ctrlTarget != null)
                    {
                        break;
                    }
                }
                else if (ctrl is GroupBox)
                {
                    ctrlTarget = GetLabelContorlByKeyword(strParamFindChar, ctrl.Controls, blnParamIgnoreWidth, blnParamIsIgnoreCase);
                    if (ctrlTarget != null)
                    {
                        break;
                    }
                }
                else if (!(ctrl is ZaldaNor.CutomControl.cclTextBox) && !(ctrl is ZaldaNor.CutomControl.cclMaskedTextBox)
                    && !(ctrl is ZaldaNor.CutomControl.cclComboBox) && ctrl is Label)
                {
                    // The custom input types are excluded before the Label test, so only plain
                    // labels are compared.
                    intIndex = -1;
                    // A search under the current culture, ignoring case and width as requested. An
                    // empty keyword matches the first label found, and a null keyword throws.
                    System.Globalization.CompareOptions cmpOptions =
                        (blnParamIgnoreWidth ? System.Globalization.CompareOptions.IgnoreWidth : System.Globalization.CompareOptions.None) |
                        (blnParamIsIgnoreCase ? System.Globalization.CompareOptions.IgnoreCase : System.Globalization.CompareOptions.None);
                    // For example, with width and case ignored, the keyword "port" is found at
                    // index 0 in a label reading "Ｐｏｒｔ番号", because full-width and half-width
                    // letters compare as equal.
                    intIndex = System.Globalization.CultureInfo.CurrentCulture.CompareInfo.IndexOf(ctrl.Text, strParamFindChar, cmpOptions);
                    if (intIndex >= 0)
                    {
                        ctrlTarget = ctrl;
                        break;
                    }
                }
            }

            return ctrlTarget;
        }

        /// <summary>
        /// コントロールにフォーカスを与える
        /// </summary>
        public void SetControlFocused(Control ctrlParamTargetControl)
        {
            // Searches every descendant by Name, not only direct children; when several controls
            // share the name, only the first one found is used.
            Control[] arrCtrlTarget = this.Controls.Find(ctrlParamTargetControl.Name, true);
            if (arrCtrlTarget.Length > 0)
            {
                // Panels and labels never receive focus.
                if (arrCtrlTarget[0] is Panel)
                {
                    return;
                }
                else if (arrCtrlTarget[0] is Label)
                {
                    return;
                }
                else if (arrCtrlTarget[0] is ZaldaNor.CutomControl.cclComboBox && arrCtrlTarget[0].Enabled &&
                    ((ZaldaNor.CutomControl.cclComboBox)arrCtrlTarget[0]).ReadOnly == false)
                {
                    arrCtrlTarget[0].Select();
                }
                else if (arrCtrlTarget[0] is ZaldaNor.CutomControl.cclTextBox && arrCtrlTarget[0].Enabled &&
                    ((ZaldaNor.CutomControl.cclTextBox)arrCtrlTarget[0]).ReadOnly == false)
                {
                    arrCtrlTarget[0].Select();
                }
                else
                {
                    // Any other control is selected only when it is enabled.
                    if (arrCtrlTarget[0].Enabled)
                    {
                        arrCtrlTarget[0].Select();
                    }
                    else
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// コントロールに初期値は再設定する。
        /// </summary>
        internal virtual void IniDataToControl(System.Windows.Forms.Control.ControlCollection ctrlSource)
        {
            // Blanks every custom input, recursing into panels and group boxes; the base version
            // does not touch the IsSetValue flag.
            foreach (Control ctrl in ctrlSource)
            {
                if (ctrl is Panel || ctrl is GroupBox)
                {
                    IniDataToControl(ctrl.Controls);
                }
                else if (ctrl is ZaldaNor.CutomControl.cclTextBox)
                {
                    ((ZaldaNor.CutomControl.cclTextBox)ctrl).Value = string.Empty;
                }
                else if (ctrl is ZaldaNor.CutomControl.cclMaskedTextBox)
                {
                    ((ZaldaNor.CutomControl.cclMaskedTextBox)ctrl).Value = string.Empty;
                }
                else if (ctrl is ZaldaNor.CutomControl.cclComboBox)
                {
                    ((ZaldaNor.CutomControl.cclComboBox)ctrl).SelectionClear();
                    ((ZaldaNor.CutomControl.cclComboBox)ctrl).Items.Clear();
                }
            }
        }

        /// <summary>
        /// クリア
        /// </summary>
        internal virtual void ClearValue()
        {
            // The controls are blanked before the flag is lowered; overrides keep this order when
            // they call base.
            this.IniDataToControl(this.Controls);
            m_IsSetValue = false;
        }

        /// <summary>
        /// ResetValue
        /// </summary>
        internal virtual void ResetValue()
        {
            // Unlike ClearValue, this lowers the flag but leaves the control contents as they are.
            m_IsSetValue = false;
        }

        /// <summary>
        /// 空チェックエラー設定を行う
        /// </summary>
        internal virtual System.Windows.Forms.Control SetErrorByEmptyControl(System.Windows.Forms.Control.ControlCollection ctrlSource)
        {
            // The walk never stops early, so every checked control gets its Status updated, even
            // after an empty one has been found.
            System.Windows.Forms.Control ctrlTarget = null;
            System.Windows.Forms.Control ctrlRet = null;
            foreach (Control ctrl in ctrlSource)
            {
                if (ctrl is Panel || ctrl is GroupBox)
                {
                    ctrlRet = SetErrorByEmptyControl(ctrl.Controls);
                    // A container's result is taken only when nothing has been chosen yet, while
                    // an empty input found directly at this level overwrites the choice. For
                    // example, with children [A empty, Panel holding B empty, C empty], A is
                    // taken, B is passed over and C is returned; with [Panel holding B empty,
                    // Panel holding D empty], B is returned.
                    if (ctrlTarget == null)
                    {
                        ctrlTarget = ctrlRet;
                    }
                }
                else if (ctrl is ZaldaNor.CutomControl.cclTextBox)
                {
                    // Only enabled, editable controls that are marked as required are checked; any
                    // other control keeps whatever Status it already had.
                    if (((ZaldaNor.CutomControl.cclTextBox)ctrl).Enabled &&
                        ((ZaldaNor.CutomControl.cclTextBox)ctrl).ReadOnly == false &&
                        ((ZaldaNor.CutomControl.cclTextBox)ctrl).IsEmptyError == true)
                    {
                        if (((ZaldaNor.CutomControl.cclTextBox)ctrl).IsEmpty == true)
                        {
                            ctrlTarget = ctrl;
                            ((ZaldaNor.CutomControl.cclTextBox)ctrl).Status = ZaldaNor.CutomControl.cclTextBox.ControlStaus.Erorr;
                        }
                        else
                        {
                            ((ZaldaNor.CutomControl.cclTextBox)ctrl).Status = ZaldaNor.CutomControl.cclTextBox.ControlStaus.Default;
                        }
                    }
                }
                else if (ctrl is ZaldaNor.CutomControl.cclMaskedTextBox)
                {
                    // Same rule as the text box case, applied to masked inputs.
                    if (((ZaldaNor.CutomControl.cclMaskedTextBox)ctrl).Enabled &&
                        ((ZaldaNor.CutomControl.cclMaskedTextBox)ctrl).ReadOnly == false &&
                        ((ZaldaNor.CutomControl.cclMaskedTextBox)ctrl).IsEmptyError == true)
                    {
                        if (((ZaldaNor.CutomControl.cclMaskedTextBox)ctrl).IsEmpty == true)
                        {
                            ctrlTarget = ctrl;
                            ((ZaldaNor.CutomControl.cclMaskedTextBox)ctrl).Status = ZaldaNor.CutomControl.cclMaskedTextBox.ControlStaus.Erorr;
                        }
                        else
                        {
                            ((ZaldaNor.CutomControl.cclMaskedTextBox)ctrl).Status = ZaldaNor.CutomControl.cclMaskedTextBox.ControlStaus.Default;
                        }
                    }
                }
                else if (ctrl is ZaldaNor.CutomControl.cclComboBox)
                {
                    // Same rule again; unlike the text cases, a filled combo box has its Status
                    // written only when it is not already Default.
                    if (((ZaldaNor.CutomControl.cclComboBox)ctrl).Enabled &&
                        ((ZaldaNor.CutomControl.cclComboBox)ctrl).ReadOnly == false &&
                        ((ZaldaNor.CutomControl.cclComboBox)ctrl).IsEmptyError == true)
                    {
                        if (((ZaldaNor.CutomControl.cclComboBox)ctrl).IsEmpty == true)
                        {
                            ctrlTarget = ctrl;
                            ((ZaldaNor.CutomControl.cclComboBox)ctrl).Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.Erorr;
                        }
                        else if (((ZaldaNor.CutomControl.cclComboBox)ctrl).Status != ZaldaNor.CutomControl.cclComboBox.ControlStaus.Default)
                        {
                            ((ZaldaNor.CutomControl.cclComboBox)ctrl).Status = ZaldaNor.CutomControl.cclComboBox.ControlStaus.Default;
                        }
                    }
                }
            }
            return ctrlTarget;
        }

        /// <summary>
        /// 更新チェック
        /// </summary>
        internal virtual bool IsUpdateValue(System.Windows.Forms.Control.ControlCollection ctrlSource)
        {
            // Reports whether any custom input differs from its stored value, stopping at the
            // first difference found in depth-first order.
            bool IsValueUpdate = false;

            foreach (Control ctrl in ctrlSource)
            {
                if (ctrl is Panel || ctrl is GroupBox)
                {
                    // A false result from a container does not end the loop, so later siblings are
                    // still checked.
                    IsValueUpdate = IsUpdateValue(ctrl.Controls);
                    if (IsValueUpdate == true)
                    {
                        break;
                    }
                }
                else if (ctrl is ZaldaNor.CutomControl.cclTextBox)
                {
                    // Unchanged text boxes are skipped; the first changed one ends the walk with
                    // true.
                    if (((ZaldaNor.CutomControl.cclTextBox)ctrl).IsDiffValue == false)
                    {
                        continue;
                    }
                    IsValueUpdate = true;
                    break;
                }
                else if (ctrl is ZaldaNor.CutomControl.cclMaskedTextBox)
                {
                    if (((ZaldaNor.CutomControl.cclMaskedTextBox)ctrl).IsDiffValue == false)
                    {
                        continue;
                    }
                    IsValueUpdate = true;
                    break;
                }
                else if (ctrl is ZaldaNor.CutomControl.cclComboBox)
                {
                    // Same test for combo boxes, written as a positive check instead of continue.
                    if (((ZaldaNor.CutomControl.cclComboBox)ctrl).IsDiffValue == true)
                    {
                        IsValueUpdate = true;
                        break;
                    }
                }
            }
            return IsValueUpdate;
        }

        /// <summary>
        /// 初期フォントを設定する
        /// </summary>
        internal void SetInitialisedFont(System.Windows.Forms.Control.ControlCollection ctrlSource)
        {
            // Gives each custom input its own new 11 point "MS UI Gothic" font, recursing into
            // containers; labels and other controls keep their fonts.
            foreach (Control ctrl in ctrlSource)
            {
                if (ctrl is Panel || ctrl is GroupBox)
                {
                    SetInitialisedFont(ctrl.Controls);
                }
                else if (ctrl is ZaldaNor.CutomControl.cclTextBox)
                {
                    ((ZaldaNor.CutomControl.cclTextBox)ctrl).Font = new System.Drawing.Font("MS UI Gothic", 11F);
                }
                else if (ctrl is ZaldaNor.CutomControl.cclMaskedTextBox)
                {
                    ((ZaldaNor.CutomControl.cclMaskedTextBox)ctrl).Font = new System.Drawing.Font("MS UI Gothic", 11F);
                }
                else if (ctrl is ZaldaNor.CutomControl.cclComboBox)
                {
                    ((ZaldaNor.CutomControl.cclComboBox)ctrl).Font = new System.Drawing.Font("MS UI Gothic", 11F);
                    ((ZaldaNor.CutomControl.cclComboBox)ctrl).SelectionLength = 0;
                }
            }
        }

        /// <summary>
        /// ダウンロード不適切箇所があるか。
        /// </summary>
        internal virtual bool ExistsEmptyControl(Control.ControlCollection ctrlSource, ref List<Control> ctrlParamTarget)
        {
            // Unlike SetErrorByEmptyControl, this check ignores Enabled and ReadOnly and changes
            // no Status. The list passed in must not be null.
            bool IsTarget = false;
            // Every call clears the list, including recursive calls. Because each level stops at
            // the first hit, the list ends up holding at most one control: the first empty
            // required input in depth-first order. If nothing is found, the list is left empty.
            ctrlParamTarget.Clear();
            foreach (Control ctrl in ctrlSource)
            {
                if (ctrl is Panel || ctrl is GroupBox)
                {
                    // A nested call that finds nothing leaves the list cleared, and the loop moves
                    // on to later siblings.
                    IsTarget = ExistsEmptyControl(ctrl.Controls, ref ctrlParamTarget);
                    if (IsTarget == true)
                    {
                        break;
                    }
                }
                else if (ctrl is ZaldaNor.CutomControl.cclTextBox)
                {
                    // Skips the text box unless it is both marked as required and empty.
                    if (((ZaldaNor.CutomControl.cclTextBox)ctrl).IsEmptyError == false ||
                        ((ZaldaNor.CutomControl.cclTextBox)ctrl).IsEmpty == false)
                    {
                        continue;
                    }
                    IsTarget = true;
                    ctrlParamTarget.Add(ctrl);
                    break;
                }
                else if (ctrl is ZaldaNor.CutomControl.cclMaskedTextBox)
                {
                    if (((ZaldaNor.CutomControl.cclMaskedTextBox)ctrl).IsEmptyError == false ||
                        ((ZaldaNor.CutomControl.cclMaskedTextBox)ctrl).IsEmpty == false)
                    {
                        continue;
                    }
                    IsTarget = true;
                    ctrlParamTarget.Add(ctrl);
                    break;
                }
                else if (ctrl is ZaldaNor.CutomControl.cclComboBox)
                {
                    // The combo box case uses the positive form of the same test: required and
                    // empty means a hit.
                    if (((ZaldaNor.CutomControl.cclComboBox)ctrl).IsEmptyError == true &&
                        ((ZaldaNor.CutomControl.cclComboBox)ctrl).IsEmpty == true)
                    {
                        IsTarget = true;
                        ctrlParamTarget.Add(ctrl);
                        break;
                    }
                }
            }

            // True exactly when the list holds the control that was found.
            return IsTarget;
        }
        #endregion
    }
}
