/*
 * Adds login-related and device fields to the Usuario entity, and declares simple registry models
 * that mostly derive from ItemCadastroModel's Id and Nome. AssociadoModel adds Ativo and is the
 * base for NaoAssociadoModel, ServicoModel and the report models. Aplicacao and Regional models
 * hold child lists that Newtonsoft.Json never reads or writes.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Data.Entities
{
    public partial class Usuario
    {
        /// <summary>
        /// Adds these members to the partial Usuario entity in Data.Entities. DeviceToken and
        /// PermissaoCalendario match the fields of UsuarioMobileModel.
        /// </summary>
        public int CargoId { get; set; }
        public List<int> AssociadosIds { get; set; }
        public List<int> NaoAssociadosIds { get; set; }
        public string DeviceToken { get; set; }
        public bool PermissaoCalendario { get; set; }
    }
}

namespace SgunModels.Models
{
    public class ItemCadastroModel
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }

    public class AplicacaoModel : ItemCadastroModel
    {
        /// <summary>
        /// Newtonsoft.Json skips this property when serialising and deserialising. It is therefore
        /// absent from JSON output and never filled from a request body.
        /// </summary>
        [JsonIgnore]
        public List<AplicacaoServicoModel> Servicos { get; set; }
    }

    public class AplicacaoServicoModel
    {
        public int Id { get; set; }
        public int AplicacaoId { get; set; }
        public int ServicoId { get; set; }
    }

    public class AssociadoModel : ItemCadastroModel
    {
        /// <summary>
        /// Inherited by NaoAssociadoModel, ServicoModel and RelUsuarioAssociadoModel, so all of
        /// them expose Id, Nome and Ativo.
        /// </summary>
        public bool Ativo { get; set; }
    }

    public class AssociadoUpdateModel
    {
        public int UsuarioId { get; set; }
        /// <summary>
        /// Mirror the AssociadosIds and NaoAssociadosIds lists on Usuario. Both are null until
        /// assigned.
        /// </summary>
        public List<int> AssociadosIds { get; set; }
        public List<int> NaoAssociadosIds { get; set; }
    }

    public class AssociadosNaoAssociadosModel
    {
        public List<AssociadoModel> Associados { get; set; }
        public List<NaoAssociadoModel> NaoAssociados { get; set; }
    }

    public class CargoModel : ItemCadastroModel { }

    public class CargoUsuarioModel
    {
        public int UsuarioId { get; set; }
        public int CargoId { get; set; }
    }

    public class CidadeRegionalModel : ItemCadastroModel
    {
        public int RegionalId { get; set; }
    }

    public class FaculdadeModel : ItemCadastroModel { }

    public class LerNotificacaoModel
    {
        public int UsuarioId { get; set; }
    }

    public class NaoAssociadoModel : AssociadoModel { }

    /// <summary>
    /// Inherits only UsuarioId from LerNotificacaoModel.
    /// </summary>
    public class NotificacaoFiltroModel : LerNotificacaoModel { }

    public class NotificacaoModel
    {
        public int Id { get; set; }
        public int UsuarioId { get; set; }
        public string Texto { get; set; }
        public DateTime Data { get; set; }
        public bool Lida { get; set; }
    }

    public class RegionalModel : ItemCadastroModel
    {
        /// <summary>
        /// Ignored by Newtonsoft.Json in both directions, like Servicos on AplicacaoModel.
        /// </summary>
        [JsonIgnore]
        public List<CidadeRegionalModel> Cidades { get; set; }
    }

    public class SendPushNotificationModel
    {
        public List<int> UsuariosIds { get; set; }
        public string Texto { get; set; }
    }

    public class ServicoModel : AssociadoModel { }

    /// <summary>
    /// Inherits UsuarioId and CargoId and adds the display strings Nome and Cargo.
    /// </summary>
    public class UsuarioCargoModel : CargoUsuarioModel
    {
        public string Nome { get; set; }
        public string Cargo { get; set; }
    }

    public class UsuarioMobileModel
    {
        public int UsuarioId { get; set; }
        public string DeviceToken { get; set; }
        public bool PermissaoCalendario { get; set; }
    }
}

namespace SgunModels.Reports
{
    /// <summary>
    /// RelUsuarioAssociadoModel inherits AssociadoModel, which inherits ItemCadastroModel, so this
    /// class carries Id, Nome and Ativo.
    /// </summary>
    public class RelNaoAssociadoModel : RelUsuarioAssociadoModel
    {
    }

    public class RelUsuarioAssociadoModel : SgunModels.Models.AssociadoModel
    {
    }
}
