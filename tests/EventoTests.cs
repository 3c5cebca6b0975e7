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
        [Fact]
        public void Eventos()
        {
            DataStore.Insert(new InscricaoModel { EventoId = 1, UsuarioId = 5, Paga = true });
            DataStore.Insert(new EventoCategoriaPrazoModel { EventoId = 1 });
            DataStore.Insert(new ArquivoEventoModel { EventoId = 1 });
            Assert.All(new[] { Service.AddEventoJson(new EventoModel()), Service.UpdateEventoJson(new EventoModel { Id = 1, Nome = "X", Congresso = true }), Service.UpdateLocalEventoJson(new LocalEventoAddModel { EventoId = 1 }), Service.DuplicateEventJson(1), Service.RemoveArquivoJson(new KeyValuePair<int, int>(1, 1)) }, Sucesso);
            var copia = Service.GetEventoByIdWithoutInscricaoJson(2);
            Assert.Equal(new object[] { "X (Cópia)", 1, 1, null }, new object[] { copia.Nome, copia.Locais.Count, copia.Prazos.Count, copia.Inscricoes });
            Assert.Single(Service.GetEventoByIdJson(1).Inscricoes);
            Assert.Equal(new[] { 2, 1, 2, 1 }, new[] { Service.GetListAllEventosJson(), Service.GetEventoByFilterJson(new EventoFiltroModel { Nome = "pia" }), Service.GetAllCongressosJson(), Service.GetEventosPagosByUsuarioIdJson(5) }.Select(l => l.Count));
            Assert.Empty(Service.GetArquivosByEventoIdJson(1).Arquivos);
            Erro(Service.DuplicateEventJson(9));
        }

        [Fact]
        public void Precos()
        {
            DataStore.Insert(new EventoModel());
            DataStore.Insert(new Usuario { Categoria = 3, Socio = true });
            DataStore.Insert(new InscricaoModel { EventoId = 1, UsuarioId = 1 });
            Assert.All(new[] { Service.AddGroupEventoCategoriaPrazoJson(new GroupEventoCategoriaPrazoAddModel { EventoId = 1, Categorias = new List<int> { 3, 3 }, Prazo = DateTime.Today }), Service.UpdateEventoCategoriaPrazoJson(new EventoCategoriaPrazoModel { Id = 2, EventoId = 1, Categoria = 3, Prazo = DateTime.Today, Valor = 8 }), Service.RemoveEventoCategoriaPrazoJson(new[] { 1 }) }, Sucesso);
            Assert.Equal(8, Service.GetCategoriaInscricaoToUsuarioInEventoJson(new UsuarioAndEventoModel { UsuarioId = 1, EventoId = 1 }).Valor);
            Assert.Single(Service.GetListEventoCategoriaPrazoByEventoIdJson(1));
            Assert.Single(Service.GetListNaoAssociadosAndAssociadosByEventoJson(1).Associados);
            Erro(Service.AddEventoCategoriaPrazoJson(new EventoCategoriaPrazoAddModel()));
        }

        [Fact]
        public void Beneficiarios()
        {
            DataStore.Insert(new EventoModel());
            DataStore.Insert(new InscricaoModel());
            Assert.All(new[] { Service.AddBeneficiarioBoletoJson(new BeneficiarioBoletoModel()), Service.AddBeneficiarioCartaoJson(new BeneficiarioCartaoModel()), Service.UpdateBeneficiariosEventoJson(1, 1, 1, 6, 0), Service.SaveBeneficiarioCartaoInscricaoStatusJson(1, 1) }, Sucesso);
            Assert.Equal(6, Service.GetBeneficiarioCartaoEventoByEventoIdJson(1).Single().Parcelas);
            Erro(Service.AddBeneficiarioBoletoEventoJson(1, 9));
        }

        [Fact]
        public void Trabalhos()
        {
            Assert.All(new[] { Service.UpdateTrabalhosCientificosJson(new List<TrabalhoModel> { new TrabalhoModel(), new TrabalhoModel() }), Service.EditTrabalhoJson(new TrabalhoModel { Id = 2, Titulo = "Sono" }) }, Sucesso);
            Assert.Equal(2, Service.GetAllTrabalhosByEventoJson(new ListModelWithFilter<int> { Search = "so" }).Items.Single().Id);
        }

        [Fact]
        public void AtividadesApc()
        {
            DataStore.Insert(new AtividadeApcModel());
            DataStore.Insert(new InscricaoModel { UsuarioId = 4 });
            var filtro = new EventoApcAtividadesModelFilter { UsuarioId = 4 };
            Sucesso(Service.AddRemoveAtividadesInscricaoAPC(Service.GetAtividadesInscricaoAPC(filtro).Single()));
            Assert.True(Service.GetAtividadesInscricaoAPC(filtro).Single().CheckIn);
            Erro(Service.AddRemoveAtividadesInscricaoAPC(new ApcAtividadesInscricaoModel()));
        }

        [Fact]
        public void Brindes()
        {
            DataStore.Insert(new ProdutoBrindeModel());
            DataStore.Insert(new Usuario { Cpf = "1" });
            DataStore.Insert(new InscricaoModel { UsuarioId = 1 });
            var brinde = new VerificaBrindeModel { Cpf = "1", ProdutoId = 1 };
            Assert.All(new[] { Service.CpfBrindeJson(brinde), Service.BrindeJson(brinde) }, Sucesso);
            Erro(Service.CpfBrindeJson(brinde));
        }
    }
}
