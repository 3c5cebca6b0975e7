/*
 * Builds reports and statistics over users, registrations, annual fees, coupons, donations and
 * payments. Most reports pick rows with a filter and pass them to Relatorio, which writes a
 * spreadsheet named after the current ticks into a folder under the application base directory and
 * returns its public path. RelUsuarios and RelInscritos fix the column sets for user and
 * registration reports. PorCategoria feeds both a report and an on-screen statistic. The Inscritos
 * overload here takes an event id and joins only users.
 */
namespace WebServiceBusiness
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Business.Utils;
    using Data.Entities;
    using SgunModels.Models;
    using SgunModels.Reports;

    public partial class SgunServiceBusiness
    {
        #region Excel

        public string GetTableCategoriasExcel(string serverPath, string host)
        {
            Planilha.Gravar(Path.Combine(serverPath, "TabelaCategorias.xlsx"), DataStore.List<AnuidadeCategoriaPrazoModel>());
            return "http://" + host + "TabelaCategorias.xlsx";
        }
        #endregion

        public EstatisticasModel GetEstatisticas()
        {
            // Counts users per pair of category and member flag, with one item per pair found.
            return new EstatisticasModel { Itens = DataStore.List<Usuario>().GroupBy(u => new { u.Categoria, u.Socio }).Select(g => new EstatisticaItemModel { Categoria = g.Key.Categoria, Status = g.Key.Socio ? "Sócio" : "Não sócio", Total = g.Count() }).ToList() };
        }

        public string GetRelMalaDireta(MalaDiretaModel model)
        {
            // Category 0 selects every user.
            return RelUsuarios(u => model.Categoria == 0 || u.Categoria == model.Categoria);
        }

        public string GetRelAdimplentes(RelatorioAdimplentesModel model)
        {
            // Collects the ids of users who paid a fee for the requested year. Only members among
            // them are listed.
            var pagos = DataStore.List<AnuidadeGeradaModel>().Where(a => a.Paga && a.Ano == model.Ano).Select(a => a.UsuarioId).ToList();
            return RelUsuarios(u => u.Socio && pagos.Contains(u.Id));
        }

        public string GetRelPalestrantes(RelatorioParticipantesModel model)
        {
            return RelInscritos(model.EventoId, x => x.Usuario.Tipo == "Palestrante");
        }

        public string GetRelDoacoes(RelDoacoesModel model)
        {
            return Relatorio(DataStore.List<SgunModels.Models.AcaoSocial.DoacaoModel>());
        }

        public string GetRelCertificados(RelatorioCertificadosModel model)
        {
            return RelInscritos(model.EventoId, x => x.Inscricao.Presente);
        }

        public string GetRelCupons(CupomFiltroModel model)
        {
            return Relatorio(DataStore.List<CupomModel>().Where(c => model.EventoId == 0 || c.EventoId == model.EventoId));
        }

        public string GetRelInscritos(RelatorioInscritosModel model)
        {
            return RelInscritos(model.EventoId, x => true);
        }

        public string GetRelAcompanhantes(RelatorioInscritosModel model)
        {
            return RelInscritos(model.EventoId, x => x.Inscricao.Acompanhantes > 0);
        }

        public string GetRelNaoInscritos(RelatorioInscritosModel model)
        {
            // The int argument selects the event-id overload of Inscritos, which gives the users
            // registered for the event.
            var inscritos = Inscritos(model.EventoId).Select(x => x.Usuario.Id).ToList();
            return RelUsuarios(u => u.Socio && !inscritos.Contains(u.Id));
        }

        public string GetRelRepasseFebrasgo(MalaDiretaModel model)
        {
            return Relatorio(DataStore.List<AnuidadeGeradaModel>().Where(a => a.Paga && a.Ano == model.Ano)
                .Join(DataStore.List<Usuario>(), a => a.UsuarioId, u => u.Id, (a, u) => new { u.Nome, u.Cpf, u.Categoria, a.Ano, a.Valor, a.DataPagamento }));
        }

        public string GetRelControleInscricoes(RelControleInscricoesModel model)
        {
            return Relatorio(PorCategoria(model.EventoId));
        }

        public string GetRelProblemasCadastrais(RelProblemasModel model)
        {
            // Lists members with any of name, CPF or email null or empty.
            return RelUsuarios(u => u.Socio && new[] { u.Nome, u.Cpf, u.Email }.Any(string.IsNullOrEmpty));
        }

        public string GetRelFechamentoCaixa(RelatorioFechamentoCaixaModel model)
        {
            // Adding one day with < makes the end date inclusive. For example, a range from the
            // 1st to the 31st takes payments up to, but not including, midnight on the following
            // day.
            var pagamentos = DataStore.List<PagamentoModel>().Where(x => x.Data >= model.DataInicio && x.Data < model.DataFim.AddDays(1)).ToList();
            // Appends one subtotal row per payment method and then a grand total row, all dated
            // DataFim. For example, cash payments of 100 and 100 and a card payment of 50 add
            // "Total Dinheiro" 200, "Total Cartão" 50 and "Total" 250.
            return Relatorio(pagamentos.Concat(pagamentos.GroupBy(x => "Total " + x.FormaPagamento).Concat(pagamentos.GroupBy(x => "Total")).Select(g => new PagamentoModel { Data = model.DataFim, FormaPagamento = g.Key, Valor = g.Sum(x => x.Valor) })));
        }

        public EstatisticasEventoModel GetEstatisticasByEvento(EstatisticasFilterModel model)
        {
            return new EstatisticasEventoModel { Itens = PorCategoria(model.EventoId) };
        }

        public EstatisticasAnuidadeModel GetEstatisticasByAnuidade(EstatisticasFilterModel model)
        {
            var geradas = DataStore.List<AnuidadeGeradaModel>().Where(a => a.AnuidadeId == model.AnuidadeId).ToList();
            // Totals cover every fee generated for the annuity, and the paid figures cover only
            // those marked paid.
            return new EstatisticasAnuidadeModel { Total = geradas.Count, Pagas = geradas.Count(a => a.Paga), Valor = geradas.Sum(a => a.Valor), ValorPago = geradas.Where(a => a.Paga).Sum(a => a.Valor) };
        }

        private static List<EstatisticaItemModel> PorCategoria(int eventoId)
        {
            // Per user category, counts registrations, paid ones and present ones for the event.
            return Inscritos(eventoId).GroupBy(x => x.Usuario.Categoria).Select(g => new EstatisticaItemModel { Categoria = g.Key, Total = g.Count(), Pagas = g.Count(x => x.Inscricao.Paga), Presentes = g.Count(x => x.Inscricao.Presente) }).ToList();
        }

        private static string RelUsuarios(Func<Usuario, bool> onde)
        {
            return Relatorio(DataStore.List<Usuario>().Where(onde).Select(u => new { u.Nome, u.Cpf, u.Email, u.Categoria, u.Socio }));
        }

        private static string RelInscritos(int eventoId, Func<(InscricaoModel Inscricao, Usuario Usuario), bool> onde)
        {
            return Relatorio(Inscritos(eventoId).Where(onde).Select(x => new { x.Usuario.Nome, x.Usuario.Cpf, x.Usuario.Email, x.Usuario.Categoria, x.Inscricao.Data, x.Inscricao.Valor, x.Inscricao.Paga, x.Inscricao.Presente, x.Inscricao.Acompanhantes }));
        }

        private static IEnumerable<(InscricaoModel Inscricao, Usuario Usuario)> Inscritos(int eventoId)
        {
            // Joins only users, so registrations without a matching user drop out, but no event
            // lookup is needed.
            return DataStore.List<InscricaoModel>().Where(i => i.EventoId == eventoId).Join(DataStore.List<Usuario>(), i => i.UsuarioId, u => u.Id, (i, u) => (i, u));
        }

        private static string Relatorio<T>(IEnumerable<T> linhas)
        {
            // Names the file by the current tick count, so reports made at different ticks do not
            // overwrite each other.
            return Publicar("Relatorios", DateTime.Now.Ticks + ".xlsx", c => Planilha.Gravar(c, linhas));
        }

        private static string Publicar(string pasta, string nome, Action<string> gravar)
        {
            var caminho = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Arquivos", pasta);
            // CreateDirectory also succeeds when the folder already exists, so every report can
            // call it first.
            Directory.CreateDirectory(caminho);
            gravar(Path.Combine(caminho, nome));
            return "/Arquivos/" + pasta + "/" + nome;
        }
    }
}
