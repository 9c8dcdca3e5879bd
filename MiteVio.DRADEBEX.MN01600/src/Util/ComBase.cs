namespace MiteVio.DRADEBEX.MN01600.Util
{
    /// <summary>
    /// COMオブジェクトラッパーの基底クラス
    /// </summary>
    internal abstract class ComBase
    {
        /// <summary>
        /// ラップしているCOMオブジェクト（遅延バインディングで呼び出します）
        /// </summary>
        protected object ComObject { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="comObject">ラップするCOMオブジェクト</param>
        protected ComBase(object comObject)
        {
            this.ComObject = comObject;
        }
    }
}
