/*
 * Task-based customer app contract that mirrors the Begin/End pairs of IClienteAppService:
 * sign-up, password calls, login, logout, profile, and evidence photos and feedback per purchase.
 * Every method after the first four takes an access token string.
 */
using System;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using GarbeVex.Mobile.Managers.ClienteAppService;

namespace GarbeVex.Mobile.Managers
{
	public interface IClienteAppProxy
	{
		/// <summary>
		/// birthdate is nullable here, but BeginRegistry takes a plain DateTime, so a null has to
		/// become a value.
		/// </summary>
		Task<bool> Registry (string firstname, string lastname, string email, int customerType, string password, DateTime? birthdate);
		Task<bool> PassRecovery (string email);
		Task<bool> PassChange (string email, string currentPassword, string password, string passwordConfirm);
		Task<SecurityTokenCustomer> Login (string username, string password);
		Task<bool> Logout (string accessToken);
		Task<CustomerProfile> GetProfile (string accessToken);
		Task<CustomerPurchase> GetPurchase (string accessToken, string purchaseOid);
		Task<ObservableCollection<Evidence>> GetEvidences(string accessToken, string purchaseOid);
		Task<ObservableCollection<Feedback>> GetFeedbacks(string accessToken, string purchaseOid);
		Task<bool> AddEvidence (string accessToken, string purchaseOid, byte[] photoBytes);
		Task<bool> DelEvidence (string accessToken, string evidenceOid);
		Task<bool> AddFeedback (string accessToken, string purchaseOid, string comments);
		Task<bool> DelFeedback (string accessToken, string feedbackOid);
		/// <summary>
		/// Matches the service's UploadPhoto operation, which, unlike AddEvidence, takes no
		/// purchase id.
		/// </summary>
		Task<bool> CustomerUploadPhoto (string accessToken, byte[] photoBytes);
	}
}
