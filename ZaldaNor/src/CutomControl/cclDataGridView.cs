/*
 * Changes what the grid puts on the clipboard: GetClipboardContent takes the object built by the
 * base DataGridView and returns a new DataObject holding only its text, HTML and CSV entries, with
 * HTML and CSV handed over as memory streams of encoded bytes.
 */
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ZaldaNor.CutomControl
{
    public class cclDataGridView : DataGridView
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public cclDataGridView()
            : base()
        {
            InitializeComponent();
        }

        public cclDataGridView(System.ComponentModel.IContainer container)
            : base()
        {
            // A null container throws here, before InitializeComponent runs.
            container.Add(this);
            InitializeComponent();
        }

        public override DataObject GetClipboardContent()
        {
            DataObject orijinalObj = base.GetClipboardContent();
            // A null from the base is passed straight through, so callers get no content instead
            // of an empty object.
            if (orijinalObj == null)
            {
                return null;
            }
            DataObject obj = new DataObject();
            obj.SetData(DataFormats.Text, orijinalObj.GetData(DataFormats.Text));
            object objHtml = orijinalObj.GetData(DataFormats.Html);
            MemoryStream ms = null;
            // A string is encoded as UTF-8 into a new stream, an existing stream is reused, and
            // any other type leaves HTML out.
            if (objHtml is string)
            {
                ms = new MemoryStream(Encoding.UTF8.GetBytes((string)objHtml));
            }
            else if (objHtml is MemoryStream)
            {
                ms = (MemoryStream)objHtml;
            }
            if (ms != null)
            {
                obj.SetData(DataFormats.Html, ms);
            }

            object objCsv = orijinalObj.GetData(DataFormats.CommaSeparatedValue);
            MemoryStream csv = null;
            if (objCsv is string)
            {
                // CSV text is encoded with Encoding.Default, not with the UTF-8 used for HTML.
                csv = new MemoryStream(Encoding.Default.GetBytes((string)objCsv));
            }
            else if (objCsv is MemoryStream)
            {
                csv = (MemoryStream)objCsv;
            }
            if (csv != null)
            {
                obj.SetData(DataFormats.CommaSeparatedValue, csv);
            }
            
            return obj;
        }
        #endregion
    }
}
