/*
 * Loads a survey and submits its answers through a Begin/End service, with each call wrapped in a
 * task. GetEncuesta takes no arguments. RegistraRepuestas first copies the caller's List into an
 * ObservableCollection, the type the Begin method accepts, and then sends it together with the
 * comments.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using GarbeVex.Mobile.Managers.EncuestaManager;
namespace GarbeVex.Mobile.Managers
{
    public class EncuestaProxy : IEncuestaProxy
    {
        private IEncuestaService service;
        public EncuestaProxy()
        {
            this.service = new EncuestaServiceClient();
        }

        public async Task<EncuestaDto> GetEncuesta()
        {
            try
            {
                EncuestaDto result = await Task<EncuestaDto>.Factory.FromAsync(
                    (callback, state) => { return this.service.BeginGetEncuesta(callback, state); },
                    this.service.EndGetEncuesta,
                    null
                );
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<bool> RegistraRepuestas(List<EncuestaAnswerDto> respuestas, string comentarios)
        {
            try
            {
                // The copy keeps the list's order, and an empty list sends an empty collection. A
                // null list makes the foreach throw NullReferenceException before any service call
                // is made.
                ObservableCollection<EncuestaAnswerDto> responses = new ObservableCollection<EncuestaAnswerDto>();
                foreach(EncuestaAnswerDto respuesta in respuestas)
                {
                    responses.Add(respuesta);
                }
                bool result = await Task<bool>.Factory.FromAsync(
                    (callback, state) => {
                        // The lambda captures the finished copy, so later changes to the caller's
                        // list do not affect what is sent.
                        return this.service.BeginRegistraRepuestas(responses, comentarios, callback, state);
                    },
                    this.service.EndRegistraRepuestas,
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
