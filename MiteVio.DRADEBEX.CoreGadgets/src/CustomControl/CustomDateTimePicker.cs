/*
 * A DateTimePicker that takes itself out of the Tab key order by setting TabStop to false when it
 * is constructed.
 */
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.CustomControl {
    public sealed class CustomDateTimePicker : DateTimePicker {
        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        public CustomDateTimePicker() {
            this.TabStop = false;
        }
    }
}
