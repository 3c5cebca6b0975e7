/*
 * Declares an empty save model that inherits every member of UsuarioModel.
 */
namespace Business.Business
{
    public class AjusteDeDadosUsuario
    {
        public class SaveUsuarioAjusteDeDadosModel : SgunModels.Models.UsuarioModel
        {
        }
    }
}
