/*
 * Abstract base for a structured unit of data used when talking to an outer device. It holds a
 * total length, an optional one-byte start mark and end mark, a time limit, and header, body and
 * footer sections. Anyone can read these properties, but only subclasses can set them. A subclass
 * must fill its fields from a source object through ImportLevel1, parse a received byte sequence,
 * and build a sequence to send. ImportLevel2 and ImportLevel3 are optional layers that default to
 * success.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl.Telegraphese {
     /// <summary>
     /// データクラスタ
     /// </summary>
     public abstract class RegulatedDataCluster {
          private int totalLength;
          /// <summary>
          /// Nullable, so a cluster may have no start mark; it stays null until a subclass assigns
          /// one, and the same holds for endMark.
          /// </summary>
          private byte? startMark;
          private byte? endMark;
          /// <summary>
          /// The unit isn't fixed here; it stays zero until a subclass sets it.
          /// </summary>
          private int timeLimit;

          #region prs-properties

          /// <summary>
          /// クラスタの全長
          /// </summary>
          public int TotalLength {
               get { return totalLength; }
               protected set { totalLength = value; }
          }
          /// <summary>
          /// 開始マーク
          /// </summary>
          public byte? StartMark {
               get { return startMark; }
               protected set { startMark = value; }
          }
          /// <summary>
          /// 終了マーク
          /// </summary>
          public byte? EndMark {
               get { return endMark; }
               protected set { endMark = value; }
          }
          /// <summary>
          /// タイムリミット
          /// </summary>
          public int TimeLimit {
               get { return timeLimit; }
               protected set { timeLimit = value; }
          }
          /// <summary>
          /// ヘッダセクション
          /// </summary>
          public HeaderSection Header {
               get { return header; }
               protected set { header = value; }
          }
          /// <summary>
          /// ボディセクション
          /// </summary>
          public BodySection Body {
               get { return body; }
               protected set { body = value; }
          }
          /// <summary>
          /// フッタセクション
          /// </summary>
          public FooterSection Footer {
               get { return footer; }
               protected set { footer = value; }
          }
          #endregion

          #region prs-fields

          /// <summary>
          /// Each section starts as its own new instance, so Header, Body and Footer are non-null
          /// unless a subclass assigns null.
          /// </summary>
          private HeaderSection header = new HeaderSection();
          private BodySection body = new BodySection();
          private FooterSection footer = new FooterSection();

          #endregion

          /// <summary>
          /// ソースデータからフィールド（第１層）にデータを取り込む
          /// </summary>
          internal abstract bool ImportLevel1(object dataSource);
          /// <summary>
          /// ソースデータからフィールド（第２層）にデータを取り込む
          /// </summary>
          internal virtual bool ImportLevel2(object dataSource) {
               // The default ignores the source and reports success, so a subclass with only one
               // layer needs to override only ImportLevel1.
               return true;
          }
          /// <summary>
          /// ソースデータからフィールド（第３層）にデータを取り込む
          /// </summary>
          internal virtual bool ImportLevel3(object dataSource) {
               return true;
          }

          /// <summary>
          /// 受信シーケンス全体を解析するメソッド
          /// </summary>
          internal abstract void AnalyzeRawSequence(byte[] data);
          /// <summary>
          /// 送信シーケンスを生成するメソッド
          /// </summary>
          internal abstract byte[] GenerateRawSequence();
     }
}
