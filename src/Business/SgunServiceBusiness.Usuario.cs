namespace WebServiceBusiness
{
    using System;
    using System.Collections.Generic;
    using Business.Business;
    using Data.Entities;
    using SgunModels.Models;
    using SgunModels.Reports;

    public partial class SgunServiceBusiness
    {
        #region PEC

        public string LoginPECWithCupom(LoginModel model)
        {
            throw new NotImplementedException();
        }

        public string LoginPEC(LoginModel model)
        {
            throw new NotImplementedException();
        }

        public string AddUserPEC(NovoUsuarioPECModel model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Usuario

        public string SaveUserAtualizacaoSimplesForInscricao(AtualizacaoUserModel model)
        {
            throw new NotImplementedException();
        }

        public string SaveUserAtualizacaoForInscricao(AtualizacaoUserModel model)
        {
            throw new NotImplementedException();
        }

        public UsuarioModel GetUserLogged(UserCookieModel model)
        {
            throw new NotImplementedException();
        }

        public UsuarioModel GetUserById(int model)
        {
            throw new NotImplementedException();
        }

        public UsuarioModel GetUserByCpf(string model)
        {
            throw new NotImplementedException();
        }

        public UsuarioModel GetUserByLoginAndPass(LoginModel model)
        {
            throw new NotImplementedException();
        }

        public string SaveUser(AssociacaoModel model, string serverPath)
        {
            throw new NotImplementedException();
        }

        public string GetAdressTickets(int userId)
        {
            throw new NotImplementedException();
        }

        public string SaveUserAtualizacao(AtualizacaoUserModel model)
        {
            throw new NotImplementedException();
        }

        public string GetUsuarioAjusteDeDadosById(int model)
        {
            throw new NotImplementedException();
        }

        public string SaveAjusteDeDadosUsuario(AjusteDeDadosUsuario.SaveUsuarioAjusteDeDadosModel model)
        {
            throw new NotImplementedException();
        }

        public string UpdateUser(UsuarioUpdateModel model)
        {
            throw new NotImplementedException();
        }

        public string UpdatePerfilNavegacao(PerfilNavegacaoModel model)
        {
            throw new NotImplementedException();
        }

        public List<PerfilNavegacaoModel> GetPerfilNavegacao(PerfilNavegacaoModel model)
        {
            throw new NotImplementedException();
        }

        public string ChangePassword(ChangePasswordModel model)
        {
            throw new NotImplementedException();
        }

        public string ChangePasswordWithCode(ChangePasswordWithCodeModel model)
        {
            throw new NotImplementedException();
        }

        public string SendEmailChangePassword(RecuperaSenhaModel model)
        {
            throw new NotImplementedException();
        }

        public string FormacaoAdd(FormacaoAddModel model)
        {
            throw new NotImplementedException();
        }

        public string FormacaoRemove(IEnumerable<int> model)
        {
            throw new NotImplementedException();
        }

        public string FormacaoUpdate(FormacaoUpdateModel model)
        {
            throw new NotImplementedException();
        }

        public string EnderecoAdd(EnderecoAddModel model)
        {
            throw new NotImplementedException();
        }

        public string SaveImagemPerfil(ImagemPerfilModel model, string serverPath)
        {
            throw new NotImplementedException();
        }

        public string GetImagemPerfil(int usuarioId, string serverPath)
        {
            throw new NotImplementedException();
        }

        public string EnderecoRemove(IEnumerable<int> model)
        {
            throw new NotImplementedException();
        }

        public string EnderecoUpdate(EnderecoUpdateModel model)
        {
            throw new NotImplementedException();
        }

        public string TelefoneAdd(TelefoneAddModel model)
        {
            throw new NotImplementedException();
        }

        public string TelefoneRemove(IEnumerable<int> model)
        {
            throw new NotImplementedException();
        }

        public string TelefoneUpdate(TelefoneUpdateModel model)
        {
            throw new NotImplementedException();
        }

        public string EmailAdd(EmailAddModel model)
        {
            throw new NotImplementedException();
        }

        public string EmailRemove(IEnumerable<int> model)
        {
            throw new NotImplementedException();
        }

        public string EmailUpdate(EmailUpdateModel model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Autenticação

        public string LoginByInscricaoIdOrCpf(string model)
        {
            throw new NotImplementedException();
        }

        public string Login(LoginModel model)
        {
            throw new NotImplementedException();
        }

        public string LoginOtherUserByCpf(string model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region RepasseSGE

        public bool ExisteLogin(string model)
        {
            throw new NotImplementedException();
        }
        #endregion

        public string SaveResidencia(InstituicaoResidenciaModel model)
        {
            throw new NotImplementedException();
        }

        public string SetAtualizado(int idUsuario)
        {
            throw new NotImplementedException();
        }

        public string DeleteUsuario(int usuarioId)
        {
            throw new NotImplementedException();
        }

        public string UpdateSocial(SgunModels.Models.AcaoSocial.UpdateSocialModel model)
        {
            throw new NotImplementedException();
        }

        public string UpdateLattes(SgunModels.Models.AcaoSocial.UpdateSocialModel model)
        {
            throw new NotImplementedException();
        }

        public string GetPorcentagemPerfilUsuario(int model)
        {
            throw new NotImplementedException();
        }

        public UsuarioModel LoginGarnezoSite(LoginModel model)
        {
            throw new NotImplementedException();
        }

        public string GetUsuarioForProntMed(string usuarioLogin)
        {
            throw new NotImplementedException();
        }

        public string ChangeLoginEmail(EmailUpdateModel model)
        {
            throw new NotImplementedException();
        }

        public string ChangeCategoryEmail(EmailUpdateModel model)
        {
            throw new NotImplementedException();
        }

        #region APC

        public string LoginAPC(LoginModel model)
        {
            throw new NotImplementedException();
        }

        public string GetUsuarioForApcById(int model)
        {
            throw new NotImplementedException();
        }

        public string GetUsuarioInformacoesPublicas(int model)
        {
            throw new NotImplementedException();
        }

        public string UpdateUsuarioGeral(ApcUsuarioModel model)
        {
            throw new NotImplementedException();
        }

        public string UpdateUsuarioSocial(ApcUsuarioModel model)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Adequecao

        public string AtualizaEnderecoUsuarios()
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
