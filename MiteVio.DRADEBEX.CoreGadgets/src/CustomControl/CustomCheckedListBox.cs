/*
 * A CheckedListBox that tabbing between controls skips, and whose item height is set to 18 instead
 * of the control's default.
 */
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.CustomControl {
     /// <summary>
     /// チェック付きリストボックス
     /// </summary>
     public sealed class CustomCheckedListBox : CheckedListBox {
          /// <summary>
          /// チェック付きリストボックスクラスの既定値をセットする
          /// </summary>
          public CustomCheckedListBox() {
               TabStop = false;
               ItemHeight = 18;
          }
     }
}
