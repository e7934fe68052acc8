/*
 * Staff login returning a SecurityToken, with force passed through, plus CierraTurno for a
 * manicurist session string.
 */
using System.Threading.Tasks;
using GarbeVex.Mobile.Managers.SecurityManager;

namespace GarbeVex.Mobile.Managers
{
    public interface ISecurityProxy
    {
        Task<SecurityToken> Login(string username, string password, bool force);
		Task<bool> CierraTurno(string sessionManicurista);
    }
}
