/*
 * Holds the navigation data for one menu entry: whether competition data is needed, the next
 * screen's identifier, the item name checked for skipping the referee password, and the idle and
 * active images. All five values are set once by the constructor and exposed only through getters,
 * so an instance cannot change after it is built.
 */
using System.Drawing;
using System.Diagnostics.CodeAnalysis;

namespace MiteVio.DRADEBEX.CoreGadgets.PageBuilder.Menu {
    /// <summary>
    /// ページ移動情報を扱います。
    /// </summary>
    [SuppressMessage("Microsoft.MSInternal", "CA908:AvoidTypesThatRequireJitCompilationInPrecompiledAssemblies")]
    internal sealed class PageNavigator {
        #region フィールド
        /// <summary>
        /// 競技データ必要有無。
        /// </summary>
        private CompetitionDataNecessity competitionDataNecessity;

        /// <summary>
        /// 次画面識別子。
        /// </summary>
        private string nextPageId;

        /// <summary>
        /// 審判用パスワード入力のスルー判定に使われる項目名称。
        /// </summary>
        private string passwordKeyName;

        /// <summary>
        /// 通常状態画像。
        /// </summary>
        private Image offImage;

        /// <summary>
        /// 動作中画像。
        /// </summary>
        private Image onImage;
        #endregion

        #region プロパティ
        /// <summary>
        /// 競技データ必要有無。
        /// </summary>
        public CompetitionDataNecessity CompetitionDataNecessity {
            get { return competitionDataNecessity; }
        }

        /// <summary>
        /// 次画面識別子。
        /// </summary>
        public string NextPageId {
            get { return nextPageId; }
        }

        /// <summary>
        /// 審判用パスワード入力のスルー判定に使われる項目名称。
        /// </summary>
        public string PasswordKeyName {
            get { return passwordKeyName; }
        }

        /// <summary>
        /// 通常状態画像。
        /// </summary>
        public Image OffImage {
            get { return offImage; }
        }

        /// <summary>
        /// 動作中画像。
        /// </summary>
        public Image OnImage {
            get { return onImage; }
        }
        #endregion
        #region メソッド
        /// <summary>
        /// Nothing is validated: nulls and empty identifiers are stored as given. The two Image
        /// arguments are stored as references, so the caller and this instance share the same Image
        /// objects.
        /// </summary>
        public PageNavigator(CompetitionDataNecessity competitionDataNecessity, string nextPageId, string passwordKeyName, Image offImage, Image onImage) {
            this.competitionDataNecessity = competitionDataNecessity;
            this.nextPageId = nextPageId;
            this.passwordKeyName = passwordKeyName;
            this.offImage = offImage;
            this.onImage = onImage;
        }
        #endregion
    }
}
