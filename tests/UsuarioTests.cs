/*
 * Tests user accounts, from sign-up to profile. The constructor saves Ana through
 * SgunServiceBusiness.SaveUser with CPF 111, an email login and password s, so she is user 1 in
 * every test. Several tests chain calls in a fixed order, and later results depend on the earlier
 * ones.
 */
using System;
using System.IO;
using System.Linq;
using Data.Entities;
using SgunModels.Models;
using WebServiceBusiness;
using Xunit;

namespace Tests
{
    public class UsuarioTests : TesteBase
    {
        private readonly SgunServiceBusiness Negocio = new SgunServiceBusiness(false);

        public UsuarioTests()
        {
            Sucesso(Negocio.SaveUser(new AssociacaoModel { Nome = "Ana", Cpf = "111", Email = "a@x", Senha = "s" }, Pasta));
        }

        /// <summary>
        /// Builds Ana's login, using her stored password and no coupon unless other values are
        /// given.
        /// </summary>
        private static LoginModel Ana(string senha = "s", string cupom = null)
        {
            return new LoginModel { Login = "a@x", Senha = senha, Cupom = cupom };
        }

        [Fact]
        public void SaveUser()
        {
            // A repeated CPF is expected to fail. So is an email that differs from Ana's only in
            // case.
            Erro(Negocio.SaveUser(new AssociacaoModel { Cpf = "111", Email = "b@x" }, Pasta));
            Erro(Negocio.SaveUser(new AssociacaoModel { Cpf = "9", Email = "A@x" }, Pasta));
            Sucesso(Negocio.SaveUser(new AssociacaoModel { Cpf = "8", Email = "c@x", Pec = true, DocumentoAprovado = true }, Pasta));
            // The Pec and DocumentoAprovado flags sent at sign-up are expected not to be stored.
            Assert.False(DataStore.Get<Usuario>(2).Pec || DataStore.Get<Usuario>(2).DocumentoAprovado);
        }

        [Fact]
        public void Login()
        {
            // LoginSoap answers with JSON that reads as a UserCookieModel, and passing it back is
            // expected to identify Ana. An unknown token yields null.
            Assert.Equal("Ana", Service.GetUserLoggedJson(Mensagem(Service.LoginSoap(Ana())).ToObject<UserCookieModel>()).Nome);
            Assert.Null(Service.GetUserLoggedJson(new UserCookieModel { Token = "x" }));
            Erro(Service.LoginJson(Ana("x")));
        }

        [Fact]
        public void ChangePassword()
        {
            var troca = new ChangePasswordModel { Login = "a@x", Senha = "x", NovaSenha = "n" };

            // The current password is checked: "x" is wrong, so the change only goes through once
            // Senha is "s".
            Erro(Service.ChangePasswordJson(troca));
            troca.Senha = "s";
            Service.ChangePasswordSoap(troca);
            Assert.Contains("Token", Service.LoginJson(Ana("n")));
        }

        [Fact]
        public void ChangePasswordWithCode()
        {
            Sucesso(Service.SendEmailChangePasswordSoap(new RecuperaSenhaModel { Login = "a@x" }));
            var codigo = DataStore.Get<Usuario>(1).CodigoSenha;
            // The email is expected as a file in the Emails folder of the base directory,
            // containing the code saved on the user.
            Assert.Contains(Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Emails")), f => File.ReadAllText(f).Contains(codigo));
            var troca = new ChangePasswordWithCodeModel { Login = "a@x" };
            Erro(Service.ChangePasswordWithCodeJson(troca));
            troca.Codigo = codigo;
            Sucesso(Service.ChangePasswordWithCodeJson(troca));
            // The code is expected to work once: without it the call fails, the first use succeeds
            // and a repeat fails.
            Erro(Service.ChangePasswordWithCodeJson(troca));
        }

        [Fact]
        public void OutrasEntradas()
        {
            DataStore.Insert(new InscricaoModel { UsuarioId = 1 });
            DataStore.Insert(new CupomModel { Codigo = "C", DataFim = DateTime.MaxValue });

            // Both PEC logins fail at this point; the coupon login fails with code X, which
            // matches no coupon.
            Erro(Service.LoginPECJson(Ana()));
            Erro(Service.LoginPECWithCupomJson(Ana("s", "X")));
            // The array elements are evaluated in order. The plain LoginPECJson that failed above
            // is expected to return a token after the inscription and coupon logins have run.
            Array.ForEach(new[] { Service.LoginByInscricaoIdOrCpfJson("1"), Service.LoginPECWithCupomJson(Ana("s", "C")), Service.LoginPECJson(Ana()) }, r => Assert.Contains("Token", r));
        }

        [Fact]
        public void Leitura()
        {
            Assert.Null(Service.GetUserByIdJson(1).Senha);
            // The public view is expected to hold exactly seven fields.
            Assert.Equal(7, Mensagem(Service.GetUsuarioInformacoesPublicasJson(1)).Count);
        }

        [Fact]
        public void Atualizacao()
        {
            Array.ForEach(new[]
            {
                Service.SaveUserAtualizacaoJson(new AtualizacaoUserModel { Id = 1, Crm = "1" }),
                Service.SaveUserAtualizacaoSimplesForInscricaoJson(new AtualizacaoUserModel { Id = 1, Crm = "2" }),
                Service.ChangeLoginEmailJson(new EmailUpdateModel { UsuarioId = 1, Email = "c@x" }),
                Service.AddUserPECJson(new NovoUsuarioPECModel { Cpf = "111" }),
                Service.AddUserPECJson(new NovoUsuarioPECModel { Cpf = "7", Email = "b@x" })
            }, Sucesso);
            var u = DataStore.Get<Usuario>(1);
            // The simplified update with Crm 2 is expected to leave Crm at 1. AddUserPECJson is
            // expected to mark the existing CPF 111 as Pec and to create user 2 as Pec.
            Assert.Equal("1 True c@x True True", string.Join(" ", u.Crm, u.Atualizado, u.Login, u.Pec, DataStore.Get<Usuario>(2).Pec));
            // The new email is already user 2's login, so the change is expected to fail.
            Erro(Service.ChangeLoginEmailJson(new EmailUpdateModel { UsuarioId = 1, Email = "b@x" }));
            Sucesso(Service.DeleteUsuarioJson(1));
            // Deleting an already deleted user is expected to fail.
            Erro(Service.DeleteUsuarioJson(1));
        }

        [Fact]
        public void Contatos()
        {
            Array.ForEach(new[]
            {
                Service.EmailAddJson(new EmailAddModel { UsuarioId = 1 }),
                Service.EmailUpdateJson(new EmailUpdateModel { Id = 1, Email = "a@c" }),
                Service.EnderecoAddJson(new EnderecoAddModel { UsuarioId = 1, Cidade = "Recife" }),
                Service.AtualizaEnderecoUsuariosJson()
            }, Sucesso);
            // AtualizaEnderecoUsuariosJson is expected to copy the added address onto
            // Usuario.Endereco.
            Assert.Equal("a@c Recife", string.Join(" ", DataStore.Get<EmailAddModel>(1).Email, DataStore.Get<Usuario>(1).Endereco.Cidade));
            Sucesso(Service.EmailRemoveJson(new[] { 1 }));
            // A second removal of the same email is expected to fail.
            Erro(Service.EmailRemoveJson(new[] { 1 }));
        }

        [Fact]
        public void Perfil()
        {
            Sucesso(Negocio.SaveImagemPerfil(new ImagemPerfilModel { UsuarioId = 1, NomeArquivo = "eu.png", Imagem = "data:image/png;base64,AQID" }, Pasta));
            // The image is expected under Arquivos/ImagemPerfil in the given folder, named after
            // the user id.
            Assert.True(File.Exists(Pasta + "/Arquivos/ImagemPerfil/1.png"));
            Assert.Equal("http://127.0.0.1:8080/Arquivos/ImagemPerfil/1.png", Service.GetImagemPerfilJson(1));
            Assert.Equal("40", Service.GetPorcentagemPerfilUsuarioJson(1));
            Array.ForEach(new[] { "Socio", "Admin" }, p => Service.UpdatePerfilNavegacaoJson(new PerfilNavegacaoModel { UsuarioId = 1, Perfil = p }));
            // Two profiles are set in turn, and only the last one is expected to remain.
            Assert.Equal("Admin", Service.GetPerfilNavegacaoJson(new PerfilNavegacaoModel { UsuarioId = 1 }).Single().Perfil);
        }
    }
}
