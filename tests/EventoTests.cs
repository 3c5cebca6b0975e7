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
            Sucesso(Service.AddEventoJson(new EventoModel { Nome = "Congresso", Congresso = true, InscricoesAbertas = true, DataFim = DateTime.Today }));
            Sucesso(Service.UpdateEventoJson(new EventoModel { Id = 1, Nome = "Congresso", Congresso = true, DataFim = DateTime.Today }));
            Sucesso(Service.UpdateLocaisMultiplosEventoJson(new LocalEventoMultiploUpdateModel { EventoId = 1, Locais = new List<EnderecoModel> { new EnderecoModel() } }));
            Sucesso(Service.UpdateLocalEventoJson(new LocalEventoAddModel { EventoId = 1, Cidade = "Recife" }));
            Sucesso(Service.RemoveEnderecoEventoJson(1));
            DataStore.Insert(new EventoCategoriaPrazoModel { EventoId = 1 });
            DataStore.Insert(new InscricaoModel { EventoId = 1, UsuarioId = 5, Paga = true });
            Sucesso(Service.DuplicateEventJson(1));
            var copia = Service.GetEventoByIdWithoutInscricaoJson(2);
            Assert.Equal(new object[] { "Congresso (Cópia)", "Recife", 1, null }, new object[] { copia.Nome, copia.Locais.Single().Cidade, copia.Prazos.Count, copia.Inscricoes });
            Assert.Single(Service.GetEventoByIdJson(1).Inscricoes);
            Assert.Null(Service.GetEventoByIdManualEletronicoJson(1).Locais);
            Assert.Equal(1, Service.GetAllEventoJson(new ListModel { Search = "cópia", PageSize = 1 }).Total);
            Assert.Equal(new[] { 2, 1, 0, 2, 0, 2, 1 }, new[] { Service.GetListAllEventosJson(), Service.GetEventoByFilterJson(new EventoFiltroModel { Nome = "pia" }), Service.GetListEventosParaInscricaoJson(), Service.GetAllCongressosJson(), Service.GetAllEventsWithClassesJson(), Service.GetListEventosJson(), Service.GetEventosPagosByUsuarioIdJson(5) }.Select(l => l.Count));
            DataStore.Insert(new ArquivoEventoModel { EventoId = 1 });
            Sucesso(Service.RemoveArquivoJson(new KeyValuePair<int, int>(1, 1)));
            Assert.Empty(Service.GetArquivosByEventoIdJson(1).Arquivos);
        }

        [Fact]
        public void Precos()
        {
            Service.AddEventoJson(new EventoModel());
            DataStore.Insert(new Usuario { Categoria = 3, Socio = true });
            DataStore.Insert(new InscricaoModel { EventoId = 1, UsuarioId = 1 });
            Sucesso(Service.AddEventoCategoriaPrazoJson(new EventoCategoriaPrazoAddModel { EventoId = 1, Categoria = 3 }));
            Sucesso(Service.AddGroupEventoCategoriaPrazoJson(new GroupEventoCategoriaPrazoAddModel { EventoId = 1, Categorias = new List<int> { 3, 4 }, Prazo = DateTime.Today.AddDays(9) }));
            Sucesso(Service.UpdateEventoCategoriaPrazoJson(new EventoCategoriaPrazoModel { Id = 3, EventoId = 1, Categoria = 3, Prazo = DateTime.Today, Valor = 8 }));
            Assert.Equal(8, Service.GetCategoriaInscricaoToUsuarioInEventoJson(new UsuarioAndEventoModel { UsuarioId = 1, EventoId = 1 }).Valor);
            Sucesso(Service.RemoveEventoCategoriaPrazoJson(new[] { 1 }));
            Assert.Equal(2, Service.GetAllEventoCategoriaPrazoByFilterJson(new ListModelWithFilter<int> { Filter = 1 }).Total);
            Assert.Single(Service.GetListNaoAssociadosAndAssociadosByEventoJson(1).Associados);
        }

        [Fact]
        public void Beneficiarios()
        {
            Service.AddEventoJson(new EventoModel());
            DataStore.Insert(new InscricaoModel());
            Sucesso(Service.AddBeneficiarioBoletoJson(new BeneficiarioBoletoModel()));
            Sucesso(Service.AddBeneficiarioCartaoJson(new BeneficiarioCartaoModel()));
            Sucesso(Service.UpdateBeneficiarioCartaoJson(new BeneficiarioCartaoModel { Id = 1, NumeroAfiliacao = 7 }));
            Assert.Equal(1, Service.GetBeneficiarioCartaoByNumeroAfiliacaoJson(7).Id);
            Sucesso(Service.AddBeneficiarioCartaoEventoJson(1, 1));
            Sucesso(Service.UpdateBeneficiariosEventoJson(1, 1, 1, 6, 10));
            Assert.Equal(6, Service.GetBeneficiarioCartaoEventoByEventoIdJson(1).Single().Parcelas);
            Sucesso(Service.SaveBeneficiarioCartaoInscricaoStatusJson(1, 1));
            Assert.Equal(1, DataStore.Get<InscricaoModel>(1).BeneficiarioCartaoEventoId);
            Sucesso(Service.RemoveBeneficiarioCartaoEventoJson(new[] { 1 }));
            Assert.Empty(Service.GetBeneficiariosEventoJson().Cartoes);
        }

        [Fact]
        public void Trabalhos()
        {
            Sucesso(Service.UpdateTrabalhosCientificosJson(new List<TrabalhoModel> { new TrabalhoModel { EventoId = 1 }, new TrabalhoModel { EventoId = 1 } }));
            Sucesso(Service.EditTrabalhoJson(new TrabalhoModel { Id = 2, EventoId = 1, Titulo = "Sono" }));
            Assert.Equal(2, Service.GetAllTrabalhosByEventoJson(new ListModelWithFilter<int> { Filter = 1, Search = "so" }).Items.Single().Id);
        }

        [Fact]
        public void AtividadesApc()
        {
            Service.AddEventoJson(new EventoModel());
            DataStore.Insert(new AtividadeApcModel { EventoId = 1 });
            DataStore.Insert(new InscricaoModel { EventoId = 1, UsuarioId = 4 });
            Assert.Single(Service.GetAPC(1).Atividades);
            var filtro = new EventoApcAtividadesModelFilter { EventoId = 1, UsuarioId = 4 };
            Sucesso(Service.AddRemoveAtividadesInscricaoAPC(Service.GetAtividadesInscricaoAPC(filtro).Single()));
            Assert.True(Service.GetAtividadesInscricaoAPC(filtro).Single().CheckIn);
        }

        [Fact]
        public void Brindes()
        {
            DataStore.Insert(new ProdutoBrindeModel());
            DataStore.Insert(new Usuario { Cpf = "1" });
            DataStore.Insert(new InscricaoModel { UsuarioId = 1 });
            var brinde = new VerificaBrindeModel { Cpf = "1", ProdutoId = 1 };
            Assert.Single(Service.GetListProdutoEventoJson());
            Sucesso(Service.CpfBrindeJson(brinde));
            Sucesso(Service.BrindeJson(brinde));
            Erro(Service.CpfBrindeJson(brinde));
        }

        [Fact]
        public void RecusaIdsInvalidos()
        {
            Assert.Null(Service.GetEventoByIdJson(9));
            Erro(Service.UpdateEventoJson(new EventoModel()));
            Erro(Service.DuplicateEventJson(9));
            Erro(Service.UpdateLocalEventoJson(new LocalEventoAddModel()));
            Erro(Service.AddEventoCategoriaPrazoJson(new EventoCategoriaPrazoAddModel()));
            Erro(Service.AddBeneficiarioBoletoEventoJson(9, 9));
            Erro(Service.AddRemoveAtividadesInscricaoAPC(new ApcAtividadesInscricaoModel()));
            Erro(Service.BrindeJson(new VerificaBrindeModel()));
        }
    }
}
