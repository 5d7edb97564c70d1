/*
 * Catalogue kinds; every member but None is marked with whether it keeps a price cache, and most
 * also carry a pair of display colours. The numbers fall into bands: small values for the basic,
 * supplier, customer, bargain and rebate-rule catalogues, the 1000s for joined goods and half
 * quantities, and the 5000s for special offers, menu parents, loyalty programme items and the
 * delivery, sale and external-system variants.
 */
using Tools.ConvertObjects;

namespace Artemis
{
    public enum CallCataloqueType
    {
        /// <summary>
        /// None carries neither a settings nor a colour attribute.
        /// </summary>
        None = 0,

        /// <summary>
        /// HasPriceCache is true only for the basic, customer, bargain and special-offer catalogues
        /// and their delivery and sale variants.
        /// </summary>
        [CallCatalogeSett(HasPriceCache = true)]
        BasicCataloque = 1,

        /// <summary>
        /// EnumColor takes two colour strings in hex RGB form, and several members share the same
        /// pair.
        /// </summary>
        [CallCatalogeSett(HasPriceCache = false)]
        [EnumColor("#D89ED5", "#D89ED5")]
        SupplierCataloque = 2,

        [CallCatalogeSett(HasPriceCache = true)]
        [EnumColor("#18C9C0", "#9CE4A2")]
        CustomerCataloque = 3,

        [CallCatalogeSett(HasPriceCache = true)]
        [EnumColor("#9CE4A2", "#9CE4A2")]
        BargainCataloque = 4,

        [CallCatalogeSett(HasPriceCache = false)]
        [EnumColor("#D89A3F", "#D89A3F")]
        RebatuRuleOwnAccountItems = 5,

        [CallCatalogeSett(HasPriceCache = false)]
        [EnumColor("#E2D634", "#E2D634")]
        RebateRuleOwnAccountTotalPrice = 6,

        [CallCatalogeSett(HasPriceCache = false)]
        [EnumColor("#E2D634", "#E2D634")]
        RebatuRuleOwnAccountItemsFree = 10,

        [CallCatalogeSett(HasPriceCache = false)]
        [EnumColor("#9CE4A2", "#9CE4A2")]
        JoinedGoods = 1001,

        [CallCatalogeSett(HasPriceCache = false)]
        [EnumColor("#9CE4A2", "#9CE4A2")]
        CustomerJoinedGoods = 1002,

        [CallCatalogeSett(HasPriceCache = false)]
        [EnumColor("#9CE4A2", "#9CE4A2")]
        HalfQuantityCataloque = 1003,

        [CallCatalogeSett(HasPriceCache = true)]
        SpecialGoodsOffer = 5001,

        [CallCatalogeSett(HasPriceCache = false)]
        DailyMenuParentCataloque = 5002,

        [CallCatalogeSett(HasPriceCache = false)]
        BreakfestMenuParentCataloque = 5003,

        [CallCatalogeSett(HasPriceCache = false)]
        EveningMenuParentCataloque = 5004,

        [CallCatalogeSett(HasPriceCache = false)]
        CustomMenuParentCataloque = 5005,

        [CallCatalogeSett(HasPriceCache = false)]
        [EnumColor("#18C9C0", "#4B9DFF")]
        InternalLoyalityProgramItems = 5051,

        [CallCatalogeSett(HasPriceCache = false)]
        [EnumColor("#18C9C0", "#4B9DFF")]
        InternalLoyalityProgramItemsFree = 5052,

        [CallCatalogeSett(HasPriceCache = true)]
        [EnumColor("#18C9C0", "#4B9DFF")]
        DeliveryBasicCataloque = 5101,

        /// <summary>
        /// DeliveryHalfQuantityCataloque is the one delivery variant with no price cache.
        /// </summary>
        [CallCatalogeSett(HasPriceCache = false)]
        [EnumColor("#9CE4A2", "#9CE4A2")]
        DeliveryHalfQuantityCataloque = 5103,

        [CallCatalogeSett(HasPriceCache = true)]
        DeliverySpecialGoodsOffer = 5110,

        [CallCatalogeSett(HasPriceCache = true)]
        [EnumColor("#18C9C0", "#9CE4A2")]
        DeliveryCustomerCataloque = 5113,

        [CallCatalogeSett(HasPriceCache = true)]
        [EnumColor("#9CE4A2", "#9CE4A2")]
        DeliveryBargainCataloque = 5114,

        [CallCatalogeSett(HasPriceCache = true)]
        [EnumColor("#18C9C0", "#9CE4A2")]
        SaleCustomerCataloque = 5213,

        [CallCatalogeSett(HasPriceCache = true)]
        [EnumColor("#9CE4A2", "#9CE4A2")]
        SaleBargainCataloque = 5214,

        /// <summary>
        /// The external-system catalogues keep no price cache, price levels included.
        /// </summary>
        [CallCatalogeSett(HasPriceCache = false)]
        [EnumColor("#18C9C0", "#4B9DFF")]
        ExternalSystemBasicCataloque = 5501,

        [CallCatalogeSett(HasPriceCache = false)]
        [EnumColor("#18C9C0", "#4B9DFF")]
        ExternalSystemPriceLevels = 5502,

        /// <summary>
        /// Its value 5210 lies below the other external-system members at 5501 and 5502.
        /// </summary>
        [CallCatalogeSett(HasPriceCache = false)]
        ExternalSystemSpecialGoodsOffer = 5210,
    }
}
