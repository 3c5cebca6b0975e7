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
            Sucesso(Service.AddCupomJson(new CupomAddModel { Codigo = "A" }));
            Erro(Service.AddCupomJson(new CupomAddModel { Codigo = "a" }));
            Sucesso(Service.SaveCupomJson(new CupomModel { Codigo = "B", EventoId = 2 }));
            Sucesso(Service.UpdateCupomJson(new CupomModel { Id = 1, Codigo = "A", Desconto = 5 }));
            Assert.Equal(5, Service.GetCupomByCodeJson("a").Desconto);
            Assert.Equal(2, Service.GetAllCupomJson(new ListModelWithFilter<CupomFiltroModel> { Filter = new CupomFiltroModel { EventoId = 2 } }).Items.Single().Id);
            DataStore.Insert(new Usuario { Nome = "Ana" });
            DataStore.Insert(new InscricaoModel { UsuarioId = 1, CodigoCupom = "A" });
            Assert.Equal("Ana", Service.GetUsuariosCupomJson(1).Single().Nome);
            Sucesso(Service.DeleteCupomJson(2));
            Assert.Null(Service.GetCupomByIdJson(2));
        }

        [Fact]
        public void Lotes()
        {
            Sucesso(Service.GenerateLoteCupomJson(new CupomModel { QuantidadeLote = 3 }));
            Sucesso(Service.SaveLoteCupomJson(new CupomModel { Lote = 1, Desconto = 15 }));
            var lote = Service.GetCupomByLoteJson(new CupomModel { Lote = 1 });
            Assert.Equal(new[] { 15m }, lote.Select(c => c.Desconto).Distinct());
            Assert.Equal(3, lote.Select(c => c.Codigo).Distinct().Count());
            Assert.Equal(1, Service.GetLastLoteCupomJson(new GelLastLoteCupomModel()).Lote);
        }

        [Fact]
        public void Validacao()
        {
            DataStore.Insert(new CupomModel { Codigo = "OK", EventoId = 1, Desconto = 3, DataFim = DateTime.Today.AddDays(1) });
            DataStore.Insert(new CupomModel { Codigo = "VELHO" });
            DataStore.Insert(new CupomModel { Codigo = "FIM", DataFim = DateTime.Today.AddDays(1), Quantidade = 1, Utilizados = 1 });
            DataStore.Insert(new InscricaoModel { UsuarioId = 4, CodigoCupom = "OK" });
            var respostas = new[] { "ok", "X", "VELHO", "FIM", "OK", "OK" }.Select((c, i) => (string)Mensagem(Service.ValidaCupomJson(new ValidaCupomModel { Codigo = c, EventoId = i % 3, UsuarioId = i }))["Message"]);
            Assert.Equal(new[] { "Cupom válido! Desconto: 3", "Cupom não encontrado!", "Cupom fora do período de validade!", "Cupom esgotado!", "Cupom já utilizado por este usuário!", "Cupom não vale para este evento!" }, respostas);
        }
    }
}
