
/*
 * Exposes a late-bound COM replacement object through typed members, forwarding each property
 * access and method call to it by name at run time with reflection.
 */
namespace MiteVio.DRADEBEX.MN01600.Util
{
    /// <summary>
    /// Word検索・置換クラス
    /// </summary>
    internal class WordReplacement : ComBase
    {
        /// <summary>
        /// 置換オブジェクト
        /// </summary>
        private object Replacement
        {
            get
            {
                // Every member below goes through this getter, so each call reaches the object the
                // base class exposes as ComObject.
                return ComObject;
            }
        }
        #region プロパティ要素
        /// <summary>
        /// 置換テキスト
        /// </summary>
        public string Text
        {
            get
            {
                // The as cast yields null instead of throwing when the returned value is not a
                // string.
                return Replacement.GetType().InvokeMember(nameof(Text), System.Reflection.BindingFlags.GetProperty, null, Replacement, null) as string;
            }
            set
            {
                // The new value travels as a one-element argument array, the single argument a
                // property setter takes.
                Replacement.GetType().InvokeMember(nameof(Text), System.Reflection.BindingFlags.SetProperty, null, Replacement, new object[] { value });
            }
        }
        #endregion
        #region メソッド
        #region 書式設定クリア
        /// <summary>
        /// 書式設定クリア
        /// </summary>
        public void ClearFormatting()
        {
            // The called name comes from nameof, so renaming this method also changes which COM
            // member is invoked.
            Replacement.GetType().InvokeMember(nameof(ClearFormatting), System.Reflection.BindingFlags.InvokeMethod, null, Replacement, null);
        }
        #endregion
        #endregion
        #region コンストラクタ・デストラクタ
        #region WordReplacement
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="rep">置換オブジェクト</param>
        public WordReplacement(object rep) : base(rep)
        {
        }
        #endregion
        #endregion
    }
}
