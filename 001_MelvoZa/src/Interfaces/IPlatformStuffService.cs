/*
 * Narrower platform contract that supplies only the base URL.
 */
namespace MelvoZa.Interfaces
{
    public interface IPlatformStuffService
    {
        string GetBaseUrl();
    }
}
