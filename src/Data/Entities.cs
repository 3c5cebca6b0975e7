/*
 * Plain property classes used by the service contract, whose public members are what gets
 * serialized. Those with an Id property fit DataStore, which finds rows by Id through reflection.
 */
namespace Data.Entities
{
    using System;

    public partial class Usuario
    {
        public int Id { get; set; }
        public Guid Guid { get; set; }
        public int AplicacaoId { get; set; }
        public string Nome { get; set; }
        public string Cpf { get; set; }
        public string Email { get; set; }
        public string Login { get; set; }
        public string Senha { get; set; }
        public int Categoria { get; set; }
        public string Tipo { get; set; }
        public bool Socio { get; set; }
        public bool Pec { get; set; }
        public string Token { get; set; }
        public DateTime DataCadastro { get; set; }
    }

    public class CobrancaManualEletronico
    {
        public int Id { get; set; }
        public int UsuarioId { get; set; }
        public int CobrancaId { get; set; }
        public decimal Valor { get; set; }
        public string Descricao { get; set; }
    }

    /// <summary>
    /// Has no Id member, so DataStore methods that read Id cannot store it.
    /// </summary>
    public class BoletoManualSgun
    {
        public int CobrancaId { get; set; }
        public string Nome { get; set; }
        public string Documento { get; set; }
    }

    public class CreditoBaixaManual
    {
        public int Id { get; set; }
        public int UsuarioId { get; set; }
        public int CobrancaId { get; set; }
        public decimal Valor { get; set; }
    }
}
