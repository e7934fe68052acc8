/*
 * Per-platform contract giving a local file path for a name and a base URL.
 */
namespace MelvoZa.Interfaces
{
    public interface IPlatformStuff
    {
        string GetLocalFilePath(string filename);
        string GetBaseUrl();
    }
}
