namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl.Telegraphese
{
    /// <summary>
    /// Telegraphese形式の外部デバイス筐体通番データのボディーセクションのコンポーネントを提供します。
    /// </summary>
    public sealed class BodySection : DataSection
    {
    }
}
