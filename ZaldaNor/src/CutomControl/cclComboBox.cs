/*
 * A Windows Forms combo box that adds a read-only mode, colour states for default, error and
 * focused display, and change marking against a paired control. The ReadOnly setter swaps colours
 * and control styles, and the key handlers block edits while it is set. OnKeyDown and OnKeyPress
 * share one flag so that a key blocked on key-down also has its character dropped. The Status
 * setter, OnEnter, OnEnabledChanged and leave handling all call the same colour routines. Leave
 * handling and drop-down closing compare SelectedIndex with the paired cclComboBox and show the
 * text in bold when the two differ.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZaldaNor.CutomControl
{
    public class cclComboBox : ComboBox
    {
        #region メンバ変数

        /// <summary>
        /// 前の状態を持つ
        /// </summary>
        private Color m_oldBackColor;
        /// <summary>
        /// キー押下判定
        /// </summary>
        private bool m_binKeyPressHandled;
        /// <summary>
        /// 書き込み禁止フラグ
        /// </summary>
        private bool m_IsReadOnly = false;
        /// <summary>
        /// 書き込み不可ではないコンポボックスで書き込みを禁止する影響を加える場合True
        /// </summary>
        private bool m_IsReadOnlyInputOff;
        /// <summary>
        /// インクリメンタルサーチするかどうか
        /// </summary>
        private bool m_IsIncremental = false;
        /// <summary>
        /// デフォルトの表示位置を指定するINDEX
        /// </summary>
        private int m_DefaultItemIndex = -1;

        /// <summary>
        /// ステータスのデフォをデフォルトにする
        /// </summary>
        private ControlStaus m_stsStatus = ControlStaus.ForcedDefault;

        /// <summary>
        /// 空白をエラーとする
        /// </summary>
        private bool m_IsEmptyError = true;

        /// <summary>
        /// Captured in the constructor. SetDefaultStatus copies them back when the default look is
        /// restored.
        /// </summary>
        private Color m_clrBackColor_Def;
        private Color m_clrForeColor_Def;

        /// <summary>
        /// ツールチップ表示用
        /// </summary>
        private ToolTip m_ttpInfomation = new ToolTip();

        /// <summary>
        /// 対のコントロールを指定する
        /// </summary>
        private Control m_RelationControl;

        /// <summary>
        /// 読取専用の場合でもツールチップを表示して内容を表示できるプロパティ
        /// </summary>
        //もともとは強制でツールチップ表示しないため。
        //とはいえ簡易的にツールチップを出す場合に対処
        private bool m_IsFoceDispToolTip = false;

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        #endregion



        #region プロパティ

        /// <summary>
        /// 書き込み不可属性の取得と設定を行います
        /// </summary>
        [Description("エディットコントロールの中の文字列を変更できるかどうかを設定します。")]
        [DefaultValue(false)]
        [Category("動作")]
        public bool ReadOnly
        {
            get { return m_IsReadOnly; }
            set
            {
                m_IsReadOnly = value;
                // Paired with EndControlUpdate in the finally block, so the end call still runs if
                // a style change or handle rebuild throws.
                nnsCommonFunc.BeginControlUpdate(this);
                try
                {

                    if (value)
                    {
                        // The current colour is saved only when turning read-only on, and turning
                        // it off restores it. Setting true twice in a row saves the grey, so a
                        // later false restores grey.
                        m_oldBackColor = this.BackColor;
                        this.BackColor = SystemColors.Control;
                        // An empty context menu takes the place of the default one, so
                        // right-clicking offers no edit commands.
                        this.ContextMenu = new System.Windows.Forms.ContextMenu();
                        this.SetStyle(ControlStyles.Selectable, false);
                        this.SetStyle(ControlStyles.UserMouse, true);
                        this.UpdateStyles();
                        // The handle is rebuilt so the new Selectable and UserMouse styles take
                        // effect on the native window.
                        this.RecreateHandle();
                    }
                    else
                    {
                        this.BackColor = m_oldBackColor;
                        this.ContextMenu = null;
                        this.SetStyle(ControlStyles.Selectable, true);
                        this.SetStyle(ControlStyles.UserMouse, false);
                        this.UpdateStyles();
                        this.RecreateHandle();
                    }
                }
                finally
                {
                    nnsCommonFunc.EndControlUpdate(this);
                }
                this.Refresh();
            }
        }

        /// <summary>
        /// 読み取り専用ではない場合に読み取り専用にするかどうか
        /// </summary>
        [Category("動作")]
        [Description("読取専用ではない場合でも、エディットコントロールの中の文字列を変更できるかどうかを設定します。")]
        [DefaultValue(false)]
        public bool ReadOnlyInputOff
        {
            get { return m_IsReadOnlyInputOff; }
            set { m_IsReadOnlyInputOff = value; }
        }

        /// <summary>
        /// デフォルトの選択情報を取得
        /// </summary>
        public int DefaultItemIndex
        {
            get { return m_DefaultItemIndex; }
            set { this.m_DefaultItemIndex = value; }
        }

        /// <summary>
        /// インクリメンタルサーチするかどうか
        /// </summary>
        [Description("未使用プロパティです")]
        public bool SetIncrimentalSarchData
        {
            get { return m_IsIncremental; }
            set { m_IsIncremental = value; }
        }


        /// <summary>
        /// 状態を参照、設定する
        /// </summary>
        [Description("状態を表すプロパティす")]
        [DefaultValue(ControlStaus.Default)]
        [Category("動作")]
        public ControlStaus Status
        {
            get { return m_stsStatus; }
            set
            {
                // The value is stored first, and then the matching colour routine runs.
                // ForcedDefault passes true so the read-only grey branch is skipped.
                m_stsStatus = value;

                if (value.Equals(ControlStaus.Erorr))
                    SetErrorStatus();

                if (value.Equals(ControlStaus.Focused))
                    SetFocusedStatus();

                if (value.Equals(ControlStaus.Default))
                    SetDefaultStatus(false);


                if (value.Equals(ControlStaus.ForcedDefault))
                    SetDefaultStatus(true);
            }
        }

        /// <summary>
        /// NULLが許可されているかどうか
        /// </summary>
        [Description("未入力時エラーとするかの指標を表すプロパティす")]
        [Category("動作")]
        [DefaultValue(true)]
        public bool IsEmptyError
        {
            get
            {
                return m_IsEmptyError;
            }
            set
            {
                m_IsEmptyError = value;
            }
        }

        /// <summary>
        /// 空かどうか
        /// </summary>
        [Description("テキスト領域が空かどうかを表すプロパティす")]
        [Category("動作")]
        [DefaultValue(false)]
        public bool IsEmpty
        {
            get
            {
                // Only SelectedIndex is checked. Typed text that matches no item still counts as
                // empty.
                bool ret = false;

                if (this.SelectedIndex < 0)
                    ret = true;

                return ret;
            }
        }

        /// <summary>
        /// 依存コントロール
        /// </summary>
        /// <exception cref="System.Exception">相互参照になるため設定できない場合発生</exception>
        [Description("対になるコントロールを設定するプロパティす")]
        [Category("動作")]
        [DefaultValue(false)]
        public Control RelationContorl
        {
            get { return m_RelationControl; }
            set
            {
                // The mutual-reference check applies only when the new value is a cclTextBox whose
                // own RelationContorl is this box. Any other control is stored without a check.
                if (value is cclTextBox)
                {
                    if (this.Equals(((cclTextBox)value).RelationContorl))
                        throw new Exception("相互参照になるため設定できません。");

                }
                m_RelationControl = value;
            }
        }

        /// <summary>
        /// 依存コントロールの値と変更があるかどうか
        /// </summary>
        [Description("対になるコントロールの値と差異があるかどうかを表すプロパティす")]
        [Category("動作")]
        [DefaultValue(false)]
        public bool IsDiffValue
        {
            get
            {
                bool ret = false;

                // The result is false when no paired control is set or it is not a cclComboBox.
                // For example, indexes 2 and 3 give true, and -1 and -1 give false.
                if (RelationContorl != null)
                {
                    if (RelationContorl is cclComboBox)
                    {
                        if (!((cclComboBox)RelationContorl).SelectedIndex.Equals(this.SelectedIndex))
                        {
                            ret = true;
                        }
                    }
                }
                return ret;
            }
        }

        /// <summary>
        /// 属性で表示不可にしないが、強制的に入力テキストの内容をツールチップで表示する場合
        /// </summary>
        [Category("動作")]
        [Description("基本読み取り専用の場合にテキストの内容を表示するようにしてますが、それ以外の用途でツールチップとして表示する場合Trueにします")]
        [DefaultValue(false)]
        public bool IsFoceDispToolTip
        {
            get { return m_IsFoceDispToolTip; }
            set { m_IsFoceDispToolTip = value; }
        }

        /// <summary>
        /// 制御用のインデックス取得クラス
        /// </summary>
        public int SelectedIndexN
        {
            get { return base.SelectedIndex; }
            set 
            {
                // The leave routine runs after a change made in code, so the bold diff marking and
                // the background update without any focus change.
                base.SelectedIndex = value;
                ExecuteLeaveEvent();
            }
        }
        #endregion
        
        #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public cclComboBox()
        {
            this.components = new System.ComponentModel.Container();
            // This runs before the default colours are captured, so those fields still hold
            // Color.Empty here. Assigning Color.Empty makes the control fall back to its ambient
            // colours, which the next lines then capture as the defaults. It also sets the 11pt
            // font.
            SetDefaultStatus(true);

            //　デフォルトカラーを設定
            m_clrBackColor_Def = this.BackColor;
            m_clrForeColor_Def = this.ForeColor;

            m_oldBackColor = this.BackColor;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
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
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
        #endregion

        #region イベントオーバライド

        /// <summary>
        /// [OverRide]ペイント時の動作
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }


        /// <summary>
        /// [オーバライド]キーボード押下時の動作
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            
            // When editable, only Return, Up, Down and F4 reach base.OnKeyDown and its KeyDown
            // handlers. Other keys return early, and with ReadOnlyInputOff set they are also
            // marked handled.
            if (!this.ReadOnly)
            {
                if (e.KeyCode == Keys.Return ||
                        e.KeyCode == Keys.Up ||
                        e.KeyCode == Keys.Down ||
                        e.KeyCode == Keys.F4)
                {
                    base.OnKeyDown(e);
                    return;
                }

                if (this.m_IsReadOnlyInputOff)
                {
                    e.Handled = true;
                }
                return;
            }
            else  // 読み取り専用の場合
            {
                // Page Up, Page Down, the arrows, Delete and F4 are marked handled so they cannot
                // change the selection or open the list. The read-only path never calls
                // base.OnKeyDown.
                switch (e.KeyCode)
                {
                    case Keys.Prior:
                    case Keys.Next:
                    case Keys.Down:
                    case Keys.Up:
                    case Keys.Delete:
                    case Keys.F4:
                        e.Handled = true;
                        return;
                    case Keys.Back:
                    case Keys.V:
                    case Keys.X:
                        // Backspace, Ctrl+V and Ctrl+X produce control characters, such as '\b'
                        // for Backspace, which would pass the IsControl test in OnKeyPress. The
                        // flag tells OnKeyPress to drop the next character.
                        this.m_binKeyPressHandled = true;
                        return;
                }
            }

            this.m_binKeyPressHandled = false;
        }

        /// <summary>
        /// キーボード初期操作での判定を行う
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Base runs first, so KeyPress subscribers see the character before it is suppressed.
            base.OnKeyPress(e);
            if (!ReadOnly)//全権参加の場合
            {
                if (this.m_IsReadOnlyInputOff)
                {
                    e.Handled = true;
                }
                this.m_binKeyPressHandled = false;
                return;
            }

            // The flag is consumed here, so it blocks only the one character that follows the
            // flagged key-down.
            if (m_binKeyPressHandled)
            {
                e.Handled = true;
                m_binKeyPressHandled = false;
                return;
            }

            // In read-only mode every printable character is dropped, and control characters not
            // flagged on key-down pass through.
            if (!char.IsControl(e.KeyChar))
                e.Handled = true;

            this.m_binKeyPressHandled = false;
        }

        
        /// <summary>
        /// フォーカスが離れた場合の動作
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);

            ExecuteLeaveEvent();
        }


        /// <summary>
        ///  フォーカスされた場合の動作
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);

            // Read-only or disabled boxes keep their grey instead of the focus colour.
            if (ReadOnly || this.Enabled == false)
                return;

            this.BackColor = nnsConstFile.CS_RGB_CONTORL_FORCUSED;
            this.ForeColor = Color.Black;
        }

        /// <summary>
        /// コンボボックスクローズ時
        /// </summary>
        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);

            if (m_RelationControl != null)
            {
                //コントロールが違うかどうかを判定する
                if (m_RelationControl is cclComboBox)
                {
                    // 変更点があるか
                    if (!((cclComboBox)m_RelationControl).SelectedIndex.Equals(this.SelectedIndex))
                    {
                        if (!this.Font.Bold)
                        {
                            this.Font = new System.Drawing.Font("MS UI Gothic", 11F, FontStyle.Bold);
                        }
                    }
                    else
                    {
                        SetDefaultStatus(false);
                    }
                }
            }
        }

        /// <summary>
        /// コントロールのEnabled属性の変更
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (!this.Enabled)
            {
                // A box that becomes disabled goes back to the default look, or to grey if it is
                // read-only.
                SetDefaultStatus(false);
            }
        }

        /// <summary>
        /// マウスホイールの動作を禁止
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            HandledMouseEventArgs ex = e as HandledMouseEventArgs;
            // Marking the wheel event handled stops it from stepping through the items.
            ex.Handled = true;
        }

        /// <summary>
        /// マウスが動いた場合の動作
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // The tooltip is shown only for a read-only box or when IsFoceDispToolTip is set, and
            // only while an item is selected. Its text is refreshed from Text on every mouse move.
            if (!m_IsFoceDispToolTip)
            {
                if (!this.ReadOnly)
                {
                    return;
                }
            }

            if (this.SelectedIndex < 0)
            {
                return;
            }

            m_ttpInfomation.SetToolTip(this, this.Text);
        }
        #endregion
        #region 処理関数
        /// <summary>
        /// ドロップダウン幅をあらかじめアイテム名から計算して縮める
        /// </summary>
        public void OffSetListItemWidth()
        {
            // サイズ計算用
            // アイテム描写のための処理をあらかじめ行っておく
            Graphics g = this.CreateGraphics();

            int width = 0;
            // Every entry in Items must be a ComboBoxCustomItem, or this cast throws. Widths come
            // from each item's ToString in the current font.
            foreach (ComboBoxCustomItem item in this.Items)
            {
                width = (int)Math.Max((float)width, g.MeasureString(item.ToString(), this.Font).Width);
            }

            int buffer = 15;
            // Fifteen pixels of padding are added. A widest item that measures 120.6 truncates to
            // 120, which gives 135. An empty list gives 15.
            this.DropDownWidth = width + buffer;

            g = null;
        }

        /// <summary>
        /// エラー状態の際に指定色を利用する
        /// </summary> 
        public void SetErrorStatus()
        {
            // Read-only or disabled boxes show grey with black text instead of the error colour.
            if (this.ReadOnly || this.Enabled == false)
            {
                this.BackColor = SystemColors.Control;
                this.ForeColor = Color.Black;
            }
            else
            {
                Color checkColor = nnsConstFile.CS_RGB_FAILED;//ここで色を決める
                this.BackColor = checkColor;
                // White text is paired with the error background.
                this.ForeColor = Color.White;
            }
        }

         /// <summary>
        /// 基本状態の場合に指定色を利用する
        /// </summary>
        /// <param name="IsParamForced">強制書き込み可能属性フラグ</param>
        public void SetDefaultStatus(bool IsParamForced)
        {
            if (!IsParamForced)
            {
                // Unless the call is forced, a read-only box gets grey and returns early, so the
                // font is not reset.
                if (this.ReadOnly)
                {
                    this.BackColor = SystemColors.Control;
                    this.ForeColor = Color.Black;
                    return;
                }
            }

            // A box that currently shows the focus colour keeps it, so a default reset during
            // editing does not remove the focus highlight.
            if (!this.BackColor.Equals(nnsConstFile.CS_RGB_CONTORL_FORCUSED))
                this.BackColor = m_clrBackColor_Def;


            this.ForeColor = this.m_clrForeColor_Def;
            // A new regular 11pt font replaces any bold that was set to mark a difference from the
            // paired control.
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
        }

        /// <summary>
        /// フォーカスされていおり、編集可能状態の場合に指定色を利用する
        /// </summary>
        public void SetFocusedStatus()
        {
            if (this.ReadOnly || this.Enabled == false)
            {
                this.BackColor = SystemColors.Control;
                this.ForeColor = Color.Black;
            }
            else
            {
                Color checkColor = nnsConstFile.CS_RGB_CONTORL_FORCUSED;
                this.BackColor = checkColor;
                this.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// フォーカスが離れた際
        /// </summary>
        public void ExecuteLeaveEvent()
        {
            // Read-only or disabled boxes are left unchanged, so their grey remains.
            if (this.ReadOnly || this.Enabled == false)
                return;

            // White replaces the focus colour first. Because of this, the SetDefaultStatus call
            // below no longer sees the focus colour and restores the default background.
            this.BackColor = System.Drawing.Color.White;
            if (m_RelationControl != null)
            {
                //コントロールが違うかどうかを判定する
                if (m_RelationControl is cclComboBox)
                {
                    // 変更点があるか
                    if (!((cclComboBox)m_RelationControl).SelectedIndex.Equals(this.SelectedIndex))
                    {
                        // Bold is applied only if the font is not already bold, so repeated leaves
                        // do not build a new font each time.
                        if (!this.Font.Bold)
                        {
                            this.Font = new System.Drawing.Font("MS UI Gothic", 11F, FontStyle.Bold);
                            this.SelectionLength = 0; //テキストが選択状態になるのを防ぐ
                        }
                    }
                    else
                    {
                        SetDefaultStatus(false);
                        //テキストが選択状態になるのを防ぐ
                        this.SelectionLength = 0;
                    }
                }
            }
        }

        /// <summary>
        /// 選択情報をクリアする
        /// </summary>
        public void SelectionClear()
        {
            this.SelectedIndex = -1;
        }

        /// <summary>
        /// 文字列と選択情報をクリア
        /// </summary>
        public void ClearSelectedItem()
        {
            // The text is cleared before the index is reset, so a DropDown-style box keeps no
            // typed text either.
            this.Text = string.Empty;
            this.SelectionClear();
        }

        private BindingSource GetDataSource()
        {
            // The binding source is typed to ComboBoxCustomItem and filled with copies, so edits
            // made through it do not touch the objects in Items.
            BindingSource bsource = new BindingSource();

            bsource.DataSource = typeof(ComboBoxCustomItem);

            foreach (ComboBoxCustomItem item in this.Items)
            {
                bsource.Add(new ComboBoxCustomItem(item.ID, item.DispKeyCode, item.Key, item.Value));
            }

            return bsource;

        }
        #endregion
        //--------------------------------------------------
        // 内部クラス
        //--------------------------------------------------
        /// <summary>
        /// カスタムコンボボックスに入れるコンボボックスメンバクラス
        /// </summary>
        public class ComboBoxCustomItem
        {
            public string _value;
            public int _id;
            public string _key;

            /// <summary>
            /// 制御用の追加情報
            /// </summary>
            public int ID
            {
                get { return _id; }
                set { _id = value; }
            }

            /// <summary>
            /// 表示時のキーコードを表示するかフラグ
            /// </summary>
            public bool DispKeyCode
            {
                get { return _dispkeycode; }
                set { _dispkeycode = value; }
            }
            /// <summary>
            /// キー情報
            /// </summary>
            public string Key
            {
                get { return _key; }
                set { _key = value; }
            }

            /// <summary>
            /// 値
            /// </summary>
            public string Value
            {
                get { return _value; }
                set { _value = value; }
            }

            /// <summary>
            /// Defaults to true, so an item made with the parameterless constructor shows its key
            /// with its value.
            /// </summary>
            public bool _dispkeycode = true;

            public ComboBoxCustomItem() {}
            /// <summary>
            /// コンストラクト
            /// </summary>
            /// <param name="ID">システム用ID</param>
            /// <param name="IsDispKey">表示時のキーコードを表示するかフラグ</param>
            /// <param name="Key">キー情報</param>
            /// <param name="Value">値</param>
            public ComboBoxCustomItem(int ID, bool IsDispKey, string Key, string Value)
            {
                _key = Key;
                _value = Value;
                _id = ID;
                _dispkeycode = IsDispKey;
            }

            /// <summary>
            /// This text feeds both the list display and the width measurement in
            /// OffSetListItemWidth.
            /// </summary>
            public override string ToString()
            {
                string ret = this.Value;

                if(this.DispKeyCode)
                {
                    // A full-width colon joins key and value. Key "A1" and Value "Red" give
                    // "A1：Red". When DispKeyCode is false, only "Red" is shown.
                    ret = string.Format("{0}：{1}", this.Key, this.Value);
                }

                return ret;
            }
        }
        /// <summary>
        /// コントロールの状態を表す列挙体
        /// </summary>
        public enum ControlStaus
        {
            /// <summary>
            /// Each value selects one branch in the Status setter. ForcedDefault differs from
            /// Default only in skipping the read-only grey.
            /// </summary>
            Default,
            Erorr,
            Focused,
            ForcedDefault
        }
    }
}
