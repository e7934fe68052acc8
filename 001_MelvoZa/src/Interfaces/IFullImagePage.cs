/*
 * The full-image page as App.SetupIOC registers it and the app resolves it.
 */
namespace MelvoZa.Interfaces
{
    public interface IFullImagePage
    {
    }
}
