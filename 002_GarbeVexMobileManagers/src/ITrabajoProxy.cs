/*
 * Contract for the job workflow. It lists pending and finished jobs, gives a branch's waiting time
 * and a manicurist's current job, edits a job's components and supplies, and starts, finishes,
 * cancels, hands over or registers jobs. Every call that changes a job returns only a bool.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using GarbeVex.Mobile.Managers.TrabajoManager;
using System.Collections.ObjectModel;

namespace GarbeVex.Mobile.Managers
{
    public interface ITrabajoProxy
    {
        Task<List<Trabajo>> GetPendientes();
        Task<List<Trabajo>> GetPendientesManicurista(string manicurista);
        Task<List<Trabajo>> GetTerminados();
		Task<WaitingTimeGeneralObject> GetWaitingTime (string sucursal);
		Task<Trabajo> GetTrabajoProceso (string manicurista);
        /// <summary>
        /// Components can be added by product id with a double quantity, by a Producto collection
        /// or by bar code.
        /// </summary>
        Task<bool> AddComponent (string productoId, double cantidad, string trabajoId);
		Task<bool> AddComponents(ObservableCollection<Producto> productos, string trabajoId);
		Task<bool> AddComponentBarCode (string barCode, string trabajoId);
        Task<bool> RemoveComponent (string componenteId, string trabajoId);
		Task<bool> CancelaTrabajo (string trabajoId);
		Task<bool> TerminaTrabajo (string trabajoId);
		Task<bool> IniciarTrabajo (string trabajoId);
		Task<bool> CederTrabajo (string trabajoId, string manicuristaSource, string manicuristaTarget);
        Task<bool> RegistrarTrabajo(string clienteId, string servicioId, string manicuristaId, string sucursal);
		Task<bool> RegistrarTrabajo (string clienteId, ObservableCollection<TrabajoDetalle> servicios, string manicuristaId, string sucursal, string sessionManicuristaId);
		Task<bool> RegistrarInsumos (string trabajoId, ObservableCollection<Producto> insumos);
    }
}
