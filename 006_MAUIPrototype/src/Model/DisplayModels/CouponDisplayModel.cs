/*
 * Plain carrier for one coupon's promotion name, expiration, delivery and recipient details as
 * strings.
 */
using MAUIPrototype.Services;

namespace MAUIPrototype.Model.DisplayModels
{
    public class CouponDisplayModel
    {
        public string PromotionName { get; set; }
        public string ExpirationDate { get; set; }
        public string DeliveryDate { get; set; }
        public string EmailedTo { get; set; }
    }
}
