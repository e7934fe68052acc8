/*
 * Wraps a customer-facing remote service that exposes Begin/End method pairs, turning each pair
 * into an awaitable task. Every public method takes the same path. Task.Factory.FromAsync calls
 * the matching Begin method with the caller's arguments, and when the operation completes it calls
 * the End method, whose return value becomes the task's result. All methods share the single
 * service client created in the constructor, and nothing here enforces an order of calls.
 * Exceptions raised by Begin or End reach the caller through the await, and each method's catch
 * block throws them again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using GarbeVex.Mobile.Managers.ClienteAppService;
namespace GarbeVex.Mobile.Managers
{
    public class ClienteAppProxy : IClienteAppProxy
    {
        /// <summary>
        /// One client object serves every method of this proxy, so all of a proxy's calls go
        /// through the same instance.
        /// </summary>
        private IClienteAppService service;
        public ClienteAppProxy()
        {
            // The concrete client is created here rather than passed in, so each new
            // ClienteAppProxy builds its own client.
            this.service = new ClienteAppServiceClient();
        }

        public async Task<bool> Registry(string firstname, string lastname, string email, int customerType, string password, DateTime? birthdate)
        {
            try
            {
                // FromAsync runs the lambda at once with its own completion callback and the null
                // state given below. The task finishes when that callback fires and EndRegistry
                // returns.
                bool result = await Task<bool>.Factory.FromAsync(
                    (callback, state) => {
                        // The Begin method takes a non-nullable DateTime, so a null birthdate is
                        // sent as DateTime.MinValue and a set value passes through unchanged. This
                        // is the same as birthdate.GetValueOrDefault(DateTime.MinValue).
                        return this.service.BeginRegistry(firstname, lastname, email, customerType, password, birthdate != null ? birthdate.GetValueOrDefault() : DateTime.MinValue, callback, state);
                    },
                    this.service.EndRegistry,
                    null
                );
                // True or false comes straight from EndRegistry, and this method adds no
                // interpretation of its own.
                return result;
            }
            catch (Exception ex)
            {
                // A failure in BeginRegistry or EndRegistry is not turned into a false result. The
                // same exception object is thrown on to the caller.
                throw ex;
            }
        }

        public async Task<bool> PassRecovery(string email)
        {
            try
            {
                // Only the email is sent, and the returned flag is the service's own answer.
                bool result = await Task<bool>.Factory.FromAsync(
                    (callback, state) => {
                        return this.service.BeginPassRecovery(email, callback, state);
                    },
                    this.service.EndPassRecovery,
                    null
                );
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<bool> PassChange(string email, string currentPassword, string password, string passwordConfirm)
        {
            try
            {
                // All three password strings go to the service as given. Nothing on this side
                // compares password with passwordConfirm.
                bool result = await Task<bool>.Factory.FromAsync(
                    (callback, state) => {
                        return this.service.BeginPassChange(email, currentPassword, password, passwordConfirm, callback, state);
                    },
                    this.service.EndPassChange,
                    null
                );
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<SecurityTokenCustomer> Login(string username, string password)
        {
            try
            {
                // The token object from EndLogin is passed back as is, with no check on its
                // contents. SecurityProxy.Login, by contrast, rejects a token with an empty access
                // token.
                SecurityTokenCustomer token = await Task<SecurityTokenCustomer>.Factory.FromAsync(
                    (callback, state) => {
                        return this.service.BeginLogin(username, password, callback, state);
                    },
                    this.service.EndLogin,
                    null
                );
                return token;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<bool> Logout(string accessToken)
        {
            try
            {
                // The access token is forwarded unchanged, and the outcome is known only from the
                // boolean result.
                bool result = await Task<bool>.Factory.FromAsync(
                    (callback, state) => {
                        return this.service.BeginLogout(accessToken, callback, state);
                    },
                    this.service.EndLogout,
                    null
                );
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<CustomerProfile> GetProfile(string accessToken)
        {
            try
            {
                // The profile object from the End call is returned without any change or null
                // check.
                CustomerProfile Profile = await Task<CustomerProfile>.Factory.FromAsync(
                    (callback, state) => {
                        return this.service.BeginGetProfile(accessToken, callback, state);
                    },
                    this.service.EndGetProfile,
                    null
                );
                return Profile;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<CustomerPurchase> GetPurchase(string accessToken, string purchaseOid)
        {
            try
            {
                // Both the access token and the purchase id are forwarded unchanged to pick the
                // purchase.
                CustomerPurchase Purchase = await Task<CustomerPurchase>.Factory.FromAsync(
                    (callback, state) => {
                        return this.service.BeginGetPurchase(accessToken, purchaseOid, callback, state);
                    },
                    this.service.EndGetPurchase,
                    null
                );
                return Purchase;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<ObservableCollection<Evidence>> GetEvidences(string accessToken, string purchaseOid)
        {
            try
            {
                // The ObservableCollection from EndGetEvidences is returned as the same object.
                // The other proxies in this namespace copy such results into a List instead.
                ObservableCollection<Evidence> evidences = await Task<ObservableCollection<Evidence>>.Factory.FromAsync(
                    (callback, state) => {
                        return this.service.BeginGetEvidences(accessToken, purchaseOid, callback, state);
                    },
                    this.service.EndGetEvidences,
                    null
                );
                return evidences;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<bool> AddEvidence(string accessToken, string purchaseOid, byte[] photoBytes)
        {
            try
            {
                bool result = await Task<bool>.Factory.FromAsync(
                    (callback, state) => {
                        // photoBytes goes to the service as one array in a single call, with no
                        // size check or splitting here.
                        return this.service.BeginAddEvidence(accessToken, purchaseOid, photoBytes, callback, state);
                    },
                    this.service.EndAddEvidence,
                    null
                );
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<bool> DelEvidence(string accessToken, string evidenceOid)
        {
            try
            {
                bool result = await Task<bool>.Factory.FromAsync(
                    (callback, state) => {
                        // Deletion is by evidence id rather than purchase id, and the flag reports
                        // the service's result.
                        return this.service.BeginDelEvidence(accessToken, evidenceOid, callback, state);
                    },
                    this.service.EndDelEvidence,
                    null
                );
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<ObservableCollection<Feedback>> GetFeedbacks(string accessToken, string purchaseOid)
        {
            try
            {
                // Like GetEvidences, this hands back the service's collection object directly.
                ObservableCollection<Feedback> Feedbacks = await Task<ObservableCollection<Feedback>>.Factory.FromAsync(
                    (callback, state) => {
                        return this.service.BeginGetFeedbacks(accessToken, purchaseOid, callback, state);
                    },
                    this.service.EndGetFeedbacks,
                    null
                );
                return Feedbacks;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<bool> AddFeedback(string accessToken, string purchaseOid, string comments)
        {
            try
            {
                bool result = await Task<bool>.Factory.FromAsync(
                    (callback, state) => {
                        // The comments string is forwarded as given, including empty or null
                        // values.
                        return this.service.BeginAddFeedback(accessToken, purchaseOid, comments, callback, state);
                    },
                    this.service.EndAddFeedback,
                    null
                );
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<bool> DelFeedback(string accessToken, string feedbackOid)
        {
            try
            {
                bool result = await Task<bool>.Factory.FromAsync(
                    (callback, state) => {
                        return this.service.BeginDelFeedback(accessToken, feedbackOid, callback, state);
                    },
                    this.service.EndDelFeedback,
                    null
                );
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<bool> CustomerUploadPhoto(string accessToken, byte[] photoBytes)
        {
            try
            {
                bool result = await Task<bool>.Factory.FromAsync(
                    (callback, state) => {
                        // CustomerUploadPhoto maps to the service's UploadPhoto pair, so the name
                        // differs only on this side.
                        return this.service.BeginUploadPhoto(accessToken, photoBytes, callback, state);
                    },
                    this.service.EndUploadPhoto,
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
