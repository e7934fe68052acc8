/*
 * Fetches product and service catalogues and favourites from one remote service. Each Begin/End
 * pair becomes a task, and the returned ObservableCollection is copied into a List. Four methods
 * call the same GetProductos pair with the fixed string "Sucursal 1" as the first argument and
 * differ only in the ProductType they pass. GetProductos fixes ProductType.Producto, and the
 * two-argument GetServicios fixes ProductType.Servicio. GetArticulos and the three-argument
 * GetServicios pass the caller's type through. GetFavoritos uses its own pair, keyed by product
 * type and customer.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using GarbeVex.Mobile.Managers.ProductoManager;
namespace GarbeVex.Mobile.Managers
{
    public class ProductoProxy : IProductoProxy
    {
        /// <summary>
        /// One client, created in the constructor, is shared by all five query methods.
        /// </summary>
        private IProductoService service;
        public ProductoProxy()
        {
            this.service = new ProductoServiceClient();
        }

        public async Task<List<Producto>> GetArticulos(string filter, ProductType productType, bool publicProducts = false)
        {
            try
            {
                // publicProducts defaults to false, so callers that leave it out send false.
                ObservableCollection<Producto> _Articulos = await Task<ObservableCollection<Producto>>.Factory.FromAsync(
                (callback, state) => { return this.service.BeginGetProductos("Sucursal 1", filter, productType, publicProducts, callback, state); },
                this.service.EndGetProductos,
                null
                );
                // Copying keeps the service's order. A null collection from EndGetProductos would
                // throw NullReferenceException in the foreach, and the catch would throw it on.
                List<Producto> articulos = new List<Producto>();
                foreach (Producto producto in _Articulos)
                {
                    articulos.Add(producto);
                }
                return articulos;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<List<Producto>> GetProductos(string filter, bool publicProducts = false)
        {
            try
            {
                // This is the same request as GetArticulos with the type fixed to
                // ProductType.Producto; for example, GetProductos("x") sends what
                // GetArticulos("x", ProductType.Producto) sends.
                ObservableCollection<Producto> _Productos = await Task<ObservableCollection<Producto>>.Factory.FromAsync(
                (callback, state) => { return this.service.BeginGetProductos("Sucursal 1", filter, ProductType.Producto,  publicProducts, callback, state); },
                this.service.EndGetProductos,
                null
                );
                List<Producto> Productos = new List<Producto>();
                foreach (Producto Producto in _Productos)
                {
                    Productos.Add(Producto);
                }
                return Productos;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        public async Task<List<Producto>> GetServicios(string filter, bool publicProducts = false)
        {
            try
            {
                // Overload resolution picks this method when no ProductType is given. Passing a
                // type selects the three-argument GetServicios below, which forwards any type
                // despite its name.
                ObservableCollection<Producto> _Servicios = await Task<ObservableCollection<Producto>>.Factory.FromAsync(
                    (callback, state) => { return this.service.BeginGetProductos("Sucursal 1", filter, ProductType.Servicio, publicProducts, callback, state); },
                    this.service.EndGetProductos,
                    null
                );
                List<Producto> Servicios = new List<Producto>();
                foreach (Producto Producto in _Servicios)
                {
                    Servicios.Add(Producto);
                }
                return Servicios;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<List<Producto>> GetFavoritos(ProductType productType, string customer)
        {
            try
            {
                // Unlike the catalogue calls, no fixed string is sent here; only the type and the
                // customer are passed.
                ObservableCollection<Producto> _Productos = await Task<ObservableCollection<Producto>>.Factory.FromAsync(
                (callback, state) => { return this.service.BeginGetFavoritos(productType, customer, callback, state); },
                this.service.EndGetFavoritos,
                null
                );
                List<Producto> Productos = new List<Producto>();
                foreach (Producto Producto in _Productos)
                {
                    Productos.Add(Producto);
                }
                return Productos;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<List<Producto>> GetServicios(string filter, ProductType productType, bool publicProducts = false)
        {
            try
            {
                // The body matches GetArticulos line for line, so GetServicios(f,
                // ProductType.Producto) sends the same request as GetProductos(f).
                ObservableCollection<Producto> _Servicios = await Task<ObservableCollection<Producto>>.Factory.FromAsync(
                    (callback, state) => { return this.service.BeginGetProductos("Sucursal 1", filter, productType, publicProducts, callback, state); },
                    this.service.EndGetProductos,
                    null
                );
                List<Producto> Servicios = new List<Producto>();
                foreach (Producto Servicio in _Servicios)
                {
                    Servicios.Add(Servicio);
                }
                return Servicios;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
