/*
 * Records payments against charges (CobrancaModel) and derives each user's credit from those
 * charges. Manual, boleto, card, return-file and credit payments all converge on Baixar, which
 * refuses missing, paid or cancelled charges before calling BaixarCobranca. Credito computes
 * credit on demand, so using or clearing credit means inserting a CreditoBaixaManual. Manual
 * electronic charges keep a CobrancaManualEletronico row that mirrors the charge it created.
 * Receipts are rendered as HTML files through Documento.
 */
namespace WebServiceBusiness
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using Data.Entities;
    using SgunModels.Models;

    public partial class SgunServiceBusiness
    {
        #region Cobranca

        public CobrancaManualEletronico SaveCobrancaManualEletronico(CobrancaManualEletronico model)
        {
            // A missing user leaves CobrancaId 0, and the method returns null without inserting.
            // Otherwise the charge is created first and its Id is stored before the manual row is
            // inserted.
            model.CobrancaId = DataStore.Get<Usuario>(model.UsuarioId) == null ? 0 : NovaCobranca(model.UsuarioId, model.Valor, model.Descricao, 0, 0).Id;
            return model.CobrancaId == 0 ? null : DataStore.Insert(model);
        }

        public bool UpdateCobrancaManualEletronico(CobrancaManualEletronico model)
        {
            // Updates the manual row first, then its charge with the same Valor and Descricao. The
            // result is true only when both exist.
            var m = DataStore.Update<CobrancaManualEletronico>(model.Id, x => { x.Valor = model.Valor; x.Descricao = model.Descricao; });
            return m != null && DataStore.Update<CobrancaModel>(m.CobrancaId, c => { c.Valor = model.Valor; c.Descricao = model.Descricao; }) != null;
        }

        public string GetBoletoResponsavelManualEletronico(BoletoManualSgun model)
        {
            return Boleto(DataStore.Get<CobrancaModel>(model.CobrancaId), false, model.Nome + " " + model.Documento);
        }

        public List<CobrancaModel> GetCobrancasManualEletronicoForUpdate()
        {
            // Restricts the result to charges created through the manual flow that are still
            // Aberta or Parcial.
            var ids = DataStore.List<CobrancaManualEletronico>().Select(m => m.CobrancaId).ToList();
            return DataStore.List<CobrancaModel>().Where(c => ids.Contains(c.Id) && (c.Status == "Aberta" || c.Status == "Parcial")).ToList();
        }

        // CNAB 400 do Bradesco: detalhe "1", nosso número 71-81, ocorrência 109-110 (06: liquidação), data 111-116, valor pago 254-266.
        public string ProcessArquivoDeRetorno(CnabSendModel model, string serverPath)
        {
            byte[] conteudo;
            List<(string nossoNumero, decimal valor, DateTime data)> liquidacoes;
            try
            {
                // Only FormatException is caught: bad base64, a non-numeric value or an invalid
                // date rejects the whole file before anything is saved.
                conteudo = Convert.FromBase64String(model.Arquivo ?? "");
                // Substring offsets are zero-based, so 70/11, 108/2, 110/6 and 253/13 match the
                // listed positions. Lines shorter than 400 characters are skipped, as are
                // non-detail lines and other occurrence codes. The value is read in cents, so
                // 0000000012345 becomes 123.45.
                liquidacoes = (from l in Encoding.ASCII.GetString(conteudo).Split('\n')
                               where l.Length >= 400 && l[0] == '1' && l.Substring(108, 2) == "06"
                               select (l.Substring(70, 11).TrimStart('0'), decimal.Parse(l.Substring(253, 13)) / 100, DateTime.ParseExact(l.Substring(110, 6), "ddMMyy", null))).ToList();
            }
            catch (FormatException)
            {
                return Erro("Arquivo inválido!");
            }
            // The raw file is saved under Arquivos/Retorno, named by the current tick count,
            // before any payment is applied.
            GravarArquivo(Path.Combine(serverPath, "Arquivos", "Retorno"), DateTime.Now.Ticks + ".ret", conteudo);
            // Each liquidation goes to the first charge whose NossoNumero equals it once leading
            // zeros are stripped on both sides. Each line records Baixar's error text, or baixada
            // on success, for example 123: Cobrança paga!
            var linhas = liquidacoes.Select(x => x.nossoNumero + ": " + (Baixar(DataStore.List<CobrancaModel>().FirstOrDefault(c => c.NossoNumero?.TrimStart('0') == x.nossoNumero), x.valor, x.data, "Boleto") ?? "baixada")).ToList();
            DataStore.Insert(new CnabModel { Nome = model.Nome, Data = DateTime.Now, Linhas = linhas });
            return Sucesso("Arquivo processado! " + string.Join(" ", linhas));
        }

        public ListModel<CnabModel> GetAllCnab(ListModelWithFilter<BuscaCnabModel> model)
        {
            return Paginar(model, DataStore.List<CnabModel>().Where(c => Contem(c.Nome, model.Search)));
        }

        public CnabModel GetCnabById(int model)
        {
            return DataStore.Get<CnabModel>(model);
        }

        public string BaixaPagamentoParcial(BaixaAvulsaModel model)
        {
            var erro = Baixar(DataStore.Get<CobrancaModel>(model.CobrancaId), model.Valor, model.Data, model.FormaPagamento);
            return erro == null ? Sucesso("Pagamento registrado!") : Erro(erro);
        }

        /// <summary>
        /// Pays the whole open balance, Valor - ValorPago. A missing charge yields 0 and then the
        /// not-found error. Data and FormaPagamento stay null, so Baixar uses the current time and
        /// Manual.
        /// </summary>
        public string BaixaPagamentos(int model)
        {
            var c = DataStore.Get<CobrancaModel>(model);
            return BaixaPagamentoParcial(new BaixaAvulsaModel { CobrancaId = model, Valor = c?.Valor - c?.ValorPago ?? 0 });
        }

        private string Baixar(CobrancaModel c, decimal valor, DateTime? data, string formaPagamento)
        {
            // Refuses charges that are Paga or Cancelada, for example with the message Cobrança
            // paga!. Charges in any other status accept any amount.
            var erro = c == null ? "Cobrança não encontrada!" : c.Status == "Paga" || c.Status == "Cancelada" ? "Cobrança " + c.Status.ToLower() + "!" : null;
            if (erro == null)
            {
                BaixarCobranca(c.Id, valor, data ?? DateTime.Now, formaPagamento ?? "Manual");
            }
            return erro;
        }
        #endregion

        #region Recebivel

        public string AddRecebivel(RecebivelModel model)
        {
            // The charge must exist before the receivable is inserted.
            return DataStore.Get<CobrancaModel>(model.CobrancaId) == null ? Erro("Cobrança não encontrada!") : Sucesso("Recebível " + DataStore.Insert(model).Id + " incluído!");
        }

        public string UpDateRecebivel(RecebivelModel model)
        {
            return DataStore.Save(model) ? Sucesso("Recebível atualizado!") : Erro("O Id do recebível é inválido!");
        }
        #endregion

        public ValorCreditoInscricaoModel GetValorCreditoInscricao(ValorCreditoInscricaoModel model)
        {
            var i = DataStore.Get<InscricaoModel>(model.InscricaoId);
            var c = DataStore.Get<CobrancaModel>(i?.CobrancaId ?? 0);
            // A paid registration gives 0. Otherwise usable credit is capped at the open balance:
            // credit 80 against a balance of 150 - 100 = 50 gives 50. Without a charge, the
            // registration's Valor is the cap.
            return i == null ? null : new ValorCreditoInscricaoModel { InscricaoId = i.Id, Valor = i.Paga ? 0 : Math.Min(Credito(i.UsuarioId), c?.Valor - c?.ValorPago ?? i.Valor) };
        }

        #region InscricaoPresenca

        public bool ProcessRecebimentoBoletoOuCartao(ProcessarRecebimentoBoletoModel model)
        {
            return Baixar(DataStore.Get<CobrancaModel>(model.CobrancaId), model.Valor, model.Data, model.FormaPagamento) == null;
        }
        #endregion

        #region Recibo

        public string GenerateRecibo(ReciboModel model)
        {
            return Recibo(DataStore.List<CobrancaModel>().Where(c => c.Id == model.CobrancaId));
        }

        public string GenerateRecibos(ReciboModel model)
        {
            // Comparing against the start of the day after DataFim makes the end date inclusive.
            return Recibo(DataStore.List<CobrancaModel>().Where(c => c.UsuarioId == model.UsuarioId && c.DataPagamento >= model.DataInicio && c.DataPagamento < model.DataFim.AddDays(1)));
        }

        private static string Recibo(IEnumerable<CobrancaModel> cobrancas)
        {
            // Only charges with ValorPago > 0 are listed, and the payer's name comes from the
            // first one's user. Each charge becomes one paragraph, followed by a total line.
            var pagas = cobrancas.Where(c => c.ValorPago > 0).ToList();
            return pagas.Count == 0 ? Erro("Nenhuma cobrança paga!") : Documento("Recibo", $"Recebemos de {DataStore.Get<Usuario>(pagas[0].UsuarioId)?.Nome}:" + string.Concat(pagas.Select(c => $"<p>{c.Descricao} {c.DataPagamento:dd/MM/yyyy} {c.ValorPago:N2}")) + $"<p>Total {pagas.Sum(c => c.ValorPago):N2}");
        }

        private static string Documento(string titulo, string corpo)
        {
            // Writes into a folder named by the plural title, for example Recibos, under a random
            // 32-hex-digit file name, and returns what Publicar gives for that file.
            return Publicar(titulo + "s", Guid.NewGuid().ToString("N") + ".html", c => File.WriteAllText(c, $"<meta charset=\"utf-8\"><h1>{titulo}</h1>{corpo}"));
        }
        #endregion

        #region Credito

        public ListModel<UsuarioCreditoUtilizadoModel> GetCreditosUtilizadosByUser(ListModelWithFilter<int> model)
        {
            return Paginar(model, Converter<List<UsuarioCreditoUtilizadoModel>>(DataStore.List<CreditoBaixaManual>().Where(c => c.UsuarioId == model.Filter)));
        }

        public UsuarioCreditoDisponivelModel GetCreditoDisponivelByUser(int model)
        {
            return DataStore.Get<Usuario>(model) == null ? null : new UsuarioCreditoDisponivelModel { UsuarioId = model, Valor = Credito(model) };
        }

        public CobrancaUsuarioModel GetDadosCobrancaById(CobrancaUsuarioModel model)
        {
            return Converter<CobrancaUsuarioModel>(DataStore.Get<CobrancaModel>(model.Id));
        }

        public string BaixaManualDeCredito(CreditoBaixaManual model)
        {
            var c = DataStore.Get<CobrancaModel>(model.CobrancaId);
            // Credit is checked before paying, so a Valor above the user's credit is refused. A
            // null charge reaches Baixar's not-found error before c is dereferenced. On success,
            // the inserted CreditoBaixaManual lowers later Credito results by Valor.
            var erro = c != null && model.Valor > Credito(c.UsuarioId) ? "Crédito insuficiente!" : Baixar(c, model.Valor, null, "Crédito");
            return erro == null ? Sucesso("Crédito utilizado! " + DataStore.Insert(new CreditoBaixaManual { UsuarioId = c.UsuarioId, CobrancaId = c.Id, Valor = model.Valor }).Id) : Erro(erro);
        }

        public string ZerarCreditos(ZerarCreditosModel model)
        {
            var valor = Credito(model.UsuarioId);
            // Inserts one CreditoBaixaManual for the whole current credit with no charge, so
            // Credito returns 0 afterwards.
            return valor <= 0 ? Erro("Sem créditos!") : Sucesso("Créditos zerados! " + DataStore.Insert(new CreditoBaixaManual { UsuarioId = model.UsuarioId, Valor = valor }).Id);
        }

        private static decimal Credito(int usuarioId)
        {
            // For each charge, credit counts the whole ValorPago when the charge is cancelled,
            // otherwise only the amount paid above Valor; every CreditoBaixaManual is then
            // subtracted. For example, a charge of 100 paid 130 adds 30, a cancelled charge paid
            // 50 adds 50, and one use of 40 leaves 40.
            return DataStore.List<CobrancaModel>().Where(c => c.UsuarioId == usuarioId).Sum(c => c.Status == "Cancelada" ? c.ValorPago : Math.Max(0, c.ValorPago - c.Valor))
                - DataStore.List<CreditoBaixaManual>().Where(c => c.UsuarioId == usuarioId).Sum(c => c.Valor);
        }
        #endregion
    }
}
