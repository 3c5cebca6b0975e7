/*
 * Coupon request shapes: CupomModel gains QuantidadeLote beside its base fields, and subclasses
 * reuse it for add and list. Small classes carry an event filter, a code to validate per user, and
 * a lot number.
 */
namespace SgunModels.Models
{
    public class CupomAddModel : CupomModel { }

    public class CupomFiltroModel
    {
        public int EventoId { get; set; }
    }

    public class CupomItemListModel : CupomModel { }

    public class GelLastLoteCupomModel
    {
    }

    public class LastLoteCupomModel
    {
        public int Lote { get; set; }
    }

    public class ValidaCupomModel
    {
        public string Codigo { get; set; }
        public int EventoId { get; set; }
        public int UsuarioId { get; set; }
    }

    public partial class CupomModel
    {
        public int QuantidadeLote { get; set; }
    }
}
