using System;
using System.Collections.Generic;

namespace SgunModels.Models
{
    public class ApcUsuarioModel
    {
    }

    public class AssociacaoModel
    {
    }

    public class AtualizacaoUserModel
    {
    }

    public class ChangePasswordModel
    {
    }

    public class ChangePasswordWithCodeModel
    {
    }

    public class EmailAddModel
    {
    }

    public class EmailUpdateModel
    {
    }

    public class EnderecoAddModel
    {
    }

    public class EnderecoUpdateModel
    {
    }

    public class FormacaoAddModel
    {
    }

    public class FormacaoUpdateModel
    {
    }

    public class ImagemPerfilModel
    {
    }

    public class InstituicaoResidenciaModel
    {
    }

    public class LoginModel
    {
    }

    public class NovoUsuarioPECModel
    {
    }

    public class PerfilNavegacaoModel
    {
    }

    public class RecuperaSenhaModel
    {
    }

    public class TelefoneAddModel
    {
    }

    public class TelefoneUpdateModel
    {
    }

    public class UserCookieModel
    {
    }

    public class UsuarioUpdateModel
    {
    }
}

namespace SgunModels.Models.AcaoSocial
{
    public class UpdateSocialModel
    {
    }
}
