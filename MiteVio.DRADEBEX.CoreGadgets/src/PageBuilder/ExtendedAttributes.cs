/*
 * Attaches extra per-page state to a page by keeping it in the Tag of the page's control.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.PageBuilder {
    public sealed class ExtendedAttributes {
        private bool autoReset;
        public bool AutoReset {
            get { return autoReset; }
            set { autoReset = value; }
        }

        /// <summary>
        /// Defaults to PseudoPage.Object rather than null.
        /// </summary>
        private IPage previousPage = PseudoPage.Object;
        public IPage PrevioousPage {
            get { return previousPage; }
            set { previousPage = value; }
        }

        private IPageHost owner;
        public IPageHost Owner {
            get { return owner; }
            set { owner = value; }
        }

        /// <summary>
        /// Returns the instance kept in page.Control.Tag, creating and storing one on first use; a
        /// Tag holding any other value is replaced. A null page gives null.
        /// </summary>
        public static ExtendedAttributes Of(IPage page) {
            if(page == null) {
                return null;
            }

            ExtendedAttributes result = page.Control.Tag as ExtendedAttributes;

            if(result == null) {
                page.Control.Tag = result = new ExtendedAttributes();
            }

            return result;
        }
    }
}
