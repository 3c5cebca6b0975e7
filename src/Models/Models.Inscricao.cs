/*
 * Enrollment shapes. The partial InscricaoModel gains companion, special-need, badge, credential,
 * certificate, SgeId and email-sent fields, and EventoModel gains a certificate template. Most
 * request classes grow by inheritance from three roots: EventoUsuarioModel for an event plus a
 * user, ReceberCrachaModel for one enrollment id, and UploadInscritosModel for an event plus file
 * text. Empty subclasses only give a base shape a new name.
 */
using System.Collections.Generic;

namespace SgunModels.Models
{
    public partial class InscricaoModel
    {
        public int Acompanhantes { get; set; }
        public string NecessidadeEspecial { get; set; }
        public bool CrachaEmCasa { get; set; }
        public bool CredencialRetirada { get; set; }
        public bool CertificadoImpresso { get; set; }
        public int SgeId { get; set; }
        public bool EmailEnviado { get; set; }
    }

    public partial class EventoModel
    {
        public string ModeloCertificado { get; set; }
    }

    public class AddAcompanhantesModel : ReceberCrachaModel
    {
        public int Quantidade { get; set; }
    }

    /// <summary>
    /// The chain runs EventoUsuarioModel, then EventoCredencialModel adding Cpf, then this class
    /// adding a coupon code and SgeId, and InscricaoSGEModel extends it with course ids.
    /// </summary>
    public class AddInscricaoModel : EventoCredencialModel
    {
        public string CodigoCupom { get; set; }
        public int SgeId { get; set; }
    }

    public class AlterarNecessidadeSpecialModel : ReceberCrachaModel
    {
        public string NecessidadeEspecial { get; set; }
    }

    public class AtualizaInscricoesUsuariosModel : EventoUsuarioModel
    {
    }

    /// <summary>
    /// Holds InscricaoId from ReceberCrachaModel plus the event and person names, and
    /// UsuarioEventoModel below inherits it unchanged.
    /// </summary>
    public class CertificadoModel : ReceberCrachaModel
    {
        public string Evento { get; set; }
        public string Nome { get; set; }
    }

    public class CertificadoTrabalhoModel : EventoUsuarioModel
    {
        public string Titulo { get; set; }
        public string Autores { get; set; }
    }

    public class EventoCredencialModel : EventoUsuarioModel
    {
        public string Cpf { get; set; }
    }

    /// <summary>
    /// Builds on UsuarioDadosMinimosModel, so it carries Id, Nome, Cpf and Email together with a
    /// score.
    /// </summary>
    public class EventoPontuacaoCnaModel : UsuarioDadosMinimosModel
    {
        public int Pontuacao { get; set; }
    }

    public class EventoUsuarioModel
    {
        public int EventoId { get; set; }
        public int UsuarioId { get; set; }
    }

    public class InscricaoFiltroModel : EventoUsuarioModel
    {
    }

    /// <summary>
    /// Adds nothing, so it has every InscricaoModel field from all partial parts.
    /// </summary>
    public class InscricaoLiberadaModel : InscricaoModel
    {
    }

    public class InscricaoSGEModel : AddInscricaoModel
    {
        public List<int> CursosIds { get; set; }
    }

    public class ReceberCrachaEmCasaModel : EventoUsuarioModel
    {
    }

    public class ReceberCrachaModel
    {
        public int InscricaoId { get; set; }
    }

    public class UpdateCredenciaisModel
    {
        public List<int> InscricoesIds { get; set; }
    }

    public class UpdateModeloCertificadoModel
    {
        public int EventoId { get; set; }
        public string Modelo { get; set; }
    }

    /// <summary>
    /// A single Presente flag covers the whole inherited InscricoesIds list, so one request cannot
    /// mix values.
    /// </summary>
    public class UpdatePresencaModel : UpdateCredenciaisModel
    {
        public bool Presente { get; set; }
    }

    public class UploadInscritosModel
    {
        public int EventoId { get; set; }
        /// <summary>
        /// Arquivo is a string, so file content must arrive already encoded as text.
        /// </summary>
        public string Arquivo { get; set; }
    }

    public class UploadPresencasModel : UploadInscritosModel
    {
    }

    public class UsuarioDadosMinimosModel
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Cpf { get; set; }
        public string Email { get; set; }
    }

    public class UsuarioEventoModel : CertificadoModel
    {
    }

    public class UsuarioLiberadoEventoModel : EventoUsuarioModel
    {
    }
}
