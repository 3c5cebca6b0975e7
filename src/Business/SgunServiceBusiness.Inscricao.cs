/*
 * Serves registrations: enrolment with pricing and coupons, attendance and badge flags,
 * certificates, attendee lists and lookups for the SGE and APC integrations. Most reads go through
 * Inscritos, which filters registrations and inner-joins each one to its user and event. Most
 * writes go through Alterar, which applies a change to every matching registration and turns the
 * count into a success or error string. AddInscricao creates the registration first and then its
 * charge, because the charge needs the new registration id. Certificates and the attendance list
 * are written as HTML files by DocumentoHtml, which returns a public path.
 */
namespace WebServiceBusiness
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Business.Utils;
    using Data.Entities;
    using Newtonsoft.Json;
    using SgunModels.Models;

    public partial class SgunServiceBusiness
    {
        #region Certificado

        public List<EventoModel> GetListEventosParaEmissaoCertificado(string loginUsuario)
        {
            // Returns one event per present registration of that login, so an event shows up once
            // for each matching registration.
            return Inscritos(i => i.Presente).Where(x => x.Usuario.Login == loginUsuario).Select(x => x.Evento).ToList();
        }

        public List<CertificadoModel> GetListCertificadosByEventoId(int eventoId, string loginUsuario, bool statusImpressaoCertificado)
        {
            return GetListCertificadosByListEvento(new List<int> { eventoId }, loginUsuario, statusImpressaoCertificado);
        }

        public List<CertificadoModel> GetListCertificadosByListEvento(List<int> listaEventoId, string loginUsuario, bool statusImpressaoCertificado)
        {
            // An empty or null login drops the user filter, so every present registration of the
            // listed events with the given print status is returned.
            return Inscritos(i => i.Presente && i.CertificadoImpresso == statusImpressaoCertificado && listaEventoId.Contains(i.EventoId))
                .Where(x => string.IsNullOrEmpty(loginUsuario) || x.Usuario.Login == loginUsuario).Select(x => new CertificadoModel { InscricaoId = x.Inscricao.Id, Evento = x.Evento.Nome, Nome = x.Usuario.Nome }).ToList();
        }

        public string UpdateStatusImpressaoCertificado(int inscricaoId)
        {
            return Alterar(i => i.Id == inscricaoId, i => i.CertificadoImpresso = true);
        }

        public List<InscricaoModel> GetInscricoesByLoginUsuario(string model)
        {
            return Inscritos(i => true).Where(x => x.Usuario.Login == model).Select(x => x.Inscricao).ToList();
        }
        #endregion

        #region Usuario

        public List<UsuarioEventoModel> GetUserEventoByCpf(string model)
        {
            return Inscritos(i => true).Where(x => x.Usuario.Cpf == model).Select(x => new UsuarioEventoModel { InscricaoId = x.Inscricao.Id, Evento = x.Evento.Nome, Nome = x.Usuario.Nome }).ToList();
        }

        public ListModel<UsuarioModel> GetUsersOutraFederadaByEvento(ListModelWithFilter<UsuarioFiltroModel> model)
        {
            // Keeps only users whose AplicacaoId differs from the event's AplicacaoId. With no
            // filter the event id is null, so no registration matches.
            return Paginar(model, Inscritos(i => i.EventoId == model.Filter?.EventoId).Where(x => x.Usuario.AplicacaoId != x.Evento.AplicacaoId).Select(x => ModeloUsuario(x.Usuario)));
        }

        public string LiberarInscricao(UsuarioLiberadoEventoModel model)
        {
            // A registration is reused or created only when both the user and the event exist.
            // Otherwise inscricao stays null.
            var inscricao = DataStore.Get<Usuario>(model.UsuarioId) == null || DataStore.Get<EventoModel>(model.EventoId) == null ? null
                : GetInscricaoByUsuarioAndEvento(model) ?? DataStore.Insert(new InscricaoModel { UsuarioId = model.UsuarioId, EventoId = model.EventoId, Data = DateTime.Now });
            // When inscricao is null the int id is compared with a null int?, which is false for
            // every row, so the result is the not-found error.
            return Alterar(i => i.Id == inscricao?.Id, i => i.Liberada = true);
        }
        #endregion

        #region RepasseSGE

        public string GetCursosDisponiveisByEvento(EventoCredencialModel model)
        {
            // A positive UsuarioId takes precedence over the CPF lookup. If neither resolves,
            // usuarioId is null and no registration matches, so every open event except the
            // current one is listed.
            var usuarioId = model.UsuarioId > 0 ? model.UsuarioId : UsuarioPorCpf(model.Cpf)?.Id;
            var inscritos = DataStore.List<InscricaoModel>().Where(i => i.UsuarioId == usuarioId).Select(i => i.EventoId).ToList();
            return JsonConvert.SerializeObject(DataStore.List<EventoModel>().Where(c => c.Id != model.EventoId && c.InscricoesAbertas && !inscritos.Contains(c.Id)));
        }

        public string GetUsuarioSGEByCpf(string model)
        {
            var u = DataStore.List<Usuario>().Find(x => model != null && x.Cpf == model);
            return u == null ? Erro("CPF não cadastrado!") : JsonConvert.SerializeObject(Converter<Model.UsuarioSGEModel>(u));
        }

        public string GetUsuariosSGEBySearch(string term)
        {
            return UsuariosSGE(term, DataStore.List<Usuario>());
        }

        public string GetUsuariosInscritoSGEBySearch(string term)
        {
            return UsuariosSGE(term, Inscritos(i => true).Select(x => x.Usuario));
        }

        public string AddInscricaoSGE(InscricaoSGEModel model)
        {
            return AddInscricao(model);
        }

        public string AddInscricaoCursosSGE(InscricaoSGEModel model)
        {
            // Counts the enrolment results whose string contains "Success". For example, three
            // course ids with one already taken gives "2 inscrições!".
            return Sucesso(model.CursosIds.Count(c => AddInscricao(new AddInscricaoModel { UsuarioId = model.UsuarioId, Cpf = model.Cpf, EventoId = c }).Contains("Success")) + " inscrições!");
        }

        public string GetCodigoInscricaoBySGEId(int model)
        {
            // Yields the registration id as text, or the error string when no registration has
            // that SGE id.
            return DataStore.List<InscricaoModel>().Find(i => i.SgeId == model)?.Id.ToString() ?? Erro("Inscrição não encontrada!");
        }

        public string SendEmailsInscricoesPaga()
        {
            // Only paid registrations not yet emailed and with a non-empty address are processed.
            foreach (var x in Inscritos(i => i.Paga && !i.EmailEnviado).Where(x => !string.IsNullOrEmpty(x.Usuario.Email)))
            {
                EnviarEmail(x.Usuario.Email, "Inscrição paga", x.Evento.Nome);
                // The flag is set right after each send, so registrations handled before an
                // interruption are not emailed again on the next run.
                DataStore.Update<InscricaoModel>(x.Inscricao.Id, i => i.EmailEnviado = true);
            }
            return Sucesso("E-mails enviados!");
        }
        #endregion

        public List<InscricaoModel> GetListInscricaoByEventoId(int model)
        {
            return GetInscricoesByEvento(model);
        }

        public string AddInscricao(AddInscricaoModel model)
        {
            // Takes the first user in list order whose id matches, or whose CPF matches when a CPF
            // was given.
            var usuario = DataStore.List<Usuario>().Find(u => u.Id == model.UsuarioId || model.Cpf != null && u.Cpf == model.Cpf);
            // Writes the resolved id back because the same model is used by the duplicate check
            // below.
            model.UsuarioId = usuario?.Id ?? 0;
            var preco = PrecoVigente(model.EventoId, usuario?.Categoria ?? -1);
            string motivo = null;
            // motivo is only filled by CupomValido when a coupon code was supplied. A non-null
            // motivo rejects the enrolment.
            var cupom = string.IsNullOrEmpty(model.CodigoCupom) ? null : CupomValido(model.CodigoCupom, model.EventoId, out motivo);
            // Rejects the enrolment when there is no current price, the coupon was refused, or the
            // user already has a registration for the event.
            if (preco == null || motivo != null || GetInscricaoByUsuarioAndEvento(model) != null)
            {
                return Erro(motivo ?? "Sem preço ou já inscrito!");
            }
            // The discount is clamped at zero. For example, price 300 with discount 50 gives 250,
            // and discount 400 gives 0, which marks the registration as paid.
            var valor = Math.Max(0, preco.Valor - (cupom?.Desconto ?? 0));
            var inscricao = DataStore.Insert(new InscricaoModel { UsuarioId = usuario.Id, EventoId = model.EventoId, Data = DateTime.Now, Valor = valor, Paga = valor <= 0, CodigoCupom = cupom?.Codigo, SgeId = model.SgeId });
            // The charge is created after the insert so it can receive the new registration id.
            // Its id is then stored on the registration.
            DataStore.Update<InscricaoModel>(inscricao.Id, i => i.CobrancaId = NovaCobranca(usuario.Id, valor, "Inscrição", i.Id, 0).Id);
            DataStore.Update<CupomModel>(cupom?.Id ?? 0, c => c.Utilizados++);
            return Sucesso("Inscrição realizada!");
        }

        public string AddInscricaoMedicos(AddInscricaoModel model)
        {
            return AddInscricao(model);
        }

        public string RemoveInscricao(int model)
        {
            // Only charges with nothing paid are deleted, so a charge with a payment outlives its
            // registration.
            DataStore.Delete<CobrancaModel>(c => c.InscricaoId == model && c.ValorPago == 0);
            return DataStore.Delete<InscricaoModel>(i => i.Id == model) > 0 ? Sucesso("Inscrição removida!") : Erro("Inscrição não encontrada!");
        }

        public string UpdateInscricao(InscricaoModel model)
        {
            return DataStore.Save(model) ? Sucesso("Inscrição atualizada!") : Erro("Inscrição não encontrada!");
        }

        public string AtualizaInscricoesUsuarios(AtualizaInscricoesUsuariosModel model)
        {
            // For each unpaid, unreleased registration without a coupon, the inner Update sets
            // Valor to the current price for the user's category, keeping the old value when there
            // is no price. The charge Valor then takes the registration value returned by that
            // inner Update.
            Inscritos(i => i.EventoId == model.EventoId && !i.Paga && !i.Liberada && i.CodigoCupom == null).ToList()
                .ForEach(x => DataStore.Update<CobrancaModel>(x.Inscricao.CobrancaId, c => c.Valor = DataStore.Update<InscricaoModel>(x.Inscricao.Id, i => i.Valor = PrecoVigente(i.EventoId, x.Usuario.Categoria)?.Valor ?? i.Valor).Valor));
            return Sucesso("Inscrições atualizadas!");
        }

        public string UpdateCredenciaisRetiradas(UpdateCredenciaisModel model)
        {
            return Alterar(i => model.InscricoesIds.Contains(i.Id), i => i.CredencialRetirada = true);
        }

        public List<Guid> GetGuidsUsuariosAtualizacaoInscricoes(AtualizaInscricoesUsuariosModel model)
        {
            // Uses the same filter as AtualizaInscricoesUsuarios, so it lists exactly the users
            // whose values that method recalculates.
            return Inscritos(i => i.EventoId == model.EventoId && !i.Paga && !i.Liberada && i.CodigoCupom == null).Select(x => x.Usuario.Guid).ToList();
        }

        public InscricaoModel GetInscricaoById(int model)
        {
            return DataStore.Get<InscricaoModel>(model);
        }

        public ListModel<InscricaoModel> GetInscricaoByFilter(ListModelWithFilter<InscricaoFiltroModel> model)
        {
            // A null Filter makes the event id null, which matches no registration.
            return Paginar(model, Inscritos(i => model.Filter?.EventoId == i.EventoId).Where(x => Contem(x.Usuario.Nome, model.Search)).Select(x => x.Inscricao));
        }

        public string GenerateListaPresenca(string absolutePath, int eventoId)
        {
            // Lists name and CPF for paid or released registrations of the event, one table row
            // each.
            return DocumentoHtml(absolutePath, "<table>" + string.Concat(Inscritos(i => i.EventoId == eventoId && (i.Paga || i.Liberada)).Select(x => "<tr><td>" + x.Usuario.Nome + "<td>" + x.Usuario.Cpf)) + "</table>");
        }

        public ListModel<InscricaoModel> GetAllInscricao(ListModel model)
        {
            return Paginar(model, DataStore.List<InscricaoModel>());
        }

        public string UpdatePresencas(UpdatePresencaModel model)
        {
            return Alterar(i => model.InscricoesIds.Contains(i.Id), i => i.Presente = model.Presente);
        }

        public string ConfirmarPresenaByInscricaoId(int model)
        {
            return Alterar(i => i.Id == model, i => i.Presente = true);
        }

        public string ConfirmarPresenaByListInscricaoId(List<int> model)
        {
            return Alterar(i => model.Contains(i.Id), i => i.Presente = true);
        }

        public string AddAcompanhantes(AddAcompanhantesModel model)
        {
            return Alterar(i => i.Id == model.InscricaoId, i => i.Acompanhantes += model.Quantidade);
        }

        #region Inscrição

        public InscricaoModel GetInscricaoByUsuarioAndEvento(EventoUsuarioModel model)
        {
            return DataStore.List<InscricaoModel>().Find(i => i.UsuarioId == model.UsuarioId && i.EventoId == model.EventoId);
        }

        public List<InscricaoModel> GetInscricoesByEvento(int model)
        {
            return DataStore.List<InscricaoModel>().FindAll(i => i.EventoId == model);
        }

        public List<UsuarioModel> GetUsuariosWithInscricoesPaga(int model)
        {
            return Inscritos(i => i.EventoId == model && i.Paga).Select(x => ModeloUsuario(x.Usuario)).ToList();
        }
        #endregion

        #region Recibo

        public string GetCertificadoTrabalho(CertificadoTrabalhoModel model, string serverPath)
        {
            // Builds the name part so that the template reads "authors, com o trabalho title," in
            // place of {Nome}.
            return Certificado(model.EventoId, model.Autores + ", com o trabalho " + model.Titulo + ",", serverPath);
        }

        public string UploadInscritos(UploadInscritosModel model, string serverPath)
        {
            // Each CPF from the spreadsheet that matches a user is released for the event. The
            // import succeeds when at least one release succeeds.
            return UsuariosPlanilha(model.Arquivo).Count(u => LiberarInscricao(new UsuarioLiberadoEventoModel { UsuarioId = u.Id, EventoId = model.EventoId }).Contains("Success")) > 0 ? Sucesso("Inscritos importados!") : Erro("Nenhum inscrito importado!");
        }

        public string UploadPresencas(UploadPresencasModel model, string serverPath)
        {
            var usuarios = UsuariosPlanilha(model.Arquivo).Select(u => u.Id).ToList();
            // Marks as present the registrations of this event whose user's CPF appears in the
            // spreadsheet.
            return Alterar(i => i.EventoId == model.EventoId && usuarios.Contains(i.UsuarioId), i => i.Presente = true);
        }

        public string GetCertificado(CertificadoModel model, string serverPath)
        {
            // FirstOrDefault on an empty sequence of value tuples yields a tuple with null
            // members, so a null Inscricao means no present registration was found.
            var x = Inscritos(i => i.Id == model.InscricaoId && i.Presente).FirstOrDefault();
            return x.Inscricao == null ? Erro("Inscrição sem presença!") : Certificado(x.Evento.Id, x.Usuario.Nome, serverPath);
        }
        #endregion

        #region PontuacaoCNA

        public string GenerateListInscritosEmEventoComPontuacaoCna(string absolutePath, int eventoId)
        {
            // The file lands under absolutePath, but the returned link uses a fixed folder, so the
            // caller must pass the folder served at that link.
            Planilha.Gravar(absolutePath + "/" + eventoId + ".xlsx", GetInscritosEmEventoComPontuacaoCna(eventoId));
            return "/Arquivos/InscritosEventoPontuacaoCna/" + eventoId + ".xlsx";
        }

        public List<EventoModel> GetEventosComPontuacaoCna()
        {
            return DataStore.List<EventoModel>().FindAll(e => e.PontuacaoCna > 0);
        }

        public List<EventoPontuacaoCnaModel> GetInscritosEmEventoComPontuacaoCna(int eventoId)
        {
            return Inscritos(i => i.EventoId == eventoId && i.Presente).Select(x => new EventoPontuacaoCnaModel { Nome = x.Usuario.Nome, Cpf = x.Usuario.Cpf, Pontuacao = x.Evento.PontuacaoCna }).ToList();
        }
        #endregion

        #region ReceberCracha

        public bool ReceberCrachaEmCasaForInscricaoId(ReceberCrachaModel model)
        {
            return DataStore.Update<InscricaoModel>(model.InscricaoId, i => i.CrachaEmCasa = true) != null;
        }
        #endregion

        #region Presenca

        public string UpdateStatusPresenca(List<int> model)
        {
            // Flips the flag, so two calls on the same ids restore the original state.
            return Alterar(i => model.Contains(i.Id), i => i.Presente = !i.Presente);
        }
        #endregion

        #region APC

        public string GetCredencialPreInscrito(EventoCredencialModel model)
        {
            // && binds tighter than ||. A registration matches by CPF when one is given, or by
            // user id only if its badge is marked for home delivery.
            var x = Inscritos(i => i.EventoId == model.EventoId && (i.Paga || i.Liberada)).FirstOrDefault(y => model.Cpf != null && y.Usuario.Cpf == model.Cpf || y.Inscricao.UsuarioId == model.UsuarioId && y.Inscricao.CrachaEmCasa);
            return x.Inscricao == null ? Erro("Inscrição não encontrada!") : JsonConvert.SerializeObject(new { x.Usuario.Nome, Evento = x.Evento.Nome, x.Inscricao.Acompanhantes });
        }

        public string GetCredencialEmCasa(EventoUsuarioModel model)
        {
            // No CPF is set here, so only the user id branch can match, which requires
            // CrachaEmCasa.
            return GetCredencialPreInscrito(new EventoCredencialModel { EventoId = model.EventoId, UsuarioId = model.UsuarioId });
        }
        #endregion

        #region InscricaoCongressoLiberado

        public List<InscricaoModel> GetInscricoesForCongressoLiberadoByLogins(List<string> model)
        {
            var congresso = GetCongressoLiberado()?.Id;
            // A login list entry matches either the user's login or the user's id as text. If no
            // congress exists, the null id matches nothing.
            return Inscritos(i => i.Liberada && i.EventoId == congresso).Where(x => model.Contains(x.Usuario.Login) || model.Contains(x.Usuario.Id + "")).Select(x => x.Inscricao).ToList();
        }

        public InscricaoLiberadaModel GetCongressoLiberadoByUsuarioId(string model)
        {
            return Converter<InscricaoLiberadaModel>(GetInscricoesForCongressoLiberadoByLogins(new List<string> { model }).FirstOrDefault());
        }

        public EventoModel GetCongressoLiberado()
        {
            // FindLast picks the last congress event in list order.
            return DataStore.List<EventoModel>().FindLast(e => e.Congresso);
        }
        #endregion

        #region AcaoSocial

        public UsuarioModel GetUsuarioByInscricaoId(int model)
        {
            // FirstOrDefault gives null when no registration has that id.
            return ModeloUsuario(Inscritos(i => i.Id == model).Select(x => x.Usuario).FirstOrDefault());
        }

        public UsuarioDadosMinimosModel GetUsuarioDadosMinimosByInscricaoId(int model)
        {
            return Converter<UsuarioDadosMinimosModel>(GetUsuarioByInscricaoId(model));
        }
        #endregion

        #region Receber Crachá

        public string ReceberCrachaEmCasa(ReceberCrachaEmCasaModel model)
        {
            return Alterar(i => i.UsuarioId == model.UsuarioId && i.EventoId == model.EventoId, i => i.CrachaEmCasa = true);
        }
        #endregion

        #region NecessidadeEspecial

        public string ChangeInscNecessidadeEspecial(AlterarNecessidadeSpecialModel model)
        {
            return Alterar(i => i.Id == model.InscricaoId, i => i.NecessidadeEspecial = model.NecessidadeEspecial);
        }
        #endregion

        #region ModeloCertificado

        public string UpdateModeloCertificado(UpdateModeloCertificadoModel model, string url)
        {
            return DataStore.Update<EventoModel>(model.EventoId, e => e.ModeloCertificado = model.Modelo) == null ? Erro("Evento inválido!") : Sucesso("Modelo atualizado!");
        }
        #endregion

        /// <summary>
        /// Applies the filter to registrations first, then inner-joins users and events.
        /// Registrations whose user or event is missing drop out.
        /// </summary>
        private static IEnumerable<(InscricaoModel Inscricao, Usuario Usuario, EventoModel Evento)> Inscritos(Func<InscricaoModel, bool> onde)
        {
            return DataStore.List<InscricaoModel>().Where(onde).Join(DataStore.List<Usuario>(), i => i.UsuarioId, u => u.Id, (i, u) => new { i, u })
                .Join(DataStore.List<EventoModel>(), x => x.i.EventoId, e => e.Id, (x, e) => (x.i, x.u, e));
        }

        private static string Alterar(Func<InscricaoModel, bool> onde, Action<InscricaoModel> alterar)
        {
            // Turns the count of changed rows into a result string, and zero rows gives the
            // not-found error.
            return DataStore.UpdateAll(onde, alterar) > 0 ? Sucesso("Inscrição atualizada!") : Erro("Inscrição não encontrada!");
        }

        private static string UsuariosSGE(string term, IEnumerable<Usuario> usuarios)
        {
            // Searches name, CPF and email joined into one string. Distinct matters for the
            // registration-based source, which yields one user per registration.
            return JsonConvert.SerializeObject(Converter<List<Model.UsuarioSGEModel>>(usuarios.Where(u => Contem(u.Nome + u.Cpf + u.Email, term)).Distinct()));
        }

        private static List<Usuario> UsuariosPlanilha(string arquivo)
        {
            // Reads the "Cpf" column, where concatenation with "" turns a null cell into an empty
            // string.
            var cpfs = Planilha.Ler(arquivo).Select(l => l["Cpf"] + "").ToList();
            return DataStore.List<Usuario>().FindAll(u => cpfs.Contains(u.Cpf));
        }

        private static string DocumentoHtml(string pasta, string html)
        {
            // A fresh GUID name keeps concurrent documents from overwriting each other.
            var nome = Guid.NewGuid() + ".html";
            GravarArquivo(pasta, nome, System.Text.Encoding.UTF8.GetBytes("<meta charset=utf-8>" + html));
            // The public path uses only the last folder name. For example,
            // ".../Arquivos/Certificados" becomes "/Arquivos/Certificados/<guid>.html".
            return "/Arquivos/" + System.IO.Path.GetFileName(pasta) + "/" + nome;
        }

        private static string Certificado(int eventoId, string nome, string serverPath)
        {
            var e = DataStore.Get<EventoModel>(eventoId);
            // Without a stored template, the default is used. Name N and event E give "N
            // participou de E.".
            return e == null ? Erro("Evento inválido!") : DocumentoHtml(serverPath + "/Arquivos/Certificados", (e.ModeloCertificado ?? "{Nome} participou de {Evento}.").Replace("{Nome}", nome).Replace("{Evento}", e.Nome));
        }
    }
}
