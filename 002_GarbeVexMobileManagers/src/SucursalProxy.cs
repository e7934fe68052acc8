/*
 * Reads branch timing data and single branch records from a Begin/End service. Each call is
 * wrapped with Task.Factory.FromAsync over one client per proxy. GetSucursalesTime copies the
 * returned ObservableCollection into a new List, while GetSucursal returns the service's object
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using GarbeVex.Mobile.Managers.SucursalManager;
namespace GarbeVex.Mobile.Managers
{
    public class SucursalProxy : ISucursalProxy
    {
        private ISucursalService service;
        public SucursalProxy()
        {
            this.service = new SucursalServiceClient();
        }

        public async Task<List<SucursalTime>> GetSucursalesTime()
        {
            // The list is created before the try but is returned only after every item has been
            // copied. On failure the exception propagates and the partly filled list is dropped.
            List<SucursalTime> tiempos = new List<SucursalTime>();
            try
            {
                ObservableCollection<SucursalTime> TSucursales = await Task<ObservableCollection<SucursalTime>>.Factory.FromAsync(
                    (callback, state) => { return this.service.BeginGetSucursalTimes(callback, state); },
                    this.service.EndGetSucursalTimes,
                    null
                );

                // Order is kept, and an empty reply yields an empty List.
                foreach (SucursalTime t in TSucursales)
                {
                    tiempos.Add(t);
                }
                return tiempos;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<Sucursal> GetSucursal(string sucursalId)
        {
            Sucursal result;
            try
            {
                // The id is passed unchanged, and a null result from EndGetSucursal would be
                // returned to the caller as null.
                result = await Task<Sucursal>.Factory.FromAsync(
                    (callback, state) => { return this.service.BeginGetSucursal(sucursalId, callback, state); },
                    this.service.EndGetSucursal,
                    null
                );
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
