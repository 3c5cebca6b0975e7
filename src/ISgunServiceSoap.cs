/*
 * Defines a WCF SOAP contract for login, password change and sending a change-password email, each
 * returning a string.
 */
namespace WebService
{
    using SgunModels.Models;
    using System.ServiceModel;

    [ServiceContract]
    public interface ISgunServiceSoap
    {
        /// <summary>
        /// Only members marked OperationContract are exposed by WCF as callable SOAP operations.
        /// </summary>
        [OperationContract]
        string LoginSoap(LoginModel model);
        [OperationContract]
        string ChangePasswordSoap(ChangePasswordModel model);
        [OperationContract]
        string SendEmailChangePasswordSoap(RecuperaSenhaModel model);
    }
}
