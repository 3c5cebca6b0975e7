// Stand-in for the PagSeguro gateway (session, card, slip, status): keeps its transactions, awaiting payment; MarcarPaga is for tests.
namespace Stubs
{
    using System;
    using Data.Entities;

    public class TransacaoPagSeguro
    {
        public int Id { get; set; }
        public string Codigo { get; set; }
        public string Referencia { get; set; }
        public bool Paga { get; set; }
        public string Link { get; set; }
    }

    public class PagSeguro
    {
        public string CriarSessao()
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// Ignores valor and tokenCartao, unlike PagSeguro, which charges the given amount; Paga
        /// stays false until MarcarPaga.
        /// </summary>
        public TransacaoPagSeguro CriarTransacao(string metodo, string referencia, decimal valor, string tokenCartao)
        {
            var codigo = CriarSessao();
            return DataStore.Insert(new TransacaoPagSeguro { Codigo = codigo, Referencia = referencia, Link = metodo != "Cartao" ? "https://pagseguro.uol.com.br/boleto/" + codigo : null });
        }

        public TransacaoPagSeguro Consultar(string codigo)
        {
            return DataStore.List<TransacaoPagSeguro>().Find(t => t.Codigo == codigo);
        }

        public static void MarcarPaga(string codigo)
        {
            DataStore.UpdateAll<TransacaoPagSeguro>(t => t.Codigo == codigo, t => t.Paga = true);
        }
    }
}
