/*
 * Extends UsuarioDadosMinimosModel with an integer Categoria for user data.
 */
namespace WebServiceBusiness.Model
{
    public class UsuarioSGEModel : SgunModels.Models.UsuarioDadosMinimosModel
    {
        public int Categoria { get; set; }
    }
}
