/*
 * Shows four status icons in a fixed 220x34 strip of image labels, driven by write-only boolean
 * properties that swap each label's image. Management and local connection icons vanish when set
 * false, while print observer and pressing switch between on and off images. The constructor runs
 * InitializeComponent first, so the labels exist before any setter touches them.
 */
using System.Windows.Forms;
using System.Drawing;

namespace MiteVio.DRADEBEX.CoreGadgets.CustomControl
{
  internal sealed class CommonStatusField : UserControl
  {
    
    #region コンポーネント デザイナで生成されたコード 

    /// <summary> 
    /// 必要なデザイナ変数です。
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary> 
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
    protected override void Dispose(bool disposing)
    {
      // InitializeComponent never assigns components, so it can still be null here.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region デザイナ サポートに必要なメソッド 

    private System.Windows.Forms.Label mangementState;
    private System.Windows.Forms.Label pressingStete;
    private System.Windows.Forms.Label printingObserverState;
    private System.Windows.Forms.Label localConnectionState;
    private void InitializeComponent()
    {
      mangementState = new System.Windows.Forms.Label();
      pressingStete = new System.Windows.Forms.Label();
      printingObserverState = new System.Windows.Forms.Label();
      localConnectionState = new System.Windows.Forms.Label();
      SuspendLayout();
      // 
      // mangementState
      // 
      mangementState.Image = Properties.Resources.kanri;
      mangementState.Location = new System.Drawing.Point(2, 2);
      mangementState.Name = "mangementState";
      mangementState.Size = new System.Drawing.Size(56, 29);
      mangementState.TabIndex = 2;
      // 
      // pressingStete
      // 
      pressingStete.Image = Properties.Resources.press_off;
      pressingStete.Location = new System.Drawing.Point(169, 1);
      pressingStete.Name = "pressingStete";
      pressingStete.Size = new System.Drawing.Size(46, 30);
      pressingStete.TabIndex = 1;
      // 
      // printingObserverState
      // 
      printingObserverState.Image = Properties.Resources.print_off;
      printingObserverState.Location = new System.Drawing.Point(118, 1);
      printingObserverState.Name = "printingObserverState";
      printingObserverState.Size = new System.Drawing.Size(49, 30);
      printingObserverState.TabIndex = 1;
      // 
      // localConnectionState
      // 
      localConnectionState.Image = Properties.Resources.local;
      localConnectionState.Location = new System.Drawing.Point(59, 1);
      localConnectionState.Name = "localConnectionState";
      localConnectionState.Size = new System.Drawing.Size(61, 30);
      localConnectionState.TabIndex = 0;
      // 
      // CommonStatusField
      // 
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      Controls.Add(mangementState);
      Controls.Add(pressingStete);
      Controls.Add(printingObserverState);
      Controls.Add(localConnectionState);
      Name = "CommonStatusField";
      Size = new System.Drawing.Size(220, 34);
      ResumeLayout(false);

    }

    #endregion

    #endregion
    
    /// <summary>
    /// 管理者権限表示アイコンの表示・非表示をセットします。
    /// </summary>
    public bool ManagementState
    {
      set
      {
        // False sets no image, leaving the label blank rather than showing an off icon.
        mangementState.Image = value ? Properties.Resources.kanri : null;
      }
    }

    /// <summary>
    /// データベース参照の接続状態表示アイコンの表示・非表示をセットします。
    /// </summary>
    public bool LocalConnection
    {
      set
      {
        localConnectionState.Image = value ? Properties.Resources.local : null;
      }
    }

    /// <summary>
    /// プリントオブザーバーの稼動状態表示アイコンの表示・非表示をセットします。
    /// </summary>
    public bool PrintingObserverRunning
    {
      set
      {
        // Both branches set an image, so this field is never blank.
        printingObserverState.Image = value ? Properties.Resources.print_on : Properties.Resources.print_off;
      }
    }

    /// <summary>
    /// プレス中の表示アイコンの表示・非表示をセットします。
    /// </summary>
    public bool NowPressing
    {
      set
      {
        pressingStete.Image = value ? Properties.Resources.press_on : Properties.Resources.press_off;
      }
    }

    public CommonStatusField()
    {
      //この呼び出しはデザイナで必要です。
      InitializeComponent();
      // Tab focus skips this strip, since it only displays state.
      TabStop = false;
    }
  }
}
