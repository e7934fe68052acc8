/*
 * Contract to fetch one survey and to submit its answers together with a free-text comment.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using GarbeVex.Mobile.Managers.EncuestaManager;

namespace GarbeVex.Mobile.Managers
{
	public interface IEncuestaProxy
	{
		Task<EncuestaDto> GetEncuesta ();
		Task<bool> RegistraRepuestas(List<EncuestaAnswerDto> respuestas, string comentarios);
    }
}
