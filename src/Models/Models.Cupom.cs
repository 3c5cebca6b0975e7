using System;
using System.Collections.Generic;

namespace SgunModels.Models
{
    public class CupomAddModel
    {
    }

    public class CupomFiltroModel
    {
    }

    public class CupomItemListModel
    {
    }

    public class GelLastLoteCupomModel
    {
    }

    public class LastLoteCupomModel
    {
    }

    public class ValidaCupomModel
    {
    }
}
