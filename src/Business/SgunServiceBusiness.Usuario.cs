/*
 * Implements the user account operations: registration, login, password change and reset, profile
 * edits, the contact lists (phones, e-mails, addresses, education) and the PEC/APC access
 * variants. Every method reads and writes through the static DataStore and answers either with a
 * model or with a JSON string built by Erro, Sucesso or JsonConvert. Login state is the Token
 * stored on Usuario. EntrarUsuario issues it and returns it once; GetUserLogged looks it up;
 * NovaSenhaUsuario clears it. Passwords are only compared and stored as HashSenha output, and
 * ModeloUsuario blanks Senha and CodigoSenha before any user leaves this class.
 */
namespace WebServiceBusiness
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Business.Business;
    using Data.Entities;
    using Newtonsoft.Json;
    using SgunModels.Models;

    public partial class SgunServiceBusiness
    {
        private const string SemUsuario = "Usuário não encontrado!";

        #region PEC

        /// <summary>
        /// Authentication runs first, so CupomValido is only consulted for valid credentials. If
        /// the login fails, motivo stays null and the generic login message is returned instead of
        /// a coupon reason. On success, the coupon use count rises and the user gains PEC access
        /// before Login authenticates again and issues the token.
        /// </summary>
        public string LoginPECWithCupom(LoginModel model)
        {
            string motivo = null;
            var usuario = AutenticarUsuario(model);
            var cupom = usuario == null ? null : CupomValido(model.Cupom, 0, out motivo);
            if (cupom == null)
            {
                return Erro(motivo ?? "Login ou senha inválidos!");
            }
            DataStore.Update<CupomModel>(cupom.Id, c => c.Utilizados++);
            DataStore.Update<Usuario>(usuario.Id, u => u.Pec = true);
            return Login(model);
        }

        public string LoginPEC(LoginModel model)
        {
            var usuario = AutenticarUsuario(model);
            // A null user is not rejected here: it falls through to Login, which produces the
            // invalid-credentials error itself.
            return usuario != null && !usuario.Pec ? Erro("Usuário sem acesso ao PEC!") : Login(model);
        }

        public string AddUserPEC(NovoUsuarioPECModel model)
        {
            var usuario = UsuarioPorCpf(model.Cpf);
            // An existing CPF (or a Login equal to the given CPF, see UsuarioPorCpf) only gains
            // the Pec flag, and its other fields are left as they are. Otherwise a new account is
            // created with Pec already set.
            return usuario == null ? CadastrarUsuario(model, true) : AlterarUsuario(usuario.Id, u => u.Pec = true);
        }
        #endregion

        #region Usuario

        public string SaveUserAtualizacaoSimplesForInscricao(AtualizacaoUserModel model)
        {
            return AlterarDadosUsuario(model, false);
        }

        public string SaveUserAtualizacaoForInscricao(AtualizacaoUserModel model)
        {
            return AlterarDadosUsuario(model, true);
        }

        public UsuarioModel GetUserLogged(UserCookieModel model)
        {
            // The null-token guard keeps a request without a token from matching a user whose
            // stored Token is also null.
            return ModeloUsuario(DataStore.List<Usuario>().FirstOrDefault(u => model.Token != null && u.Token == model.Token));
        }

        public UsuarioModel GetUserById(int model)
        {
            return ModeloUsuario(DataStore.Get<Usuario>(model));
        }

        public UsuarioModel GetUserByCpf(string model)
        {
            return ModeloUsuario(UsuarioPorCpf(model));
        }

        public UsuarioModel GetUserByLoginAndPass(LoginModel model)
        {
            return ModeloUsuario(AutenticarUsuario(model));
        }

        public string SaveUser(AssociacaoModel model, string serverPath)
        {
            return CadastrarUsuario(model, false);
        }

        /// <summary>
        /// Both callers pass models derived from UsuarioModel. The e-mail doubles as the login, so
        /// the duplicate check covers both the CPF and that e-mail as an existing Login. The
        /// password is hashed before insert, and each user gets a fresh Guid that
        /// GetUsersByListGuid can later match.
        /// </summary>
        private static string CadastrarUsuario(UsuarioModel model, bool pec)
        {
            if (UsuarioPorCpf(model.Cpf) != null || UsuarioPorLogin(model.Email) != null)
            {
                return Erro("CPF ou login já cadastrado!");
            }
            DataStore.Insert(new Usuario { Nome = model.Nome, Cpf = model.Cpf, Email = model.Email, Login = model.Email, Senha = HashSenha(model.Senha), Categoria = model.Categoria, AplicacaoId = model.AplicacaoId, Pec = pec, Guid = Guid.NewGuid(), DataCadastro = DateTime.Now });
            return Sucesso("Usuário cadastrado com sucesso!");
        }

        public string GetAdressTickets(int userId)
        {
            // Addresses are only listed for an existing user. An existing user with no addresses
            // yields an empty JSON array, not an error.
            return DataStore.Get<Usuario>(userId) == null ? Erro(SemUsuario) : JsonConvert.SerializeObject(DataStore.List<EnderecoModel>().Where(e => e.UsuarioId == userId));
        }

        public string SaveUserAtualizacao(AtualizacaoUserModel model)
        {
            // Same field copy as the full update, but it also marks the record as Atualizado, like
            // SetAtualizado does.
            return AlterarDadosUsuario(model, true, u => u.Atualizado = true);
        }

        public string GetUsuarioAjusteDeDadosById(int model)
        {
            return UsuarioJson(GetUserById(model), SemUsuario);
        }

        public string SaveAjusteDeDadosUsuario(AjusteDeDadosUsuario.SaveUsuarioAjusteDeDadosModel model)
        {
            return AlterarDadosUsuario(model, true, u => u.Cpf = model.Cpf);
        }

        public string UpdateUser(UsuarioUpdateModel model)
        {
            return AlterarDadosUsuario(model, true, u =>
            {
                u.Cpf = model.Cpf;
                u.Categoria = model.Categoria;
                u.Tipo = model.Tipo;
                u.Socio = model.Socio;
                u.Agregado = model.Agregado;
                u.AgregadoAte = model.AgregadoAte;
                u.CategoriaAgregado = model.CategoriaAgregado;
                u.CategoriaAposAgregado = model.CategoriaAposAgregado;
                u.CategoriaFutura = model.CategoriaFutura;
            });
        }

        public string UpdatePerfilNavegacao(PerfilNavegacaoModel model)
        {
            // Replaces the navigation profile instead of editing it: every existing row for the
            // user is deleted first, so at most the newly inserted row remains. The delete happens
            // even if IncluirContato later finds no such user.
            DataStore.Delete<PerfilNavegacaoModel>(p => p.UsuarioId == model.UsuarioId);
            return IncluirContato(model, model.UsuarioId);
        }

        public List<PerfilNavegacaoModel> GetPerfilNavegacao(PerfilNavegacaoModel model)
        {
            return DataStore.List<PerfilNavegacaoModel>().Where(p => p.UsuarioId == model.UsuarioId).ToList();
        }

        public string ChangePassword(ChangePasswordModel model)
        {
            var usuario = AutenticarUsuario(model);
            return usuario == null ? Erro("Login ou senha inválidos!") : NovaSenhaUsuario(usuario.Id, model.NovaSenha);
        }

        public string ChangePasswordWithCode(ChangePasswordWithCodeModel model)
        {
            var usuario = UsuarioPorLogin(model.Login);
            // The code must be non-null and equal to the one stored by SendEmailChangePassword.
            // NovaSenhaUsuario then clears it, so each code works only once.
            return usuario?.CodigoSenha == null || usuario.CodigoSenha != model.Codigo ? Erro("Código inválido!") : NovaSenhaUsuario(usuario.Id, model.NovaSenha);
        }

        public string SendEmailChangePassword(RecuperaSenhaModel model)
        {
            // The code is the first 8 hex digits of a new GUID in N format.
            var codigo = Guid.NewGuid().ToString("N").Substring(0, 8);
            // When no login matches, the fallback id still goes to Update, and the null check
            // below is what reports the missing user. The code is saved before the e-mail is sent,
            // so a failed send leaves a valid code stored.
            var usuario = DataStore.Update<Usuario>(UsuarioPorLogin(model.Login)?.Id ?? 0, u => u.CodigoSenha = codigo);
            if (usuario == null)
            {
                return Erro(SemUsuario);
            }
            EnviarEmail(usuario.Login, "Alteração de senha", "Seu c&oacute;digo para alterar a senha &eacute;: " + codigo);
            return Sucesso("Código enviado por e-mail!");
        }

        public string FormacaoAdd(FormacaoAddModel model)
        {
            return IncluirContato(model, model.UsuarioId);
        }

        public string FormacaoRemove(IEnumerable<int> model)
        {
            return RemoverContatos<FormacaoAddModel>(f => model.Contains(f.Id));
        }

        public string FormacaoUpdate(FormacaoUpdateModel model)
        {
            return SalvarContato<FormacaoAddModel>(model);
        }

        public string EnderecoAdd(EnderecoAddModel model)
        {
            return IncluirContato<EnderecoModel>(model, model.UsuarioId);
        }

        public string SaveImagemPerfil(ImagemPerfilModel model, string serverPath)
        {
            // Accepts a data URL: everything up to the first comma is dropped. With no comma,
            // IndexOf gives -1, the start becomes 0 and the whole string is decoded. Invalid
            // base64 throws here, before the user record is touched.
            var conteudo = Convert.FromBase64String(model.Imagem.Substring(model.Imagem.IndexOf(',') + 1));
            // The file name is the user id plus the uploaded extension, so a new upload with the
            // same extension overwrites the previous image. For example, user 42 with "foto.png"
            // gives "42.png".
            var nome = model.UsuarioId + Path.GetExtension(model.NomeArquivo);
            if (DataStore.Update<Usuario>(model.UsuarioId, u => u.Imagem = nome) == null)
            {
                return Erro(SemUsuario);
            }
            GravarArquivo(Path.Combine(serverPath, "Arquivos", "ImagemPerfil"), nome, conteudo);
            return Sucesso("Imagem salva com sucesso!");
        }

        public string GetImagemPerfil(int usuarioId, string serverPath)
        {
            var imagem = DataStore.Get<Usuario>(usuarioId)?.Imagem;
            // Returns a plain path string on success but an Erro payload on failure, so callers
            // must tell the two apart.
            return imagem == null ? Erro("Imagem não encontrada!") : serverPath + "/Arquivos/ImagemPerfil/" + imagem;
        }

        public string EnderecoRemove(IEnumerable<int> model)
        {
            return RemoverContatos<EnderecoModel>(e => model.Contains(e.Id));
        }

        public string EnderecoUpdate(EnderecoUpdateModel model)
        {
            return SalvarContato<EnderecoModel>(model);
        }

        public string TelefoneAdd(TelefoneAddModel model)
        {
            return IncluirContato(model, model.UsuarioId);
        }

        public string TelefoneRemove(IEnumerable<int> model)
        {
            return RemoverContatos<TelefoneAddModel>(t => model.Contains(t.Id));
        }

        public string TelefoneUpdate(TelefoneUpdateModel model)
        {
            return SalvarContato<TelefoneAddModel>(model);
        }

        public string EmailAdd(EmailAddModel model)
        {
            return IncluirContato(model, model.UsuarioId);
        }

        public string EmailRemove(IEnumerable<int> model)
        {
            return RemoverContatos<EmailAddModel>(e => model.Contains(e.Id));
        }

        public string EmailUpdate(EmailUpdateModel model)
        {
            return SalvarContato<EmailAddModel>(model);
        }
        #endregion

        #region Autenticação

        public string LoginByInscricaoIdOrCpf(string model)
        {
            int id;
            // When the text is not a number, TryParse leaves id at 0. The lookup then goes to the
            // CPF fallback unless an inscription is stored under that id.
            int.TryParse(model, out id);
            // An inscription id takes precedence: its UsuarioId is used first, and only when that
            // yields no user is the text tried as a CPF or login. The user found is logged in, so
            // a token is issued without any password check.
            return UsuarioJson(EntrarUsuario(DataStore.Get<Usuario>(DataStore.Get<InscricaoModel>(id)?.UsuarioId ?? 0) ?? UsuarioPorCpf(model)), SemUsuario);
        }

        public string Login(LoginModel model)
        {
            return UsuarioJson(EntrarUsuario(AutenticarUsuario(model)), "Login ou senha inválidos!");
        }

        public string LoginOtherUserByCpf(string model)
        {
            // Logs in as the user with the given CPF without a password and returns their token.
            return UsuarioJson(EntrarUsuario(UsuarioPorCpf(model)), SemUsuario);
        }
        #endregion

        #region RepasseSGE

        public bool ExisteLogin(string model)
        {
            return UsuarioPorLogin(model) != null;
        }
        #endregion

        public string SaveResidencia(InstituicaoResidenciaModel model)
        {
            // Only the InstituicaoResidencia field changes; Residentes uses it to count the user
            // as a non-agregado resident.
            return AlterarUsuario(model.Id, u => u.InstituicaoResidencia = model.InstituicaoResidencia);
        }

        public string SetAtualizado(int idUsuario)
        {
            return AlterarUsuario(idUsuario, u => u.Atualizado = true);
        }

        public string DeleteUsuario(int usuarioId)
        {
            // Only the Usuario row is removed, matched by id. The result counts as success when at
            // least one row was deleted.
            return DataStore.Delete<Usuario>(u => u.Id == usuarioId) > 0 ? Sucesso("Usuário excluído com sucesso!") : Erro(SemUsuario);
        }

        public string UpdateSocial(SgunModels.Models.AcaoSocial.UpdateSocialModel model)
        {
            return UpdateUsuarioSocial(model);
        }

        public string UpdateLattes(SgunModels.Models.AcaoSocial.UpdateSocialModel model)
        {
            return AlterarUsuario(model.Id, u => u.Lattes = model.Lattes);
        }

        public string GetPorcentagemPerfilUsuario(int model)
        {
            var u = DataStore.Get<Usuario>(model);
            // Ten profile fields count equally toward completeness, and Endereco is the copy that
            // AtualizaEnderecoUsuarios stores on the user.
            var campos = u == null ? null : new object[] { u.Nome, u.Cpf, u.Email, u.Crm, u.DataNascimento, u.Imagem, u.Lattes, u.InstituicaoResidencia, u.Facebook, u.Endereco };
            // A field counts when its ToString is neither null nor empty. Integer division
            // truncates, so 7 filled fields give 7*100/10 = 70, returned as text. An unknown user
            // gets the Erro payload instead.
            return campos == null ? Erro(SemUsuario) : (campos.Count(c => !string.IsNullOrEmpty(c?.ToString())) * 100 / campos.Length).ToString();
        }

        public UsuarioModel LoginGarnezoSite(LoginModel model)
        {
            // Returns the model with its token directly, or null for bad credentials, instead of a
            // JSON string.
            return EntrarUsuario(AutenticarUsuario(model));
        }

        public string GetUsuarioForProntMed(string usuarioLogin)
        {
            return UsuarioJson(ModeloUsuario(UsuarioPorLogin(usuarioLogin)), SemUsuario);
        }

        public string ChangeLoginEmail(EmailUpdateModel model)
        {
            // Rejects an empty e-mail, and one that is already the login of a different user.
            // Re-submitting the user's own current login is allowed because the lookup then
            // resolves to the same UsuarioId. Login and Email are set together to keep them equal,
            // as at registration.
            return string.IsNullOrEmpty(model.Email) || (UsuarioPorLogin(model.Email)?.Id ?? model.UsuarioId) != model.UsuarioId ? Erro("E-mail inválido ou já em uso!") : AlterarUsuario(model.UsuarioId, u => u.Login = u.Email = model.Email);
        }

        public string ChangeCategoryEmail(EmailUpdateModel model)
        {
            // Changes only the category of the contact e-mail row with the given Id; the login
            // e-mail on Usuario is untouched.
            return DataStore.Update<EmailAddModel>(model.Id, e => e.Categoria = model.Categoria) == null ? Erro("E-mail não encontrado!") : Sucesso("Categoria alterada com sucesso!");
        }

        #region APC

        public string LoginAPC(LoginModel model)
        {
            return Login(model);
        }

        public string GetUsuarioForApcById(int model)
        {
            return UsuarioJson(GetUserById(model), SemUsuario);
        }

        public string GetUsuarioInformacoesPublicas(int model)
        {
            var u = DataStore.Get<Usuario>(model);
            // Only these public fields are serialized through an anonymous object, so no
            // credentials, CPF or token can appear in the output.
            return UsuarioJson(u == null ? null : new { u.Id, u.Nome, u.Crm, u.Imagem, u.Lattes, u.Facebook, u.Instagram }, SemUsuario);
        }

        public string UpdateUsuarioGeral(ApcUsuarioModel model)
        {
            return AlterarDadosUsuario(model, true);
        }

        public string UpdateUsuarioSocial(ApcUsuarioModel model)
        {
            return AlterarUsuario(model.Id, u =>
            {
                u.Facebook = model.Facebook;
                u.Instagram = model.Instagram;
            });
        }
        #endregion

        #region Adequecao

        public string AtualizaEnderecoUsuarios()
        {
            // All addresses are loaded once, outside the per-user lambda, instead of being queried
            // for each user.
            var enderecos = DataStore.List<EnderecoModel>();
            // Every user's stored Endereco is refreshed. The address flagged Principal comes first
            // because descending order puts true before false; otherwise the first listed address
            // is used, and null when the user has none.
            var total = DataStore.UpdateAll<Usuario>(u => true, u => u.Endereco = enderecos.Where(e => e.UsuarioId == u.Id).OrderByDescending(e => e.Principal).FirstOrDefault());
            return Sucesso(total + " usuários atualizados!");
        }
        #endregion

        #region Utilitarios

        private static Usuario UsuarioPorLogin(string login)
        {
            return DataStore.List<Usuario>().FirstOrDefault(u => u.Login != null && u.Login.Equals(login, StringComparison.OrdinalIgnoreCase));
        }

        private static Usuario UsuarioPorCpf(string cpf)
        {
            // An empty or null CPF never matches. A match on Login is also accepted, so users who
            // log in with their CPF are found too.
            return string.IsNullOrEmpty(cpf) ? null : DataStore.List<Usuario>().FirstOrDefault(u => u.Cpf == cpf || u.Login == cpf);
        }

        private static Usuario AutenticarUsuario(LoginModel model)
        {
            var usuario = UsuarioPorLogin(model.Login);
            // A null user makes the left side null, which a hash of the submitted password does
            // not equal, so unknown logins and wrong passwords both yield null.
            return usuario?.Senha == HashSenha(model.Senha) ? usuario : null;
        }

        /// <summary>
        /// Every user returned to callers passes through here. The credential fields are nulled,
        /// and Token is replaced by the argument, so a token leaves this class only through
        /// EntrarUsuario.
        /// </summary>
        private static UsuarioModel ModeloUsuario(Usuario usuario, string token = null)
        {
            var modelo = Converter<UsuarioModel>(usuario);
            if (modelo != null)
            {
                modelo.Senha = modelo.CodigoSenha = null;
                modelo.Token = token;
            }
            return modelo;
        }

        private static UsuarioModel EntrarUsuario(Usuario usuario)
        {
            // An existing token is kept, so several sessions share one token; a new one is only
            // created when none is stored. A null user reaches Update with the fallback id, and
            // the null result then propagates as a failed login.
            var atual = DataStore.Update<Usuario>(usuario?.Id ?? 0, u => u.Token = u.Token ?? Guid.NewGuid().ToString("N"));
            return ModeloUsuario(atual, atual?.Token);
        }

        private static string UsuarioJson(object dados, string erro)
        {
            return dados == null ? Erro(erro) : JsonConvert.SerializeObject(dados);
        }

        private static string AlterarUsuario(int id, Action<Usuario> alterar)
        {
            // Update returning null is the only signal that the id had no user, and it becomes the
            // SemUsuario error.
            return DataStore.Update(id, alterar) == null ? Erro(SemUsuario) : Sucesso("Dados atualizados com sucesso!");
        }

        /// <summary>
        /// All callers pass models derived from Usuario. With completo false, only Nome and Email
        /// are copied; true also copies Crm and DataNascimento. The extra action runs last, so it
        /// may overwrite any of these.
        /// </summary>
        private static string AlterarDadosUsuario(Usuario model, bool completo, Action<Usuario> mais = null)
        {
            return AlterarUsuario(model.Id, u =>
            {
                u.Nome = model.Nome;
                u.Email = model.Email;
                if (completo)
                {
                    u.Crm = model.Crm;
                    u.DataNascimento = model.DataNascimento;
                }
                mais?.Invoke(u);
            });
        }

        private static string NovaSenhaUsuario(int id, string senha)
        {
            DataStore.Update<Usuario>(id, u =>
            {
                u.Senha = HashSenha(senha);
                // Clearing Token ends every session that holds the old token, and clearing
                // CodigoSenha voids any pending reset code.
                u.CodigoSenha = u.Token = null;
            });
            return Sucesso("Senha alterada com sucesso!");
        }

        /// <summary>
        /// The owner is checked before insert, but the row's own user id is not compared with
        /// usuarioId. Callers pass the model's own UsuarioId so the two match.
        /// </summary>
        private static string IncluirContato<T>(T linha, int usuarioId)
        {
            if (DataStore.Get<Usuario>(usuarioId) == null)
            {
                return Erro(SemUsuario);
            }
            DataStore.Insert(linha);
            return Sucesso("Registro incluído com sucesso!");
        }

        private static string SalvarContato<T>(T linha)
        {
            // Save reports whether a row with that key existed; false becomes the not-found error.
            return DataStore.Save(linha) ? Sucesso("Registro alterado com sucesso!") : Erro("Registro não encontrado!");
        }

        private static string RemoverContatos<T>(Func<T, bool> onde)
        {
            // Succeeds if the predicate removed at least one row. An empty id list removes nothing
            // and so reports not found.
            return DataStore.Delete(onde) > 0 ? Sucesso("Registros removidos com sucesso!") : Erro("Registro não encontrado!");
        }
        #endregion
    }
}
