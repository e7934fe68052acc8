/*
 * Lists SucursalTime entries for every branch, or fetches one Sucursal by its id.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using GarbeVex.Mobile.Managers.SucursalManager;

namespace GarbeVex.Mobile.Managers
{
	public interface ISucursalProxy
	{
		Task<List<SucursalTime>> GetSucursalesTime ();
		Task<Sucursal> GetSucursal (string sucursalId);
	}
}
