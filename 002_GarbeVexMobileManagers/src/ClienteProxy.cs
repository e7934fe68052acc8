/*
 * Adapts a customer-management service with Begin/End pairs into awaitable methods that share one
 * client. GetClientes awaits the filtered customers and copies them from the service's
 * ObservableCollection into a List. Registrar forwards eleven fields and returns the Cliente
 * object the service sends back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using GarbeVex.Mobile.Managers.ClienteManager;
namespace GarbeVex.Mobile.Managers
{
    public class ClienteProxy : IClienteProxy
    {
        private IClienteService service;
        public ClienteProxy()
        {
            this.service = new ClienteServiceClient();
        }

        public async Task<List<Cliente>> GetClientes(string filter)
        {
            try
            {
                ObservableCollection<Cliente> _Clientes = await Task<ObservableCollection<Cliente>>.Factory.FromAsync(
                (callback, state) => { return this.service.BeginGetClientes(filter, callback, state); },
                this.service.EndGetClientes,
                null
                );
                // Items are copied one by one, so callers get a List in the same order. If
                // EndGetClientes returned null, the foreach would throw NullReferenceException,
                // which the catch throws on.
                List<Cliente> Clientes = new List<Cliente>();
                foreach (Cliente Cliente in _Clientes)
                {
                    Clientes.Add(Cliente);
                }
                return Clientes;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<Cliente> Registrar(string nombre, string appellido, string correo, string calle, string numExt, string numInt, string colonia, string cp, string cellphone, int tipoCliente, string warehouse)
        {
            try
            {
                // Arguments pass through unchanged and unvalidated; for example, an empty numInt
                // is sent as an empty string.
                Cliente result = await Task<Cliente>.Factory.FromAsync(
                (callback, state) => { return this.service.BeginRegistrar(nombre, appellido, correo, calle, numExt, numInt, colonia, cp, cellphone, tipoCliente, warehouse,
                                                                            callback, state); },
                    this.service.EndRegistrar,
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
