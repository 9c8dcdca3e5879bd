/*
 * Stores the link or anchor data for one template fragment and turns it into an HTML A element.
 * The Value setter accepts only a LinkageData and throws on anything else. DisplayValue reads the
 * holder's BaseDefinition: its FragmentType chooses between link output and anchor output, and its
 * staticname and staticlabel attributes, when present, take priority over the data. LinkageData is
 * immutable once built; its constructor adds ".html" to a file name that has no extension.
 */
using System;
using System.IO;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html {
    /// <summary>
    /// リンク項目、あるいはアンカー項目を保持する値クラスです。
    /// </summary>
    public sealed class LinkageDataHolder : DataHolder {

        /// <summary>
        /// Stays null until Value is set successfully, and DisplayValue returns an empty string
        /// while it is null.
        /// </summary>
        LinkageData linkageData;

        public override object Value {
            get {
                // Before any data is set, the getter returns an empty string rather than null.
                if ( linkageData == null ) return string.Empty;
                return linkageData.Label;
            }
            set {
                // A value that is not a LinkageData (including null) becomes null through the as
                // cast, so a failed set clears any earlier data before the exception is thrown.
                linkageData = value as LinkageData;
                if ( linkageData == null )
                    throw new Exception( "HTML出力機能において、テンプレートによりリンク、あるいはアンカーとして定義された項目にリンク情報以外の値が設定されました。" );
            }
        }

        /// <summary>
        /// HTML文法埋め込みデータを取得します。
        /// </summary>
        internal override string DisplayValue {
            get {
                string retValue = string.Empty;
                if ( linkageData != null ) {
                    // Both attributes come from the template definition and take priority over
                    // linkageData: staticname replaces the target or anchor name, and staticlabel
                    // replaces the shown text.
                    string staticName = BaseDefinition.GetAttribute( MarkupRule.Indicators.StaticName );
                    string staticLabel = BaseDefinition.GetAttribute( MarkupRule.Indicators.StaticLabel );
                    if ( string.IsNullOrEmpty( staticLabel ) )
                        staticLabel = linkageData.Label.ToString();

                    // Any FragmentType other than Link or Anchor leaves retValue empty.
                    switch ( BaseDefinition.FragmentType ) {
                        case FragmentType.Link:
                            if ( linkageData.Linked ) {
                                // A name built from the data joins the file name and the anchor
                                // with '#': FileName "heat1.html" with AnchorName "a15" gives
                                // "heat1.html#a15", and an empty AnchorName gives just
                                // "heat1.html".
                                if ( string.IsNullOrEmpty( staticName ) ) {
                                    if ( string.IsNullOrEmpty( linkageData.AnchorName ) )
                                        staticName = linkageData.FileName;
                                    else
                                        staticName = string.Format( "{0}#{1}", linkageData.FileName, linkageData.AnchorName );
                                }

                                // For example, the output is <A HREF="heat1.html#a15">label</A>,
                                // with the label passed through Format.
                                retValue = string.Format( "<A HREF=\"{0}\">{1}</A>", staticName, Format( staticLabel ) );
                            } else
                                retValue = Format( staticLabel );
                            break;
                        // Anchor output ignores Linked and FileName and uses only the anchor name
                        // and the label.
                        case FragmentType.Anchor:
                            if ( string.IsNullOrEmpty( staticName ) )
                                staticName = linkageData.AnchorName;
                            retValue = string.Format( "<A NAME=\"{0}\">{1}</A>", staticName, Format( staticLabel ) );
                            break;
                    }
                }

                return retValue;
            }
        }

        internal LinkageDataHolder( MarkupFragment baseDefinition )
            : base( baseDefinition ) { }
        /// <summary>
        /// This private constructor is used only by Duplicate, and the state it takes is whatever
        /// the base copy constructor copies.
        /// </summary>
        private LinkageDataHolder( LinkageDataHolder other )
            : base( other ) { }

        internal override DataHolder Duplicate() {
            return new LinkageDataHolder( this );
        }
    }

    /// <summary>
    /// リンクデータを保持する値クラスです。
    /// </summary>
    public sealed class LinkageData {
        object label;
        string fileName;
        string anchorName = string.Empty;
        bool linked;

        /// <summary>
        /// リンク項目における表示値を取得します。
        /// </summary>
        public object Label {
            get { return label; }
        }

        /// <summary>
        /// リンク先、あるいは名前指定で設定されたファイル名を取得します。
        /// </summary>
        public string FileName {
            get { return fileName; }
        }

        /// <summary>
        /// リンク先として設定されたアンカー名、あるいは名前指定で設定されたアンカー名を取得します。
        /// </summary>
        public string AnchorName {
            get { return anchorName; }
        }

        /// <summary>
        /// アンカー項目において、リンク情報を出力する許可情報を取得します。
        /// </summary>
        public bool Linked {
            get { return linked; }
        }

        /// <summary>
        /// <see cref="LinkageData"/>クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="label">リンク項目として表示する値。</param>
        /// <param name="fileName">リンク先、あるいは名前指定で設定するファイル名。</param>
        /// <param name="anchorName">リンク先、あるいは名前指定で設定するアンカー名。</param>
        /// <param name="linked">アンカー項目におけるリンク情報の設定許可情報</param>
        public LinkageData( object label, string fileName, string anchorName, bool linked ) {
            this.label = label;
            // Example: "result" becomes "result.html", while "result.htm" is kept as it is. A null
            // or empty name is stored unchanged.
            if ( !string.IsNullOrEmpty( fileName ) && !Path.HasExtension( fileName ) )
                fileName += ".html";
            this.fileName = fileName;
            // Every public constructor chains to this one, so this assignment always replaces the
            // field's string.Empty initializer.
            this.anchorName = anchorName;
            this.linked = linked;
        }

        /// <summary>
        /// <see cref="LinkageData"/>クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="fileName">リンク先、あるいは名前指定で設定するファイル名。</param>
        /// <param name="anchorName">リンク先、あるいは名前指定で設定するアンカー名。</param>
        /// <param name="linked">アンカー項目におけるリンク情報の設定許可情報</param>
        public LinkageData( string fileName, string anchorName, bool linked ) : this( string.Empty, fileName, anchorName, linked ) { }

        /// <summary>
        /// <see cref="LinkageData"/>クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="label">リンク項目として表示する値。</param>
        /// <param name="linked">アンカー項目におけるリンク情報の設定許可情報</param>
        public LinkageData( object label, bool linked ) : this( label, string.Empty, string.Empty, linked ) { }

        /// <summary>
        /// <see cref="LinkageData"/>クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="linked">アンカー項目におけるリンク情報の設定許可情報</param>
        public LinkageData( bool linked ) : this( string.Empty, linked ) { }
    }
}
