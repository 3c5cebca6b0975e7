/*
 * User shapes. Many request models are empty subclasses of UsuarioModel, and through it of
 * Data.Entities.Usuario, so each carries every user field. Others are small add and update pairs
 * for e-mails, education and phones, plus login, password-change and profile image data. The last
 * block extends the Usuario entity itself with profile, social and password-code fields.
 */
using System;

namespace SgunModels.Models
{
    public class ApcUsuarioModel : UsuarioModel
    {
    }

    public class AssociacaoModel : UsuarioModel
    {
    }

    public class AtualizacaoUserModel : UsuarioModel
    {
    }

    /// <summary>
    /// Carries Login, Senha and Cupom from LoginModel beside NovaSenha, and the with-code variant
    /// below adds Codigo on top.
    /// </summary>
    public class ChangePasswordModel : LoginModel
    {
        public string NovaSenha { get; set; }
    }

    public class ChangePasswordWithCodeModel : ChangePasswordModel
    {
        public string Codigo { get; set; }
    }

    public class EmailAddModel
    {
        public int Id { get; set; }
        public int UsuarioId { get; set; }
        public string Email { get; set; }
        public string Categoria { get; set; }
    }

    /// <summary>
    /// Update shapes inherit their Add counterparts unchanged, so both carry Id and UsuarioId.
    /// </summary>
    public class EmailUpdateModel : EmailAddModel
    {
    }

    public class EnderecoAddModel : EnderecoModel
    {
    }

    public class EnderecoUpdateModel : EnderecoModel
    {
    }

    public class FormacaoAddModel
    {
        public int Id { get; set; }
        public int UsuarioId { get; set; }
        public string Curso { get; set; }
    }

    public class FormacaoUpdateModel : FormacaoAddModel
    {
    }

    public class ImagemPerfilModel
    {
        public int UsuarioId { get; set; }
        public string NomeArquivo { get; set; }
        public string Imagem { get; set; }
    }

    public class InstituicaoResidenciaModel : UsuarioModel
    {
    }

    public class LoginModel
    {
        public string Login { get; set; }
        public string Senha { get; set; }
        public string Cupom { get; set; }
    }

    public class NovoUsuarioPECModel : AssociacaoModel
    {
    }

    public class PerfilNavegacaoModel
    {
        public int Id { get; set; }
        public int UsuarioId { get; set; }
        public string Perfil { get; set; }
    }

    public class RecuperaSenhaModel
    {
        public string Login { get; set; }
    }

    public class TelefoneAddModel
    {
        public int Id { get; set; }
        public int UsuarioId { get; set; }
        public string Numero { get; set; }
    }

    public class TelefoneUpdateModel : TelefoneAddModel
    {
    }

    public class UserCookieModel
    {
        public string Token { get; set; }
    }

    public class UsuarioUpdateModel : UsuarioModel
    {
    }
}

namespace SgunModels.Models.AcaoSocial
{
    /// <summary>
    /// Lives in the AcaoSocial namespace but builds on ApcUsuarioModel from SgunModels.Models.
    /// </summary>
    public class UpdateSocialModel : ApcUsuarioModel
    {
    }
}

namespace Data.Entities
{
    public partial class Usuario
    {
        public string Crm { get; set; }
        /// <summary>
        /// Nullable, so an unknown birth date stays null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? DataNascimento { get; set; }
        public bool Atualizado { get; set; }
        public string InstituicaoResidencia { get; set; }
        public string Lattes { get; set; }
        public string Facebook { get; set; }
        public string Instagram { get; set; }
        public string Imagem { get; set; }
        public string CodigoSenha { get; set; }
        /// <summary>
        /// The entity holds a model type from SgunModels.Models, while UsuarioModel in that
        /// namespace inherits from this entity, so the two namespaces depend on each other.
        /// </summary>
        public SgunModels.Models.EnderecoModel Endereco { get; set; }
    }
}
