/*
 * Fetches a manicurist's profile and their commission for one year and week, and also passes the
 * session manicurist id.
 */
using System.Threading.Tasks;
using GarbeVex.Mobile.Managers.ManicuristaManager;

namespace GarbeVex.Mobile.Managers
{
	public interface IManicuristaProxy
	{
		Task<PerfilManicurista> GetManicurista(string manicuristaId, string sessionManicuristaId);
		Task<Comision> GetComision (string manicuristaId, int year, int week, string sessionManicuristaId);
    }
}
