namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl.Telegraphese
{
    /// <summary>
    /// Telegraphese形式の外部デバイス筐体通番データのヘッダーセクションのコンポーネントを提供します。
    /// </summary>
    public sealed class HeaderSection : DataSection
    {
    }
}
