/*
 * Reads a profile and a commission record for one id through a Begin/End service. Each call is
 * wrapped with Task.Factory.FromAsync over a single client made in the constructor. Both calls
 * also send a session id alongside the requested id, so the record asked for and the session can
 * belong to different ids.
 */
using System;
using System.Threading.Tasks;
using GarbeVex.Mobile.Managers.ManicuristaManager;
namespace GarbeVex.Mobile.Managers
{
    public class ManicuristaProxy : IManicuristaProxy
    {
        private IManicuristaService service;
        public ManicuristaProxy()
        {
            this.service = new ManicuristaServiceClient();
        }

        public async Task<PerfilManicurista> GetManicurista(string manicuristaId, string sessionManicuristaId)
        {
            PerfilManicurista result;
            try
            {
                // GetManicurista calls the service's GetProfile pair. The result variable is
                // declared outside the try but is only assigned and returned inside it.
                result = await Task<PerfilManicurista>.Factory.FromAsync(
                    (callback, state) => { return this.service.BeginGetProfile(manicuristaId, sessionManicuristaId, callback, state); },
                    this.service.EndGetProfile,
                    null
                );
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<Comision> GetComision(string manicuristaId, int year, int week, string sessionManicuristaId)
        {
            Comision result;
            try
            {
                // year and week are sent as plain integers with no range check here; week 0 or 53,
                // for example, reaches the service as given.
                result = await Task<Comision>.Factory.FromAsync(
                    (callback, state) => { return this.service.BeginGetComision(manicuristaId, year, week, sessionManicuristaId, callback, state); },
                    this.service.EndGetComision,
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
