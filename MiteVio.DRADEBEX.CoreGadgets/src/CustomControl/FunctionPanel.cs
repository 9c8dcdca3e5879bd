/*
 * Builds the strip of function buttons along the bottom of a page host and keeps each button tied
 * to its PageHostFunction. AddContent creates a button and, when the function carries a parameter,
 * an extra check box, drop-down or read-only text box, then places them through
 * AdjustLocationAndRegister, which packs left-aligned items rightward and right-aligned items
 * leftward using two running offsets. Event handlers keep controls and parameters in step in both
 * directions. A click is forwarded to the current page's function holder, which raises its Called
 * event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.CoreGadgets.CustomControl {
    /// <summary>
    /// ページホスト下部に配置される<see cref="Panel"/>要素
    /// </summary>
    internal sealed class FunctionPanel : Panel {

        private const int horizontalOffsetOfFirstContent = 20; // ページホスト下部機能領域の左部からボタンまでのオフセット
        private const int horizontalMarginOfEachContent = 4;   // ボタンの左右マージン 

        /// <summary>
        /// Size of one button, 85 by 24 px; one layout slot is this width plus the 4 px margin, 89
        /// px.
        /// </summary>
        private readonly Size defaultContentSize = new Size(85, 24);
      
        private const int verticalOffsetForEditControls = 2;   // 編集コントロールの垂直オフセット

        /// <summary>
        /// Next free x position for a left-aligned item, advanced after each placement.
        /// </summary>
        private int distanceFromLeft;  // 左端からの距離
        /// <summary>
        /// Left edge of the last right-aligned item; each new one is placed further left.
        /// </summary>
        private int distanceFromRight; // 右端からの距離
        private int VerticalBaseLocation {
            // Centres a 24 px button in the panel height, one pixel higher; for a 30 px high panel
            // (30 - 24) / 2 - 1 = 2.
            get { return (this.Size.Height - defaultContentSize.Height) / 2 - 1; }
        }

        public FunctionPanel()
        {
            this.BackColor = Color.Silver; 
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Dock = DockStyle.Bottom;
            // The right offset is taken from the panel width at this moment, so it matches the
            // real right edge only after ClearContents runs once the panel has its final width.
            ClearBuffer();
        }

        /// <summary>
        /// 指定コントロールをパネルに追加します。
        /// </summary>
        /// <param name="function">ページホスト機能</param>
        public void AddContent(PageHostFunction function) {
            Button button = new Button();
            button.Text = function.Caption;
            // The name joins id and caption: id A with caption B gives "_A_B".
            button.Name = String.Concat("_", function.Id, "_", function.Caption);
            button.ForeColor = button.Enabled ? SystemColors.ControlText : SystemColors.GrayText;
            button.AutoSize = false;
            button.Size = this.defaultContentSize;
            button.TabStop = false;
            button.UseVisualStyleBackColor = true;
            button.Click += new EventHandler(this.OnButtonClicked);
            // Applies the function's state through ChangeEnable so the text colour follows it.
            ChangeEnable(button, function.Enabled);

            #region ツールチップ追加
            ToolTip pTooltip = new ToolTip();
            // A null or empty ToolTipText falls back to the caption.
            pTooltip.SetToolTip(button, (string.IsNullOrEmpty(function.ToolTipText))? function.Caption : function.ToolTipText);
            #endregion
            // OnButtonClicked reads the function back from Tag.
            button.Tag = function;

            #region スナップイベント追加
            // The handler captures this button and tooltip, so later changes of Enabled or
            // ToolTipText on the function update them; other properties are ignored.
            function.PropertyChanged += delegate(object sender, PropertyChangedEventArgs e)
            {
                switch (e.PropertyName)
                {
                    case "Enabled":
                        ChangeEnable(button, function.Enabled);
                        break;
                    case "ToolTipText":
                        pTooltip.SetToolTip(button, (string.IsNullOrEmpty(function.ToolTipText)) ? function.Caption : function.ToolTipText);
                        break;
                    default:
                        break;
                }
            };
            #endregion
            // Alignments other than Left and Right add nothing to the panel.
            switch (function.Alignment) {
                case FunctionIconAlignment.Left:
                    // On the left the button comes first and its option control sits to its right.
                    AdjustLocationAndRegister(button, function.Alignment);
                    Control optCtrl = CreateOptionalControl(function);
                    if (optCtrl != null) {
                        PrecachedFunctionParameters param = function.Parameter as PrecachedFunctionParameters;
                        if (param != null) {
                            // A drop-down or check box is two slots wide: 85 * 2 + 4 = 174 px.
                            optCtrl.Size = new Size(defaultContentSize.Width * 2 + 4, defaultContentSize.Height);
                        } else {
                            // A text box gets 504 px, so the left offset then advances by 504 + 4
                            // = 508 instead of the 178 px of two slots.
                            optCtrl.Size = new Size(504, defaultContentSize.Height);
                        }
                        AdjustLocationAndRegister(optCtrl, function.Alignment);
                    }
                    break;
                case FunctionIconAlignment.Right:
                    // On the right the option control is placed first and takes the outer
                    // position, so the button ends up to its left, the same order as on the left.
                    Control optCtrl2 = CreateOptionalControl(function);
                    if (optCtrl2 != null) {
                        optCtrl2.Size = new Size(defaultContentSize.Width * 2 + 4, defaultContentSize.Height);
                        AdjustLocationAndRegister(optCtrl2, function.Alignment);
                    }
                    AdjustLocationAndRegister(button, function.Alignment);
                    break;
            }
        }

        /// <summary>
        /// コントロールの有効/無効を切り替えます。
        /// </summary>
        private void ChangeEnable(Control target, bool enabled) {
            // Keeps ForeColor in line with Enabled: ControlText when enabled, GrayText when
            // disabled.
            if (enabled) {
                target.Enabled = enabled;
                target.ForeColor = SystemColors.ControlText;
            } else {
                target.ForeColor = SystemColors.GrayText;
                target.Enabled = enabled;
            }
        }

        private void ChangeChecked(Control target, bool blnParamChecked)
        {
            if (blnParamChecked)
            {
                ((CheckBox)target).Checked = blnParamChecked;
                target.ForeColor = SystemColors.ControlText;
            }
            else
            {
                target.ForeColor = SystemColors.GrayText;
                ((CheckBox)target).Checked = blnParamChecked;
            }
        }

        /// <summary>
        /// オプション付の場合は該当Controlを作る
        /// </summary>
        /// <param name="function"></param>
        /// <returns></returns>
        private Control CreateOptionalControl(PageHostFunction function) {
            // No parameter means a plain button with no extra control.
            if (function.Parameter == null) {
                return null;
            }

            PrecachedFunctionParameters parameters = function.Parameter as PrecachedFunctionParameters;
            if (parameters != null) {
                if (0 < parameters.Values.Count) {
                    // A first entry keyed CheckBoxZZ turns the parameter into a check box; any
                    // other precached list becomes a drop-down.
                    if (parameters.Values[0].Key.Equals("CheckBoxZZ"))
                    {
                        CheckBox chkTarget = new CheckBox();
                        chkTarget.TabStop = false;
                        chkTarget.Size = new Size(700, 22);
                        chkTarget.Text = string.Empty;
                        bool blnVal = true;
                        // 値は「Text;初期値(True/False)」の形式
                        string[] arrVal = parameters.Values[0].Value.ToString().Split(';');
                        if ( arrVal.Length > 0 )
                        {
                            chkTarget.Text = arrVal[0];
                            if (arrVal.Length > 1)
                            {
                                string strTemp = arrVal[1].ToLower();
                                if (strTemp.Equals("true") || strTemp.Equals("false"))
                                {
                                    blnVal = Convert.ToBoolean(arrVal[1]);
                                }
                            }
                        }
                        // The initial state is written to the parameter at once so it matches the
                        // box before the user touches it.
                        parameters.AlterValue(blnVal);
                        chkTarget.Checked = blnVal;

                        chkTarget.CheckedChanged += delegate(object sender, EventArgs e)
                        {
                            parameters.AlterValue(chkTarget.Checked);
                        };

                        return chkTarget;
                    }
                }
                ComboBox combo = new ComboBox();
                combo.DropDownStyle = ComboBoxStyle.DropDownList;
                combo.TabStop = false;
                // An empty list binds nothing, leaving the drop-down empty.
                combo.DataSource = (parameters.Values.Count > 0) ? parameters.Values : null;
                // Shows each entry's Key and hands back its Value as SelectedValue.
                combo.DisplayMember = "Key";
                combo.ValueMember = "Value";

                combo.SelectedIndexChanged += delegate(object sender, EventArgs e) {
                    // Each selection change stores the selected Value in the parameter.
                    parameters.AlterValue(combo.SelectedValue);
                };

                parameters.PropertyChanged += delegate(object sender, PropertyChangedEventArgs e)
                {
                    switch (e.PropertyName)
                    {
                        case "Parameter" :
                            // A "Parameter" change writes the new value into the text part of the
                            // box.
                            combo.SelectedText = parameters.Value.ToString();
                            break;
                        case "PrecachedParameters":
	                        combo.DataSource = null;
	                        if (parameters.Values.Count > 0) 
	                        {
	                            combo.DataSource = parameters.Values;
	                            combo.DisplayMember = "Key";
	                            combo.ValueMember = "Value";
	                            if (combo.Items.Count > 0)
	                            {
	                                foreach (KeyValuePair<string, object> objPair in parameters.Values)
	                                {
	                                    // Selects the entry whose key equals GetLayoutName; when
	                                    // none matches and the text stays empty, the first entry
	                                    // is chosen.
	                                    if (objPair.Key == parameters.GetLayoutName)
	                                    {
	                                        combo.Text = parameters.GetLayoutName;
	                                        break;
	                                    }
	                                }
	
	                                if (combo.Text == string.Empty)
	                                {
	                                    combo.SelectedIndex = 0;
	                                }
	                            }
	                        }
	                        break;
	                    default:
	                        break;
	                    }	
                };

                return combo;
            } else {
                // Any other parameter type gets a read-only text box showing Parameter.Value.
                TextBox txtBox = new TextBox();
                txtBox.TabStop = false;
                txtBox.BorderStyle = BorderStyle.Fixed3D;
                txtBox.Size = new Size(500, 22);
                txtBox.ReadOnly = true;

                txtBox.TextChanged += delegate(object sender, EventArgs e) {
                    // Whatever text the box receives, including text set from code, is written
                    // back to the parameter.
                    function.Parameter.AlterValue(txtBox.Text);
                };

                function.Parameter.PropertyChanged += delegate(object sender, PropertyChangedEventArgs e) {
                    switch (e.PropertyName) {
                        case "Parameter":
                            // A "Parameter" change on the function's parameter refreshes the box.
                            txtBox.Text = function.Parameter.Value.ToString();
                            break;
                    }
                };

                return txtBox;
            }
        }

        /// <summary>
        /// 距離バッファのクリア。
        /// </summary>
        private void ClearBuffer() {
            // Resets both offsets to 20 px inside each edge; for a 600 px wide panel the right
            // offset becomes 580.
            this.distanceFromLeft = FunctionPanel.horizontalOffsetOfFirstContent;
            this.distanceFromRight = this.Size.Width - FunctionPanel.horizontalOffsetOfFirstContent;
        }

        /// <summary>
        /// コンテンツ総削除。
        /// </summary>
        internal void ClearContents() {
            this.Controls.Clear();
            // Resetting the offsets after removal lets the next AddContent calls lay out from the
            // edges again.
            this.ClearBuffer();
        }

        /// <summary>
        /// ファンクションボタンの配置を行います。
        /// </summary>
        /// <param name="target"></param>
        /// <param name="alignment"></param>
        private void AdjustLocationAndRegister(Control target, FunctionIconAlignment alignment) {
            // A button takes one 89 px slot at the base height. Any other control takes two slots
            // (178 px), or on the left its own width plus the margin when wider, and sits 2 px lower.
            int offset;
            int multipl;
            if (target is Button) {
                offset = 0; // ボタンは戻す
                multipl = 1;
            } else {
                offset = verticalOffsetForEditControls; // 編集コンテキストは下げる
                multipl = 2;
            }
            
            switch (alignment) {
                case FunctionIconAlignment.Left:
                    target.Location = new Point(this.distanceFromLeft, this.VerticalBaseLocation + offset);
                    // Example on the left: a button at x 20 moves the offset to 109; a 174 px
                    // drop-down then sits at 109 and moves it to 287, since max(178, 178) is 178.
                    this.distanceFromLeft += Math.Max((this.defaultContentSize.Width + horizontalMarginOfEachContent) * multipl, target.Width + horizontalMarginOfEachContent);
                    break;
                case FunctionIconAlignment.Right:
                    // On the right the step is always whole slots, whatever the control's width:
                    // from 580 a button moves the offset to 491 and sits there.
                    this.distanceFromRight -= ((this.defaultContentSize.Width + horizontalMarginOfEachContent) * multipl);
                    target.Location = new Point(this.distanceFromRight, this.VerticalBaseLocation + offset);
                    break;
            }

            this.Controls.Add(target);
        }

        /// <summary>
        /// 汎用ボタンクリック時に呼ばれます。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnButtonClicked(object sender, EventArgs e) {
            // Routes the click to the holder of the page shown now, not to one stored by this
            // panel, so CurrentPageHost and its CurrentPage must be set.
            PageHostFunctionHolder holder = PageHostForm.GetHostFunctionClient(PrimaryGears.CurrentPageHost.CurrentPage).HostFunctions;
            // The clicked control's Tag supplies the PageHostFunction set in AddContent.
            holder.RaiseFunctionCalledEvent(new HostFunctionEventArgs((sender as Control).Tag as PageHostFunction));
        }
    }
}
