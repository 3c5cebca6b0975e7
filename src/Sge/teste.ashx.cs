/*
 * Echoes posted cpf and token fields back as plain text, with a Portuguese placeholder for each
 * missing field.
 */
using System;
using System.Web;

namespace WebService.Sge
{
    /// <summary>
    /// Descrição resumida de teste
    /// </summary>
    public class teste : IHttpHandler
    {

        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "text/plain";
            // Only the form body is read, so values sent in the query string are ignored.
            string cpf = context.Request.Form["cpf"];
            string tok = context.Request.Form["token"];

            context.Response.Write(String.Format("O Cpf recebido foi {0} com o token {1}", cpf ?? "{não recebemos seu CPF}", tok ?? "{não recebemos seu Token}"));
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
