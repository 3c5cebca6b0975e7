/*
 * Manages discount coupons: single coupons with unique codes, batches (lotes) that share settings
 * and get random codes, listing, and validation for a user and an event. Codes are compared
 * without regard to case everywhere. That covers comparisons with other coupons and with the
 * CodigoCupom stored on inscriptions, which is how use by each user is traced.
 */
namespace WebServiceBusiness
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Data.Entities;
    using SgunModels.Models;

    public partial class SgunServiceBusiness
    {
        #region Cupom

        public string AddCupom(CupomAddModel model)
        {
            // Zeroing the Id makes SaveCupom treat any stored coupon with the same code as a
            // conflict and lets SalvarLinha fall through to an insert.
            model.Id = 0;
            return SaveCupom(model);
        }

        public CupomModel GetCupomById(int model)
        {
            return DataStore.Get<CupomModel>(model);
        }

        public CupomModel GetCupomByCode(string model)
        {
            // Case-insensitive, so "abc1" and "ABC1" count as the same code.
            return Lista<CupomModel>(c => string.Equals(c.Codigo, model, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
        }

        public List<CupomModel> GetCupomByLote(CupomModel model)
        {
            return Lista<CupomModel>(c => c.Lote == model.Lote);
        }

        public string SaveCupom(CupomModel model)
        {
            var existente = GetCupomByCode(model.Codigo);
            // Rejects an empty code or a code held by a different coupon; a coupon keeping its own
            // code passes because the Ids match.
            return string.IsNullOrEmpty(model.Codigo) || existente != null && existente.Id != model.Id ? Erro("O código do cupom está vazio ou já existe!") : Resposta(SalvarLinha(model));
        }

        public string SaveLoteCupom(CupomModel model)
        {
            // Lote 0 starts a new batch; otherwise every coupon of that batch receives the event,
            // discount and dates, and the reply succeeds when at least one was updated.
            return model.Lote == 0 ? GenerateLoteCupom(model) : Resposta(DataStore.UpdateAll<CupomModel>(c => c.Lote == model.Lote, c =>
            {
                c.EventoId = model.EventoId;
                c.Desconto = model.Desconto;
                c.DataInicio = model.DataInicio;
                c.DataFim = model.DataFim;
            }) > 0);
        }

        public string GenerateLoteCupom(CupomModel model)
        {
            // DefaultIfEmpty makes the first batch number 1 when no coupons exist.
            model.Lote = GetLastLoteCupom(null).Lote + 1;
            for (var i = 0; i < model.QuantidadeLote; i++)
            {
                model.Codigo = GenerateCodigoCupom();
                DataStore.Insert(model);
            }
            // A QuantidadeLote of 0 or less inserts nothing and reports failure.
            return Resposta(model.QuantidadeLote > 0);
        }

        public string GenerateCodigoCupom()
        {
            string codigo;
            do
            {
                // Takes the first 8 hex characters of a new GUID in upper case, e.g. "3F2A9C1B",
                // and repeats until no coupon uses the code.
                codigo = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            }
            while (GetCupomByCode(codigo) != null);
            return codigo;
        }

        public ListModel<CupomItemListModel> GetAllCupom(ListModelWithFilter<CupomFiltroModel> model)
        {
            var filtro = model.Filter ?? new CupomFiltroModel();
            // A missing filter or an EventoId of 0 means every event.
            return Paginar(model, Converter<List<CupomItemListModel>>(Lista<CupomModel>(c => Contem(c.Codigo, model.Search) && (filtro.EventoId == 0 || c.EventoId == filtro.EventoId))));
        }

        public string UpdateCupom(CupomModel model)
        {
            return Existe<CupomModel>(model.Id) ? SaveCupom(model) : Erro("O Id do cupom é inválido!");
        }

        public string DeleteCupom(int model)
        {
            return Resposta(DataStore.Delete<CupomModel>(c => c.Id == model) > 0);
        }

        public List<Usuario> GetUsuariosCupom(int idCupom)
        {
            var usuarios = GetListInscricaoByCodigoCupom(GetCupomById(idCupom)?.Codigo).Select(i => i.UsuarioId).ToList();
            var lista = Lista<Usuario>(u => usuarios.Contains(u.Id));
            // Password, password code and token are blanked on the returned users.
            lista.ForEach(u => u.Senha = u.CodigoSenha = u.Token = null);
            return lista;
        }
        #endregion

        public List<InscricaoModel> GetListInscricaoByCodigoCupom(string model)
        {
            // A null or empty code matches no inscription.
            return Lista<InscricaoModel>(i => !string.IsNullOrEmpty(model) && string.Equals(i.CodigoCupom, model, StringComparison.OrdinalIgnoreCase));
        }

        public LastLoteCupomModel GetLastLoteCupom(GelLastLoteCupomModel model)
        {
            return new LastLoteCupomModel { Lote = DataStore.List<CupomModel>().Select(c => c.Lote).DefaultIfEmpty().Max() };
        }

        #region ValidaCupom

        public string ValidaCupom(ValidaCupomModel model)
        {
            string motivo;
            var cupom = CupomValido(model.Codigo, model.EventoId, out motivo);
            // A coupon this user already used in any inscription is rejected, whatever CupomValido
            // decided.
            motivo = cupom != null && GetListInscricaoByCodigoCupom(cupom.Codigo).Any(i => i.UsuarioId == model.UsuarioId) ? "Cupom já utilizado por este usuário!" : motivo;
            // The discount is shown with up to two decimals, e.g. 10.50 as "10.5".
            return motivo == null ? Sucesso("Cupom válido! Desconto: " + cupom.Desconto.ToString("0.##")) : Erro(motivo);
        }
        #endregion
    }
}
