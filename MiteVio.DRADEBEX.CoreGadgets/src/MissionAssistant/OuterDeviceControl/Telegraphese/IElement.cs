/*
 * A contract exposing a read-only Id and Title.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl.Telegraphese {
    public interface IElement {
        string Id { get; }
        string Title { get; }
    }
}
