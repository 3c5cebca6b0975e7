/*
 * Tests events, prices, beneficiaries, scientific works, Apc activities and gifts. The constructor
 * seeds event 1, plus a user with CPF 1, category 3, socio flag and associado 1. It also seeds
 * that user's paid inscription in event 1. New records of these types therefore start at id 2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Data.Entities;
using SgunModels.Models;
using Xunit;

namespace Tests
{
    public class EventoTests : TesteBase
    {
        public EventoTests()
        {
            DataStore.Insert(new EventoModel());
            DataStore.Insert(new Usuario { Cpf = "1", Categoria = 3, Socio = true, AssociadosIds = new List<int> { 1 } });
            DataStore.Insert(new InscricaoModel { EventoId = 1, UsuarioId = 1, Paga = true });
        }

        [Fact]
        public void Eventos()
        {
            DataStore.Insert(new EventoCategoriaPrazoModel { EventoId = 1 });
            // AddEventoJson creates event 2, so duplicating event 1 yields event 3.
            Assert.All(new[] { Service.AddEventoJson(new EventoModel()), Service.UpdateLocalEventoJson(new LocalEventoAddModel { EventoId = 1 }), Service.DuplicateEventJson(1) }, Sucesso);
            var copia = Service.GetEventoByIdJson(3);
            // The source event has no name set, so the copy's name is only the suffix. Its single
            // local and its price entry are expected to be copied.
            Assert.Equal(new object[] { " (Cópia)", 1, 1 }, new object[] { copia.Nome, copia.Locais.Count, copia.Prazos.Count });
            Assert.Single(Service.GetEventosPagosByUsuarioIdJson(1));
        }

        [Fact]
        public void Precos()
        {
            // The seeded user's category 3 is listed twice here. After price entry 1 is removed,
            // the category lookup is expected to return id 2.
            Service.AddGroupEventoCategoriaPrazoJson(new GroupEventoCategoriaPrazoAddModel { EventoId = 1, Categorias = new List<int> { 3, 3 }, Prazo = DateTime.Today });
            Service.RemoveEventoCategoriaPrazoJson(new[] { 1 });
            Assert.Equal(2, Service.GetCategoriaInscricaoToUsuarioInEventoJson(new UsuarioAndEventoModel { UsuarioId = 1, EventoId = 1 }).Id);
            Assert.Single(Service.GetListNaoAssociadosAndAssociadosByEventoJson(1).Associados);
            DataStore.Insert(new AssociadoModel { Nome = "A" });
            // The AssociadoModel inserted just above is expected to be the event's only associado.
            Assert.Equal("A", Service.GetListEventoAssociadoNaoAssociadoByEventoIdJson(1).Associados.Single().Nome);
            Erro(Service.AddEventoCategoriaPrazoJson(new EventoCategoriaPrazoAddModel()));
        }

        [Fact]
        public void Beneficiarios()
        {
            Assert.All(new[] { Service.AddBeneficiarioBoletoJson(new BeneficiarioBoletoModel()), Service.AddBeneficiarioCartaoJson(new BeneficiarioCartaoModel()), Service.UpdateBeneficiariosEventoJson(1, 1, 1, 6, 0) }, Sucesso);
            // The fourth argument of UpdateBeneficiariosEventoJson is expected back as the card
            // beneficiary's Parcelas.
            Assert.Equal(6, Service.GetBeneficiarioCartaoEventoByEventoIdJson(1).Single().Parcelas);
            // No record with id 9 exists, and the call is expected to fail.
            Erro(Service.AddBeneficiarioBoletoEventoJson(1, 9));
        }

        [Fact]
        public void Trabalhos()
        {
            Service.UpdateTrabalhosCientificosJson(new List<TrabalhoModel> { new TrabalhoModel(), new TrabalhoModel { Titulo = "Sono" } });
            // The search "so" is expected to match "Sono" regardless of case and to skip the
            // untitled work.
            Assert.Equal(2, Service.GetAllTrabalhosByEventoJson(new ListModelWithFilter<int> { Search = "so" }).Items.Single().Id);
        }

        [Fact]
        public void AtividadesApc()
        {
            DataStore.Insert(new AtividadeApcModel());
            DataStore.Insert(new InscricaoModel());
            var filtro = new EventoApcAtividadesModelFilter();
            // The inserted inscription gets id 2. Sending the listed item back through
            // AddRemoveAtividadesInscricaoAPC is expected to set its CheckIn.
            Service.AddRemoveAtividadesInscricaoAPC(Service.GetAtividadesInscricaoAPC(filtro).Single());
            Assert.True(Service.GetAtividadesInscricaoAPC(filtro).Single().CheckIn);
            Erro(Service.AddRemoveAtividadesInscricaoAPC(new ApcAtividadesInscricaoModel()));
        }

        [Fact]
        public void Brindes()
        {
            DataStore.Insert(new ProdutoBrindeModel());
            var brinde = new VerificaBrindeModel { Cpf = "1", EventoId = 1, ProdutoId = 1 };
            Assert.All(new[] { Service.CpfBrindeJson(brinde), Service.BrindeJson(brinde) }, Sucesso);
            // A second CPF check after the gift was handed out is expected to fail.
            Erro(Service.CpfBrindeJson(brinde));
        }
    }
}
