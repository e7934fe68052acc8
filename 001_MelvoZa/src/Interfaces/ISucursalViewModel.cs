/*
 * The Sucursal view model as App.SetupIOC registers it and its page resolves it.
 */
namespace MelvoZa.Interfaces
{
    public interface ISucursalViewModel
    {
    }
}
