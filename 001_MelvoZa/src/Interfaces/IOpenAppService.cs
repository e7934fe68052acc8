/*
 * Launches an external app with a data URI; the task result reports success.
 */
using System.Threading.Tasks;
using MelvoZa.Models;

namespace MelvoZa.Interfaces
{
    public interface IOpenAppService
    {
        Task<bool> Launch(string dataUri, SupportedApp supportedApp);
    }
}
