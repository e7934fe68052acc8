/*
 * Turns the job service client's Begin/End operation pairs into awaitable tasks. Each method wraps
 * one pair with Task.Factory.FromAsync, so no other logic runs between the caller and the service.
 * The operations cover listing pending and finished jobs, reading one worker's jobs or the job in
 * process, reading waiting time, changing a job's components and moving a job through its
 * lifecycle. List methods copy the service result into a new List, and boolean methods return the
 * service's answer unchanged. Every call goes through the one client created in the constructor,
 * and no call order is enforced here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.ServiceModel;
using System.ServiceModel.Channels;
using GarbeVex.Mobile.Managers.TrabajoManager;
using System.Collections.ObjectModel;

namespace GarbeVex.Mobile.Managers
{
    public class TrabajoProxy : ITrabajoProxy
    {
        /// <summary>
        /// The single client instance, created once per proxy and reused by every method; callers
        /// share it and the proxy never replaces it.
        /// </summary>
        private ITrabajoService service;

        public TrabajoProxy()
        {
             // The parameterless constructor leaves the choice of endpoint to the generated
             // client.
             service = new TrabajoServiceClient();   
        }
        public async Task<List<Trabajo>> GetPendientes()
        {
            
            var TrabajosPendientes = new List<Trabajo>();

            try
            {
                // FromAsync calls the Begin lambda with its own callback. When the callback fires
                // it calls End, and End's return value becomes the awaited sequence. The branch
                // argument is the fixed literal "Sucursal 1", so this method always asks for that
                // branch whoever calls it.
                foreach (var cp in await Task.Factory.FromAsync(
                        (callback, state) => service.BeginGetPendientes("Sucursal 1", callback, state),
                        service.EndGetPendientes, null))
                {
                    TrabajosPendientes.Add(cp);
                }

                return TrabajosPendientes;

            }
            catch (Exception ex)
            {

                // Any error raised by End, such as a fault or a communication failure, comes out
                // at the await and goes on to the caller.
                throw ex;
            }
            
        }

        

        public async Task<List<Trabajo>> GetPendientesManicurista(string manicurista)
        {

            var TrabajosPendientes = new List<Trabajo>();

            try
            {
                foreach (var cp in await Task.Factory.FromAsync(
                        (callback, state) => service.BeginGetTrabajosManicurista(manicurista, callback, state),
                        service.EndGetTrabajosManicurista, null))
                {
                    TrabajosPendientes.Add(cp);
                }

                // Unlike GetPendientes and GetTerminados, which keep the service's order, this
                // sorts ascending by JobId using the default comparer for its type, so ids 7, 3, 5
                // come back as 3, 5, 7.
                return TrabajosPendientes.OrderBy(t => t.JobId).ToList();

            }
            catch (Exception ex)
            {

                throw ex;
            }

        }





        public async Task<List<Trabajo>> GetTerminados()
        {

            var TrabajosTerminados = new List<Trabajo>();

            try
            {
                // Same pattern as GetPendientes, again fixed to the "Sucursal 1" branch literal.
                foreach (var cp in await Task.Factory.FromAsync(
                        (callback, state) => service.BeginGetTerminados("Sucursal 1", callback, state),
                        service.EndGetTerminados, null))
                {
                    TrabajosTerminados.Add(cp);
                }

                return TrabajosTerminados;

            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// Unlike the list methods, the branch comes from the caller, and the service's object is
        /// returned as is without being copied.
        /// </summary>
        public async Task<WaitingTimeGeneralObject> GetWaitingTime(string sucursal)
        {
          

            try
            {
                return await Task.Factory.FromAsync(
                        (callback, state) => service.BeginGetWarehouseWaitingTime(sucursal, callback, state),
                        service.EndGetWarehouseWaitingTime, null);

            }
            catch (Exception ex)
            {

                throw ex;
            }

        }


        /// <summary>
        /// Returns the single job the service reports as in process for this worker. What comes
        /// back when there is none is up to the service.
        /// </summary>
        public async Task<Trabajo> GetTrabajoProceso(string manicurista)
        {
       

            try
            {
                return await Task.Factory.FromAsync(
                        (callback, state) => service.BeginGetTrabajoProceso(manicurista, callback, state),
                        service.EndGetTrabajoProceso, null);
                

            }
            catch (Exception ex)
            {

                throw ex;
            }

        }


        /// <summary>
        /// The boolean is the service's own answer and is passed through unchanged.
        /// </summary>
        public async Task<bool> AddComponent(string productoId, double cantidad, string trabajoId)
        {
            try
            {
                return await Task.Factory.FromAsync(
                        (callback, state) => service.BeginTrabajoAddComponente(productoId, cantidad, trabajoId, callback, state),
                        service.EndTrabajoAddComponente, null);

            }
            catch (Exception ex)
            {

                // A bare throw keeps the original stack trace of the service error.
                throw;
            }

        }


        /// <summary>
        /// Sends the whole collection in one service call rather than calling AddComponent once per
        /// product.
        /// </summary>
        public async Task<bool> AddComponents(ObservableCollection<Producto> productos, string trabajoId)
        {
            try
            {
                return await Task.Factory.FromAsync(
                        (callback, state) => service.BeginTrabajoAddComponentes(productos, trabajoId, callback, state),
                        service.EndTrabajoAddComponentes, null);

            }
            catch (Exception ex)
            {

                throw;
            }

        }
  

        /// <summary>
        /// Only the scanned code is sent; the service turns it into a product.
        /// </summary>
        public async Task<bool> AddComponentBarCode(string barCode, string trabajoId)
        {
            try
            {
                return await Task.Factory.FromAsync(
                        (callback, state) => service.BeginTrabajoAddComponenteBarCode(barCode, trabajoId, callback, state),
                        service.EndTrabajoAddComponenteBarCode, null);

            }
            catch (Exception ex)
            {

                throw;
            }

        }
        /// <summary>
        /// Identifies the component by its own id as well as the job id.
        /// </summary>
        public async Task<bool> RemoveComponent(string componenteId, string trabajoId)
        {
            try
            {
                return await Task.Factory.FromAsync(
                        (callback, state) => service.BeginTrabajoRemoveComponente(componenteId, trabajoId, callback, state),
                        service.EndTrabajoRemoveComponente, null);

            }
            catch (Exception ex)
            {

                throw;
            }

        }


        /// <summary>
        /// Finishes a job. Whether the job must have been started first is checked by the service,
        /// if anywhere.
        /// </summary>
        public async Task<bool> TerminaTrabajo(string trabajoId)
        {
            try
            {
                return await Task.Factory.FromAsync(
                        (callback, state) => service.BeginTerminaTrabajo(trabajoId, callback, state),
                        service.EndTerminaTrabajo, null);

            }
            catch (Exception ex)
            {

                throw;
            }

        }


        /// <summary>
        /// Cancels a job, with the same pass-through of the service's boolean answer.
        /// </summary>
        public async Task<bool> CancelaTrabajo(string trabajoId)
        {
            try
            {
                return await Task.Factory.FromAsync(
                        (callback, state) => service.BeginCancelaTrabajo(trabajoId, callback, state),
                        service.EndCancelaTrabajo, null);

            }
            catch (Exception ex)
            {

                throw;
            }

        }

        /// <summary>
        /// The Spanish method name maps to the service's StartTrabajo pair.
        /// </summary>
        public async Task<bool> IniciarTrabajo(string trabajoId)
        {
            try
            {
                return await Task.Factory.FromAsync(
                        (callback, state) => service.BeginStartTrabajo(trabajoId, callback, state),
                        service.EndStartTrabajo, null);

            }
            catch (Exception ex)
            {

                throw;
            }
        }

        /// <summary>
        /// Both the current and the receiving worker ids are sent, and the reassignment is done by
        /// the service.
        /// </summary>
        public async Task<bool> CederTrabajo(string trabajoId, string manicuristaSource, string manicuristaTarget)
        {
            try
            {
                return await Task.Factory.FromAsync(
                        (callback, state) => service.BeginCederTrabajo(trabajoId, manicuristaSource, manicuristaTarget, callback, state),
                        service.EndCederTrabajo, null);

            }
            catch (Exception ex)
            {

                throw;
            }
        }

        /// <summary>
        /// Registers one job for a single service id.
        /// </summary>
        public async Task<bool> RegistrarTrabajo(string clienteId, string servicioId, string manicuristaId, string sucursal)
        {
            try
            {
                return await Task.Factory.FromAsync(
                        (callback, state) => service.BeginRegistrarTrabajo(clienteId, servicioId, manicuristaId,sucursal, callback, state),
                        service.EndRegistrarTrabajo, null);

            }
            catch (Exception ex)
            {

                throw;
            }
        }

        /// <summary>
        /// This overload sends a collection of detail lines in one call, plus the session worker's
        /// id, through the RegistrarTrabajoMultiple pair.
        /// </summary>
        public async Task<bool> RegistrarTrabajo(string clienteId, ObservableCollection<TrabajoDetalle> servicios, string manicuristaId, string sucursal,string sessionManicuristaId)
        {
            try
            {
                return await Task.Factory.FromAsync(
                        (callback, state) => service.BeginRegistrarTrabajoMultiple(clienteId, servicios, manicuristaId, sucursal, sessionManicuristaId, callback, state),
                        service.EndRegistrarTrabajoMultiple, null);

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Records the supplies used on a job as one collection in a single call.
        /// </summary>
        public async Task<bool> RegistrarInsumos(string trabajoId, ObservableCollection<Producto> insumos)
        {

            try
            {
                return await Task.Factory.FromAsync(
                        (callback, state) => service.BeginRegistrarInsumos(trabajoId, insumos, callback, state),
                        service.EndRegistrarInsumos, null);

            }
            catch (Exception ex)
            {

                throw;
            }

        }

    }
}
