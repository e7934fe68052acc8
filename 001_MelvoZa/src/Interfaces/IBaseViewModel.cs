/*
 * Marks the app's view models; App and MasterPage receive "Logout" and "ShowLogin" messages sent
 * under this type.
 */
namespace MelvoZa.Interfaces
{
    public interface IBaseViewModel
    {
    }
}
