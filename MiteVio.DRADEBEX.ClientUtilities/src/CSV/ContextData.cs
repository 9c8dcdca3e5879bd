using System;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    /// <summary>
    /// CSV 入出力 1 回分の指定（データ種別、ファイルパス、大会番号）です。<see cref="CSVDataAccess"/> に渡します。
    /// </summary>
    public class ContextData
    {
        /// <summary>
        /// 新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="kind">データ種別</param>
        /// <param name="competitionNo">大会番号（マスタでは使いません）</param>
        /// <param name="paths">ファイルパス（種目マスタでは 2 つ目が混成種目マスタ、無いときは空文字列）</param>
        public ContextData(DataKind kind, int competitionNo, params string[] paths)
        {
            Kind = kind;
            CompetitionNo = competitionNo;
            Paths = paths;
        }

        /// <summary>データ種別</summary>
        public DataKind Kind { get; private set; }

        /// <summary>ファイルパス</summary>
        public string[] Paths { get; private set; }

        /// <summary>大会番号</summary>
        public int CompetitionNo { get; private set; }
    }

    /// <summary>
    /// ラップマスタ（ラップ・中継所・関門）の CSV 入出力の指定です。区分（TBL_LAP_MASTER.KUBUNFLG）のコード値を持ちます。
    /// </summary>
    public class LapMasterData : ContextData
    {
        /// <summary>
        /// 新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="kind">データ種別（LapOnLapMaster、SectionOnLapMaster、GatewayOnLapMaster）</param>
        /// <param name="codeValue">区分のコード値</param>
        /// <param name="paths">ファイルパス</param>
        public LapMasterData(DataKind kind, GenericCodeValue codeValue, params string[] paths)
            : base(kind, 0, paths)
        {
            CodeValue = codeValue;
        }

        /// <summary>区分のコード値</summary>
        public GenericCodeValue CodeValue { get; private set; }
    }
}
