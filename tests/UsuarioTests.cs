using System;
using System.IO;
using System.Linq;
using Business.Business;
using Data.Entities;
using Newtonsoft.Json.Linq;
using SgunModels.Models;
using SgunModels.Models.AcaoSocial;
using WebServiceBusiness;
using Xunit;

namespace Tests
{
    public class UsuarioTests : TesteBase
    {
        private readonly SgunServiceBusiness Negocio = new SgunServiceBusiness(false);

        private void Cadastrar()
        {
            Sucesso(Negocio.SaveUser(new AssociacaoModel { Nome = "Ana", Cpf = "111", Email = "a@x", Senha = "s" }, Pasta));
        }

        private static LoginModel Ana(string senha = "s", string cupom = null)
        {
            return new LoginModel { Login = "a@x", Senha = senha, Cupom = cupom };
        }

        [Fact]
        public void SaveUser()
        {
            Cadastrar();
            var u = DataStore.Get<Usuario>(1);

            Assert.Equal("a@x", u.Login);
            Assert.NotEqual("s", u.Senha);
            Erro(Negocio.SaveUser(new AssociacaoModel { Cpf = "111", Email = "b@x" }, Pasta));
            Erro(Negocio.SaveUser(new AssociacaoModel { Cpf = "9", Email = "A@x" }, Pasta));
        }

        [Fact]
        public void Login()
        {
            Cadastrar();

            var token = (string)JObject.Parse(Service.LoginSoap(Ana()))["Token"];

            Assert.Equal("Ana", Service.GetUserLoggedJson(new UserCookieModel { Token = token }).Nome);
            Assert.Null(Service.GetUserLoggedJson(new UserCookieModel { Token = "x" }));
            Erro(Service.LoginJson(Ana("x")));
            Erro(Service.LoginJson(new LoginModel { Login = "b@x" }));
        }

        [Fact]
        public void ChangePassword()
        {
            Cadastrar();

            Erro(Service.ChangePasswordJson(new ChangePasswordModel { Login = "a@x", Senha = "x", NovaSenha = "n" }));
            Sucesso(Service.ChangePasswordSoap(new ChangePasswordModel { Login = "a@x", Senha = "s", NovaSenha = "n" }));
            Erro(Service.LoginJson(Ana()));
            Assert.Contains("Token", Service.LoginJson(Ana("n")));
        }

        [Fact]
        public void ChangePasswordWithCode()
        {
            Cadastrar();

            Sucesso(Service.SendEmailChangePasswordSoap(new RecuperaSenhaModel { Login = "a@x" }));
            var codigo = DataStore.List<Usuario>().Single().CodigoSenha;
            Assert.Contains(Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Emails")), f => File.ReadAllText(f).Contains(codigo));
            var troca = new ChangePasswordWithCodeModel { Login = "a@x", Codigo = "x", NovaSenha = "n" };
            Erro(Service.ChangePasswordWithCodeJson(troca));
            troca.Codigo = codigo;
            Sucesso(Service.ChangePasswordWithCodeJson(troca));
            Erro(Service.ChangePasswordWithCodeJson(troca));
            Assert.Contains("Token", Service.LoginJson(Ana("n")));
            Erro(Service.SendEmailChangePasswordJson(new RecuperaSenhaModel { Login = "b@x" }));
        }

        [Fact]
        public void OutrasEntradas()
        {
            Cadastrar();
            DataStore.Insert(new InscricaoModel { UsuarioId = 1 });
            DataStore.Insert(new CupomModel { Codigo = "C", DataFim = DateTime.Today.AddDays(1) });

            Erro(Service.LoginPECJson(Ana()));
            Erro(Service.LoginPECWithCupomJson(Ana("s", "X")));
            Array.ForEach(new[] { Service.LoginByInscricaoIdOrCpfJson("1"), Service.LoginOtherUserByCpfJson("111"), Service.LoginAPCJson(Ana()), Service.LoginPECWithCupomJson(Ana("s", "C")), Service.LoginPECJson(Ana()) }, r => Assert.Contains("Token", r));
            Assert.Equal(1, Service.GetUserByLoginAndPassJson(Ana()).Id);
            Assert.NotNull(Service.LoginGarnezoSiteJson(Ana()).Token);
            Assert.True(Service.ExisteLoginJson("a@x"));
            Erro(Service.LoginByInscricaoIdOrCpfJson("9"));
        }

        [Fact]
        public void Leitura()
        {
            Cadastrar();

            Assert.Null(Service.GetUserByIdJson(1).Senha);
            Assert.Equal(1, Service.GetUserByLoginJson("111").Id);
            Array.ForEach(new[] { Service.GetUsuarioForApcByIdJson(1), Service.GetUsuarioAjusteDeDadosByIdJson(1), Service.GetUsuarioInformacoesPublicasJson(1), Service.GetUsuarioForProntMedJson("a@x") }, r => Assert.Contains("Ana", r));
            Assert.DoesNotContain("Cpf", Service.GetUsuarioInformacoesPublicasJson(1));
            Assert.Null(Service.GetUserByIdJson(9));
            Erro(Service.GetUsuarioInformacoesPublicasJson(9));
        }

        [Fact]
        public void Atualizacao()
        {
            Cadastrar();

            Sucesso(Service.SaveUserAtualizacaoJson(new AtualizacaoUserModel { Id = 1, Crm = "1" }));
            Sucesso(Service.SaveUserAtualizacaoSimplesForInscricaoJson(new AtualizacaoUserModel { Id = 1, Crm = "2" }));
            Assert.Equal("1", DataStore.Get<Usuario>(1).Crm);
            Array.ForEach(new[]
            {
                Service.UpdateUserJson(new UsuarioUpdateModel { Id = 1, Categoria = 3, Socio = true }),
                Service.UpdateSocialJson(new UpdateSocialModel { Id = 1, Instagram = "@a" }),
                Service.UpdateLattesJson(new UpdateSocialModel { Id = 1, Lattes = "L" }),
                Service.SaveResidenciaJson(new InstituicaoResidenciaModel { Id = 1, InstituicaoResidencia = "HC" }),
                Service.ChangeLoginEmailJson(new EmailUpdateModel { UsuarioId = 1, Email = "c@x" }),
                Service.SaveAjusteDeDadosUsuarioJson(new AjusteDeDadosUsuario.SaveUsuarioAjusteDeDadosModel { Id = 1, Nome = "D", Cpf = "5" }),
                Service.AddUserPECJson(new NovoUsuarioPECModel { Cpf = "5" }),
                Service.UpdateUsuarioGeralJson(new ApcUsuarioModel { Id = 1, Nome = "E" }),
                Service.SaveUserAtualizacaoForInscricaoJson(new AtualizacaoUserModel { Id = 1, Nome = "F" }),
                Service.AddUserPECJson(new NovoUsuarioPECModel { Cpf = "7", Email = "b@x" })
            }, Sucesso);
            var u = DataStore.Get<Usuario>(1);
            Assert.Equal("F 3 True True @a L HC c@x 5 True True", string.Join(" ", u.Nome, u.Categoria, u.Socio, u.Atualizado, u.Instagram, u.Lattes, u.InstituicaoResidencia, u.Login, u.Cpf, u.Pec, DataStore.List<Usuario>().Last().Pec));
            Erro(Service.ChangeLoginEmailJson(new EmailUpdateModel { UsuarioId = 1, Email = "b@x" }));
            Erro(Service.ChangeCategoryEmailJson(new EmailUpdateModel { Id = 9 }));
            Erro(Service.SetAtualizadoJson(9));
            Sucesso(Service.DeleteUsuarioJson(1));
            Erro(Service.DeleteUsuarioJson(1));
        }

        [Fact]
        public void Contatos()
        {
            Cadastrar();

            Array.ForEach(new[]
            {
                Service.FormacaoAddJson(new FormacaoAddModel { UsuarioId = 1 }),
                Service.TelefoneAddJson(new TelefoneAddModel { UsuarioId = 1 }),
                Service.EmailAddJson(new EmailAddModel { UsuarioId = 1 }),
                Service.EmailUpdateJson(new EmailUpdateModel { Id = 1, Email = "a@c" }),
                Service.ChangeCategoryEmailJson(new EmailUpdateModel { Id = 1, Categoria = "C" }),
                Service.EnderecoAddJson(new EnderecoAddModel { UsuarioId = 1 }),
                Service.EnderecoUpdateJson(new EnderecoUpdateModel { Id = 1, UsuarioId = 1, Cidade = "Recife", Principal = true }),
                Service.AtualizaEnderecoUsuariosJson()
            }, Sucesso);
            Assert.Equal("a@c C Recife", string.Join(" ", DataStore.Get<EmailAddModel>(1).Email, DataStore.Get<EmailAddModel>(1).Categoria, DataStore.Get<Usuario>(1).Endereco.Cidade));
            Assert.Equal(1, JArray.Parse(Service.GetAdressTicketsJson(1)).Count);
            Array.ForEach(new[] { Service.EnderecoRemoveJson(new[] { 1 }), Service.EmailRemoveJson(new[] { 1 }) }, Sucesso);
            Erro(Service.EmailRemoveJson(new[] { 1 }));
            Erro(Service.TelefoneAddJson(new TelefoneAddModel { UsuarioId = 9 }));
            Erro(Service.GetAdressTicketsJson(9));
        }

        [Fact]
        public void Perfil()
        {
            Cadastrar();

            Sucesso(Negocio.SaveImagemPerfil(new ImagemPerfilModel { UsuarioId = 1, NomeArquivo = "eu.png", Imagem = "data:image/png;base64,AQID" }, Pasta));
            Assert.True(File.Exists(Pasta + "/Arquivos/ImagemPerfil/1.png"));
            Assert.Equal("http://127.0.0.1:8080/Arquivos/ImagemPerfil/1.png", Service.GetImagemPerfilJson(1));
            Assert.Equal("40", Service.GetPorcentagemPerfilUsuarioJson(1));
            Sucesso(Service.UpdatePerfilNavegacaoJson(new PerfilNavegacaoModel { UsuarioId = 1, Perfil = "Socio" }));
            Sucesso(Service.UpdatePerfilNavegacaoJson(new PerfilNavegacaoModel { UsuarioId = 1, Perfil = "Admin" }));
            Assert.Equal("Admin", Service.GetPerfilNavegacaoJson(new PerfilNavegacaoModel { UsuarioId = 1 }).Single().Perfil);
            Erro(Negocio.SaveImagemPerfil(new ImagemPerfilModel { UsuarioId = 9, Imagem = "AQID" }, Pasta));
            Erro(Service.GetImagemPerfilJson(9));
            Erro(Service.UpdatePerfilNavegacaoJson(new PerfilNavegacaoModel { UsuarioId = 9 }));
        }
    }
}
