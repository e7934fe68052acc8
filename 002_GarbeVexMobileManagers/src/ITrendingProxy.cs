/*
 * Contract that fetches the list of TrendingItemDto entries in one call.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using GarbeVex.Mobile.Managers.TrendingManager;

namespace GarbeVex.Mobile.Managers
{
    public interface ITrendingProxy
    {
        Task<List<TrendingItemDto>> GetTrendings();
    }
}
