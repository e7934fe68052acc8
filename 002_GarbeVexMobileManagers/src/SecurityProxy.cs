/*
 * Signs in and closes a shift through a Begin/End security service, with each call wrapped in a
 * task. Login passes the fixed string "Sucursal 1" and a force flag. It treats a token whose
 * AccessToken is null or empty as a failed sign-in and throws.
 */
using System;
using System.Threading.Tasks;
using GarbeVex.Mobile.Managers.SecurityManager;
namespace GarbeVex.Mobile.Managers
{
    public class SecurityProxy : ISecurityProxy
    {
        private ISecurityService service;
        public SecurityProxy()
        {
            this.service = new SecurityServiceClient();
        }

        public async Task<SecurityToken> Login(string username, string password, bool force)
        {
            try
            {
                SecurityToken securityToken = await Task<SecurityToken>.Factory.FromAsync(
                (callback, state) => { return this.service.BeginLogin(username, password, "Sucursal 1", force, callback, state); },
                    this.service.EndLogin,
                    null
                );
                // A reply without an access token becomes an Exception with a fixed message, so a
                // completed Login always returns a non-empty AccessToken. A null token object
                // throws NullReferenceException here instead.
                if (String.IsNullOrEmpty(securityToken.AccessToken))
                {
                    throw new Exception("Error al iniciar session");
                }
                return securityToken;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<bool> CierraTurno(string sessionManicurista)
        {
            try
            {
                // CierraTurno takes the session id as its only argument and returns the service's
                // flag unchanged.
                bool result = await Task<bool>.Factory.FromAsync(
                    (callback, state) => { return this.service.BeginCierraTurno(sessionManicurista, callback, state); },
                    this.service.EndCierraTurno,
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
