/*
 * Lists the external apps IOpenAppService.Launch accepts, with fixed numeric values.
 */
namespace MelvoZa.Models
{
    public enum SupportedApp
    {
        Facebook = 0,
        Instagram = 1
    }
}
