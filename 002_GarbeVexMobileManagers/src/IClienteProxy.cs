/*
 * Contract to search customers by filter text and to register one with name, address, phone, type
 * and warehouse, returning a Cliente.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using GarbeVex.Mobile.Managers.ClienteManager;

namespace GarbeVex.Mobile.Managers
{
    public interface IClienteProxy
    {
		Task<List<Cliente>> GetClientes (string filter);
		Task<Cliente> Registrar(string nombre, string appellido, string correo, string calle, string numExt, string numInt, string colonia, string cp, string cellphone, int tipoCliente, string warehouse);
    }
}
