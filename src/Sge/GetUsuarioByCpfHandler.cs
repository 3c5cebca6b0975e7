/*
 * Looks up a CPF through the production business layer and writes the returned string unchanged as
 * the JSON response body.
 */
using System.Web;
using WebServiceBusiness;

namespace WebService.Sge
{
    /// <summary>
    /// Returns the user registered for the given CPF as JSON
    /// </summary>
    public class getUsuarioByCpfHandler : IHttpHandler
    {

        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "application/json";
            // Reads the query string or form; a missing cpf stays null and is passed on.
            string cpf = context.Request["cpf"];
            SgunServiceBusiness sgunServiceBusiness = new SgunServiceBusiness(isHomologacao: false);
            string retorno = sgunServiceBusiness.GetUsuarioSGEByCpf(cpf);
            context.Response.Write(retorno);
        }

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
