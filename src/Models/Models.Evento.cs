/*
 * Event-related shapes. The partial EventoModel gains a PossuiAulas flag and three child lists
 * that are kept out of JSON, while EnderecoModel and InscricaoModel gain event and beneficiary
 * links. The other classes carry activities, files, per-method beneficiary terms, price deadlines,
 * locations and gift checks, mostly keyed by EventoId. Several add or filter models only rename a
 * base shape by inheritance.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SgunModels.Models
{
    public partial class EventoModel
    {
        public bool PossuiAulas { get; set; }
        /// <summary>
        /// JsonIgnore makes Newtonsoft leave out an event's enrollments, locations and deadlines
        /// when it writes one, and never fill them when it reads one.
        /// </summary>
        [JsonIgnore]
        public List<InscricaoModel> Inscricoes { get; set; }
        /// <summary>
        /// Each list needs its own attribute, since JsonIgnore applies only to the member it marks.
        /// </summary>
        [JsonIgnore]
        public List<EnderecoModel> Locais { get; set; }
        [JsonIgnore]
        public List<EventoCategoriaPrazoModel> Prazos { get; set; }
    }

    public partial class EnderecoModel
    {
        public int EventoId { get; set; }
    }

    public partial class InscricaoModel
    {
        /// <summary>
        /// These links are plain ints, so an enrollment with no beneficiary or gift set holds zero.
        /// </summary>
        public int BeneficiarioBoletoEventoId { get; set; }
        public int BeneficiarioCartaoEventoId { get; set; }
        public int ProdutoBrindeId { get; set; }
    }

    public class ApcAtividadesInscricaoModel
    {
        public int Id { get; set; }
        public int AtividadeId { get; set; }
        public int InscricaoId { get; set; }
        public string Nome { get; set; }
        public bool CheckIn { get; set; }
    }

    public class AtividadeApcModel
    {
        public int Id { get; set; }
        public int EventoId { get; set; }
        public string Nome { get; set; }
    }

    public class ArquivoEventoModel
    {
        public int Id { get; set; }
        public int EventoId { get; set; }
        public string Nome { get; set; }
    }

    public class AssociadosNaoAssociadosEventoModel
    {
        public List<UsuarioModel> Associados { get; set; }
        public List<UsuarioModel> NaoAssociados { get; set; }
    }

    public class BeneficiariosBoletoEventoModel
    {
        public int Id { get; set; }
        public int EventoId { get; set; }
        public int BeneficiarioId { get; set; }
        public int Parcelas { get; set; }
        /// <summary>
        /// Parcelas and Desconto are whole numbers, so a fractional discount cannot be held.
        /// </summary>
        public int Desconto { get; set; }
    }

    /// <summary>
    /// Has the same fields as the slip version, so Cartoes and Boletos in BeneficiariosEventoModel
    /// hold the same data under separate types.
    /// </summary>
    public class BeneficiariosCartaoEventoModel : BeneficiariosBoletoEventoModel { }

    public class BeneficiariosEventoModel
    {
        public List<BeneficiariosBoletoEventoModel> Boletos { get; set; }
        public List<BeneficiariosCartaoEventoModel> Cartoes { get; set; }
    }

    /// <summary>
    /// Takes UsuarioId and EventoId from UsuarioAndEventoModel and adds nothing.
    /// </summary>
    public class EventoApcAtividadesModelFilter : UsuarioAndEventoModel { }

    /// <summary>
    /// Inherits the JsonIgnore lists as well, so among its lists only Atividades is serialised.
    /// </summary>
    public class EventoApcModel : EventoModel
    {
        public List<AtividadeApcModel> Atividades { get; set; }
    }

    public class EventoCategoriaPrazoAddModel : EventoCategoriaPrazoModel { }

    public class EventoFiltroModel
    {
        public string Nome { get; set; }
    }

    /// <summary>
    /// Unlike EventoCategoriaPrazoAddModel, it carries a list of categories beside the single
    /// Categoria inherited from the base.
    /// </summary>
    public class GroupEventoCategoriaPrazoAddModel : EventoCategoriaPrazoModel
    {
        public List<int> Categorias { get; set; }
    }

    public class ListArquivosEventoModel
    {
        public List<ArquivoEventoModel> Arquivos { get; set; }
    }

    public class LocalEventoAddModel : EnderecoModel { }

    /// <summary>
    /// Groups several EnderecoModel items under one EventoId, and each item also keeps its own
    /// EventoId from the partial part above.
    /// </summary>
    public class LocalEventoMultiploUpdateModel
    {
        public int EventoId { get; set; }
        public List<EnderecoModel> Locais { get; set; }
    }

    public class ProdutoBrindeModel
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }

    public partial class TrabalhoModel
    {
        public int Id { get; set; }
        public int EventoId { get; set; }
        public string Titulo { get; set; }
        public string Autores { get; set; }
    }

    public class UsuarioAndEventoModel
    {
        public int UsuarioId { get; set; }
        public int EventoId { get; set; }
    }

    public class VerificaBrindeModel
    {
        public string Cpf { get; set; }
        public int EventoId { get; set; }
        public int ProdutoId { get; set; }
    }
}
