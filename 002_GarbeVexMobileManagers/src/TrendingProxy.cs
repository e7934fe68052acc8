/*
 * Fetches the trending items from the trending service by turning its Begin/End pair into a task,
 * and returns them as a List.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.ServiceModel;
using System.ServiceModel.Channels;
using GarbeVex.Mobile.Managers.TrendingManager;

namespace GarbeVex.Mobile.Managers
{
    public class TrendingProxy : ITrendingProxy
    {

        private ITrendingService service;

        public TrendingProxy()
        {
            service = new TrendingServiceClient();
        }

        public async Task<List<TrendingItemDto>> GetTrendings()
        {
            try
            {
                var TrendingsCollection = await Task.Factory.FromAsync(
                           (callback, state) => service.BeginGetTrendings(callback, state),
                           service.EndGetTrendings, null);

                // ToList copies the ObservableCollection into a plain List. A null result from the
                // service would throw ArgumentNullException here.
                return TrendingsCollection.ToList();
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }


    }
}
