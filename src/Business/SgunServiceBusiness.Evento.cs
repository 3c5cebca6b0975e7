namespace WebServiceBusiness
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Business.Business;
    using Data.Entities;
    using SgunModels.Models;
    using SgunModels.Reports;

    public partial class SgunServiceBusiness
    {
        public BeneficiarioCartaoModel GetBeneficiarioCartaoByNumeroAfiliacao(int numeroAfiliacao)
        {
            return DataStore.List<BeneficiarioCartaoModel>().FirstOrDefault(b => b.NumeroAfiliacao == numeroAfiliacao);
        }

        public string AddBeneficiarioCartao(BeneficiarioCartaoModel model)
        {
            return Resposta(DataStore.Insert(model) != null);
        }

        public string AddBeneficiarioBoleto(BeneficiarioBoletoModel model)
        {
            return Resposta(DataStore.Insert(model) != null);
        }

        public string UpdateBeneficiarioCartao(BeneficiarioCartaoModel model)
        {
            return Resposta(DataStore.Save(model));
        }

        public string UpdateBeneficiarioBoleto(BeneficiarioBoletoModel model)
        {
            return Resposta(DataStore.Save(model));
        }

        public BeneficiarioCartaoModel GetBeneficiarioCartaoById(int beneficiarioCartaoId)
        {
            return DataStore.Get<BeneficiarioCartaoModel>(beneficiarioCartaoId);
        }

        public List<BeneficiarioCartaoModel> GetAllBeneficiarioCartao()
        {
            return DataStore.List<BeneficiarioCartaoModel>();
        }

        public List<BeneficiarioBoletoModel> GetAllBeneficiarioBoleto()
        {
            return DataStore.List<BeneficiarioBoletoModel>();
        }

        public BeneficiarioBoletoModel GetBeneficiarioById(int beneficiarioBoletoId)
        {
            return DataStore.Get<BeneficiarioBoletoModel>(beneficiarioBoletoId);
        }

        public string AddBeneficiarioBoletoEvento(int eventoId, int beneficiarioBoletoId)
        {
            return Vincular<BeneficiariosBoletoEventoModel, BeneficiarioBoletoModel>(eventoId, beneficiarioBoletoId, false);
        }

        public List<BeneficiariosCartaoEventoModel> GetBeneficiarioCartaoEventoByEventoId(int eventoId)
        {
            return Lista<BeneficiariosCartaoEventoModel>(b => b.EventoId == eventoId);
        }

        public string AddBeneficiarioCartaoEvento(int eventoId, int beneficiarioCartaoId)
        {
            return Vincular<BeneficiariosCartaoEventoModel, BeneficiarioCartaoModel>(eventoId, beneficiarioCartaoId, false);
        }

        public BeneficiariosEventoModel GetBeneficiariosEvento()
        {
            return new BeneficiariosEventoModel { Boletos = DataStore.List<BeneficiariosBoletoEventoModel>(), Cartoes = DataStore.List<BeneficiariosCartaoEventoModel>() };
        }

        public List<EventoCategoriaPrazoModel> GetListEventoCategoriaPrazoByEventoId(int eventoId)
        {
            return Lista<EventoCategoriaPrazoModel>(p => p.EventoId == eventoId).OrderBy(p => p.Prazo).ToList();
        }

        public AssociadosNaoAssociadosModel GetListEventoAssociadoNaoAssociadoByEventoId(int eventoId)
        {
            return Converter<AssociadosNaoAssociadosModel>(GetListNaoAssociadosAndAssociadosByEvento(eventoId));
        }

        public EventoCategoriaPrazoModel GetCategoriaInscricaoToUsuarioInEvento(UsuarioAndEventoModel model)
        {
            var usuario = DataStore.Get<Usuario>(model.UsuarioId);
            return usuario == null ? null : PrecoVigente(model.EventoId, usuario.Categoria);
        }

        public string AddGroupEventoCategoriaPrazo(GroupEventoCategoriaPrazoAddModel model)
        {
            return AddPrazos(model, model.Categorias);
        }

        public string RemoveArquivo(int eventoId, int arquivoId)
        {
            return Resposta(DataStore.Delete<ArquivoEventoModel>(a => a.Id == arquivoId && a.EventoId == eventoId) > 0);
        }

        public ListArquivosEventoModel GetArquivosByEventoId(int model)
        {
            return new ListArquivosEventoModel { Arquivos = Lista<ArquivoEventoModel>(a => a.EventoId == model) };
        }

        public string DuplicateEvent(int model)
        {
            var evento = DataStore.Get<EventoModel>(model);
            if (evento == null)
            {
                return Erro("O Id do evento é inválido!");
            }
            evento.Nome += " (Cópia)";
            DataStore.Insert(evento);
            GetListEventoCategoriaPrazoByEventoId(model).ForEach(p =>
            {
                p.EventoId = evento.Id;
                DataStore.Insert(p);
            });
            TrocarLocais(evento.Id, Locais(model));
            return Sucesso("Evento duplicado!");
        }

        #region Associado

        public AssociadosNaoAssociadosEventoModel GetListNaoAssociadosAndAssociadosByEvento(int eventoId)
        {
            var inscritos = Lista<InscricaoModel>(i => i.EventoId == eventoId).Select(i => i.UsuarioId).ToList();
            var usuarios = Converter<List<UsuarioModel>>(Lista<Usuario>(u => inscritos.Contains(u.Id)));
            return new AssociadosNaoAssociadosEventoModel { Associados = usuarios.Where(u => u.Socio).ToList(), NaoAssociados = usuarios.Where(u => !u.Socio).ToList() };
        }
        #endregion

        #region Evento

        public string AddEvento(EventoModel model)
        {
            return Resposta(DataStore.Insert(model) != null);
        }

        public List<EventoModel> GetEventoByFilter(EventoFiltroModel filtro)
        {
            return Lista<EventoModel>(e => Contem(e.Nome, filtro.Nome) && (filtro.AplicacaoId == 0 || e.AplicacaoId == filtro.AplicacaoId));
        }

        public EventoModel GetEventoById(int eventoId)
        {
            return Evento(eventoId, true, true);
        }

        public EventoModel GetEventoByIdWithoutInscricao(int eventoId)
        {
            return Evento(eventoId, false, true);
        }

        public EventoModel GetEventoByIdManualEletronico(int eventoId)
        {
            return Evento(eventoId, false, false);
        }

        public string RemoveEnderecoEvento(int enderecoId)
        {
            return Resposta(DataStore.Delete<EnderecoModel>(e => e.Id == enderecoId && e.EventoId > 0) > 0);
        }

        public string UpdateEvento(EventoModel model)
        {
            return Resposta(DataStore.Save(model));
        }

        public string UpdateLocalEvento(LocalEventoAddModel model)
        {
            return Resposta(Existe<EventoModel>(model.EventoId) && Salvar<EnderecoModel>(model) != null);
        }

        public string UpdateMultiplosLocaisEvento(LocalEventoMultiploUpdateModel model)
        {
            return Resposta(Existe<EventoModel>(model.EventoId) && TrocarLocais(model.EventoId, model.Locais));
        }
        #endregion

        #region EventoCategoriaPrazo

        public string AddEventoCategoriaPrazo(EventoCategoriaPrazoAddModel model)
        {
            return AddPrazos(model, new[] { model.Categoria });
        }

        public string RemoveEventoCategoriaPrazo(IEnumerable<int> listIds)
        {
            return Resposta(DataStore.Delete<EventoCategoriaPrazoModel>(p => listIds.Contains(p.Id)) > 0);
        }

        public ListModel<EventoCategoriaPrazoModel> GetAllEventoCategoriaPrazoByFilter(ListModelWithFilter<int> model)
        {
            return Paginar(model, GetListEventoCategoriaPrazoByEventoId(model.Filter));
        }

        public string UpdateEventoCategoriaPrazo(EventoCategoriaPrazoModel model)
        {
            return Resposta(DataStore.Save(model));
        }
        #endregion

        #region Beneficiarios

        public string UpdateBeneficiariosEvento(int eventoId, int beneficiarioBoletoId, int beneficiarioCartaoId, int parcelas, int desconto)
        {
            if (!Existe<BeneficiarioBoletoModel>(beneficiarioBoletoId) || !Existe<BeneficiarioCartaoModel>(beneficiarioCartaoId))
            {
                return Erro("O Id do beneficiário é inválido!");
            }
            Vincular<BeneficiariosBoletoEventoModel, BeneficiarioBoletoModel>(eventoId, beneficiarioBoletoId, true, parcelas, desconto);
            return Vincular<BeneficiariosCartaoEventoModel, BeneficiarioCartaoModel>(eventoId, beneficiarioCartaoId, true, parcelas, desconto);
        }

        public string RemoveBeneficiarioBoletoEvento(IEnumerable<int> model)
        {
            return Resposta(DataStore.Delete<BeneficiariosBoletoEventoModel>(b => model.Contains(b.Id)) > 0);
        }

        public string RemoveBeneficiarioCartaoEvento(IEnumerable<int> model)
        {
            return Resposta(DataStore.Delete<BeneficiariosCartaoEventoModel>(b => model.Contains(b.Id)) > 0);
        }

        public string SaveBeneficiariosBoletoEvento(int eventoId, int beneficiarioBoletoId)
        {
            return Vincular<BeneficiariosBoletoEventoModel, BeneficiarioBoletoModel>(eventoId, beneficiarioBoletoId, true);
        }

        public string SaveBeneficiariosCartaoEvento(int eventoId, int beneficiarioCartaoId)
        {
            return Vincular<BeneficiariosCartaoEventoModel, BeneficiarioCartaoModel>(eventoId, beneficiarioCartaoId, true);
        }

        public string SaveBeneficiarioBoletoInscricaoStatus(int inscricaoId, int beneficiarioBoletoEventoId)
        {
            return Resposta(Existe<BeneficiariosBoletoEventoModel>(beneficiarioBoletoEventoId) && DataStore.Update<InscricaoModel>(inscricaoId, i => i.BeneficiarioBoletoEventoId = beneficiarioBoletoEventoId) != null);
        }

        public string SaveBeneficiarioCartaoInscricaoStatus(int inscricaoId, int beneficiarioCartaoEventoId)
        {
            return Resposta(Existe<BeneficiariosCartaoEventoModel>(beneficiarioCartaoEventoId) && DataStore.Update<InscricaoModel>(inscricaoId, i => i.BeneficiarioCartaoEventoId = beneficiarioCartaoEventoId) != null);
        }
        #endregion

        #region Certificado

        public ListModel<EventoModel> GetAllEvento(ListModel model)
        {
            return Paginar(model, Lista<EventoModel>(e => Contem(e.Nome, model.Search)));
        }

        public List<EventoModel> GetListAllEventos()
        {
            return DataStore.List<EventoModel>();
        }

        public List<EventoModel> GetListEventosParaInscricao()
        {
            return Lista<EventoModel>(e => e.InscricoesAbertas && e.DataFim >= DateTime.Today);
        }

        public List<EventoModel> GetListEventos()
        {
            return Lista<EventoModel>(e => e.DataFim >= DateTime.Today);
        }
        #endregion

        #region APC

        public List<EventoModel> GetEventosPagosByUsuarioId(int idUsuario)
        {
            var pagos = Lista<InscricaoModel>(i => i.UsuarioId == idUsuario && i.Paga).Select(i => i.EventoId).ToList();
            return Lista<EventoModel>(e => pagos.Contains(e.Id));
        }
        #endregion

        #region Recibo

        public string EditTrabalho(TrabalhoModel model)
        {
            return Resposta(DataStore.Save(model));
        }
        #endregion

        #region Congresso

        public List<EventoModel> GetAllCongressos()
        {
            return Lista<EventoModel>(e => e.Congresso);
        }

        public List<EventoModel> GetAllEventsWithClasses()
        {
            return Lista<EventoModel>(e => e.PossuiAulas);
        }
        #endregion

        #region ProdutosBrinde

        public List<ProdutoBrindeModel> GetListProdutoEvento()
        {
            return DataStore.List<ProdutoBrindeModel>();
        }

        public string CpfBrinde(VerificaBrindeModel model)
        {
            string erro;
            return InscricaoBrinde(model, out erro) == null ? erro : Sucesso("CPF liberado para o brinde!");
        }

        public string Brinde(VerificaBrindeModel model)
        {
            string erro;
            var inscricao = InscricaoBrinde(model, out erro);
            if (inscricao == null || !Existe<ProdutoBrindeModel>(model.ProdutoId))
            {
                return erro ?? Erro("O Id do produto é inválido!");
            }
            DataStore.Update<InscricaoModel>(inscricao.Id, i => i.ProdutoBrindeId = model.ProdutoId);
            return Sucesso("Brinde registrado!");
        }
        #endregion

        #region APCAtividadesDaInscricao

        public EventoApcModel GetAPC(int model)
        {
            var apc = Converter<EventoApcModel>(DataStore.Get<EventoModel>(model));
            if (apc != null)
            {
                apc.Atividades = Lista<AtividadeApcModel>(a => a.EventoId == model);
            }
            return apc;
        }

        public List<ApcAtividadesInscricaoModel> GetAtividadesInscricaoAPC(EventoApcAtividadesModelFilter model)
        {
            var inscricao = DataStore.List<InscricaoModel>().FirstOrDefault(i => i.UsuarioId == model.UsuarioId && i.EventoId == model.EventoId);
            var feitas = Lista<ApcAtividadesInscricaoModel>(p => inscricao != null && p.InscricaoId == inscricao.Id).Select(p => p.AtividadeId).ToList();
            return Lista<AtividadeApcModel>(a => a.EventoId == model.EventoId).Select(a => new ApcAtividadesInscricaoModel { AtividadeId = a.Id, InscricaoId = inscricao?.Id ?? 0, Nome = a.Nome, CheckIn = feitas.Contains(a.Id) }).ToList();
        }

        public string AddRemoveAtividadesInscricaoAPC(ApcAtividadesInscricaoModel model)
        {
            if (!Existe<AtividadeApcModel>(model.AtividadeId) || !Existe<InscricaoModel>(model.InscricaoId))
            {
                return Erro("Atividade ou inscrição inválida!");
            }
            if (DataStore.Delete<ApcAtividadesInscricaoModel>(p => p.AtividadeId == model.AtividadeId && p.InscricaoId == model.InscricaoId) > 0)
            {
                return Sucesso("Inscrito removido da atividade!");
            }
            DataStore.Insert(new ApcAtividadesInscricaoModel { AtividadeId = model.AtividadeId, InscricaoId = model.InscricaoId });
            return Sucesso("Inscrito incluído na atividade!");
        }
        #endregion

        #region TrabalhoCientifico

        public ListModel<TrabalhoModel> GetAllTrabalhosByEvento(ListModelWithFilter<int> model)
        {
            return Paginar(model, Lista<TrabalhoModel>(t => t.EventoId == model.Filter && Contem(t.Titulo + t.Autores, model.Search)));
        }

        public string UpdateTrabalhosCientificos(List<TrabalhoModel> model)
        {
            model.ForEach(t => Salvar(t));
            return Sucesso("Trabalhos salvos!");
        }
        #endregion

        private static string Resposta(bool ok)
        {
            return ok ? Sucesso("Operação realizada com sucesso!") : Erro("Id inválido ou dados incompletos!");
        }

        private static T Salvar<T>(T linha)
        {
            return DataStore.Save(linha) ? linha : DataStore.Insert(linha);
        }

        private static bool Existe<T>(int id) where T : class
        {
            return DataStore.Get<T>(id) != null;
        }

        private static List<T> Lista<T>(Func<T, bool> onde)
        {
            return DataStore.List<T>().Where(onde).ToList();
        }

        private static List<EnderecoModel> Locais(int eventoId)
        {
            return Lista<EnderecoModel>(e => e.EventoId == eventoId);
        }

        private static bool TrocarLocais(int eventoId, IEnumerable<EnderecoModel> locais)
        {
            DataStore.Delete<EnderecoModel>(e => e.EventoId == eventoId);
            foreach (var local in locais)
            {
                local.EventoId = eventoId;
                DataStore.Insert(local);
            }
            return true;
        }

        private EventoModel Evento(int eventoId, bool inscricoes, bool locais)
        {
            var evento = DataStore.Get<EventoModel>(eventoId);
            if (evento != null)
            {
                evento.Prazos = GetListEventoCategoriaPrazoByEventoId(eventoId);
                evento.Locais = locais ? Locais(eventoId) : null;
                evento.Inscricoes = inscricoes ? Lista<InscricaoModel>(i => i.EventoId == eventoId) : null;
            }
            return evento;
        }

        private static string AddPrazos(EventoCategoriaPrazoModel model, IEnumerable<int> categorias)
        {
            return Resposta(Existe<EventoModel>(model.EventoId) && categorias.Select(c => DataStore.Insert(new EventoCategoriaPrazoModel { EventoId = model.EventoId, Categoria = c, Prazo = model.Prazo, Valor = model.Valor })).ToList().Count > 0);
        }

        private static InscricaoModel InscricaoBrinde(VerificaBrindeModel model, out string erro)
        {
            var usuario = DataStore.List<Usuario>().FirstOrDefault(u => u.Cpf == model.Cpf);
            var inscricao = DataStore.List<InscricaoModel>().FirstOrDefault(i => usuario != null && i.UsuarioId == usuario.Id && i.EventoId == model.EventoId);
            erro = inscricao == null ? Erro("CPF sem inscrição no evento!") : inscricao.ProdutoBrindeId > 0 ? Erro("O brinde já foi retirado!") : null;
            return erro == null ? inscricao : null;
        }

        private static string Vincular<TVinculo, TBeneficiario>(int eventoId, int beneficiarioId, bool substituir, int parcelas = 0, int desconto = 0) where TVinculo : BeneficiariosBoletoEventoModel, new() where TBeneficiario : class
        {
            if (!Existe<EventoModel>(eventoId) || !Existe<TBeneficiario>(beneficiarioId))
            {
                return Erro("Evento ou beneficiário inválido!");
            }
            DataStore.Delete<TVinculo>(v => substituir && v.EventoId == eventoId);
            DataStore.Insert(new TVinculo { EventoId = eventoId, BeneficiarioId = beneficiarioId, Parcelas = parcelas, Desconto = desconto });
            return Sucesso("Beneficiário vinculado ao evento!");
        }
    }
}
