/*
 * The image-editor page as App.SetupIOC registers it and the app resolves it.
 */
namespace MelvoZa.Interfaces
{
    public interface IImageEditorPage
    {
    }
}
