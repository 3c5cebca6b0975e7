/*
 * Tests coupon creation, batch generation and the exact validation messages, each on a fresh
 * store.
 */
using System;
using System.Linq;
using Data.Entities;
using SgunModels.Models;
using Xunit;

namespace Tests
{
    public class CupomTests : TesteBase
    {
        [Fact]
        public void Cupons()
        {
            Assert.All(new[] { Service.AddCupomJson(new CupomAddModel { Codigo = "A" }), Service.UpdateCupomJson(new CupomModel { Id = 1, Codigo = "A" }) }, Sucesso);
            // This code differs from the existing "A" only in case, and it is expected to be
            // rejected.
            Erro(Service.AddCupomJson(new CupomAddModel { Codigo = "a" }));
            Service.DeleteCupomJson(1);
            Assert.Null(Service.GetCupomByIdJson(1));
        }

        [Fact]
        public void Lotes()
        {
            Assert.All(new[] { Service.GenerateLoteCupomJson(new CupomModel { QuantidadeLote = 2 }), Service.SaveLoteCupomJson(new CupomModel { Lote = 1, Desconto = 5 }), Service.SaveLoteCupomJson(new CupomModel { QuantidadeLote = 1 }) }, Sucesso);
            // Saving lot 1 with a discount of 5 is expected to reach both generated coupons. The
            // later single-coupon call leaves lot 1 at two coupons.
            Assert.Equal(new[] { 5m, 5m }, Service.GetCupomByLoteJson(new CupomModel { Lote = 1 }).Select(c => c.Desconto));
        }

        [Fact]
        public void Validacao()
        {
            DataStore.Insert(new CupomModel { Codigo = "OK", EventoId = 3, Desconto = 3, DataFim = DateTime.MaxValue });
            DataStore.Insert(new CupomModel { Codigo = "VELHO" });
            DataStore.Insert(new CupomModel { Codigo = "FIM", DataFim = DateTime.MaxValue, Quantidade = 1, Utilizados = 1 });
            DataStore.Insert(new InscricaoModel { UsuarioId = 3, CodigoCupom = "OK" });
            // The index is used as both event and user id. Call 0 checks lowercase matching. Call
            // 3 (user 3) hits the inscription that already used OK. Call 4 (event 4) meets a
            // coupon bound to event 3.
            var respostas = new[] { "ok", "VELHO", "FIM", "OK", "OK" }.Select((c, i) => (string)Mensagem(Service.ValidaCupomJson(new ValidaCupomModel { Codigo = c, EventoId = i, UsuarioId = i }))["Message"]);
            Assert.Equal(new[] { "Cupom válido! Desconto: 3", "Cupom fora do período de validade!", "Cupom esgotado!", "Cupom já utilizado por este usuário!", "Cupom não vale para este evento!" }, respostas);
        }
    }
}
