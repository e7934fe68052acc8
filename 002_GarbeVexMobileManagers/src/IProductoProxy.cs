/*
 * Contract for catalogue lists, each taking filter text: articles of a ProductType, a customer's
 * favourites, products and services.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using GarbeVex.Mobile.Managers.ProductoManager;

namespace GarbeVex.Mobile.Managers
{
    public interface IProductoProxy
    {
        Task<List<Producto>> GetArticulos(string filter, ProductType productType, bool publicProducts = false);
        Task<List<Producto>> GetFavoritos(ProductType productType, string customer);
        Task<List<Producto>> GetProductos(string filter, bool publicProducts = false);
		Task<List<Producto>> GetServicios (string filter, bool publicProducts = false);
		/// <summary>
		/// Overload that narrows services to a ProductType. A call with only a filter, or a filter
		/// and a bool, resolves to the overload above.
		/// </summary>
		Task<List<Producto>> GetServicios (string filter, ProductType productType, bool publicProducts = false);
    }
}
